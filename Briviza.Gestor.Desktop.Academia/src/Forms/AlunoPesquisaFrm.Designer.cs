namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class AlunoPesquisaFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblNome = new Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Library.Components.Windows.Common.TextBoxCmp();
            this.lblCPF = new Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Library.Components.Windows.Common.TextBoxCmp();
            this.dtgAluno = new Library.Components.Windows.Data.DataGridViewCmp();
            this.chkTop25 = new Library.Components.Windows.Common.CheckBoxCmp();
            this.CODIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.situacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_limite_acesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vencto_plano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrato_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_celular_formatado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_residencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_recado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tel_emergencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.data_ultimo_acesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dias_ausente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consultor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.professor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ult_validade_treino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.abrangencia_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UNIDADE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAluno)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.chkTop25);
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
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkTop25, 0);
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
            this.pnlFormContainer.Controls.Add(this.dtgAluno);
            this.pnlFormContainer.Size = new System.Drawing.Size(631, 354);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgAluno, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(132, 19);
            this.lblTituloJanela.Text = "Aluno - Selecionar";
            // 
            // lblNome
            // 
            this.lblNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(109, 21);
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
            this.txtNome.Location = new System.Drawing.Point(113, 42);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(333, 25);
            this.txtNome.TabIndex = 3;
            this.txtNome.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Normal;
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
            this.lblCPF.Size = new System.Drawing.Size(66, 19);
            this.lblCPF.TabIndex = 6;
            this.lblCPF.Text = "Matrícula";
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
            this.txtMatricula.Size = new System.Drawing.Size(97, 25);
            this.txtMatricula.TabIndex = 7;
            this.txtMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatricula.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMatricula.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtMatricula, "CPF");
            // 
            // dtgAluno
            // 
            this.dtgAluno.AllowUserToAddRows = false;
            this.dtgAluno.AllowUserToDeleteRows = false;
            this.dtgAluno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgAluno.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgAluno.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAluno.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgAluno.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAluno.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CODIGO,
            this.dataGridViewTextBoxColumn2,
            this.situacao,
            this.data_limite_acesso,
            this.data_vencto_plano,
            this.contrato_observacao,
            this.tel_celular_formatado,
            this.tel_residencia,
            this.tel_recado,
            this.tel_emergencia,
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
            this.data_ultimo_acesso,
            this.dias_ausente,
            this.consultor_nome,
            this.professor_nome,
            this.data_ult_validade_treino,
            this.abrangencia_desc,
            this.UNIDADE,
            this.empresa_id,
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAluno.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgAluno.EnableHeadersVisualStyles = false;
            this.dtgAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgAluno.IsAsyncDataBind = true;
            this.dtgAluno.IsEnterToTab = true;
            this.dtgAluno.Location = new System.Drawing.Point(7, 138);
            this.dtgAluno.MaintainSelection = true;
            this.dtgAluno.Name = "dtgAluno";
            this.dtgAluno.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAluno.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgAluno.RowHeadersWidth = 25;
            this.dtgAluno.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgAluno.RowSelectStyleFromColumn = null;
            this.dtgAluno.Size = new System.Drawing.Size(614, 180);
            this.dtgAluno.StandardTab = true;
            this.dtgAluno.TabIndex = 81;
            this.ttpBase.SetToolTip(this.dtgAluno, "Resultado da pesquisa");
            this.dtgAluno.UseUniqueSelRow = true;
            // 
            // chkTop25
            // 
            this.chkTop25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTop25.AutoSize = true;
            this.chkTop25.BackColor = System.Drawing.Color.Transparent;
            this.chkTop25.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkTop25.ForeColor = System.Drawing.Color.Black;
            this.chkTop25.Location = new System.Drawing.Point(452, 44);
            this.chkTop25.Name = "chkTop25";
            this.chkTop25.Size = new System.Drawing.Size(70, 23);
            this.chkTop25.TabIndex = 122;
            this.chkTop25.Text = "Top 25";
            this.ttpBase.SetToolTip(this.chkTop25, "Listar os primeiros 25 cadastrados pela ordem do cadastro do mais recente ao mais antigo");
            this.chkTop25.UseVisualStyleBackColor = false;
            // 
            // CODIGO
            // 
            this.CODIGO.DataPropertyName = "CODIGO";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            this.CODIGO.DefaultCellStyle = dataGridViewCellStyle4;
            this.CODIGO.HeaderText = "Matrícula";
            this.CODIGO.Name = "CODIGO";
            this.CODIGO.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NOME";
            this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // situacao
            // 
            this.situacao.DataPropertyName = "situacao";
            this.situacao.HeaderText = "Acesso";
            this.situacao.Name = "situacao";
            this.situacao.ReadOnly = true;
            // 
            // data_limite_acesso
            // 
            this.data_limite_acesso.DataPropertyName = "data_limite_acesso";
            this.data_limite_acesso.HeaderText = "Limite Acesso";
            this.data_limite_acesso.Name = "data_limite_acesso";
            this.data_limite_acesso.ReadOnly = true;
            // 
            // data_vencto_plano
            // 
            this.data_vencto_plano.DataPropertyName = "data_vencto_plano";
            this.data_vencto_plano.HeaderText = "Final Contrato";
            this.data_vencto_plano.Name = "data_vencto_plano";
            this.data_vencto_plano.ReadOnly = true;
            // 
            // contrato_observacao
            // 
            this.contrato_observacao.DataPropertyName = "contrato_observacao";
            dataGridViewCellStyle5.Format = "d";
            this.contrato_observacao.DefaultCellStyle = dataGridViewCellStyle5;
            this.contrato_observacao.HeaderText = "Contrato";
            this.contrato_observacao.Name = "contrato_observacao";
            this.contrato_observacao.ReadOnly = true;
            this.contrato_observacao.Width = 200;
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
            // tel_emergencia
            // 
            this.tel_emergencia.DataPropertyName = "tel_emergencia";
            this.tel_emergencia.HeaderText = "Tel Emerg.";
            this.tel_emergencia.Name = "tel_emergencia";
            this.tel_emergencia.ReadOnly = true;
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
            dataGridViewCellStyle6.Format = "dd/MM";
            this.data_nascimento.DefaultCellStyle = dataGridViewCellStyle6;
            this.data_nascimento.HeaderText = "Aniversário";
            this.data_nascimento.Name = "data_nascimento";
            this.data_nascimento.ReadOnly = true;
            // 
            // idade
            // 
            this.idade.DataPropertyName = "idade";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idade.DefaultCellStyle = dataGridViewCellStyle7;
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
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.data_ult_contato.DefaultCellStyle = dataGridViewCellStyle8;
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
            dataGridViewCellStyle9.Format = "dd/MM/yyyy";
            this.data_ult_prox_contato.DefaultCellStyle = dataGridViewCellStyle9;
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
            // data_ultimo_acesso
            // 
            this.data_ultimo_acesso.DataPropertyName = "data_ultimo_acesso";
            dataGridViewCellStyle10.Format = "G";
            dataGridViewCellStyle10.NullValue = null;
            this.data_ultimo_acesso.DefaultCellStyle = dataGridViewCellStyle10;
            this.data_ultimo_acesso.HeaderText = "Últ Acesso";
            this.data_ultimo_acesso.Name = "data_ultimo_acesso";
            this.data_ultimo_acesso.ReadOnly = true;
            // 
            // dias_ausente
            // 
            this.dias_ausente.DataPropertyName = "dias_ultimo_acesso";
            this.dias_ausente.HeaderText = "Dias Ausente";
            this.dias_ausente.Name = "dias_ausente";
            this.dias_ausente.ReadOnly = true;
            this.dias_ausente.Width = 125;
            // 
            // consultor_nome
            // 
            this.consultor_nome.DataPropertyName = "consultor_nome";
            this.consultor_nome.HeaderText = "Consultor";
            this.consultor_nome.Name = "consultor_nome";
            this.consultor_nome.ReadOnly = true;
            this.consultor_nome.Width = 200;
            // 
            // professor_nome
            // 
            this.professor_nome.DataPropertyName = "professor_nome";
            this.professor_nome.HeaderText = "Professor";
            this.professor_nome.Name = "professor_nome";
            this.professor_nome.ReadOnly = true;
            this.professor_nome.Width = 150;
            // 
            // data_ult_validade_treino
            // 
            this.data_ult_validade_treino.DataPropertyName = "data_ult_validade_treino";
            dataGridViewCellStyle11.Format = "dd/MM/yyyy";
            this.data_ult_validade_treino.DefaultCellStyle = dataGridViewCellStyle11;
            this.data_ult_validade_treino.HeaderText = "Validade Treino";
            this.data_ult_validade_treino.Name = "data_ult_validade_treino";
            this.data_ult_validade_treino.ReadOnly = true;
            // 
            // abrangencia_desc
            // 
            this.abrangencia_desc.DataPropertyName = "abrangencia_desc";
            this.abrangencia_desc.HeaderText = "Clube";
            this.abrangencia_desc.Name = "abrangencia_desc";
            this.abrangencia_desc.ReadOnly = true;
            // 
            // UNIDADE
            // 
            this.UNIDADE.DataPropertyName = "empresa_desc";
            this.UNIDADE.HeaderText = "Unidade Atual";
            this.UNIDADE.Name = "UNIDADE";
            this.UNIDADE.ReadOnly = true;
            this.UNIDADE.Width = 125;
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
            // AlunoPesquisaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 354);
            this.DataGrid = this.dtgAluno;
            this.MaximumSize = new System.Drawing.Size(631, 354);
            this.MinimumSize = new System.Drawing.Size(631, 354);
            this.Name = "AlunoPesquisaFrm";
            this.Text = "Aluno - Selecionar";
            this.Title = "Aluno - Selecionar";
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgAluno)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Common.LabelCmp lblNome;
        private Library.Components.Windows.Common.TextBoxCmp txtNome;
        private Library.Components.Windows.Common.LabelCmp lblCPF;
        private Library.Components.Windows.Common.TextBoxCmp txtMatricula;
        private Library.Components.Windows.Data.DataGridViewCmp dtgAluno;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn situacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_limite_acesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_vencto_plano;
        private System.Windows.Forms.DataGridViewTextBoxColumn contrato_observacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_celular_formatado;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_residencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_recado;
        private System.Windows.Forms.DataGridViewTextBoxColumn tel_emergencia;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn data_ultimo_acesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn dias_ausente;
        private System.Windows.Forms.DataGridViewTextBoxColumn consultor_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn professor_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_ult_validade_treino;
        private System.Windows.Forms.DataGridViewTextBoxColumn abrangencia_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn UNIDADE;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresa_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Library.Components.Windows.Common.CheckBoxCmp chkTop25;
    }
}
