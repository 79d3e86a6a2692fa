using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoGrupoEditorFrm
    {
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private LabelCmp lblTitular;
        private TextBoxCmp txtTitularId;
        private CheckBoxCmp chkControleAcesso;
        private LabelCmp lblLimiteMembros;
        private TextBoxCmp txtLimiteMembros;
        private LabelCmp lblMembros;
        private TextBoxCmp txtMembroId;
        private ButtonCmp btnAdicionar;
        private ButtonCmp btnRemover;
        private System.Windows.Forms.ListBox lstMembros;

        private void InitializeComponent()
        {
            this.lblNome = new LabelCmp { Text = "Nome do grupo", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtNome = new TextBoxCmp { Name = "txtNome", MaxLength = 255, Location = new System.Drawing.Point(200, 57), Size = new System.Drawing.Size(400, 24) };
            this.lblTitular = new LabelCmp { Text = "Titular (código)", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtTitularId = new TextBoxCmp { Name = "txtTitularId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(200, 92), Size = new System.Drawing.Size(100, 24) };
            this.chkControleAcesso = new CheckBoxCmp { Name = "chkControleAcesso", Text = "Acesso do titular compartilhado com os membros", AutoSize = true, Location = new System.Drawing.Point(200, 127) };
            this.lblLimiteMembros = new LabelCmp { Text = "Limite de membros", AutoSize = true, Location = new System.Drawing.Point(20, 160) };
            this.txtLimiteMembros = new TextBoxCmp { Name = "txtLimiteMembros", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(200, 157), Size = new System.Drawing.Size(100, 24) };
            this.lblMembros = new LabelCmp { Text = "Membros (código)", AutoSize = true, Location = new System.Drawing.Point(20, 195) };
            this.txtMembroId = new TextBoxCmp { Name = "txtMembroId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(200, 192), Size = new System.Drawing.Size(100, 24) };
            this.btnAdicionar = new ButtonCmp { Name = "btnAdicionar", Text = "Adicionar", Location = new System.Drawing.Point(310, 191), Size = new System.Drawing.Size(100, 26) };
            this.btnRemover = new ButtonCmp { Name = "btnRemover", Text = "Remover", Location = new System.Drawing.Point(420, 191), Size = new System.Drawing.Size(100, 26) };
            this.lstMembros = new System.Windows.Forms.ListBox { Name = "lstMembros", Location = new System.Drawing.Point(200, 227), Size = new System.Drawing.Size(320, 120) };
            this.SuspendLayout();
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNome, this.txtNome, this.lblTitular, this.txtTitularId, this.chkControleAcesso, this.lblLimiteMembros,
                this.txtLimiteMembros, this.lblMembros, this.txtMembroId, this.btnAdicionar, this.btnRemover, this.lstMembros });
            // 
            // AlunoGrupoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Name = "AlunoGrupoEditorFrm";
            this.Text = "Grupo de Aluno";
            this.Title = "Grupo de Aluno";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
