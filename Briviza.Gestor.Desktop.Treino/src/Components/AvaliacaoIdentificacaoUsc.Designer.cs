namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoIdentificacaoUsc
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvaliacaoIdentificacaoUsc));
            this.uscAlunoResumo = new Briviza.Gestor.Desktop.Treino.Components.AlunoResumoUsc();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtObservacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbStatus = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPaRepouso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtFcReserva = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtFcRepouso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtFcMaxima = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPeso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtAltura = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpDataValidade = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpDataAvaliacao = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbAvaliador = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlContainerControl.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Controls.Add(this.groupBoxCmp1);
            this.pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlContainerControl.Size = new System.Drawing.Size(754, 492);
            // 
            // uscAlunoResumo
            // 
            this.uscAlunoResumo.AutoSize = true;
            this.uscAlunoResumo.BackColor = System.Drawing.Color.Transparent;
            this.uscAlunoResumo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.uscAlunoResumo.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Insert;
            this.uscAlunoResumo.Location = new System.Drawing.Point(9, 16);
            this.uscAlunoResumo.Margin = new System.Windows.Forms.Padding(6);
            this.uscAlunoResumo.Name = "uscAlunoResumo";
            this.uscAlunoResumo.Size = new System.Drawing.Size(456, 244);
            this.uscAlunoResumo.TabIndex = 0;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCustomCmp1);
            this.groupBoxCmp1.Controls.Add(this.txtObservacao);
            this.groupBoxCmp1.Controls.Add(this.labelCmp1);
            this.groupBoxCmp1.Controls.Add(this.cmbStatus);
            this.groupBoxCmp1.Controls.Add(this.labelCmp14);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp4);
            this.groupBoxCmp1.Controls.Add(this.uscAlunoResumo);
            this.groupBoxCmp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(754, 492);
            this.groupBoxCmp1.TabIndex = 158;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Identificação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoSizeFont = false;
            this.txtObservacao.BackColor = System.Drawing.Color.White;
            this.txtObservacao.BoundText = "";
            this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtObservacao.IsEnterIgnoreTab = false;
            this.txtObservacao.Location = new System.Drawing.Point(9, 282);
            this.txtObservacao.MaxLength = 2048;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(615, 200);
            this.txtObservacao.TabIndex = 33;
            this.txtObservacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtObservacao.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(626, 260);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(57, 19);
            this.labelCmp1.TabIndex = 36;
            this.labelCmp1.Text = "Status *";
            // 
            // cmbStatus
            // 
            this.cmbStatus.AcceptAllText = false;
            this.cmbStatus.BackColor = System.Drawing.Color.White;
            this.cmbStatus.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbStatus.ForeColor = System.Drawing.Color.Black;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
        "AT (Ativa)",
        "EN (Encerrada)"});
            this.cmbStatus.Location = new System.Drawing.Point(630, 282);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(115, 25);
            this.cmbStatus.TabIndex = 35;
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(5, 260);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(158, 19);
            this.labelCmp14.TabIndex = 34;
            this.labelCmp14.Text = "Anamnese / Observação";
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.labelCmp13);
            this.groupBoxCmp4.Controls.Add(this.txtPaRepouso);
            this.groupBoxCmp4.Controls.Add(this.labelCmp12);
            this.groupBoxCmp4.Controls.Add(this.labelCmp11);
            this.groupBoxCmp4.Controls.Add(this.txtFcReserva);
            this.groupBoxCmp4.Controls.Add(this.txtFcRepouso);
            this.groupBoxCmp4.Controls.Add(this.labelCmp10);
            this.groupBoxCmp4.Controls.Add(this.txtFcMaxima);
            this.groupBoxCmp4.Controls.Add(this.labelCmp9);
            this.groupBoxCmp4.Controls.Add(this.txtPeso);
            this.groupBoxCmp4.Controls.Add(this.labelCmp8);
            this.groupBoxCmp4.Controls.Add(this.txtAltura);
            this.groupBoxCmp4.Controls.Add(this.labelCmp7);
            this.groupBoxCmp4.Controls.Add(this.dtpDataValidade);
            this.groupBoxCmp4.Controls.Add(this.labelCmp6);
            this.groupBoxCmp4.Controls.Add(this.dtpDataAvaliacao);
            this.groupBoxCmp4.Controls.Add(this.labelCmp5);
            this.groupBoxCmp4.Controls.Add(this.cmbAvaliador);
            this.groupBoxCmp4.Controls.Add(this.groupBoxCmp5);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(469, 16);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(276, 241);
            this.groupBoxCmp4.TabIndex = 1;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "Referência";
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(180, 132);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(82, 19);
            this.labelCmp13.TabIndex = 33;
            this.labelCmp13.Text = "PA Repouso";
            // 
            // txtPaRepouso
            // 
            this.txtPaRepouso.AutoSizeFont = false;
            this.txtPaRepouso.BackColor = System.Drawing.Color.White;
            this.txtPaRepouso.BoundText = "";
            this.txtPaRepouso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPaRepouso.ForeColor = System.Drawing.Color.Black;
            this.txtPaRepouso.IsEnterIgnoreTab = false;
            this.txtPaRepouso.Location = new System.Drawing.Point(184, 154);
            this.txtPaRepouso.MaxLength = 6;
            this.txtPaRepouso.Name = "txtPaRepouso";
            this.txtPaRepouso.Size = new System.Drawing.Size(81, 25);
            this.txtPaRepouso.TabIndex = 32;
            this.txtPaRepouso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtPaRepouso.TextFormat = null;
            this.ttpUsc.SetToolTip(this.txtPaRepouso, "mmHg");
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(180, 182);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(76, 19);
            this.labelCmp12.TabIndex = 31;
            this.labelCmp12.Text = "FC Reserva";
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(94, 182);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(82, 19);
            this.labelCmp11.TabIndex = 30;
            this.labelCmp11.Text = "FC Repouso";
            // 
            // txtFcReserva
            // 
            this.txtFcReserva.AutoSizeFont = false;
            this.txtFcReserva.BackColor = System.Drawing.Color.White;
            this.txtFcReserva.BoundText = "";
            this.txtFcReserva.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFcReserva.ForeColor = System.Drawing.Color.Black;
            this.txtFcReserva.IsEnterIgnoreTab = false;
            this.txtFcReserva.Location = new System.Drawing.Point(184, 204);
            this.txtFcReserva.MaxLength = 6;
            this.txtFcReserva.Name = "txtFcReserva";
            this.txtFcReserva.Size = new System.Drawing.Size(81, 25);
            this.txtFcReserva.TabIndex = 29;
            this.txtFcReserva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFcReserva.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Natural;
            this.txtFcReserva.TextFormat = null;
            this.ttpUsc.SetToolTip(this.txtFcReserva, "Bmp");
            // 
            // txtFcRepouso
            // 
            this.txtFcRepouso.AutoSizeFont = false;
            this.txtFcRepouso.BackColor = System.Drawing.Color.White;
            this.txtFcRepouso.BoundText = "";
            this.txtFcRepouso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFcRepouso.ForeColor = System.Drawing.Color.Black;
            this.txtFcRepouso.IsEnterIgnoreTab = false;
            this.txtFcRepouso.Location = new System.Drawing.Point(98, 204);
            this.txtFcRepouso.MaxLength = 6;
            this.txtFcRepouso.Name = "txtFcRepouso";
            this.txtFcRepouso.Size = new System.Drawing.Size(81, 25);
            this.txtFcRepouso.TabIndex = 28;
            this.txtFcRepouso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFcRepouso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Natural;
            this.txtFcRepouso.TextFormat = null;
            this.ttpUsc.SetToolTip(this.txtFcRepouso, "Bmp");
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(7, 182);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(77, 19);
            this.labelCmp10.TabIndex = 27;
            this.labelCmp10.Text = "FC Máxima";
            // 
            // txtFcMaxima
            // 
            this.txtFcMaxima.AutoSizeFont = false;
            this.txtFcMaxima.BackColor = System.Drawing.Color.White;
            this.txtFcMaxima.BoundText = "";
            this.txtFcMaxima.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFcMaxima.ForeColor = System.Drawing.Color.Black;
            this.txtFcMaxima.IsEnterIgnoreTab = false;
            this.txtFcMaxima.Location = new System.Drawing.Point(12, 204);
            this.txtFcMaxima.MaxLength = 6;
            this.txtFcMaxima.Name = "txtFcMaxima";
            this.txtFcMaxima.Size = new System.Drawing.Size(81, 25);
            this.txtFcMaxima.TabIndex = 26;
            this.txtFcMaxima.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFcMaxima.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Natural;
            this.txtFcMaxima.TextFormat = null;
            this.ttpUsc.SetToolTip(this.txtFcMaxima, "Bmp");
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(94, 132);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(74, 19);
            this.labelCmp9.TabIndex = 25;
            this.labelCmp9.Text = "Peso (kg) *";
            // 
            // txtPeso
            // 
            this.txtPeso.AutoSizeFont = false;
            this.txtPeso.BackColor = System.Drawing.Color.White;
            this.txtPeso.BoundText = "";
            this.txtPeso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPeso.ForeColor = System.Drawing.Color.Black;
            this.txtPeso.IsEnterIgnoreTab = false;
            this.txtPeso.Location = new System.Drawing.Point(98, 154);
            this.txtPeso.MaxLength = 6;
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(81, 25);
            this.txtPeso.TabIndex = 24;
            this.txtPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPeso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Float;
            this.txtPeso.TextFormat = "{0:##0.0}";
            this.ttpUsc.SetToolTip(this.txtPeso, "Peso (em kilogramas)");
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(7, 132);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(80, 19);
            this.labelCmp8.TabIndex = 23;
            this.labelCmp8.Text = "Altura (m) *";
            // 
            // txtAltura
            // 
            this.txtAltura.AutoSizeFont = false;
            this.txtAltura.BackColor = System.Drawing.Color.White;
            this.txtAltura.BoundText = "";
            this.txtAltura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAltura.ForeColor = System.Drawing.Color.Black;
            this.txtAltura.IsEnterIgnoreTab = false;
            this.txtAltura.Location = new System.Drawing.Point(12, 154);
            this.txtAltura.MaxLength = 6;
            this.txtAltura.Name = "txtAltura";
            this.txtAltura.Size = new System.Drawing.Size(81, 25);
            this.txtAltura.TabIndex = 22;
            this.txtAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAltura.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Float;
            this.txtAltura.TextFormat = "{0:##0.00}";
            this.ttpUsc.SetToolTip(this.txtAltura, "Altura (em metros)");
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(118, 66);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(88, 19);
            this.labelCmp7.TabIndex = 20;
            this.labelCmp7.Text = "Dt.Validade *";
            // 
            // dtpDataValidade
            // 
            this.dtpDataValidade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDataValidade.CustomFormat = "dd/MM/yyyy";
            this.dtpDataValidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataValidade.ForeColor = System.Drawing.Color.Black;
            this.dtpDataValidade.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataValidade.IsNullValue = true;
            this.dtpDataValidade.Location = new System.Drawing.Point(122, 87);
            this.dtpDataValidade.MaxDate = new System.DateTime(0L);
            this.dtpDataValidade.MinDate = new System.DateTime(0L);
            this.dtpDataValidade.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDataValidade.Name = "dtpDataValidade";
            this.dtpDataValidade.Size = new System.Drawing.Size(105, 25);
            this.dtpDataValidade.TabIndex = 19;
            this.dtpDataValidade.UseLimitValidation = false;
            this.dtpDataValidade.Value = new System.DateTime(((long)(0)));
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(7, 66);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(84, 19);
            this.labelCmp6.TabIndex = 18;
            this.labelCmp6.Text = "Dt.Avaliação";
            // 
            // dtpDataAvaliacao
            // 
            this.dtpDataAvaliacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDataAvaliacao.CustomFormat = "dd/MM/yyyy";
            this.dtpDataAvaliacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataAvaliacao.ForeColor = System.Drawing.Color.Black;
            this.dtpDataAvaliacao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataAvaliacao.IsNullValue = true;
            this.dtpDataAvaliacao.Location = new System.Drawing.Point(11, 87);
            this.dtpDataAvaliacao.MaxDate = new System.DateTime(0L);
            this.dtpDataAvaliacao.MinDate = new System.DateTime(0L);
            this.dtpDataAvaliacao.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDataAvaliacao.Name = "dtpDataAvaliacao";
            this.dtpDataAvaliacao.Size = new System.Drawing.Size(105, 25);
            this.dtpDataAvaliacao.TabIndex = 17;
            this.dtpDataAvaliacao.UseLimitValidation = false;
            this.dtpDataAvaliacao.Value = new System.DateTime(((long)(0)));
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(7, 17);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(76, 19);
            this.labelCmp5.TabIndex = 16;
            this.labelCmp5.Text = "Avaliador *";
            // 
            // cmbAvaliador
            // 
            this.cmbAvaliador.AcceptAllText = false;
            this.cmbAvaliador.BackColor = System.Drawing.Color.White;
            this.cmbAvaliador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbAvaliador.ForeColor = System.Drawing.Color.Black;
            this.cmbAvaliador.FormattingEnabled = true;
            this.cmbAvaliador.Location = new System.Drawing.Point(11, 38);
            this.cmbAvaliador.Name = "cmbAvaliador";
            this.cmbAvaliador.Size = new System.Drawing.Size(254, 25);
            this.cmbAvaliador.TabIndex = 15;
            // 
            // groupBoxCmp5
            // 
            this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp5.Location = new System.Drawing.Point(11, 114);
            this.groupBoxCmp5.Name = "groupBoxCmp5";
            this.groupBoxCmp5.Size = new System.Drawing.Size(254, 12);
            this.groupBoxCmp5.TabIndex = 34;
            this.groupBoxCmp5.TabStop = false;
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(630, 310);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(115, 172);
            this.labelCustomCmp1.TabIndex = 37;
            this.labelCustomCmp1.Text = resources.GetString("labelCustomCmp1.Text");
            // 
            // AvaliacaoIdentificacaoUsc
            // 
            this.Name = "AvaliacaoIdentificacaoUsc";
            this.Size = new System.Drawing.Size(757, 495);
            this.pnlContainerControl.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.groupBoxCmp4.ResumeLayout(false);
            this.groupBoxCmp4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Business.Classes.Fitness.AlunoAvaliacaoPst AlunoAvaliacaoEdit;
        private Library.Business.Classes.Fitness.AlunoPst AlunoEdit;
        private AlunoResumoUsc uscAlunoResumo;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp4;
        private Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Library.Components.Windows.Common.ComboBoxCmp cmbAvaliador;
        private Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpDataValidade;
        private Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpDataAvaliacao;
        private Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Library.Components.Windows.Common.TextBoxCmp txtAltura;
        private Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Library.Components.Windows.Common.TextBoxCmp txtPeso;
        private Library.Components.Windows.Common.LabelCmp labelCmp10;
        private Library.Components.Windows.Common.TextBoxCmp txtFcMaxima;
        private Library.Components.Windows.Common.TextBoxCmp txtFcReserva;
        private Library.Components.Windows.Common.TextBoxCmp txtFcRepouso;
        private Library.Components.Windows.Common.LabelCmp labelCmp13;
        private Library.Components.Windows.Common.TextBoxCmp txtPaRepouso;
        private Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Library.Components.Windows.Common.LabelCmp labelCmp11;
        private Library.Components.Windows.Common.LabelCmp labelCmp14;
        private Library.Components.Windows.Common.TextBoxCmp txtObservacao;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp5;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.ComboBoxCmp cmbStatus;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
    }
}
