namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class VisitantePesquisaFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private global::Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblNome;
        private global::Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtNome;
        private global::Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblCPF;
        private global::Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtMatricula;
        private global::Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgVisitante;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_celular_formatado;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_residencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_recado;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn endereco_comp;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_nascimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn idade;
        private System.Windows.Forms.DataGridViewTextBoxColumn sexo;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_ult_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn motivo_ult_contato_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacao_ult_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_ult_prox_contato;
        private System.Windows.Forms.DataGridViewTextBoxColumn operador_ult_contato_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn consultor_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblCPF = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.dtgVisitante = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.cpf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_celular_formatado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_residencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_recado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endereco_comp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_nascimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sexo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ult_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.motivo_ult_contato_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao_ult_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ult_prox_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operador_ult_contato_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consultor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVisitante)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.lblNome);
            this.grpOpcoesPesquisa.Controls.Add(this.txtNome);
            this.grpOpcoesPesquisa.Controls.Add(this.lblCPF);
            this.grpOpcoesPesquisa.Controls.Add(this.txtMatricula);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(614, 78);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtMatricula, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblCPF, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtNome, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblNome, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 322);
            this.pnlBottom.Size = new System.Drawing.Size(629, 30);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(523, 40);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(629, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(629, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgVisitante);
            this.pnlFormContainer.Size = new System.Drawing.Size(631, 354);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgVisitante, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(150, 19);
            this.lblTituloJanela.Text = "Visitante - Selecionar";
            // 
            // lblNome
            // 
            this.lblNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(136, 21);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(46, 19);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(140, 42);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(377, 25);
            this.txtNome.TabIndex = 3;
            this.txtNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Default;
            this.txtNome.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtNome, "Nome");
            // 
            // lblCPF
            // 
            this.lblCPF.AutoSize = true;
            this.lblCPF.BackColor = System.Drawing.Color.Transparent;
            this.lblCPF.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCPF.ForeColor = System.Drawing.Color.Black;
            this.lblCPF.Location = new System.Drawing.Point(6, 21);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size(33, 19);
            this.lblCPF.TabIndex = 6;
            this.lblCPF.Text = "CPF";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(10, 42);
            this.txtMatricula.MaxLength = 25;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(124, 25);
            this.txtMatricula.TabIndex = 7;
            this.txtMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatricula.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.LongNumeric;
            this.txtMatricula.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtMatricula, "CPF");
            // 
            // dtgVisitante
            // 
            this.dtgVisitante.AllowUserToAddRows = false;
            this.dtgVisitante.AllowUserToDeleteRows = false;
            this.dtgVisitante.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgVisitante.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgVisitante.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgVisitante.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgVisitante.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgVisitante.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cpf,
            this.dataGridViewTextBoxColumn2,
            this.tel_celular_formatado,
            this.tel_residencia,
            this.tel_recado,
            this.email,
            this.endereco_comp,
            this.data_nascimento,
            this.idade,
            this.sexo,
            this.data_ult_contato,
            this.motivo_ult_contato_desc,
            this.observacao_ult_contato,
            this.data_ult_prox_contato,
            this.operador_ult_contato_nome,
            this.consultor_nome,
            this.empresa_id,
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVisitante.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgVisitante.EnableHeadersVisualStyles = false;
            this.dtgVisitante.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgVisitante.IsAsyncDataBind = true;
            this.dtgVisitante.IsEnterToTab = true;
            this.dtgVisitante.Location = new System.Drawing.Point(7, 138);
            this.dtgVisitante.MaintainSelection = true;
            this.dtgVisitante.Name = "dtgVisitante";
            this.dtgVisitante.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVisitante.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgVisitante.RowHeadersWidth = 25;
            this.dtgVisitante.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgVisitante.RowSelectStyleFromColumn = null;
            this.dtgVisitante.Size = new System.Drawing.Size(614, 180);
            this.dtgVisitante.StandardTab = true;
            this.dtgVisitante.TabIndex = 81;
            this.ttpBase.SetToolTip(this.dtgVisitante, "Resultado da pesquisa");
            this.dtgVisitante.UseUniqueSelRow = true;
            // 
            // cpf
            // 
            this.cpf.DataPropertyName = "cpf";
            this.cpf.HeaderText = "CPF";
            this.cpf.Name = "cpf";
            this.cpf.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NOME";
            this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // tel_celular_formatado
            // 
            this.tel_celular_formatado.DataPropertyName = "tel_celular_formatado";
            this.tel_celular_formatado.HeaderText = "Tel Celular";
            this.tel_celular_formatado.Name = "tel_celular_formatado";
            this.tel_celular_formatado.ReadOnly = true;
            // 
            // tel_residencia
            // 
            this.tel_residencia.DataPropertyName = "tel_residencia";
            this.tel_residencia.HeaderText = "Tel Resid.";
            this.tel_residencia.Name = "tel_residencia";
            this.tel_residencia.ReadOnly = true;
            // 
            // tel_recado
            // 
            this.tel_recado.DataPropertyName = "tel_recado";
            this.tel_recado.HeaderText = "Tel Recado";
            this.tel_recado.Name = "tel_recado";
            this.tel_recado.ReadOnly = true;
            // 
            // email
            // 
            this.email.DataPropertyName = "email";
            this.email.HeaderText = "E-Mail";
            this.email.Name = "email";
            this.email.ReadOnly = true;
            this.email.Width = 150;
            // 
            // endereco_comp
            // 
            this.endereco_comp.DataPropertyName = "endereco_comp";
            this.endereco_comp.HeaderText = "Endereço";
            this.endereco_comp.Name = "endereco_comp";
            this.endereco_comp.ReadOnly = true;
            this.endereco_comp.Width = 200;
            // 
            // data_nascimento
            // 
            this.data_nascimento.DataPropertyName = "data_nascimento";
            dataGridViewCellStyle4.Format = "dd/MM";
            this.data_nascimento.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_nascimento.HeaderText = "Aniversário";
            this.data_nascimento.Name = "data_nascimento";
            this.data_nascimento.ReadOnly = true;
            // 
            // idade
            // 
            this.idade.DataPropertyName = "idade";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idade.DefaultCellStyle = dataGridViewCellStyle5;
            this.idade.HeaderText = "Idade";
            this.idade.Name = "idade";
            this.idade.ReadOnly = true;
            // 
            // sexo
            // 
            this.sexo.DataPropertyName = "sexo";
            this.sexo.HeaderText = "Sexo";
            this.sexo.Name = "sexo";
            this.sexo.ReadOnly = true;
            this.sexo.Width = 50;
            // 
            // data_ult_contato
            // 
            this.data_ult_contato.DataPropertyName = "data_ult_contato";
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.data_ult_contato.DefaultCellStyle = dataGridViewCellStyle6;
            this.data_ult_contato.HeaderText = "Últ Atendimento";
            this.data_ult_contato.Name = "data_ult_contato";
            this.data_ult_contato.ReadOnly = true;
            // 
            // motivo_ult_contato_desc
            // 
            this.motivo_ult_contato_desc.DataPropertyName = "motivo_ult_contato_desc";
            this.motivo_ult_contato_desc.HeaderText = "Últ Resposta do Atendimento";
            this.motivo_ult_contato_desc.Name = "motivo_ult_contato_desc";
            this.motivo_ult_contato_desc.ReadOnly = true;
            this.motivo_ult_contato_desc.Width = 200;
            // 
            // observacao_ult_contato
            // 
            this.observacao_ult_contato.DataPropertyName = "observacao_ult_contato";
            this.observacao_ult_contato.HeaderText = "Últ Obs do Atendimento";
            this.observacao_ult_contato.Name = "observacao_ult_contato";
            this.observacao_ult_contato.ReadOnly = true;
            this.observacao_ult_contato.Width = 250;
            // 
            // data_ult_prox_contato
            // 
            this.data_ult_prox_contato.DataPropertyName = "data_ult_prox_contato";
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            this.data_ult_prox_contato.DefaultCellStyle = dataGridViewCellStyle7;
            this.data_ult_prox_contato.HeaderText = "Dt Retornar";
            this.data_ult_prox_contato.Name = "data_ult_prox_contato";
            this.data_ult_prox_contato.ReadOnly = true;
            // 
            // operador_ult_contato_nome
            // 
            this.operador_ult_contato_nome.DataPropertyName = "operador_ult_contato_nome";
            this.operador_ult_contato_nome.HeaderText = "Últ Operador do Atendimento";
            this.operador_ult_contato_nome.Name = "operador_ult_contato_nome";
            this.operador_ult_contato_nome.ReadOnly = true;
            this.operador_ult_contato_nome.Width = 200;
            // 
            // consultor_nome
            // 
            this.consultor_nome.DataPropertyName = "consultor_nome";
            this.consultor_nome.HeaderText = "Consultor";
            this.consultor_nome.Name = "consultor_nome";
            this.consultor_nome.ReadOnly = true;
            this.consultor_nome.Width = 200;
            // 
            // empresa_id
            // 
            this.empresa_id.DataPropertyName = "empresa_id";
            this.empresa_id.HeaderText = "[empresa_id]";
            this.empresa_id.Name = "empresa_id";
            this.empresa_id.ReadOnly = true;
            this.empresa_id.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn1.HeaderText = "[id]";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // VisitantePesquisaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 354);
            this.DataGrid = this.dtgVisitante;
            this.MaximumSize = new System.Drawing.Size(631, 354);
            this.MinimumSize = new System.Drawing.Size(631, 354);
            this.Name = "VisitantePesquisaFrm";
            this.Text = "Visitante - Selecionar";
            this.Title = "Visitante - Selecionar";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseManterJanela = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseUnicaSelecao = true;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgVisitante)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
