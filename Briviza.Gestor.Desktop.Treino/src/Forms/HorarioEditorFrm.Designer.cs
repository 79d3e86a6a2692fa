using Briviza.Gestor.Library.Components.Desktop.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms
{
    partial class HorarioEditorFrm: BaseEditorFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpCadastro = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblDica = new Library.Components.Windows.Common.LabelCmp();
            this.lblDia = new Library.Components.Windows.Common.LabelCmp();
            this.cmbDia = new Library.Components.Windows.Common.ComboBoxCmp();
            this.txtHrFinal = new Library.Components.Windows.Common.TextBoxCmp();
            this.lblHrFinal = new Library.Components.Windows.Common.LabelCmp();
            this.txtHrInicio = new Library.Components.Windows.Common.TextBoxCmp();
            this.lblHrInicio = new Library.Components.Windows.Common.LabelCmp();
            this.lstDiasSemana = new Library.Components.Windows.Common.CheckedListBoxCmp();
            this.grpDias = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtNumAcesso = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Library.Components.Windows.Common.LabelCmp();
            this.lblSelDias = new Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.grpDias.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMenu.Size = new System.Drawing.Size(285, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(286, 30);
            this.pnlBottom.TabIndex = 11;
            this.pnlBottom.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlFormTitle.Size = new System.Drawing.Size(285, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpDias);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(288, 300);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpDias, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(62, 19);
            this.lblTituloJanela.Text = "Horário";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.lblDica);
            this.grpCadastro.Controls.Add(this.lblDia);
            this.grpCadastro.Controls.Add(this.cmbDia);
            this.grpCadastro.Controls.Add(this.txtHrFinal);
            this.grpCadastro.Controls.Add(this.lblHrFinal);
            this.grpCadastro.Controls.Add(this.txtHrInicio);
            this.grpCadastro.Controls.Add(this.lblHrInicio);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 50);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(272, 79);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Intervalo";
            // 
            // lblDica
            // 
            this.lblDica.BackColor = System.Drawing.Color.Transparent;
            this.lblDica.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDica.ForeColor = System.Drawing.Color.Black;
            this.lblDica.Location = new System.Drawing.Point(128, 21);
            this.lblDica.Name = "lblDica";
            this.lblDica.Size = new System.Drawing.Size(132, 47);
            this.lblDica.TabIndex = 16;
            this.lblDica.Text = "Formato HH:MM";
            this.lblDica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDia
            // 
            this.lblDia.AutoSize = true;
            this.lblDia.BackColor = System.Drawing.Color.Transparent;
            this.lblDia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDia.ForeColor = System.Drawing.Color.Black;
            this.lblDia.Location = new System.Drawing.Point(128, 21);
            this.lblDia.Name = "lblDia";
            this.lblDia.Size = new System.Drawing.Size(29, 19);
            this.lblDia.TabIndex = 15;
            this.lblDia.Text = "Dia";
            // 
            // cmbDia
            // 
            this.cmbDia.AcceptAllText = false;
            this.cmbDia.BackColor = System.Drawing.Color.White;
            this.cmbDia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbDia.ForeColor = System.Drawing.Color.Black;
            this.cmbDia.FormattingEnabled = true;
            this.cmbDia.Items.AddRange(new object[] {
            "",
            "DOMINGO",
            "SEGUNDA",
            "TERÇA",
            "QUARTA",
            "QUINTA",
            "SEXTA",
            "SÁBADO"});
            this.cmbDia.Location = new System.Drawing.Point(132, 43);
            this.cmbDia.Name = "cmbDia";
            this.cmbDia.Size = new System.Drawing.Size(128, 25);
            this.cmbDia.TabIndex = 14;
            // 
            // txtHrFinal
            // 
            this.txtHrFinal.AutoSizeFont = false;
            this.txtHrFinal.BackColor = System.Drawing.Color.White;
            this.txtHrFinal.BoundText = "";
            this.txtHrFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtHrFinal.ForeColor = System.Drawing.Color.Black;
            this.txtHrFinal.IsEnterIgnoreTab = false;
            this.txtHrFinal.Location = new System.Drawing.Point(71, 43);
            this.txtHrFinal.MaxLength = 5;
            this.txtHrFinal.Name = "txtHrFinal";
            this.txtHrFinal.Size = new System.Drawing.Size(55, 25);
            this.txtHrFinal.TabIndex = 13;
            this.txtHrFinal.Text = "00:00";
            this.txtHrFinal.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.HoraMinutoText;
            this.txtHrFinal.TextFormat = null;
            // 
            // lblHrFinal
            // 
            this.lblHrFinal.AutoSize = true;
            this.lblHrFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblHrFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblHrFinal.ForeColor = System.Drawing.Color.Black;
            this.lblHrFinal.Location = new System.Drawing.Point(67, 21);
            this.lblHrFinal.Name = "lblHrFinal";
            this.lblHrFinal.Size = new System.Drawing.Size(47, 19);
            this.lblHrFinal.TabIndex = 12;
            this.lblHrFinal.Text = "Final *";
            // 
            // txtHrInicio
            // 
            this.txtHrInicio.AutoSizeFont = false;
            this.txtHrInicio.BackColor = System.Drawing.Color.White;
            this.txtHrInicio.BoundText = "";
            this.txtHrInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtHrInicio.ForeColor = System.Drawing.Color.Black;
            this.txtHrInicio.IsEnterIgnoreTab = false;
            this.txtHrInicio.Location = new System.Drawing.Point(10, 43);
            this.txtHrInicio.MaxLength = 5;
            this.txtHrInicio.Name = "txtHrInicio";
            this.txtHrInicio.Size = new System.Drawing.Size(55, 25);
            this.txtHrInicio.TabIndex = 11;
            this.txtHrInicio.Text = "00:00";
            this.txtHrInicio.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.HoraMinutoText;
            this.txtHrInicio.TextFormat = null;
            // 
            // lblHrInicio
            // 
            this.lblHrInicio.AutoSize = true;
            this.lblHrInicio.BackColor = System.Drawing.Color.Transparent;
            this.lblHrInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblHrInicio.ForeColor = System.Drawing.Color.Black;
            this.lblHrInicio.Location = new System.Drawing.Point(6, 21);
            this.lblHrInicio.Name = "lblHrInicio";
            this.lblHrInicio.Size = new System.Drawing.Size(51, 19);
            this.lblHrInicio.TabIndex = 10;
            this.lblHrInicio.Text = "Início *";
            // 
            // lstDiasSemana
            // 
            this.lstDiasSemana.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstDiasSemana.BackColor = System.Drawing.Color.White;
            this.lstDiasSemana.DataSource = null;
            this.lstDiasSemana.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lstDiasSemana.ForeColor = System.Drawing.Color.Black;
            this.lstDiasSemana.FormattingEnabled = true;
            this.lstDiasSemana.Items.AddRange(new object[] {
            "Domingo",
            "Segunda",
            "Terça",
            "Quarta",
            "Quinta",
            "Sexta",
            "Sábado"});
            this.lstDiasSemana.Location = new System.Drawing.Point(10, 22);
            this.lstDiasSemana.Name = "lstDiasSemana";
            this.lstDiasSemana.Size = new System.Drawing.Size(113, 124);
            this.lstDiasSemana.TabIndex = 12;
            // 
            // grpDias
            // 
            this.grpDias.BackColor = System.Drawing.Color.Transparent;
            this.grpDias.Controls.Add(this.txtNumAcesso);
            this.grpDias.Controls.Add(this.labelCmp2);
            this.grpDias.Controls.Add(this.lstDiasSemana);
            this.grpDias.Controls.Add(this.lblSelDias);
            this.grpDias.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpDias.ForeColor = System.Drawing.Color.Black;
            this.grpDias.Location = new System.Drawing.Point(7, 131);
            this.grpDias.Name = "grpDias";
            this.grpDias.Size = new System.Drawing.Size(272, 159);
            this.grpDias.TabIndex = 13;
            this.grpDias.TabStop = false;
            this.grpDias.Text = "Dias";
            // 
            // txtNumAcesso
            // 
            this.txtNumAcesso.AutoSizeFont = false;
            this.txtNumAcesso.BackColor = System.Drawing.Color.White;
            this.txtNumAcesso.BoundText = "";
            this.txtNumAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNumAcesso.ForeColor = System.Drawing.Color.Black;
            this.txtNumAcesso.IsEnterIgnoreTab = false;
            this.txtNumAcesso.Location = new System.Drawing.Point(132, 41);
            this.txtNumAcesso.MaxLength = 5;
            this.txtNumAcesso.Name = "txtNumAcesso";
            this.txtNumAcesso.Size = new System.Drawing.Size(55, 25);
            this.txtNumAcesso.TabIndex = 19;
            this.txtNumAcesso.Text = "0";
            this.txtNumAcesso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumAcesso.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.NumeroInteiro;
            this.txtNumAcesso.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtNumAcesso, "Número máximo de acessos permitido no intervalo de horas e dias selecionados");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(128, 19);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(57, 19);
            this.labelCmp2.TabIndex = 18;
            this.labelCmp2.Text = "Acessos";
            // 
            // lblSelDias
            // 
            this.lblSelDias.BackColor = System.Drawing.Color.Transparent;
            this.lblSelDias.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblSelDias.ForeColor = System.Drawing.Color.Black;
            this.lblSelDias.Location = new System.Drawing.Point(128, 22);
            this.lblSelDias.Name = "lblSelDias";
            this.lblSelDias.Size = new System.Drawing.Size(132, 124);
            this.lblSelDias.TabIndex = 17;
            this.lblSelDias.Text = "\r\nSelecione os dias";
            this.lblSelDias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HorarioEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 300);
            this.FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.Adicionar;
            this.MaximumSize = new System.Drawing.Size(288, 300);
            this.MinimumSize = new System.Drawing.Size(288, 300);
            this.Name = "HorarioEditorFrm";
            this.Text = "Horário";
            this.Title = "Horário";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.grpDias.ResumeLayout(false);
            this.grpDias.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Library.Components.Windows.Common.TextBoxCmp txtHrInicio;
        private Library.Components.Windows.Common.LabelCmp lblHrInicio;
        private Library.Components.Windows.Common.TextBoxCmp txtHrFinal;
        private Library.Components.Windows.Common.LabelCmp lblHrFinal;
        private Library.Components.Windows.Common.LabelCmp lblDia;
        private Library.Components.Windows.Common.ComboBoxCmp cmbDia;
        private Library.Components.Windows.Common.LabelCmp lblDica;
        private Library.Components.Windows.Containers.GroupBoxCmp grpDias;
        private Library.Components.Windows.Common.LabelCmp lblSelDias;
        private Library.Components.Windows.Common.CheckedListBoxCmp lstDiasSemana;
        private Library.Components.Windows.Common.TextBoxCmp txtNumAcesso;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
    }
}
