namespace Briviza.Gestor.Desktop.Academia.Forms.Agenda
{
    partial class AgendaCalendarioFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AgendaCalendarioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AgendaCalendarioFrm";
            this.Text = "Calendário";
            this.Title = "Calendário";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
