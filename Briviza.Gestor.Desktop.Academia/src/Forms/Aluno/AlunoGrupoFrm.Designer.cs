namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    using Briviza.Gestor.Library.Components.Windows.Common;
    using Briviza.Gestor.Library.Components.Windows.Data;

    partial class AlunoGrupoFrm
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgAlunosGrupo = new DataGridViewCmp();
            this.txtNome = new TextBoxCmp();
            this.labelCmp1 = new LabelCmp();
            this.labelCustomCmp1 = new LabelCustomCmp();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titular_codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titular_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titular_situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qtd_membros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAlunosGrupo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.grpOpcoesPesquisa.Controls.Add(this.labelCustomCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.txtNome);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 51);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(665, 80);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtNome, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCustomCmp1, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 424);
            this.pnlBottom.Size = new System.Drawing.Size(680, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(353, 39);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.btnLocalizar.Location = new System.Drawing.Point(290, 93);
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new System.Drawing.Size(680, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(680, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgAlunosGrupo);
            this.pnlFormContainer.Size = new System.Drawing.Size(682, 454);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgAlunosGrupo, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(187, 19);
            this.lblTituloJanela.Text = "Grupo de Aluno - Pesquisa";
            // 
            // dtgAlunosGrupo
            // 
            this.dtgAlunosGrupo.AllowUserToAddRows = false;
            this.dtgAlunosGrupo.AllowUserToDeleteRows = false;
            this.dtgAlunosGrupo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dtgAlunosGrupo.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgAlunosGrupo.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAlunosGrupo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgAlunosGrupo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAlunosGrupo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nome,
            this.titular_codigo,
            this.titular_nome,
            this.titular_situacao,
            this.qtd_membros,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAlunosGrupo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgAlunosGrupo.EnableHeadersVisualStyles = false;
            this.dtgAlunosGrupo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgAlunosGrupo.IsAsyncDataBind = true;
            this.dtgAlunosGrupo.IsEnterToTab = true;
            this.dtgAlunosGrupo.Location = new System.Drawing.Point(7, 137);
            this.dtgAlunosGrupo.MaintainSelection = true;
            this.dtgAlunosGrupo.Name = "dtgAlunosGrupo";
            this.dtgAlunosGrupo.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAlunosGrupo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgAlunosGrupo.RowHeadersWidth = 25;
            this.dtgAlunosGrupo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgAlunosGrupo.RowSelectStyleFromColumn = null;
            this.dtgAlunosGrupo.Size = new System.Drawing.Size(665, 282);
            this.dtgAlunosGrupo.StandardTab = true;
            this.dtgAlunosGrupo.TabIndex = 1;
            this.dtgAlunosGrupo.UseUniqueSelRow = false;
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(9, 41);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(338, 25);
            this.txtNome.TabIndex = 24;
            this.txtNome.TextBoxType = TextBoxTypeList.Normal;
            this.txtNome.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(5, 19);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(46, 19);
            this.labelCmp1.TabIndex = 23;
            this.labelCmp1.Text = "Nome";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(440, 13);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(222, 62);
            this.labelCustomCmp1.TabIndex = 122;
            this.labelCustomCmp1.Text = "DICA: Utilize essa funcionalidade para formar grupo de aluno com controle de acesso do titular compartilhado com os membros";
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Grupo";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 150;
            // 
            // titular_codigo
            // 
            this.titular_codigo.DataPropertyName = "titular_codigo";
            this.titular_codigo.HeaderText = "Matrícula";
            this.titular_codigo.Name = "titular_codigo";
            this.titular_codigo.ReadOnly = true;
            // 
            // titular_nome
            // 
            this.titular_nome.DataPropertyName = "titular_nome";
            this.titular_nome.HeaderText = "Titular";
            this.titular_nome.Name = "titular_nome";
            this.titular_nome.ReadOnly = true;
            this.titular_nome.Width = 150;
            // 
            // titular_situacao
            // 
            this.titular_situacao.DataPropertyName = "titular_situacao";
            this.titular_situacao.HeaderText = "Acesso";
            this.titular_situacao.Name = "titular_situacao";
            this.titular_situacao.ReadOnly = true;
            // 
            // qtd_membros
            // 
            this.qtd_membros.DataPropertyName = "qtd_membros";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qtd_membros.DefaultCellStyle = dataGridViewCellStyle4;
            this.qtd_membros.HeaderText = "Membros";
            this.qtd_membros.Name = "qtd_membros";
            this.qtd_membros.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // AlunoGrupoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 454);
            this.DataGrid = this.dtgAlunosGrupo;
            this.MaximumSize = new System.Drawing.Size(682, 454);
            this.MinimumSize = new System.Drawing.Size(682, 454);
            this.Name = "AlunoGrupoFrm";
            this.Text = "Grupo de Aluno - Pesquisa";
            this.Title = "Grupo de Aluno - Pesquisa";
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgAlunosGrupo)).EndInit();
            this.ResumeLayout(false);
        }

        private DataGridViewCmp dtgAlunosGrupo;
        private TextBoxCmp txtNome;
        private LabelCmp labelCmp1;
        private LabelCustomCmp labelCustomCmp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn titular_codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn titular_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn titular_situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtd_membros;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
    }
}
