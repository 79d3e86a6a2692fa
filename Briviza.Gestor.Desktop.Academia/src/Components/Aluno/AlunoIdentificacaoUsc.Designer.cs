namespace Briviza.Gestor.Desktop.Academia.Components.Aluno
{
    partial class AlunoIdentificacaoUsc
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMatricula = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.mskTelEmergencia = new Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp();
            this.mskTelResResp = new Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp();
            this.mskTelCelResp = new Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp();
            this.mskTelCelular = new Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp();
            this.grpCadastro = new Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp5 = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCodigoAcesso = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.btnGympassValidar = new Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.labelCmp4 = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtAvisoCatraca = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblRotinaTreino = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbRotinaTreino = new Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.txtGympass = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.panelCustomCmp1 = new Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.btnSms = new Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtObs = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtProfissao = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.btnWhatsApp = new Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnEMail = new Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.labelCmp6 = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbProfessorAluno = new Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblProfessor = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.btnMapa = new Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.cmbConsultorAluno = new Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblConsultor = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp3 = new Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp3 = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.btnLimparFoto = new Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnWebcam = new Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.pctAlunoFoto = new Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.mskTelRecado = new Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp();
            this.mskTelResidencial = new Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp();
            this.cmbUf = new Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.txtEnderecoComplemento = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblEnderecoComplemento = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblUf = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMunicipio = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblMunicipio = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtBairro = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblBairro = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtEndereco = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblEndereco = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.btnConsultaCep = new Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtCep = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblCep = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblNomeContatoEmergencia = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblNomeResponsavel = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblTelCelular = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblTelRecado = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblTelResidencia = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtEmail = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblEmail = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbEstadoCivil = new Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblEstadoCivil = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpDataNascimento = new Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.lblDataNascimento = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbSexo = new Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblSexo = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCPF = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblCPF = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtRG = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblRG = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblNome = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblMatricula = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCpfResponsavel = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtNomeContato = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtNomeResponsavel = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.grpSeparador = new Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp1 = new Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlDataInicio = new Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblObservacao = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp2 = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp1 = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblCpfResponsavel = new Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtSenhaOculta = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtSenha = new Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.dlg = new System.Windows.Forms.OpenFileDialog();
            this.ttpAlunoInfo = new Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
            this.pnlContainerControl.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAlunoFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Controls.Add(this.grpCadastro);
            this.pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlContainerControl.Size = new System.Drawing.Size(745, 493);
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(169, 37);
            this.txtMatricula.Margin = new System.Windows.Forms.Padding(4);
            this.txtMatricula.MaxLength = 255;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.ReadOnly = true;
            this.txtMatricula.Size = new System.Drawing.Size(102, 25);
            this.txtMatricula.TabIndex = 47;
            this.txtMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatricula.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtMatricula.TextFormat = null;
            // 
            // mskTelEmergencia
            // 
            this.mskTelEmergencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTelEmergencia.BackColor = System.Drawing.Color.White;
            this.mskTelEmergencia.DefaultValue = null;
            this.mskTelEmergencia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mskTelEmergencia.ForeColor = System.Drawing.Color.Black;
            this.mskTelEmergencia.Location = new System.Drawing.Point(550, 283);
            this.mskTelEmergencia.Mask = "(99) 0000##0000";
            this.mskTelEmergencia.Name = "mskTelEmergencia";
            this.mskTelEmergencia.Size = new System.Drawing.Size(86, 25);
            this.mskTelEmergencia.TabIndex = 110;
            this.mskTelEmergencia.TextBoxType = Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.Default;
            this.ttpAlunoInfo.SetToolTip(this.mskTelEmergencia, "Telefone para casos de emergência");
            // 
            // mskTelResResp
            // 
            this.mskTelResResp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTelResResp.BackColor = System.Drawing.Color.White;
            this.mskTelResResp.DefaultValue = null;
            this.mskTelResResp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mskTelResResp.ForeColor = System.Drawing.Color.Black;
            this.mskTelResResp.Location = new System.Drawing.Point(628, 227);
            this.mskTelResResp.Mask = "(99) 0000##0000";
            this.mskTelResResp.Name = "mskTelResResp";
            this.mskTelResResp.Size = new System.Drawing.Size(105, 25);
            this.mskTelResResp.TabIndex = 105;
            this.mskTelResResp.TextBoxType = Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.Default;
            this.ttpAlunoInfo.SetToolTip(this.mskTelResResp, "Telefone residencial do responsável");
            // 
            // mskTelCelResp
            // 
            this.mskTelCelResp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTelCelResp.BackColor = System.Drawing.Color.White;
            this.mskTelCelResp.DefaultValue = null;
            this.mskTelCelResp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mskTelCelResp.ForeColor = System.Drawing.Color.Black;
            this.mskTelCelResp.Location = new System.Drawing.Point(516, 227);
            this.mskTelCelResp.Mask = "(99) 0000##0000";
            this.mskTelCelResp.Name = "mskTelCelResp";
            this.mskTelCelResp.Size = new System.Drawing.Size(105, 25);
            this.mskTelCelResp.TabIndex = 103;
            this.mskTelCelResp.TextBoxType = Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.Default;
            this.ttpAlunoInfo.SetToolTip(this.mskTelCelResp, "Telefone celular do responsável");
            // 
            // mskTelCelular
            // 
            this.mskTelCelular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTelCelular.BackColor = System.Drawing.Color.White;
            this.mskTelCelular.DefaultValue = null;
            this.mskTelCelular.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mskTelCelular.ForeColor = System.Drawing.Color.Black;
            this.mskTelCelular.Location = new System.Drawing.Point(482, 133);
            this.mskTelCelular.Mask = "(99) 0000##0000";
            this.mskTelCelular.Name = "mskTelCelular";
            this.mskTelCelular.Size = new System.Drawing.Size(101, 25);
            this.mskTelCelular.TabIndex = 97;
            this.mskTelCelular.TextBoxType = Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.Default;
            this.ttpAlunoInfo.SetToolTip(this.mskTelCelular, "Telefone celular do aluno (inclusive para enviar SMS)");
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.labelCmp5);
            this.grpCadastro.Controls.Add(this.txtCodigoAcesso);
            this.grpCadastro.Controls.Add(this.btnGympassValidar);
            this.grpCadastro.Controls.Add(this.labelCmp4);
            this.grpCadastro.Controls.Add(this.txtAvisoCatraca);
            this.grpCadastro.Controls.Add(this.lblRotinaTreino);
            this.grpCadastro.Controls.Add(this.cmbRotinaTreino);
            this.grpCadastro.Controls.Add(this.txtGympass);
            this.grpCadastro.Controls.Add(this.panelCustomCmp1);
            this.grpCadastro.Controls.Add(this.btnSms);
            this.grpCadastro.Controls.Add(this.txtObs);
            this.grpCadastro.Controls.Add(this.labelCmp7);
            this.grpCadastro.Controls.Add(this.txtProfissao);
            this.grpCadastro.Controls.Add(this.btnWhatsApp);
            this.grpCadastro.Controls.Add(this.btnEMail);
            this.grpCadastro.Controls.Add(this.labelCmp6);
            this.grpCadastro.Controls.Add(this.cmbProfessorAluno);
            this.grpCadastro.Controls.Add(this.lblProfessor);
            this.grpCadastro.Controls.Add(this.btnMapa);
            this.grpCadastro.Controls.Add(this.cmbConsultorAluno);
            this.grpCadastro.Controls.Add(this.lblConsultor);
            this.grpCadastro.Controls.Add(this.groupBoxCmp3);
            this.grpCadastro.Controls.Add(this.mskTelEmergencia);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.btnLimparFoto);
            this.grpCadastro.Controls.Add(this.mskTelResResp);
            this.grpCadastro.Controls.Add(this.mskTelCelResp);
            this.grpCadastro.Controls.Add(this.btnWebcam);
            this.grpCadastro.Controls.Add(this.pctAlunoFoto);
            this.grpCadastro.Controls.Add(this.mskTelRecado);
            this.grpCadastro.Controls.Add(this.mskTelResidencial);
            this.grpCadastro.Controls.Add(this.mskTelCelular);
            this.grpCadastro.Controls.Add(this.cmbUf);
            this.grpCadastro.Controls.Add(this.txtEnderecoComplemento);
            this.grpCadastro.Controls.Add(this.lblEnderecoComplemento);
            this.grpCadastro.Controls.Add(this.lblUf);
            this.grpCadastro.Controls.Add(this.txtMunicipio);
            this.grpCadastro.Controls.Add(this.lblMunicipio);
            this.grpCadastro.Controls.Add(this.txtBairro);
            this.grpCadastro.Controls.Add(this.lblBairro);
            this.grpCadastro.Controls.Add(this.txtEndereco);
            this.grpCadastro.Controls.Add(this.lblEndereco);
            this.grpCadastro.Controls.Add(this.btnConsultaCep);
            this.grpCadastro.Controls.Add(this.txtCep);
            this.grpCadastro.Controls.Add(this.lblCep);
            this.grpCadastro.Controls.Add(this.lblNomeContatoEmergencia);
            this.grpCadastro.Controls.Add(this.lblNomeResponsavel);
            this.grpCadastro.Controls.Add(this.lblTelCelular);
            this.grpCadastro.Controls.Add(this.lblTelRecado);
            this.grpCadastro.Controls.Add(this.lblTelResidencia);
            this.grpCadastro.Controls.Add(this.txtEmail);
            this.grpCadastro.Controls.Add(this.lblEmail);
            this.grpCadastro.Controls.Add(this.cmbEstadoCivil);
            this.grpCadastro.Controls.Add(this.lblEstadoCivil);
            this.grpCadastro.Controls.Add(this.dtpDataNascimento);
            this.grpCadastro.Controls.Add(this.lblDataNascimento);
            this.grpCadastro.Controls.Add(this.cmbSexo);
            this.grpCadastro.Controls.Add(this.lblSexo);
            this.grpCadastro.Controls.Add(this.txtCPF);
            this.grpCadastro.Controls.Add(this.lblCPF);
            this.grpCadastro.Controls.Add(this.txtRG);
            this.grpCadastro.Controls.Add(this.lblRG);
            this.grpCadastro.Controls.Add(this.txtNome);
            this.grpCadastro.Controls.Add(this.lblNome);
            this.grpCadastro.Controls.Add(this.txtMatricula);
            this.grpCadastro.Controls.Add(this.lblMatricula);
            this.grpCadastro.Controls.Add(this.txtCpfResponsavel);
            this.grpCadastro.Controls.Add(this.txtNomeContato);
            this.grpCadastro.Controls.Add(this.txtNomeResponsavel);
            this.grpCadastro.Controls.Add(this.grpSeparador);
            this.grpCadastro.Controls.Add(this.groupBoxCmp1);
            this.grpCadastro.Controls.Add(this.pnlDataInicio);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.lblCpfResponsavel);
            this.grpCadastro.Controls.Add(this.txtSenhaOculta);
            this.grpCadastro.Controls.Add(this.txtSenha);
            this.grpCadastro.Controls.Add(this.lblObservacao);
            this.grpCadastro.Controls.Add(this.labelCmp8);
            this.grpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(0, 0);
            this.grpCadastro.Margin = new System.Windows.Forms.Padding(4);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Padding = new System.Windows.Forms.Padding(4);
            this.grpCadastro.Size = new System.Drawing.Size(745, 493);
            this.grpCadastro.TabIndex = 65;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Identificação";
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(359, 159);
            this.labelCmp5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(83, 19);
            this.labelCmp5.TabIndex = 146;
            this.labelCmp5.Text = "Cód. Acesso";
            // 
            // txtCodigoAcesso
            // 
            this.txtCodigoAcesso.AutoSizeFont = false;
            this.txtCodigoAcesso.BackColor = System.Drawing.Color.White;
            this.txtCodigoAcesso.BoundText = "";
            this.txtCodigoAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodigoAcesso.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoAcesso.IsEnterIgnoreTab = false;
            this.txtCodigoAcesso.Location = new System.Drawing.Point(363, 180);
            this.txtCodigoAcesso.Margin = new System.Windows.Forms.Padding(4);
            this.txtCodigoAcesso.MaxLength = 25;
            this.txtCodigoAcesso.Name = "txtCodigoAcesso";
            this.txtCodigoAcesso.Size = new System.Drawing.Size(101, 25);
            this.txtCodigoAcesso.TabIndex = 145;
            this.txtCodigoAcesso.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text_Integer;
            this.txtCodigoAcesso.TextFormat = null;
            this.ttpAlunoInfo.SetToolTip(this.txtCodigoAcesso, "Código para identificar na catraca (teclado ou sensor externo)");
            // 
            // btnGympassValidar
            // 
            this.btnGympassValidar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnGympassValidar.FlatAppearance.BorderSize = 0;
            this.btnGympassValidar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGympassValidar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnGympassValidar.ForeColor = System.Drawing.Color.White;
            this.btnGympassValidar.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Aplicar;
            this.btnGympassValidar.Location = new System.Drawing.Point(129, 283);
            this.btnGympassValidar.Margin = new System.Windows.Forms.Padding(4);
            this.btnGympassValidar.Name = "btnGympassValidar";
            this.btnGympassValidar.Size = new System.Drawing.Size(32, 25);
            this.btnGympassValidar.TabIndex = 144;
            this.ttpAlunoInfo.SetToolTip(this.btnGympassValidar, "Validar o Gympass ID se tiver check-in pendente");
            this.btnGympassValidar.UseVisualStyleBackColor = false;
            this.btnGympassValidar.Click += new System.EventHandler(this.btnGympassValidar_Click);
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(165, 159);
            this.labelCmp4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(111, 19);
            this.labelCmp4.TabIndex = 143;
            this.labelCmp4.Text = "Aviso na Catraca";
            // 
            // txtAvisoCatraca
            // 
            this.txtAvisoCatraca.AutoSizeFont = false;
            this.txtAvisoCatraca.BackColor = System.Drawing.Color.White;
            this.txtAvisoCatraca.BoundText = "";
            this.txtAvisoCatraca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAvisoCatraca.ForeColor = System.Drawing.Color.Black;
            this.txtAvisoCatraca.IsEnterIgnoreTab = false;
            this.txtAvisoCatraca.Location = new System.Drawing.Point(169, 180);
            this.txtAvisoCatraca.Margin = new System.Windows.Forms.Padding(4);
            this.txtAvisoCatraca.MaxLength = 25;
            this.txtAvisoCatraca.Name = "txtAvisoCatraca";
            this.txtAvisoCatraca.Size = new System.Drawing.Size(188, 25);
            this.txtAvisoCatraca.TabIndex = 142;
            this.txtAvisoCatraca.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtAvisoCatraca.TextFormat = null;
            this.ttpAlunoInfo.SetToolTip(this.txtAvisoCatraca, "Aviso para exibir no display da catraca na liberação (se houver)");
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(9, 262);
            this.labelCmp8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(83, 19);
            this.labelCmp8.TabIndex = 137;
            this.labelCmp8.Text = "Gympass ID";
            // 
            // lblRotinaTreino
            // 
            this.lblRotinaTreino.AutoSize = true;
            this.lblRotinaTreino.BackColor = System.Drawing.Color.Transparent;
            this.lblRotinaTreino.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRotinaTreino.ForeColor = System.Drawing.Color.Black;
            this.lblRotinaTreino.Location = new System.Drawing.Point(460, 434);
            this.lblRotinaTreino.Name = "lblRotinaTreino";
            this.lblRotinaTreino.Size = new System.Drawing.Size(108, 19);
            this.lblRotinaTreino.TabIndex = 141;
            this.lblRotinaTreino.Text = "Rotina de Treino";
            // 
            // cmbRotinaTreino
            // 
            this.cmbRotinaTreino.AcceptAllText = false;
            this.cmbRotinaTreino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRotinaTreino.BackColor = System.Drawing.Color.White;
            this.cmbRotinaTreino.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRotinaTreino.ForeColor = System.Drawing.Color.Black;
            this.cmbRotinaTreino.FormattingEnabled = true;
            this.cmbRotinaTreino.Items.AddRange(new object[] {
            "",
            "CONDICIONAMENTO",
            "HIPERTROFIA",
            "EMAGRECIMENTO",
            "FORÇA",
            "CLÍNICO",
            "ESPORTIVO",
            "LOCALIZADO",
            "ADAPTAÇÃO",
            "MANUTENÇÃO"});
            this.cmbRotinaTreino.Location = new System.Drawing.Point(464, 456);
            this.cmbRotinaTreino.Name = "cmbRotinaTreino";
            this.cmbRotinaTreino.Size = new System.Drawing.Size(270, 25);
            this.cmbRotinaTreino.TabIndex = 140;
            // 
            // txtGympass
            // 
            this.txtGympass.AutoSizeFont = false;
            this.txtGympass.BackColor = System.Drawing.Color.White;
            this.txtGympass.BoundText = "";
            this.txtGympass.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtGympass.ForeColor = System.Drawing.Color.Black;
            this.txtGympass.IsEnterIgnoreTab = false;
            this.txtGympass.Location = new System.Drawing.Point(13, 283);
            this.txtGympass.Margin = new System.Windows.Forms.Padding(4);
            this.txtGympass.MaxLength = 25;
            this.txtGympass.Name = "txtGympass";
            this.txtGympass.Size = new System.Drawing.Size(106, 25);
            this.txtGympass.TabIndex = 138;
            this.txtGympass.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtGympass.TextFormat = null;
            this.ttpAlunoInfo.SetToolTip(this.txtGympass, "Código do Gympass do aluno obtido no aplicativo");
            // 
            // panelCustomCmp1
            // 
            this.panelCustomCmp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp1.Location = new System.Drawing.Point(11, 281);
            this.panelCustomCmp1.Name = "panelCustomCmp1";
            this.panelCustomCmp1.Size = new System.Drawing.Size(110, 29);
            this.panelCustomCmp1.TabIndex = 139;
            // 
            // btnSms
            // 
            this.btnSms.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnSms.FlatAppearance.BorderSize = 0;
            this.btnSms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSms.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnSms.ForeColor = System.Drawing.Color.White;
            this.btnSms.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Sms;
            this.btnSms.Location = new System.Drawing.Point(589, 133);
            this.btnSms.Margin = new System.Windows.Forms.Padding(4);
            this.btnSms.Name = "btnSms";
            this.btnSms.Size = new System.Drawing.Size(32, 25);
            this.btnSms.TabIndex = 136;
            this.ttpAlunoInfo.SetToolTip(this.btnSms, "Enviar mensagem de texto (SMS)");
            this.btnSms.UseVisualStyleBackColor = false;
            this.btnSms.Click += new System.EventHandler(this.btnSms_Click);
            // 
            // txtObs
            // 
            this.txtObs.AutoSizeFont = false;
            this.txtObs.BackColor = System.Drawing.Color.White;
            this.txtObs.BoundText = "";
            this.txtObs.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObs.ForeColor = System.Drawing.Color.Black;
            this.txtObs.IsEnterIgnoreTab = false;
            this.txtObs.Location = new System.Drawing.Point(471, 180);
            this.txtObs.Margin = new System.Windows.Forms.Padding(4);
            this.txtObs.MaxLength = 255;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(262, 25);
            this.txtObs.TabIndex = 132;
            this.txtObs.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtObs.TextFormat = null;
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(167, 262);
            this.labelCmp7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(64, 19);
            this.labelCmp7.TabIndex = 129;
            this.labelCmp7.Text = "Profissão";
            // 
            // txtProfissao
            // 
            this.txtProfissao.AutoSizeFont = false;
            this.txtProfissao.BackColor = System.Drawing.Color.White;
            this.txtProfissao.BoundText = "";
            this.txtProfissao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtProfissao.ForeColor = System.Drawing.Color.Black;
            this.txtProfissao.IsEnterIgnoreTab = false;
            this.txtProfissao.Location = new System.Drawing.Point(169, 283);
            this.txtProfissao.Margin = new System.Windows.Forms.Padding(4);
            this.txtProfissao.MaxLength = 255;
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new System.Drawing.Size(186, 25);
            this.txtProfissao.TabIndex = 130;
            this.txtProfissao.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtProfissao.TextFormat = null;
            // 
            // btnWhatsApp
            // 
            this.btnWhatsApp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnWhatsApp.FlatAppearance.BorderSize = 0;
            this.btnWhatsApp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWhatsApp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnWhatsApp.ForeColor = System.Drawing.Color.White;
            this.btnWhatsApp.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.WhatsApp;
            this.btnWhatsApp.Location = new System.Drawing.Point(589, 133);
            this.btnWhatsApp.Margin = new System.Windows.Forms.Padding(4);
            this.btnWhatsApp.Name = "btnWhatsApp";
            this.btnWhatsApp.Size = new System.Drawing.Size(32, 25);
            this.btnWhatsApp.TabIndex = 127;
            this.ttpAlunoInfo.SetToolTip(this.btnWhatsApp, "Enviar mensagem de texto (WhatsApp)");
            this.btnWhatsApp.UseVisualStyleBackColor = false;
            this.btnWhatsApp.Click += new System.EventHandler(this.btnWhatsApp_Click);
            // 
            // btnEMail
            // 
            this.btnEMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnEMail.FlatAppearance.BorderSize = 0;
            this.btnEMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEMail.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnEMail.ForeColor = System.Drawing.Color.White;
            this.btnEMail.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Enviar;
            this.btnEMail.Location = new System.Drawing.Point(363, 133);
            this.btnEMail.Margin = new System.Windows.Forms.Padding(4);
            this.btnEMail.Name = "btnEMail";
            this.btnEMail.Size = new System.Drawing.Size(32, 25);
            this.btnEMail.TabIndex = 126;
            this.ttpAlunoInfo.SetToolTip(this.btnEMail, "Enviar e-mail");
            this.btnEMail.UseVisualStyleBackColor = false;
            this.btnEMail.Click += new System.EventHandler(this.btnEMail_Click);
            // 
            // labelCmp6
            // 
            this.labelCmp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(399, 112);
            this.labelCmp6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(75, 19);
            this.labelCmp6.TabIndex = 123;
            this.labelCmp6.Text = "Senha App";
            // 
            // cmbProfessorAluno
            // 
            this.cmbProfessorAluno.AcceptAllText = false;
            this.cmbProfessorAluno.BackColor = System.Drawing.Color.White;
            this.cmbProfessorAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbProfessorAluno.ForeColor = System.Drawing.Color.Black;
            this.cmbProfessorAluno.FormattingEnabled = true;
            this.cmbProfessorAluno.Location = new System.Drawing.Point(238, 456);
            this.cmbProfessorAluno.Name = "cmbProfessorAluno";
            this.cmbProfessorAluno.Size = new System.Drawing.Size(218, 25);
            this.cmbProfessorAluno.TabIndex = 120;
            // 
            // lblProfessor
            // 
            this.lblProfessor.AutoSize = true;
            this.lblProfessor.BackColor = System.Drawing.Color.Transparent;
            this.lblProfessor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblProfessor.ForeColor = System.Drawing.Color.Black;
            this.lblProfessor.Location = new System.Drawing.Point(234, 434);
            this.lblProfessor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProfessor.Name = "lblProfessor";
            this.lblProfessor.Size = new System.Drawing.Size(66, 19);
            this.lblProfessor.TabIndex = 119;
            this.lblProfessor.Text = "Professor";
            // 
            // btnMapa
            // 
            this.btnMapa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnMapa.FlatAppearance.BorderSize = 0;
            this.btnMapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMapa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnMapa.ForeColor = System.Drawing.Color.White;
            this.btnMapa.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Mapa;
            this.btnMapa.Location = new System.Drawing.Point(701, 392);
            this.btnMapa.Margin = new System.Windows.Forms.Padding(4);
            this.btnMapa.Name = "btnMapa";
            this.btnMapa.Size = new System.Drawing.Size(32, 25);
            this.btnMapa.TabIndex = 118;
            this.ttpAlunoInfo.SetToolTip(this.btnMapa, "Ver mapa do endereço na Internet");
            this.btnMapa.UseVisualStyleBackColor = false;
            this.btnMapa.Click += new System.EventHandler(this.btnMapa_Click);
            // 
            // cmbConsultorAluno
            // 
            this.cmbConsultorAluno.AcceptAllText = false;
            this.cmbConsultorAluno.BackColor = System.Drawing.Color.White;
            this.cmbConsultorAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbConsultorAluno.ForeColor = System.Drawing.Color.Black;
            this.cmbConsultorAluno.FormattingEnabled = true;
            this.cmbConsultorAluno.Location = new System.Drawing.Point(12, 456);
            this.cmbConsultorAluno.Name = "cmbConsultorAluno";
            this.cmbConsultorAluno.Size = new System.Drawing.Size(219, 25);
            this.cmbConsultorAluno.TabIndex = 116;
            // 
            // lblConsultor
            // 
            this.lblConsultor.AutoSize = true;
            this.lblConsultor.BackColor = System.Drawing.Color.Transparent;
            this.lblConsultor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblConsultor.ForeColor = System.Drawing.Color.Black;
            this.lblConsultor.Location = new System.Drawing.Point(8, 434);
            this.lblConsultor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConsultor.Name = "lblConsultor";
            this.lblConsultor.Size = new System.Drawing.Size(105, 19);
            this.lblConsultor.TabIndex = 115;
            this.lblConsultor.Text = "Consultor Atual";
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(12, 419);
            this.groupBoxCmp3.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp3.Size = new System.Drawing.Size(721, 12);
            this.groupBoxCmp3.TabIndex = 112;
            this.groupBoxCmp3.TabStop = false;
            // 
            // labelCmp3
            // 
            this.labelCmp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(543, 263);
            this.labelCmp3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(98, 19);
            this.labelCmp3.TabIndex = 109;
            this.labelCmp3.Text = "Tel.Emergência";
            // 
            // btnLimparFoto
            // 
            this.btnLimparFoto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnLimparFoto.FlatAppearance.BorderSize = 0;
            this.btnLimparFoto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLimparFoto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnLimparFoto.ForeColor = System.Drawing.Color.White;
            this.btnLimparFoto.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Limpar;
            this.btnLimparFoto.Location = new System.Drawing.Point(131, 213);
            this.btnLimparFoto.Margin = new System.Windows.Forms.Padding(4);
            this.btnLimparFoto.Name = "btnLimparFoto";
            this.btnLimparFoto.Size = new System.Drawing.Size(30, 26);
            this.btnLimparFoto.TabIndex = 108;
            this.ttpAlunoInfo.SetToolTip(this.btnLimparFoto, "Remover a foto do aluno");
            this.btnLimparFoto.UseVisualStyleBackColor = false;
            this.btnLimparFoto.Click += new System.EventHandler(this.btnLimparFoto_Click);
            // 
            // btnWebcam
            // 
            this.btnWebcam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnWebcam.FlatAppearance.BorderSize = 0;
            this.btnWebcam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWebcam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnWebcam.ForeColor = System.Drawing.Color.White;
            this.btnWebcam.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Camera;
            this.btnWebcam.Location = new System.Drawing.Point(96, 213);
            this.btnWebcam.Margin = new System.Windows.Forms.Padding(4);
            this.btnWebcam.Name = "btnWebcam";
            this.btnWebcam.Size = new System.Drawing.Size(30, 26);
            this.btnWebcam.TabIndex = 101;
            this.ttpAlunoInfo.SetToolTip(this.btnWebcam, "Capturar foto do aluno pela webcam");
            this.btnWebcam.UseVisualStyleBackColor = false;
            this.btnWebcam.Click += new System.EventHandler(this.btnWebcam_Click);
            // 
            // pctAlunoFoto
            // 
            this.pctAlunoFoto.BackColor = System.Drawing.Color.Transparent;
            this.pctAlunoFoto.BackgroundImage = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Pessoa;
            this.pctAlunoFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctAlunoFoto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctAlunoFoto.ForeColor = System.Drawing.Color.Black;
            this.pctAlunoFoto.HashName = null;
            this.pctAlunoFoto.IsChanged = false;
            this.pctAlunoFoto.Location = new System.Drawing.Point(12, 25);
            this.pctAlunoFoto.Name = "pctAlunoFoto";
            this.pctAlunoFoto.Size = new System.Drawing.Size(149, 184);
            this.pctAlunoFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctAlunoFoto.TabIndex = 100;
            this.pctAlunoFoto.TabStop = false;
            // 
            // mskTelRecado
            // 
            this.mskTelRecado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTelRecado.BackColor = System.Drawing.Color.White;
            this.mskTelRecado.DefaultValue = null;
            this.mskTelRecado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mskTelRecado.ForeColor = System.Drawing.Color.Black;
            this.mskTelRecado.Location = new System.Drawing.Point(645, 283);
            this.mskTelRecado.Mask = "(99) 0000##0000";
            this.mskTelRecado.Name = "mskTelRecado";
            this.mskTelRecado.Size = new System.Drawing.Size(88, 25);
            this.mskTelRecado.TabIndex = 99;
            this.mskTelRecado.TextBoxType = Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.Default;
            // 
            // mskTelResidencial
            // 
            this.mskTelResidencial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTelResidencial.BackColor = System.Drawing.Color.White;
            this.mskTelResidencial.DefaultValue = null;
            this.mskTelResidencial.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mskTelResidencial.ForeColor = System.Drawing.Color.Black;
            this.mskTelResidencial.Location = new System.Drawing.Point(628, 133);
            this.mskTelResidencial.Mask = "(99) 0000##0000";
            this.mskTelResidencial.Name = "mskTelResidencial";
            this.mskTelResidencial.Size = new System.Drawing.Size(105, 25);
            this.mskTelResidencial.TabIndex = 98;
            this.mskTelResidencial.TextBoxType = Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.Default;
            // 
            // cmbUf
            // 
            this.cmbUf.AcceptAllText = false;
            this.cmbUf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUf.BackColor = System.Drawing.Color.White;
            this.cmbUf.DisplayMember = "nome";
            this.cmbUf.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbUf.ForeColor = System.Drawing.Color.Black;
            this.cmbUf.FormattingEnabled = true;
            this.cmbUf.Location = new System.Drawing.Point(628, 392);
            this.cmbUf.Margin = new System.Windows.Forms.Padding(4);
            this.cmbUf.Name = "cmbUf";
            this.cmbUf.Size = new System.Drawing.Size(66, 25);
            this.cmbUf.TabIndex = 89;
            this.cmbUf.ValueMember = "sigla";
            // 
            // txtEnderecoComplemento
            // 
            this.txtEnderecoComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnderecoComplemento.AutoSizeFont = false;
            this.txtEnderecoComplemento.BackColor = System.Drawing.Color.White;
            this.txtEnderecoComplemento.BoundText = "";
            this.txtEnderecoComplemento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEnderecoComplemento.ForeColor = System.Drawing.Color.Black;
            this.txtEnderecoComplemento.IsEnterIgnoreTab = false;
            this.txtEnderecoComplemento.Location = new System.Drawing.Point(471, 344);
            this.txtEnderecoComplemento.Margin = new System.Windows.Forms.Padding(4);
            this.txtEnderecoComplemento.MaxLength = 100;
            this.txtEnderecoComplemento.Name = "txtEnderecoComplemento";
            this.txtEnderecoComplemento.Size = new System.Drawing.Size(262, 25);
            this.txtEnderecoComplemento.TabIndex = 91;
            this.txtEnderecoComplemento.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtEnderecoComplemento.TextFormat = null;
            // 
            // lblEnderecoComplemento
            // 
            this.lblEnderecoComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnderecoComplemento.AutoSize = true;
            this.lblEnderecoComplemento.BackColor = System.Drawing.Color.Transparent;
            this.lblEnderecoComplemento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblEnderecoComplemento.ForeColor = System.Drawing.Color.Black;
            this.lblEnderecoComplemento.Location = new System.Drawing.Point(467, 323);
            this.lblEnderecoComplemento.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEnderecoComplemento.Name = "lblEnderecoComplemento";
            this.lblEnderecoComplemento.Size = new System.Drawing.Size(176, 19);
            this.lblEnderecoComplemento.TabIndex = 90;
            this.lblEnderecoComplemento.Text = "Complemento do Endereço";
            // 
            // lblUf
            // 
            this.lblUf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUf.AutoSize = true;
            this.lblUf.BackColor = System.Drawing.Color.Transparent;
            this.lblUf.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUf.ForeColor = System.Drawing.Color.Black;
            this.lblUf.Location = new System.Drawing.Point(624, 371);
            this.lblUf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUf.Name = "lblUf";
            this.lblUf.Size = new System.Drawing.Size(26, 19);
            this.lblUf.TabIndex = 88;
            this.lblUf.Text = "UF";
            // 
            // txtMunicipio
            // 
            this.txtMunicipio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMunicipio.AutoSizeFont = false;
            this.txtMunicipio.BackColor = System.Drawing.Color.White;
            this.txtMunicipio.BoundText = "";
            this.txtMunicipio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMunicipio.ForeColor = System.Drawing.Color.Black;
            this.txtMunicipio.IsEnterIgnoreTab = false;
            this.txtMunicipio.Location = new System.Drawing.Point(301, 392);
            this.txtMunicipio.Margin = new System.Windows.Forms.Padding(4);
            this.txtMunicipio.MaxLength = 100;
            this.txtMunicipio.Name = "txtMunicipio";
            this.txtMunicipio.Size = new System.Drawing.Size(319, 25);
            this.txtMunicipio.TabIndex = 87;
            this.txtMunicipio.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtMunicipio.TextFormat = null;
            // 
            // lblMunicipio
            // 
            this.lblMunicipio.AutoSize = true;
            this.lblMunicipio.BackColor = System.Drawing.Color.Transparent;
            this.lblMunicipio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMunicipio.ForeColor = System.Drawing.Color.Black;
            this.lblMunicipio.Location = new System.Drawing.Point(297, 371);
            this.lblMunicipio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMunicipio.Name = "lblMunicipio";
            this.lblMunicipio.Size = new System.Drawing.Size(69, 19);
            this.lblMunicipio.TabIndex = 86;
            this.lblMunicipio.Text = "Município";
            // 
            // txtBairro
            // 
            this.txtBairro.AutoSizeFont = false;
            this.txtBairro.BackColor = System.Drawing.Color.White;
            this.txtBairro.BoundText = "";
            this.txtBairro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBairro.ForeColor = System.Drawing.Color.Black;
            this.txtBairro.IsEnterIgnoreTab = false;
            this.txtBairro.Location = new System.Drawing.Point(12, 392);
            this.txtBairro.Margin = new System.Windows.Forms.Padding(4);
            this.txtBairro.MaxLength = 100;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(281, 25);
            this.txtBairro.TabIndex = 85;
            this.txtBairro.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtBairro.TextFormat = null;
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.BackColor = System.Drawing.Color.Transparent;
            this.lblBairro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblBairro.ForeColor = System.Drawing.Color.Black;
            this.lblBairro.Location = new System.Drawing.Point(8, 371);
            this.lblBairro.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(45, 19);
            this.lblBairro.TabIndex = 84;
            this.lblBairro.Text = "Bairro";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndereco.AutoSizeFont = false;
            this.txtEndereco.BackColor = System.Drawing.Color.White;
            this.txtEndereco.BoundText = "";
            this.txtEndereco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEndereco.ForeColor = System.Drawing.Color.Black;
            this.txtEndereco.IsEnterIgnoreTab = false;
            this.txtEndereco.Location = new System.Drawing.Point(169, 344);
            this.txtEndereco.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndereco.MaxLength = 255;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(295, 25);
            this.txtEndereco.TabIndex = 83;
            this.txtEndereco.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtEndereco.TextFormat = null;
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.BackColor = System.Drawing.Color.Transparent;
            this.lblEndereco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblEndereco.ForeColor = System.Drawing.Color.Black;
            this.lblEndereco.Location = new System.Drawing.Point(165, 323);
            this.lblEndereco.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(65, 19);
            this.lblEndereco.TabIndex = 82;
            this.lblEndereco.Text = "Endereço";
            // 
            // btnConsultaCep
            // 
            this.btnConsultaCep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnConsultaCep.FlatAppearance.BorderSize = 0;
            this.btnConsultaCep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsultaCep.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnConsultaCep.ForeColor = System.Drawing.Color.White;
            this.btnConsultaCep.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Cep;
            this.btnConsultaCep.Location = new System.Drawing.Point(129, 344);
            this.btnConsultaCep.Margin = new System.Windows.Forms.Padding(4);
            this.btnConsultaCep.Name = "btnConsultaCep";
            this.btnConsultaCep.Size = new System.Drawing.Size(32, 25);
            this.btnConsultaCep.TabIndex = 81;
            this.ttpAlunoInfo.SetToolTip(this.btnConsultaCep, "Localizar dados do endereço no sistema dos CORREIOS através do CEP (Internet)");
            this.btnConsultaCep.UseVisualStyleBackColor = false;
            this.btnConsultaCep.Click += new System.EventHandler(this.btnConsultaCep_Click);
            // 
            // txtCep
            // 
            this.txtCep.AutoSizeFont = false;
            this.txtCep.BackColor = System.Drawing.Color.White;
            this.txtCep.BoundText = "";
            this.txtCep.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCep.ForeColor = System.Drawing.Color.Black;
            this.txtCep.IsEnterIgnoreTab = false;
            this.txtCep.Location = new System.Drawing.Point(12, 344);
            this.txtCep.Margin = new System.Windows.Forms.Padding(4);
            this.txtCep.MaxLength = 8;
            this.txtCep.Name = "txtCep";
            this.txtCep.Size = new System.Drawing.Size(109, 25);
            this.txtCep.TabIndex = 80;
            this.txtCep.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtCep.TextFormat = null;
            // 
            // lblCep
            // 
            this.lblCep.AutoSize = true;
            this.lblCep.BackColor = System.Drawing.Color.Transparent;
            this.lblCep.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCep.ForeColor = System.Drawing.Color.Black;
            this.lblCep.Location = new System.Drawing.Point(8, 323);
            this.lblCep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(33, 19);
            this.lblCep.TabIndex = 78;
            this.lblCep.Text = "CEP";
            // 
            // lblNomeContatoEmergencia
            // 
            this.lblNomeContatoEmergencia.AutoSize = true;
            this.lblNomeContatoEmergencia.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeContatoEmergencia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNomeContatoEmergencia.ForeColor = System.Drawing.Color.Black;
            this.lblNomeContatoEmergencia.Location = new System.Drawing.Point(359, 262);
            this.lblNomeContatoEmergencia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNomeContatoEmergencia.Name = "lblNomeContatoEmergencia";
            this.lblNomeContatoEmergencia.Size = new System.Drawing.Size(164, 19);
            this.lblNomeContatoEmergencia.TabIndex = 70;
            this.lblNomeContatoEmergencia.Text = "Contato para Emergência";
            // 
            // lblNomeResponsavel
            // 
            this.lblNomeResponsavel.AutoSize = true;
            this.lblNomeResponsavel.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeResponsavel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNomeResponsavel.ForeColor = System.Drawing.Color.Black;
            this.lblNomeResponsavel.Location = new System.Drawing.Point(165, 206);
            this.lblNomeResponsavel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNomeResponsavel.Name = "lblNomeResponsavel";
            this.lblNomeResponsavel.Size = new System.Drawing.Size(145, 19);
            this.lblNomeResponsavel.TabIndex = 68;
            this.lblNomeResponsavel.Text = "Nome do Responsável";
            // 
            // lblTelCelular
            // 
            this.lblTelCelular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelCelular.AutoSize = true;
            this.lblTelCelular.BackColor = System.Drawing.Color.Transparent;
            this.lblTelCelular.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTelCelular.ForeColor = System.Drawing.Color.Black;
            this.lblTelCelular.Location = new System.Drawing.Point(478, 112);
            this.lblTelCelular.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTelCelular.Name = "lblTelCelular";
            this.lblTelCelular.Size = new System.Drawing.Size(81, 19);
            this.lblTelCelular.TabIndex = 66;
            this.lblTelCelular.Text = "Tel Celular *";
            // 
            // lblTelRecado
            // 
            this.lblTelRecado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelRecado.AutoSize = true;
            this.lblTelRecado.BackColor = System.Drawing.Color.Transparent;
            this.lblTelRecado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTelRecado.ForeColor = System.Drawing.Color.Black;
            this.lblTelRecado.Location = new System.Drawing.Point(640, 263);
            this.lblTelRecado.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTelRecado.Name = "lblTelRecado";
            this.lblTelRecado.Size = new System.Drawing.Size(73, 19);
            this.lblTelRecado.TabIndex = 64;
            this.lblTelRecado.Text = "Tel Recado";
            // 
            // lblTelResidencia
            // 
            this.lblTelResidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelResidencia.AutoSize = true;
            this.lblTelResidencia.BackColor = System.Drawing.Color.Transparent;
            this.lblTelResidencia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTelResidencia.ForeColor = System.Drawing.Color.Black;
            this.lblTelResidencia.Location = new System.Drawing.Point(622, 112);
            this.lblTelResidencia.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTelResidencia.Name = "lblTelResidencia";
            this.lblTelResidencia.Size = new System.Drawing.Size(95, 19);
            this.lblTelResidencia.TabIndex = 62;
            this.lblTelResidencia.Text = "Tel Residencial";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.AutoSizeFont = false;
            this.txtEmail.BackColor = System.Drawing.Color.White;
            this.txtEmail.BoundText = "";
            this.txtEmail.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEmail.ForeColor = System.Drawing.Color.Black;
            this.txtEmail.IsEnterIgnoreTab = false;
            this.txtEmail.Location = new System.Drawing.Point(169, 133);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(188, 25);
            this.txtEmail.TabIndex = 61;
            this.txtEmail.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtEmail.TextFormat = null;
            this.ttpUsc.SetToolTip(this.txtEmail, "E-Mail do aluno (também para acesso ao portal)");
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblEmail.ForeColor = System.Drawing.Color.Black;
            this.lblEmail.Location = new System.Drawing.Point(165, 112);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(48, 19);
            this.lblEmail.TabIndex = 60;
            this.lblEmail.Text = "E-Mail";
            // 
            // cmbEstadoCivil
            // 
            this.cmbEstadoCivil.AcceptAllText = false;
            this.cmbEstadoCivil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEstadoCivil.BackColor = System.Drawing.Color.White;
            this.cmbEstadoCivil.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEstadoCivil.ForeColor = System.Drawing.Color.Black;
            this.cmbEstadoCivil.FormattingEnabled = true;
            this.cmbEstadoCivil.Items.AddRange(new object[] {
            "",
            "SOLTEIRO(A)",
            "CASADO(A)",
            "DIVORCIADO(A)",
            "VIÚVO(A)"});
            this.cmbEstadoCivil.Location = new System.Drawing.Point(516, 85);
            this.cmbEstadoCivil.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEstadoCivil.Name = "cmbEstadoCivil";
            this.cmbEstadoCivil.Size = new System.Drawing.Size(105, 25);
            this.cmbEstadoCivil.TabIndex = 59;
            // 
            // lblEstadoCivil
            // 
            this.lblEstadoCivil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEstadoCivil.AutoSize = true;
            this.lblEstadoCivil.BackColor = System.Drawing.Color.Transparent;
            this.lblEstadoCivil.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblEstadoCivil.ForeColor = System.Drawing.Color.Black;
            this.lblEstadoCivil.Location = new System.Drawing.Point(512, 64);
            this.lblEstadoCivil.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEstadoCivil.Name = "lblEstadoCivil";
            this.lblEstadoCivil.Size = new System.Drawing.Size(79, 19);
            this.lblEstadoCivil.TabIndex = 58;
            this.lblEstadoCivil.Text = "Estado Civil";
            // 
            // dtpDataNascimento
            // 
            this.dtpDataNascimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataNascimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDataNascimento.CustomFormat = "dd/MM/yyyy";
            this.dtpDataNascimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataNascimento.ForeColor = System.Drawing.Color.Black;
            this.dtpDataNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataNascimento.IsNullValue = true;
            this.dtpDataNascimento.Location = new System.Drawing.Point(628, 85);
            this.dtpDataNascimento.Margin = new System.Windows.Forms.Padding(4);
            this.dtpDataNascimento.MaxDate = new System.DateTime(0L);
            this.dtpDataNascimento.MinDate = new System.DateTime(0L);
            this.dtpDataNascimento.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDataNascimento.Name = "dtpDataNascimento";
            this.dtpDataNascimento.Size = new System.Drawing.Size(105, 25);
            this.dtpDataNascimento.TabIndex = 57;
            this.dtpDataNascimento.UseLimitValidation = false;
            this.dtpDataNascimento.Value = new System.DateTime(0L);
            // 
            // lblDataNascimento
            // 
            this.lblDataNascimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataNascimento.AutoSize = true;
            this.lblDataNascimento.BackColor = System.Drawing.Color.Transparent;
            this.lblDataNascimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDataNascimento.ForeColor = System.Drawing.Color.Black;
            this.lblDataNascimento.Location = new System.Drawing.Point(624, 64);
            this.lblDataNascimento.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDataNascimento.Name = "lblDataNascimento";
            this.lblDataNascimento.Size = new System.Drawing.Size(110, 19);
            this.lblDataNascimento.TabIndex = 56;
            this.lblDataNascimento.Text = "Dt Nascimento *";
            // 
            // cmbSexo
            // 
            this.cmbSexo.AcceptAllText = false;
            this.cmbSexo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSexo.BackColor = System.Drawing.Color.White;
            this.cmbSexo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSexo.ForeColor = System.Drawing.Color.Black;
            this.cmbSexo.FormattingEnabled = true;
            this.cmbSexo.Items.AddRange(new object[] {
            "",
            "M - MASCULINO",
            "F - FEMININO"});
            this.cmbSexo.Location = new System.Drawing.Point(375, 85);
            this.cmbSexo.Margin = new System.Windows.Forms.Padding(4);
            this.cmbSexo.Name = "cmbSexo";
            this.cmbSexo.Size = new System.Drawing.Size(133, 25);
            this.cmbSexo.TabIndex = 55;
            // 
            // lblSexo
            // 
            this.lblSexo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSexo.AutoSize = true;
            this.lblSexo.BackColor = System.Drawing.Color.Transparent;
            this.lblSexo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblSexo.ForeColor = System.Drawing.Color.Black;
            this.lblSexo.Location = new System.Drawing.Point(371, 64);
            this.lblSexo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Size = new System.Drawing.Size(47, 19);
            this.lblSexo.TabIndex = 54;
            this.lblSexo.Text = "Sexo *";
            // 
            // txtCPF
            // 
            this.txtCPF.AutoSizeFont = false;
            this.txtCPF.BackColor = System.Drawing.Color.White;
            this.txtCPF.BoundText = "";
            this.txtCPF.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCPF.ForeColor = System.Drawing.Color.Black;
            this.txtCPF.IsEnterIgnoreTab = false;
            this.txtCPF.Location = new System.Drawing.Point(169, 85);
            this.txtCPF.Margin = new System.Windows.Forms.Padding(4);
            this.txtCPF.MaxLength = 25;
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new System.Drawing.Size(102, 25);
            this.txtCPF.TabIndex = 53;
            this.txtCPF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCPF.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text_NumberMask;
            this.txtCPF.TextFormat = null;
            // 
            // lblCPF
            // 
            this.lblCPF.AutoSize = true;
            this.lblCPF.BackColor = System.Drawing.Color.Transparent;
            this.lblCPF.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCPF.ForeColor = System.Drawing.Color.Black;
            this.lblCPF.Location = new System.Drawing.Point(165, 64);
            this.lblCPF.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size(33, 19);
            this.lblCPF.TabIndex = 52;
            this.lblCPF.Text = "CPF";
            // 
            // txtRG
            // 
            this.txtRG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRG.AutoSizeFont = false;
            this.txtRG.BackColor = System.Drawing.Color.White;
            this.txtRG.BoundText = "";
            this.txtRG.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRG.ForeColor = System.Drawing.Color.Black;
            this.txtRG.IsEnterIgnoreTab = false;
            this.txtRG.Location = new System.Drawing.Point(279, 85);
            this.txtRG.Margin = new System.Windows.Forms.Padding(4);
            this.txtRG.MaxLength = 30;
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new System.Drawing.Size(88, 25);
            this.txtRG.TabIndex = 51;
            this.txtRG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRG.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRG.TextFormat = null;
            // 
            // lblRG
            // 
            this.lblRG.AutoSize = true;
            this.lblRG.BackColor = System.Drawing.Color.Transparent;
            this.lblRG.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRG.ForeColor = System.Drawing.Color.Black;
            this.lblRG.Location = new System.Drawing.Point(275, 64);
            this.lblRG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRG.Name = "lblRG";
            this.lblRG.Size = new System.Drawing.Size(27, 19);
            this.lblRG.TabIndex = 50;
            this.lblRG.Text = "RG";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(279, 37);
            this.txtNome.Margin = new System.Windows.Forms.Padding(4);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(454, 25);
            this.txtNome.TabIndex = 49;
            this.txtNome.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtNome.TextFormat = null;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(275, 16);
            this.lblNome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(56, 19);
            this.lblNome.TabIndex = 48;
            this.lblNome.Text = "Nome *";
            // 
            // lblMatricula
            // 
            this.lblMatricula.AutoSize = true;
            this.lblMatricula.BackColor = System.Drawing.Color.Transparent;
            this.lblMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMatricula.ForeColor = System.Drawing.Color.Black;
            this.lblMatricula.Location = new System.Drawing.Point(165, 16);
            this.lblMatricula.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatricula.Name = "lblMatricula";
            this.lblMatricula.Size = new System.Drawing.Size(66, 19);
            this.lblMatricula.TabIndex = 46;
            this.lblMatricula.Text = "Matrícula";
            // 
            // txtCpfResponsavel
            // 
            this.txtCpfResponsavel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCpfResponsavel.AutoSizeFont = false;
            this.txtCpfResponsavel.BackColor = System.Drawing.Color.White;
            this.txtCpfResponsavel.BoundText = "";
            this.txtCpfResponsavel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCpfResponsavel.ForeColor = System.Drawing.Color.Black;
            this.txtCpfResponsavel.IsEnterIgnoreTab = false;
            this.txtCpfResponsavel.Location = new System.Drawing.Point(404, 227);
            this.txtCpfResponsavel.Margin = new System.Windows.Forms.Padding(4);
            this.txtCpfResponsavel.MaxLength = 25;
            this.txtCpfResponsavel.Name = "txtCpfResponsavel";
            this.txtCpfResponsavel.Size = new System.Drawing.Size(105, 25);
            this.txtCpfResponsavel.TabIndex = 73;
            this.txtCpfResponsavel.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text_NumberMask;
            this.txtCpfResponsavel.TextFormat = null;
            // 
            // txtNomeContato
            // 
            this.txtNomeContato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeContato.AutoSizeFont = false;
            this.txtNomeContato.BackColor = System.Drawing.Color.White;
            this.txtNomeContato.BoundText = "";
            this.txtNomeContato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNomeContato.ForeColor = System.Drawing.Color.Black;
            this.txtNomeContato.IsEnterIgnoreTab = false;
            this.txtNomeContato.Location = new System.Drawing.Point(363, 283);
            this.txtNomeContato.Margin = new System.Windows.Forms.Padding(4);
            this.txtNomeContato.MaxLength = 255;
            this.txtNomeContato.Name = "txtNomeContato";
            this.txtNomeContato.Size = new System.Drawing.Size(178, 25);
            this.txtNomeContato.TabIndex = 71;
            this.txtNomeContato.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtNomeContato.TextFormat = null;
            // 
            // txtNomeResponsavel
            // 
            this.txtNomeResponsavel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeResponsavel.AutoSizeFont = false;
            this.txtNomeResponsavel.BackColor = System.Drawing.Color.White;
            this.txtNomeResponsavel.BoundText = "";
            this.txtNomeResponsavel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNomeResponsavel.ForeColor = System.Drawing.Color.Black;
            this.txtNomeResponsavel.IsEnterIgnoreTab = false;
            this.txtNomeResponsavel.Location = new System.Drawing.Point(169, 227);
            this.txtNomeResponsavel.Margin = new System.Windows.Forms.Padding(4);
            this.txtNomeResponsavel.MaxLength = 255;
            this.txtNomeResponsavel.Name = "txtNomeResponsavel";
            this.txtNomeResponsavel.Size = new System.Drawing.Size(228, 25);
            this.txtNomeResponsavel.TabIndex = 69;
            this.txtNomeResponsavel.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtNomeResponsavel.TextFormat = null;
            // 
            // grpSeparador
            // 
            this.grpSeparador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSeparador.BackColor = System.Drawing.Color.Transparent;
            this.grpSeparador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpSeparador.ForeColor = System.Drawing.Color.Black;
            this.grpSeparador.Location = new System.Drawing.Point(12, 308);
            this.grpSeparador.Margin = new System.Windows.Forms.Padding(4);
            this.grpSeparador.Name = "grpSeparador";
            this.grpSeparador.Padding = new System.Windows.Forms.Padding(4);
            this.grpSeparador.Size = new System.Drawing.Size(721, 12);
            this.grpSeparador.TabIndex = 94;
            this.grpSeparador.TabStop = false;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(13, 251);
            this.groupBoxCmp1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp1.Size = new System.Drawing.Size(721, 12);
            this.groupBoxCmp1.TabIndex = 128;
            this.groupBoxCmp1.TabStop = false;
            // 
            // pnlDataInicio
            // 
            this.pnlDataInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnlDataInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlDataInicio.ForeColor = System.Drawing.Color.Black;
            this.pnlDataInicio.Location = new System.Drawing.Point(468, 178);
            this.pnlDataInicio.Name = "pnlDataInicio";
            this.pnlDataInicio.Size = new System.Drawing.Size(268, 29);
            this.pnlDataInicio.TabIndex = 135;
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblObservacao.ForeColor = System.Drawing.Color.Black;
            this.lblObservacao.Location = new System.Drawing.Point(467, 159);
            this.lblObservacao.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(81, 19);
            this.lblObservacao.TabIndex = 131;
            this.lblObservacao.Text = "Observação";
            // 
            // labelCmp2
            // 
            this.labelCmp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(624, 206);
            this.labelCmp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(100, 19);
            this.labelCmp2.TabIndex = 104;
            this.labelCmp2.Text = "Tel Resid. Resp.";
            // 
            // labelCmp1
            // 
            this.labelCmp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(512, 206);
            this.labelCmp1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(107, 19);
            this.labelCmp1.TabIndex = 102;
            this.labelCmp1.Text = "Tel Celular Resp.";
            // 
            // lblCpfResponsavel
            // 
            this.lblCpfResponsavel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCpfResponsavel.AutoSize = true;
            this.lblCpfResponsavel.BackColor = System.Drawing.Color.Transparent;
            this.lblCpfResponsavel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCpfResponsavel.ForeColor = System.Drawing.Color.Black;
            this.lblCpfResponsavel.Location = new System.Drawing.Point(400, 206);
            this.lblCpfResponsavel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCpfResponsavel.Name = "lblCpfResponsavel";
            this.lblCpfResponsavel.Size = new System.Drawing.Size(105, 19);
            this.lblCpfResponsavel.TabIndex = 72;
            this.lblCpfResponsavel.Text = "CPF/CNPJ Resp.";
            // 
            // txtSenhaOculta
            // 
            this.txtSenhaOculta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSenhaOculta.AutoSizeFont = false;
            this.txtSenhaOculta.BackColor = System.Drawing.Color.White;
            this.txtSenhaOculta.BoundText = "";
            this.txtSenhaOculta.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSenhaOculta.ForeColor = System.Drawing.Color.Black;
            this.txtSenhaOculta.IsEnterIgnoreTab = false;
            this.txtSenhaOculta.Location = new System.Drawing.Point(403, 133);
            this.txtSenhaOculta.Margin = new System.Windows.Forms.Padding(4);
            this.txtSenhaOculta.MaxLength = 25;
            this.txtSenhaOculta.Name = "txtSenhaOculta";
            this.txtSenhaOculta.Size = new System.Drawing.Size(72, 25);
            this.txtSenhaOculta.TabIndex = 147;
            this.txtSenhaOculta.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtSenhaOculta.TextFormat = null;
            this.ttpUsc.SetToolTip(this.txtSenhaOculta, "Senha de acesso no App Portal");
            this.txtSenhaOculta.UseSystemPasswordChar = true;
            this.txtSenhaOculta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSenhaOculta_KeyDown);
            // 
            // txtSenha
            // 
            this.txtSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSenha.AutoSizeFont = false;
            this.txtSenha.BackColor = System.Drawing.Color.White;
            this.txtSenha.BoundText = "";
            this.txtSenha.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtSenha.ForeColor = System.Drawing.Color.Black;
            this.txtSenha.IsEnterIgnoreTab = false;
            this.txtSenha.Location = new System.Drawing.Point(403, 133);
            this.txtSenha.Margin = new System.Windows.Forms.Padding(4);
            this.txtSenha.MaxLength = 25;
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(72, 25);
            this.txtSenha.TabIndex = 124;
            this.txtSenha.TextBoxType = Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtSenha.TextFormat = null;
            this.ttpUsc.SetToolTip(this.txtSenha, "Senha de acesso no App Portal");
            // 
            // dlg
            // 
            this.dlg.FileName = "openFileDialog1";
            // 
            // ttpAlunoInfo
            // 
            this.ttpAlunoInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ttpAlunoInfo.ForeColor = System.Drawing.Color.Black;
            // 
            // AlunoIdentificacaoUsc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AlunoIdentificacaoUsc";
            this.Size = new System.Drawing.Size(748, 496);
            this.pnlContainerControl.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAlunoFoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Gestor.Library.Components.Windows.Common.TextBoxCmp txtMatricula;
        private Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp mskTelEmergencia;
        private Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp mskTelResResp;
        private Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp mskTelCelResp;
        private Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp mskTelCelular;
        private Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtCodigoAcesso;
        private Gestor.Library.Components.Windows.Common.ButtonCmp btnGympassValidar;
        private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtAvisoCatraca;
        private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblRotinaTreino;
        private Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRotinaTreino;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtGympass;
        private Gestor.Library.Components.Windows.Containers.PanelCustomCmp panelCustomCmp1;
        private Gestor.Library.Components.Windows.Common.ButtonCmp btnSms;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtObs;
        private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtProfissao;
        private Gestor.Library.Components.Windows.Common.ButtonCmp btnWhatsApp;
        private Gestor.Library.Components.Windows.Common.ButtonCmp btnEMail;
        private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbProfessorAluno;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblProfessor;
        private Gestor.Library.Components.Windows.Common.ButtonCmp btnMapa;
        private Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbConsultorAluno;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblConsultor;
        private Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp3;
        private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Gestor.Library.Components.Windows.Common.ButtonCmp btnLimparFoto;
        private Gestor.Library.Components.Windows.Common.ButtonCmp btnWebcam;
        private Gestor.Library.Components.Windows.Common.PictureBoxCmp pctAlunoFoto;
        private Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp mskTelRecado;
        private Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp mskTelResidencial;
        private Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbUf;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtEnderecoComplemento;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblEnderecoComplemento;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblUf;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtMunicipio;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblMunicipio;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtBairro;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblBairro;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtEndereco;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblEndereco;
        private Gestor.Library.Components.Windows.Common.ButtonCmp btnConsultaCep;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtCep;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblCep;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblNomeContatoEmergencia;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblNomeResponsavel;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblTelCelular;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblTelRecado;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblTelResidencia;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtEmail;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblEmail;
        private Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbEstadoCivil;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblEstadoCivil;
        private Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpDataNascimento;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblDataNascimento;
        private Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbSexo;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblSexo;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtCPF;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblCPF;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtRG;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblRG;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtNome;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblNome;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblMatricula;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtCpfResponsavel;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtNomeContato;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtNomeResponsavel;
        private Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpSeparador;
        private Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlDataInicio;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblObservacao;
        private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Gestor.Library.Components.Windows.Common.LabelCmp lblCpfResponsavel;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtSenhaOculta;
        private Gestor.Library.Components.Windows.Common.TextBoxCmp txtSenha;
        private System.Windows.Forms.OpenFileDialog dlg;
        private Gestor.Library.Components.Windows.Common.ToolTipCmp ttpAlunoInfo;

    }
}
