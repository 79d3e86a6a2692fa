using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class VisitanteFrm
    {
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private DataGridViewCmp dtgVisitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_celular;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn consultor_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_cadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.GroupBox grpNovo;
        private LabelCmp lblNovoNome;
        private TextBoxCmp txtNovoNome;
        private LabelCmp lblNovoCelular;
        private TextBoxCmp txtNovoCelular;
        private LabelCmp lblNovoEmail;
        private TextBoxCmp txtNovoEmail;
        private LabelCmp lblConsultor;
        private ComboBoxCmp cmbConsultor;
        private ButtonCmp btnIncluir;

        private void InitializeComponent()
        {
            this.lblNome = new LabelCmp { Text = "Nome", AutoSize = true, Location = new System.Drawing.Point(5, 19) };
            this.txtNome = new TextBoxCmp { Name = "txtNome", MaxLength = 255, Location = new System.Drawing.Point(9, 41), Size = new System.Drawing.Size(338, 25) };
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "nome", HeaderText = "Nome", Name = "nome", Width = 220 };
            this.tel_celular = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "tel_celular", HeaderText = "Celular", Name = "tel_celular" };
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "email", HeaderText = "E-mail", Name = "email", Width = 160 };
            this.consultor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "consultor_nome", HeaderText = "Consultor", Name = "consultor_nome" };
            this.data_cadastro = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "data_cadastro", HeaderText = "Cadastro", Name = "data_cadastro" };
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "id", HeaderText = "[id]", Name = "id", Visible = false };
            this.dtgVisitante = new DataGridViewCmp { Name = "dtgVisitante", AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersWidth = 25, Location = new System.Drawing.Point(7, 137), Size = new System.Drawing.Size(760, 230) };
            this.grpNovo = new System.Windows.Forms.GroupBox { Text = "Novo visitante", Location = new System.Drawing.Point(7, 373), Size = new System.Drawing.Size(760, 95) };
            this.lblNovoNome = new LabelCmp { Text = "Nome", AutoSize = true, Location = new System.Drawing.Point(8, 22) };
            this.txtNovoNome = new TextBoxCmp { Name = "txtNovoNome", MaxLength = 255, Location = new System.Drawing.Point(8, 44), Size = new System.Drawing.Size(250, 25) };
            this.lblNovoCelular = new LabelCmp { Text = "Celular", AutoSize = true, Location = new System.Drawing.Point(265, 22) };
            this.txtNovoCelular = new TextBoxCmp { Name = "txtNovoCelular", MaxLength = 25, Location = new System.Drawing.Point(265, 44), Size = new System.Drawing.Size(120, 25) };
            this.lblNovoEmail = new LabelCmp { Text = "E-mail", AutoSize = true, Location = new System.Drawing.Point(392, 22) };
            this.txtNovoEmail = new TextBoxCmp { Name = "txtNovoEmail", MaxLength = 255, Location = new System.Drawing.Point(392, 44), Size = new System.Drawing.Size(160, 25) };
            this.lblConsultor = new LabelCmp { Text = "Consultor", AutoSize = true, Location = new System.Drawing.Point(558, 22) };
            this.cmbConsultor = new ComboBoxCmp { Name = "cmbConsultor", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(558, 44), Size = new System.Drawing.Size(110, 25) };
            this.btnIncluir = new ButtonCmp { Name = "btnIncluir", Text = "Incluir", Location = new System.Drawing.Point(674, 43), Size = new System.Drawing.Size(80, 27) };
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVisitante)).BeginInit();
            this.SuspendLayout();
            this.grpOpcoesPesquisa.Controls.Add(this.lblNome);
            this.grpOpcoesPesquisa.Controls.Add(this.txtNome);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 51);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(760, 80);
            this.btnBuscar.Location = new System.Drawing.Point(353, 39);
            this.dtgVisitante.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.nome, this.tel_celular, this.email, this.consultor_nome, this.data_cadastro, this.id });
            this.grpNovo.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNovoNome, this.txtNovoNome, this.lblNovoCelular, this.txtNovoCelular, this.lblNovoEmail, this.txtNovoEmail,
                this.lblConsultor, this.cmbConsultor, this.btnIncluir });
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            this.pnlFormContainer.Controls.Add(this.dtgVisitante);
            this.pnlFormContainer.Controls.Add(this.grpNovo);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgVisitante, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpNovo, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            // 
            // VisitanteFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 510);
            this.DataGrid = this.dtgVisitante;
            this.Name = "VisitanteFrm";
            this.Text = "Visitante";
            this.Title = "Visitante";
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgVisitante)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
