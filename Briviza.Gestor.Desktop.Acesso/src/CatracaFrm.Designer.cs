namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CatracaFrm
    {
        /// <summary>
        /// Builds the layout; status icons, photo boxes and right-hand lists share identical
        /// positions.
        /// </summary>
        private void InitializeComponent()
        {
            pnlStatus = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            pnlLegenda = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            pnlCorVisitando = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            lblCorVisitando = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            pnlCorPersonal = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            groupBoxCmp3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            pnlCorOutros = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            pnlCorFuncionario = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            pnlCorLiberado = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            lblCorTransferido = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            lblCorLiberado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            pnlCorTransferido = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            grpSepVert1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            grpSepVert5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            pnlCorVencido = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            lblCorVencido = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            lblCorTrancado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            grpSepVert2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            pnlCorTrancado = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            pnlCorBloqueado = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            grpSepVert4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            lblCorBloqueado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            lblCorCancelado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            grpSepVert3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            pnlCorCancelado = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            lblAcao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            pctEsperando = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            pctInicializando = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            pctLiberando = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            pctErro = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            txtHoraAtual = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
            btnLiberar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            grpIdentificacao = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            pctIdentificacao = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            btnLiberarAvulso = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            txtIdentificacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
            lnkIdentificacao = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            panelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            grpHoje = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            lnkFacial = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            pctFacial = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            lnkCatraca = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            lnkBiometria = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            pctCatraca = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            pctBiometria = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            panelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            pnlDetalhe = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            lstUltAceDia = new Briviza.Gestor.Library.Components.Windows.Common.ListBoxCustomCmp();
            pctFoto = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            rtbDetalheInfo = new Briviza.Gestor.Library.Components.Windows.Common.RichTextBoxCustomCmp();
            pctWebCam = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            txtNotice = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
            pnlListaDireita = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            pnlFormTitle.SuspendLayout();
            pnlFormContainer.SuspendLayout();
            pnlStatus.SuspendLayout();
            pnlLegenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctEsperando).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctInicializando).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctLiberando).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctErro).BeginInit();
            grpIdentificacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctIdentificacao).BeginInit();
            grpHoje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctFacial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctCatraca).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctBiometria).BeginInit();
            pnlDetalhe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctFoto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pctWebCam).BeginInit();
            SuspendLayout();
            // 
            // pnlFormTitle
            // 
            pnlFormTitle.Size = new System.Drawing.Size(987, 20);
            pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            pnlFormContainer.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            pnlFormContainer.Controls.Add(grpHoje);
            pnlFormContainer.Controls.Add(pnlDetalhe);
            pnlFormContainer.Controls.Add(pnlStatus);
            pnlFormContainer.Controls.Add(grpIdentificacao);
            pnlFormContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlFormContainer.Size = new System.Drawing.Size(989, 580);
            pnlFormContainer.TabIndex = 0;
            pnlFormContainer.Controls.SetChildIndex(grpIdentificacao, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlFormTitle, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlStatus, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlDetalhe, 0);
            pnlFormContainer.Controls.SetChildIndex(grpHoje, 0);
            // 
            // pgbCarregando
            // 
            pgbCarregando.TabIndex = 7;
            pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
            lblTituloJanela.Size = new System.Drawing.Size(143, 19);
            lblTituloJanela.TabIndex = 8;
            lblTituloJanela.Text = "Controle da Catraca";
            // 
            // pnlStatus
            // 
            pnlStatus.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pnlStatus.BackColor = System.Drawing.Color.White;
            pnlStatus.Controls.Add(pnlLegenda);
            pnlStatus.Controls.Add(lblAcao);
            pnlStatus.Controls.Add(pctEsperando);
            pnlStatus.Controls.Add(pctInicializando);
            pnlStatus.Controls.Add(pctLiberando);
            pnlStatus.Controls.Add(pctErro);
            pnlStatus.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlStatus.ForeColor = System.Drawing.Color.Black;
            pnlStatus.Location = new System.Drawing.Point(7, 112);
            pnlStatus.Name = "pnlStatus";
            pnlStatus.Size = new System.Drawing.Size(971, 84);
            pnlStatus.TabIndex = 68;
            // 
            // pnlLegenda
            // 
            pnlLegenda.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pnlLegenda.BackColor = System.Drawing.Color.Transparent;
            pnlLegenda.Controls.Add(pnlCorVisitando);
            pnlLegenda.Controls.Add(lblCorVisitando);
            pnlLegenda.Controls.Add(pnlCorPersonal);
            pnlLegenda.Controls.Add(labelCmp1);
            pnlLegenda.Controls.Add(groupBoxCmp3);
            pnlLegenda.Controls.Add(pnlCorOutros);
            pnlLegenda.Controls.Add(labelCmp6);
            pnlLegenda.Controls.Add(groupBoxCmp2);
            pnlLegenda.Controls.Add(pnlCorFuncionario);
            pnlLegenda.Controls.Add(labelCmp3);
            pnlLegenda.Controls.Add(groupBoxCmp1);
            pnlLegenda.Controls.Add(pnlCorLiberado);
            pnlLegenda.Controls.Add(lblCorTransferido);
            pnlLegenda.Controls.Add(lblCorLiberado);
            pnlLegenda.Controls.Add(pnlCorTransferido);
            pnlLegenda.Controls.Add(grpSepVert1);
            pnlLegenda.Controls.Add(grpSepVert5);
            pnlLegenda.Controls.Add(pnlCorVencido);
            pnlLegenda.Controls.Add(lblCorVencido);
            pnlLegenda.Controls.Add(lblCorTrancado);
            pnlLegenda.Controls.Add(grpSepVert2);
            pnlLegenda.Controls.Add(pnlCorTrancado);
            pnlLegenda.Controls.Add(pnlCorBloqueado);
            pnlLegenda.Controls.Add(grpSepVert4);
            pnlLegenda.Controls.Add(lblCorBloqueado);
            pnlLegenda.Controls.Add(lblCorCancelado);
            pnlLegenda.Controls.Add(grpSepVert3);
            pnlLegenda.Controls.Add(pnlCorCancelado);
            pnlLegenda.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlLegenda.ForeColor = System.Drawing.Color.Black;
            pnlLegenda.Location = new System.Drawing.Point(113, 6);
            pnlLegenda.Name = "pnlLegenda";
            pnlLegenda.Size = new System.Drawing.Size(847, 71);
            pnlLegenda.TabIndex = 85;
            pnlLegenda.Visible = false;
            // 
            // pnlCorVisitando
            // 
            pnlCorVisitando.BackColor = System.Drawing.Color.Cyan;
            pnlCorVisitando.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorVisitando.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorVisitando.ForeColor = System.Drawing.Color.Black;
            pnlCorVisitando.Location = new System.Drawing.Point(402, 2);
            pnlCorVisitando.Name = "pnlCorVisitando";
            pnlCorVisitando.Size = new System.Drawing.Size(18, 19);
            pnlCorVisitando.TabIndex = 93;
            // 
            // lblCorVisitando
            // 
            lblCorVisitando.AutoSize = true;
            lblCorVisitando.BackColor = System.Drawing.Color.Transparent;
            lblCorVisitando.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblCorVisitando.ForeColor = System.Drawing.Color.Black;
            lblCorVisitando.Location = new System.Drawing.Point(422, 2);
            lblCorVisitando.Name = "lblCorVisitando";
            lblCorVisitando.Size = new System.Drawing.Size(62, 19);
            lblCorVisitando.TabIndex = 94;
            lblCorVisitando.Text = "Visitante";
            // 
            // pnlCorPersonal
            // 
            pnlCorPersonal.BackColor = System.Drawing.Color.SlateBlue;
            pnlCorPersonal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorPersonal.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorPersonal.ForeColor = System.Drawing.Color.White;
            pnlCorPersonal.Location = new System.Drawing.Point(380, 27);
            pnlCorPersonal.Name = "pnlCorPersonal";
            pnlCorPersonal.Size = new System.Drawing.Size(18, 19);
            pnlCorPersonal.TabIndex = 91;
            // 
            // labelCmp1
            // 
            labelCmp1.AutoSize = true;
            labelCmp1.BackColor = System.Drawing.Color.Transparent;
            labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp1.ForeColor = System.Drawing.Color.Black;
            labelCmp1.Location = new System.Drawing.Point(400, 27);
            labelCmp1.Name = "labelCmp1";
            labelCmp1.Size = new System.Drawing.Size(60, 19);
            labelCmp1.TabIndex = 92;
            labelCmp1.Text = "Personal";
            // 
            // groupBoxCmp3
            // 
            groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            groupBoxCmp3.Location = new System.Drawing.Point(372, 24);
            groupBoxCmp3.Name = "groupBoxCmp3";
            groupBoxCmp3.Size = new System.Drawing.Size(2, 24);
            groupBoxCmp3.TabIndex = 90;
            groupBoxCmp3.TabStop = false;
            // 
            // pnlCorOutros
            // 
            pnlCorOutros.BackColor = System.Drawing.Color.Black;
            pnlCorOutros.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorOutros.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorOutros.ForeColor = System.Drawing.Color.White;
            pnlCorOutros.Location = new System.Drawing.Point(302, 27);
            pnlCorOutros.Name = "pnlCorOutros";
            pnlCorOutros.Size = new System.Drawing.Size(18, 19);
            pnlCorOutros.TabIndex = 88;
            // 
            // labelCmp6
            // 
            labelCmp6.AutoSize = true;
            labelCmp6.BackColor = System.Drawing.Color.Transparent;
            labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp6.ForeColor = System.Drawing.Color.Black;
            labelCmp6.Location = new System.Drawing.Point(322, 27);
            labelCmp6.Name = "labelCmp6";
            labelCmp6.Size = new System.Drawing.Size(52, 19);
            labelCmp6.TabIndex = 89;
            labelCmp6.Text = "Outros";
            // 
            // groupBoxCmp2
            // 
            groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            groupBoxCmp2.Location = new System.Drawing.Point(294, 24);
            groupBoxCmp2.Name = "groupBoxCmp2";
            groupBoxCmp2.Size = new System.Drawing.Size(2, 24);
            groupBoxCmp2.TabIndex = 87;
            groupBoxCmp2.TabStop = false;
            // 
            // pnlCorFuncionario
            // 
            pnlCorFuncionario.BackColor = System.Drawing.Color.Lime;
            pnlCorFuncionario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorFuncionario.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorFuncionario.ForeColor = System.Drawing.Color.Black;
            pnlCorFuncionario.Location = new System.Drawing.Point(196, 27);
            pnlCorFuncionario.Name = "pnlCorFuncionario";
            pnlCorFuncionario.Size = new System.Drawing.Size(18, 19);
            pnlCorFuncionario.TabIndex = 85;
            // 
            // labelCmp3
            // 
            labelCmp3.AutoSize = true;
            labelCmp3.BackColor = System.Drawing.Color.Transparent;
            labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp3.ForeColor = System.Drawing.Color.Black;
            labelCmp3.Location = new System.Drawing.Point(216, 27);
            labelCmp3.Name = "labelCmp3";
            labelCmp3.Size = new System.Drawing.Size(80, 19);
            labelCmp3.TabIndex = 86;
            labelCmp3.Text = "Funcionário";
            // 
            // groupBoxCmp1
            // 
            groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            groupBoxCmp1.Location = new System.Drawing.Point(188, 24);
            groupBoxCmp1.Name = "groupBoxCmp1";
            groupBoxCmp1.Size = new System.Drawing.Size(2, 24);
            groupBoxCmp1.TabIndex = 84;
            groupBoxCmp1.TabStop = false;
            // 
            // pnlCorLiberado
            // 
            pnlCorLiberado.BackColor = System.Drawing.Color.White;
            pnlCorLiberado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorLiberado.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorLiberado.ForeColor = System.Drawing.Color.Black;
            pnlCorLiberado.Location = new System.Drawing.Point(1, 2);
            pnlCorLiberado.Name = "pnlCorLiberado";
            pnlCorLiberado.Size = new System.Drawing.Size(18, 19);
            pnlCorLiberado.TabIndex = 58;
            // 
            // lblCorTransferido
            // 
            lblCorTransferido.AutoSize = true;
            lblCorTransferido.BackColor = System.Drawing.Color.Transparent;
            lblCorTransferido.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblCorTransferido.ForeColor = System.Drawing.Color.Black;
            lblCorTransferido.Location = new System.Drawing.Point(21, 27);
            lblCorTransferido.Name = "lblCorTransferido";
            lblCorTransferido.Size = new System.Drawing.Size(76, 19);
            lblCorTransferido.TabIndex = 83;
            lblCorTransferido.Text = "Transferido";
            // 
            // lblCorLiberado
            // 
            lblCorLiberado.AutoSize = true;
            lblCorLiberado.BackColor = System.Drawing.Color.Transparent;
            lblCorLiberado.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblCorLiberado.ForeColor = System.Drawing.Color.Black;
            lblCorLiberado.Location = new System.Drawing.Point(21, 2);
            lblCorLiberado.Name = "lblCorLiberado";
            lblCorLiberado.Size = new System.Drawing.Size(62, 19);
            lblCorLiberado.TabIndex = 59;
            lblCorLiberado.Text = "Liberado";
            // 
            // pnlCorTransferido
            // 
            pnlCorTransferido.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            pnlCorTransferido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorTransferido.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorTransferido.ForeColor = System.Drawing.Color.White;
            pnlCorTransferido.Location = new System.Drawing.Point(1, 27);
            pnlCorTransferido.Name = "pnlCorTransferido";
            pnlCorTransferido.Size = new System.Drawing.Size(17, 19);
            pnlCorTransferido.TabIndex = 82;
            // 
            // grpSepVert1
            // 
            grpSepVert1.BackColor = System.Drawing.Color.Transparent;
            grpSepVert1.Font = new System.Drawing.Font("Segoe UI", 10F);
            grpSepVert1.ForeColor = System.Drawing.Color.Black;
            grpSepVert1.Location = new System.Drawing.Point(85, -1);
            grpSepVert1.Name = "grpSepVert1";
            grpSepVert1.Size = new System.Drawing.Size(2, 24);
            grpSepVert1.TabIndex = 60;
            grpSepVert1.TabStop = false;
            // 
            // grpSepVert5
            // 
            grpSepVert5.BackColor = System.Drawing.Color.Transparent;
            grpSepVert5.Font = new System.Drawing.Font("Segoe UI", 10F);
            grpSepVert5.ForeColor = System.Drawing.Color.Black;
            grpSepVert5.Location = new System.Drawing.Point(100, 24);
            grpSepVert5.Name = "grpSepVert5";
            grpSepVert5.Size = new System.Drawing.Size(2, 24);
            grpSepVert5.TabIndex = 81;
            grpSepVert5.TabStop = false;
            // 
            // pnlCorVencido
            // 
            pnlCorVencido.BackColor = System.Drawing.Color.Gray;
            pnlCorVencido.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorVencido.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorVencido.ForeColor = System.Drawing.Color.White;
            pnlCorVencido.Location = new System.Drawing.Point(110, 27);
            pnlCorVencido.Name = "pnlCorVencido";
            pnlCorVencido.Size = new System.Drawing.Size(18, 19);
            pnlCorVencido.TabIndex = 61;
            // 
            // lblCorVencido
            // 
            lblCorVencido.AutoSize = true;
            lblCorVencido.BackColor = System.Drawing.Color.Transparent;
            lblCorVencido.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblCorVencido.ForeColor = System.Drawing.Color.Black;
            lblCorVencido.Location = new System.Drawing.Point(130, 27);
            lblCorVencido.Name = "lblCorVencido";
            lblCorVencido.Size = new System.Drawing.Size(57, 19);
            lblCorVencido.TabIndex = 62;
            lblCorVencido.Text = "Vencido";
            // 
            // lblCorTrancado
            // 
            lblCorTrancado.AutoSize = true;
            lblCorTrancado.BackColor = System.Drawing.Color.Transparent;
            lblCorTrancado.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblCorTrancado.ForeColor = System.Drawing.Color.Black;
            lblCorTrancado.Location = new System.Drawing.Point(114, 2);
            lblCorTrancado.Name = "lblCorTrancado";
            lblCorTrancado.Size = new System.Drawing.Size(67, 19);
            lblCorTrancado.TabIndex = 71;
            lblCorTrancado.Text = "Suspenso";
            // 
            // grpSepVert2
            // 
            grpSepVert2.BackColor = System.Drawing.Color.Transparent;
            grpSepVert2.Font = new System.Drawing.Font("Segoe UI", 10F);
            grpSepVert2.ForeColor = System.Drawing.Color.Black;
            grpSepVert2.Location = new System.Drawing.Point(184, -1);
            grpSepVert2.Name = "grpSepVert2";
            grpSepVert2.Size = new System.Drawing.Size(2, 24);
            grpSepVert2.TabIndex = 63;
            grpSepVert2.TabStop = false;
            // 
            // pnlCorTrancado
            // 
            pnlCorTrancado.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            pnlCorTrancado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorTrancado.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorTrancado.ForeColor = System.Drawing.Color.Black;
            pnlCorTrancado.Location = new System.Drawing.Point(94, 2);
            pnlCorTrancado.Name = "pnlCorTrancado";
            pnlCorTrancado.Size = new System.Drawing.Size(18, 19);
            pnlCorTrancado.TabIndex = 70;
            // 
            // pnlCorBloqueado
            // 
            pnlCorBloqueado.BackColor = System.Drawing.Color.Red;
            pnlCorBloqueado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorBloqueado.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorBloqueado.ForeColor = System.Drawing.Color.White;
            pnlCorBloqueado.Location = new System.Drawing.Point(193, 2);
            pnlCorBloqueado.Name = "pnlCorBloqueado";
            pnlCorBloqueado.Size = new System.Drawing.Size(18, 19);
            pnlCorBloqueado.TabIndex = 64;
            // 
            // grpSepVert4
            // 
            grpSepVert4.BackColor = System.Drawing.Color.Transparent;
            grpSepVert4.Font = new System.Drawing.Font("Segoe UI", 10F);
            grpSepVert4.ForeColor = System.Drawing.Color.Black;
            grpSepVert4.Location = new System.Drawing.Point(393, -1);
            grpSepVert4.Name = "grpSepVert4";
            grpSepVert4.Size = new System.Drawing.Size(2, 24);
            grpSepVert4.TabIndex = 69;
            grpSepVert4.TabStop = false;
            // 
            // lblCorBloqueado
            // 
            lblCorBloqueado.AutoSize = true;
            lblCorBloqueado.BackColor = System.Drawing.Color.Transparent;
            lblCorBloqueado.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblCorBloqueado.ForeColor = System.Drawing.Color.Black;
            lblCorBloqueado.Location = new System.Drawing.Point(213, 2);
            lblCorBloqueado.Name = "lblCorBloqueado";
            lblCorBloqueado.Size = new System.Drawing.Size(74, 19);
            lblCorBloqueado.TabIndex = 65;
            lblCorBloqueado.Text = "Bloqueado";
            // 
            // lblCorCancelado
            // 
            lblCorCancelado.AutoSize = true;
            lblCorCancelado.BackColor = System.Drawing.Color.Transparent;
            lblCorCancelado.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblCorCancelado.ForeColor = System.Drawing.Color.Black;
            lblCorCancelado.Location = new System.Drawing.Point(318, 2);
            lblCorCancelado.Name = "lblCorCancelado";
            lblCorCancelado.Size = new System.Drawing.Size(72, 19);
            lblCorCancelado.TabIndex = 68;
            lblCorCancelado.Text = "Cancelado";
            // 
            // grpSepVert3
            // 
            grpSepVert3.BackColor = System.Drawing.Color.Transparent;
            grpSepVert3.Font = new System.Drawing.Font("Segoe UI", 10F);
            grpSepVert3.ForeColor = System.Drawing.Color.Black;
            grpSepVert3.Location = new System.Drawing.Point(289, -1);
            grpSepVert3.Name = "grpSepVert3";
            grpSepVert3.Size = new System.Drawing.Size(2, 24);
            grpSepVert3.TabIndex = 66;
            grpSepVert3.TabStop = false;
            // 
            // pnlCorCancelado
            // 
            pnlCorCancelado.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            pnlCorCancelado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlCorCancelado.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlCorCancelado.ForeColor = System.Drawing.Color.White;
            pnlCorCancelado.Location = new System.Drawing.Point(298, 2);
            pnlCorCancelado.Name = "pnlCorCancelado";
            pnlCorCancelado.Size = new System.Drawing.Size(18, 19);
            pnlCorCancelado.TabIndex = 67;
            // 
            // lblAcao
            // 
            lblAcao.BackColor = System.Drawing.Color.Transparent;
            lblAcao.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            lblAcao.ForeColor = System.Drawing.Color.Black;
            lblAcao.Location = new System.Drawing.Point(106, 3);
            lblAcao.Name = "lblAcao";
            lblAcao.Size = new System.Drawing.Size(851, 78);
            lblAcao.TabIndex = 1;
            lblAcao.Text = "Em espera...";
            lblAcao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctEsperando
            // 
            pctEsperando.BackColor = System.Drawing.Color.Transparent;
            pctEsperando.BackgroundImage = Properties.Resources.Aguardando;
            pctEsperando.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pctEsperando.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctEsperando.ForeColor = System.Drawing.Color.Black;
            pctEsperando.HashName = null;
            pctEsperando.IsChanged = false;
            pctEsperando.Location = new System.Drawing.Point(0, 6);
            pctEsperando.Name = "pctEsperando";
            pctEsperando.Size = new System.Drawing.Size(100, 71);
            pctEsperando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pctEsperando.TabIndex = 84;
            pctEsperando.TabStop = false;
            // 
            // pctInicializando
            // 
            pctInicializando.BackColor = System.Drawing.Color.Transparent;
            pctInicializando.BackgroundImage = Properties.Resources.Busca;
            pctInicializando.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pctInicializando.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctInicializando.ForeColor = System.Drawing.Color.Black;
            pctInicializando.HashName = null;
            pctInicializando.IsChanged = false;
            pctInicializando.Location = new System.Drawing.Point(0, 6);
            pctInicializando.Name = "pctInicializando";
            pctInicializando.Size = new System.Drawing.Size(100, 71);
            pctInicializando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pctInicializando.TabIndex = 0;
            pctInicializando.TabStop = false;
            // 
            // pctLiberando
            // 
            pctLiberando.BackColor = System.Drawing.Color.Transparent;
            pctLiberando.BackgroundImage = Properties.Resources.Ok;
            pctLiberando.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pctLiberando.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctLiberando.ForeColor = System.Drawing.Color.Black;
            pctLiberando.HashName = null;
            pctLiberando.IsChanged = false;
            pctLiberando.Location = new System.Drawing.Point(0, 6);
            pctLiberando.Name = "pctLiberando";
            pctLiberando.Size = new System.Drawing.Size(100, 71);
            pctLiberando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pctLiberando.TabIndex = 94;
            pctLiberando.TabStop = false;
            // 
            // pctErro
            // 
            pctErro.BackColor = System.Drawing.Color.Transparent;
            pctErro.BackgroundImage = Properties.Resources.Erro;
            pctErro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pctErro.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctErro.ForeColor = System.Drawing.Color.Black;
            pctErro.HashName = null;
            pctErro.IsChanged = false;
            pctErro.Location = new System.Drawing.Point(0, 6);
            pctErro.Name = "pctErro";
            pctErro.Size = new System.Drawing.Size(100, 71);
            pctErro.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pctErro.TabIndex = 93;
            pctErro.TabStop = false;
            // 
            // txtHoraAtual
            // 
            txtHoraAtual.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            txtHoraAtual.AutoSizeFont = false;
            txtHoraAtual.BackColor = System.Drawing.Color.White;
            txtHoraAtual.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtHoraAtual.BoundText = "";
            txtHoraAtual.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            txtHoraAtual.ForeColor = System.Drawing.Color.Black;
            txtHoraAtual.IsEnterIgnoreTab = false;
            txtHoraAtual.Location = new System.Drawing.Point(11, 26);
            txtHoraAtual.MaxLength = 255;
            txtHoraAtual.Name = "txtHoraAtual";
            txtHoraAtual.ReadOnly = true;
            txtHoraAtual.Size = new System.Drawing.Size(88, 36);
            txtHoraAtual.TabIndex = 79;
            txtHoraAtual.Text = "00:00";
            txtHoraAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtHoraAtual.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
            txtHoraAtual.TextFormat = null;
            // 
            // btnLiberar
            // 
            btnLiberar.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            btnLiberar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            btnLiberar.FlatAppearance.BorderSize = 0;
            btnLiberar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLiberar.Font = new System.Drawing.Font("Segoe UI", 10F);
            btnLiberar.ForeColor = System.Drawing.Color.White;
            btnLiberar.Image = Properties.Resources.AjudaContexto;
            btnLiberar.Location = new System.Drawing.Point(730, 20);
            btnLiberar.Name = "btnLiberar";
            btnLiberar.Size = new System.Drawing.Size(32, 25);
            btnLiberar.TabIndex = 77;
            ttpBase.SetToolTip(btnLiberar, "[F3] Liberar acesso informando quem acessa");
            btnLiberar.UseVisualStyleBackColor = false;
            btnLiberar.MouseClick += btnLiberar_MouseClick;
            // 
            // grpIdentificacao
            // 
            grpIdentificacao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpIdentificacao.BackColor = System.Drawing.Color.Transparent;
            grpIdentificacao.Controls.Add(pctIdentificacao);
            grpIdentificacao.Controls.Add(btnLiberarAvulso);
            grpIdentificacao.Controls.Add(txtIdentificacao);
            grpIdentificacao.Controls.Add(btnLiberar);
            grpIdentificacao.Controls.Add(lnkIdentificacao);
            grpIdentificacao.Controls.Add(panelCustomCmp2);
            grpIdentificacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            grpIdentificacao.ForeColor = System.Drawing.Color.Black;
            grpIdentificacao.Location = new System.Drawing.Point(206, 23);
            grpIdentificacao.Name = "grpIdentificacao";
            grpIdentificacao.Size = new System.Drawing.Size(772, 83);
            grpIdentificacao.TabIndex = 81;
            grpIdentificacao.TabStop = false;
            grpIdentificacao.Text = "                         ";
            // 
            // pctIdentificacao
            // 
            pctIdentificacao.BackColor = System.Drawing.Color.Transparent;
            pctIdentificacao.Cursor = System.Windows.Forms.Cursors.Hand;
            pctIdentificacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctIdentificacao.ForeColor = System.Drawing.Color.Black;
            pctIdentificacao.HashName = null;
            pctIdentificacao.Image = Properties.Resources.Ajuda;
            pctIdentificacao.IsChanged = false;
            pctIdentificacao.Location = new System.Drawing.Point(9, 2);
            pctIdentificacao.Name = "pctIdentificacao";
            pctIdentificacao.Size = new System.Drawing.Size(16, 16);
            pctIdentificacao.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pctIdentificacao.TabIndex = 86;
            pctIdentificacao.TabStop = false;
            ttpBase.SetToolTip(pctIdentificacao, "Informações da identificação");
            pctIdentificacao.Click += this.pctIdentificacao_Click;
            // 
            // btnLiberarAvulso
            // 
            btnLiberarAvulso.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            btnLiberarAvulso.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            btnLiberarAvulso.FlatAppearance.BorderSize = 0;
            btnLiberarAvulso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnLiberarAvulso.Font = new System.Drawing.Font("Segoe UI", 10F);
            btnLiberarAvulso.ForeColor = System.Drawing.Color.White;
            btnLiberarAvulso.Image = Properties.Resources.Acesso;
            btnLiberarAvulso.Location = new System.Drawing.Point(730, 47);
            btnLiberarAvulso.Margin = new System.Windows.Forms.Padding(4);
            btnLiberarAvulso.Name = "btnLiberarAvulso";
            btnLiberarAvulso.Size = new System.Drawing.Size(32, 25);
            btnLiberarAvulso.TabIndex = 84;
            ttpBase.SetToolTip(btnLiberarAvulso, "[F4] Liberar acesso avulso");
            btnLiberarAvulso.UseVisualStyleBackColor = false;
            btnLiberarAvulso.MouseClick += btnLiberarAvulso_MouseClick;
            // 
            // txtIdentificacao
            // 
            txtIdentificacao.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            txtIdentificacao.AutoSizeFont = false;
            txtIdentificacao.BackColor = System.Drawing.Color.White;
            txtIdentificacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtIdentificacao.BoundText = "";
            txtIdentificacao.Font = new System.Drawing.Font("Segoe UI", 26F, System.Drawing.FontStyle.Bold);
            txtIdentificacao.ForeColor = System.Drawing.Color.Black;
            txtIdentificacao.IsEnterIgnoreTab = false;
            txtIdentificacao.Location = new System.Drawing.Point(11, 22);
            txtIdentificacao.Name = "txtIdentificacao";
            txtIdentificacao.Size = new System.Drawing.Size(711, 47);
            txtIdentificacao.TabIndex = 83;
            txtIdentificacao.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
            txtIdentificacao.TextFormat = null;
            ttpBase.SetToolTip(txtIdentificacao, "Use os comandos: A-nome do aluno; F-nome do funcionário, O-observação ou C-código de acesso. " +
        "Dê ENTER e faça a liberação manual identificada.");
            txtIdentificacao.MouseClick += txtIdentificacao_MouseClick;
            txtIdentificacao.KeyUp += txtIdentificacao_KeyUp;
            txtIdentificacao.PreviewKeyDown += txtIdentificacao_PreviewKeyDown;
            // 
            // lnkIdentificacao
            // 
            lnkIdentificacao.AutoSize = true;
            lnkIdentificacao.BackColor = System.Drawing.Color.Lavender;
            lnkIdentificacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            lnkIdentificacao.ForeColor = System.Drawing.Color.Black;
            lnkIdentificacao.Location = new System.Drawing.Point(26, 0);
            lnkIdentificacao.Name = "lnkIdentificacao";
            lnkIdentificacao.Size = new System.Drawing.Size(85, 19);
            lnkIdentificacao.TabIndex = 85;
            lnkIdentificacao.TabStop = true;
            lnkIdentificacao.Text = "Identificação";
            lnkIdentificacao.LinkClicked += lnkIdentificacao_LinkClicked;
            // 
            // panelCustomCmp2
            // 
            panelCustomCmp2.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            panelCustomCmp2.BackColor = System.Drawing.Color.White;
            panelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            panelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            panelCustomCmp2.Location = new System.Drawing.Point(9, 20);
            panelCustomCmp2.Name = "panelCustomCmp2";
            panelCustomCmp2.Size = new System.Drawing.Size(716, 52);
            panelCustomCmp2.TabIndex = 89;
            // 
            // grpHoje
            // 
            grpHoje.BackColor = System.Drawing.Color.Transparent;
            grpHoje.Controls.Add(lnkFacial);
            grpHoje.Controls.Add(pctFacial);
            grpHoje.Controls.Add(lnkCatraca);
            grpHoje.Controls.Add(lnkBiometria);
            grpHoje.Controls.Add(pctCatraca);
            grpHoje.Controls.Add(pctBiometria);
            grpHoje.Controls.Add(txtHoraAtual);
            grpHoje.Controls.Add(panelCustomCmp1);
            grpHoje.Font = new System.Drawing.Font("Segoe UI", 10F);
            grpHoje.ForeColor = System.Drawing.Color.Black;
            grpHoje.Location = new System.Drawing.Point(7, 23);
            grpHoje.Name = "grpHoje";
            grpHoje.Size = new System.Drawing.Size(193, 83);
            grpHoje.TabIndex = 82;
            grpHoje.TabStop = false;
            grpHoje.Text = "Hoje: 01/01/2010";
            // 
            // lnkFacial
            // 
            lnkFacial.AutoSize = true;
            lnkFacial.BackColor = System.Drawing.Color.Transparent;
            lnkFacial.Font = new System.Drawing.Font("Segoe UI", 10F);
            lnkFacial.ForeColor = System.Drawing.Color.Black;
            lnkFacial.Location = new System.Drawing.Point(121, 18);
            lnkFacial.Name = "lnkFacial";
            lnkFacial.Size = new System.Drawing.Size(42, 19);
            lnkFacial.TabIndex = 87;
            lnkFacial.TabStop = true;
            lnkFacial.Text = "Facial";
            lnkFacial.LinkClicked += lnkFacial_LinkClicked;
            // 
            // pctFacial
            // 
            pctFacial.BackColor = System.Drawing.Color.Transparent;
            pctFacial.Cursor = System.Windows.Forms.Cursors.Hand;
            pctFacial.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctFacial.ForeColor = System.Drawing.Color.Black;
            pctFacial.HashName = null;
            pctFacial.Image = Properties.Resources.Unchecked;
            pctFacial.IsChanged = false;
            pctFacial.Location = new System.Drawing.Point(104, 20);
            pctFacial.Name = "pctFacial";
            pctFacial.Size = new System.Drawing.Size(16, 16);
            pctFacial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pctFacial.TabIndex = 86;
            pctFacial.TabStop = false;
            pctFacial.Click += this.pctFacial_Click;
            // 
            // lnkCatraca
            // 
            lnkCatraca.AutoSize = true;
            lnkCatraca.BackColor = System.Drawing.Color.Transparent;
            lnkCatraca.Font = new System.Drawing.Font("Segoe UI", 10F);
            lnkCatraca.ForeColor = System.Drawing.Color.Black;
            lnkCatraca.Location = new System.Drawing.Point(121, 54);
            lnkCatraca.Name = "lnkCatraca";
            lnkCatraca.Size = new System.Drawing.Size(55, 19);
            lnkCatraca.TabIndex = 85;
            lnkCatraca.TabStop = true;
            lnkCatraca.Text = "Catraca";
            lnkCatraca.LinkClicked += lnkCatraca_LinkClicked;
            // 
            // lnkBiometria
            // 
            lnkBiometria.AutoSize = true;
            lnkBiometria.BackColor = System.Drawing.Color.Transparent;
            lnkBiometria.Font = new System.Drawing.Font("Segoe UI", 10F);
            lnkBiometria.ForeColor = System.Drawing.Color.Black;
            lnkBiometria.Location = new System.Drawing.Point(121, 36);
            lnkBiometria.Name = "lnkBiometria";
            lnkBiometria.Size = new System.Drawing.Size(67, 19);
            lnkBiometria.TabIndex = 84;
            lnkBiometria.TabStop = true;
            lnkBiometria.Text = "Biometria";
            lnkBiometria.LinkClicked += lnkBiometria_LinkClicked;
            // 
            // pctCatraca
            // 
            pctCatraca.BackColor = System.Drawing.Color.Transparent;
            pctCatraca.Cursor = System.Windows.Forms.Cursors.Hand;
            pctCatraca.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctCatraca.ForeColor = System.Drawing.Color.Black;
            pctCatraca.HashName = null;
            pctCatraca.Image = Properties.Resources.Unchecked;
            pctCatraca.IsChanged = false;
            pctCatraca.Location = new System.Drawing.Point(104, 56);
            pctCatraca.Name = "pctCatraca";
            pctCatraca.Size = new System.Drawing.Size(16, 16);
            pctCatraca.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pctCatraca.TabIndex = 81;
            pctCatraca.TabStop = false;
            pctCatraca.Click += this.pctCatraca_Click;
            // 
            // pctBiometria
            // 
            pctBiometria.BackColor = System.Drawing.Color.Transparent;
            pctBiometria.Cursor = System.Windows.Forms.Cursors.Hand;
            pctBiometria.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctBiometria.ForeColor = System.Drawing.Color.Black;
            pctBiometria.HashName = null;
            pctBiometria.Image = Properties.Resources.Unchecked;
            pctBiometria.IsChanged = false;
            pctBiometria.Location = new System.Drawing.Point(104, 38);
            pctBiometria.Name = "pctBiometria";
            pctBiometria.Size = new System.Drawing.Size(16, 16);
            pctBiometria.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pctBiometria.TabIndex = 80;
            pctBiometria.TabStop = false;
            pctBiometria.Click += this.pctBiometria_Click;
            // 
            // panelCustomCmp1
            // 
            panelCustomCmp1.BackColor = System.Drawing.Color.White;
            panelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            panelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            panelCustomCmp1.Location = new System.Drawing.Point(9, 20);
            panelCustomCmp1.Name = "panelCustomCmp1";
            panelCustomCmp1.Size = new System.Drawing.Size(91, 52);
            panelCustomCmp1.TabIndex = 88;
            // 
            // pnlDetalhe
            // 
            pnlDetalhe.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pnlDetalhe.BackColor = System.Drawing.Color.Transparent;
            pnlDetalhe.Controls.Add(lstUltAceDia);
            pnlDetalhe.Controls.Add(pctFoto);
            pnlDetalhe.Controls.Add(rtbDetalheInfo);
            pnlDetalhe.Controls.Add(pctWebCam);
            pnlDetalhe.Controls.Add(txtNotice);
            pnlDetalhe.Controls.Add(pnlListaDireita);
            pnlDetalhe.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlDetalhe.ForeColor = System.Drawing.Color.Black;
            pnlDetalhe.Location = new System.Drawing.Point(7, 203);
            pnlDetalhe.Name = "pnlDetalhe";
            pnlDetalhe.Size = new System.Drawing.Size(971, 366);
            pnlDetalhe.TabIndex = 83;
            // 
            // lstUltAceDia
            // 
            lstUltAceDia.BackColor = System.Drawing.Color.White;
            lstUltAceDia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lstUltAceDia.Dock = System.Windows.Forms.DockStyle.Right;
            lstUltAceDia.Font = new System.Drawing.Font("Lucida Sans Typewriter", 8F);
            lstUltAceDia.ForeColor = System.Drawing.Color.Black;
            lstUltAceDia.FormattingEnabled = true;
            lstUltAceDia.ItemHeight = 12;
            lstUltAceDia.Location = new System.Drawing.Point(636, 0);
            lstUltAceDia.Name = "lstUltAceDia";
            lstUltAceDia.Size = new System.Drawing.Size(335, 366);
            lstUltAceDia.TabIndex = 90;
            ttpBase.SetToolTip(lstUltAceDia, "Últimos acessos registrados");
            lstUltAceDia.SelectedIndexChanged += lstUltAceDia_SelectedIndexChanged;
            // 
            // pctFoto
            // 
            pctFoto.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pctFoto.BackColor = System.Drawing.Color.Transparent;
            pctFoto.BackgroundImage = Properties.Resources.Pessoa;
            pctFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pctFoto.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctFoto.ForeColor = System.Drawing.Color.Black;
            pctFoto.HashName = null;
            pctFoto.IsChanged = false;
            pctFoto.Location = new System.Drawing.Point(0, 0);
            pctFoto.Name = "pctFoto";
            pctFoto.Size = new System.Drawing.Size(300, 366);
            pctFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pctFoto.TabIndex = 78;
            pctFoto.TabStop = false;
            // 
            // rtbDetalheInfo
            // 
            rtbDetalheInfo.BackColor = System.Drawing.Color.White;
            rtbDetalheInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rtbDetalheInfo.Font = new System.Drawing.Font("Segoe UI", 17F);
            rtbDetalheInfo.ForeColor = System.Drawing.Color.Black;
            rtbDetalheInfo.Location = new System.Drawing.Point(306, 0);
            rtbDetalheInfo.Name = "rtbDetalheInfo";
            rtbDetalheInfo.ReadOnly = true;
            rtbDetalheInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            rtbDetalheInfo.Size = new System.Drawing.Size(324, 366);
            rtbDetalheInfo.TabIndex = 93;
            rtbDetalheInfo.Text = "";
            ttpBase.SetToolTip(rtbDetalheInfo, "Informações relevantes");
            // 
            // pctWebCam
            // 
            pctWebCam.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pctWebCam.BackColor = System.Drawing.Color.Transparent;
            pctWebCam.BackgroundImage = Properties.Resources.Pessoa;
            pctWebCam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            pctWebCam.Font = new System.Drawing.Font("Segoe UI", 10F);
            pctWebCam.ForeColor = System.Drawing.Color.Black;
            pctWebCam.HashName = null;
            pctWebCam.IsChanged = false;
            pctWebCam.Location = new System.Drawing.Point(0, 0);
            pctWebCam.Name = "pctWebCam";
            pctWebCam.Size = new System.Drawing.Size(300, 366);
            pctWebCam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pctWebCam.TabIndex = 96;
            pctWebCam.TabStop = false;
            // 
            // txtNotice
            // 
            txtNotice.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            txtNotice.AutoSizeFont = false;
            txtNotice.BackColor = System.Drawing.Color.Black;
            txtNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtNotice.BoundText = "";
            txtNotice.Font = new System.Drawing.Font("Courier New", 8F);
            txtNotice.ForeColor = System.Drawing.Color.White;
            txtNotice.IsEnterIgnoreTab = false;
            txtNotice.Location = new System.Drawing.Point(636, 0);
            txtNotice.Multiline = true;
            txtNotice.Name = "txtNotice";
            txtNotice.ReadOnly = true;
            txtNotice.Size = new System.Drawing.Size(335, 366);
            txtNotice.TabIndex = 94;
            txtNotice.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
            txtNotice.TextFormat = null;
            txtNotice.Click += txtNotice_Click;
            txtNotice.DoubleClick += txtNotice_DoubleClick;
            // 
            // pnlListaDireita
            // 
            pnlListaDireita.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            pnlListaDireita.BackColor = System.Drawing.Color.White;
            pnlListaDireita.Font = new System.Drawing.Font("Segoe UI", 10F);
            pnlListaDireita.ForeColor = System.Drawing.Color.Black;
            pnlListaDireita.Location = new System.Drawing.Point(636, 0);
            pnlListaDireita.Name = "pnlListaDireita";
            pnlListaDireita.Size = new System.Drawing.Size(335, 366);
            pnlListaDireita.TabIndex = 89;
            // 
            // CatracaFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 580);
            FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.Full;
            KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(989, 580);
            this.Name = "CatracaFrm";
            this.Text = "Controle da Catraca";
            Title = "Controle da Catraca";
            pnlFormTitle.ResumeLayout(false);
            pnlFormTitle.PerformLayout();
            pnlFormContainer.ResumeLayout(false);
            pnlStatus.ResumeLayout(false);
            pnlLegenda.ResumeLayout(false);
            pnlLegenda.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pctEsperando).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctInicializando).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctLiberando).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctErro).EndInit();
            grpIdentificacao.ResumeLayout(false);
            grpIdentificacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pctIdentificacao).EndInit();
            grpHoje.ResumeLayout(false);
            grpHoje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pctFacial).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctCatraca).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctBiometria).EndInit();
            pnlDetalhe.ResumeLayout(false);
            pnlDetalhe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pctFoto).EndInit();
            ((System.ComponentModel.ISupportInitialize)pctWebCam).EndInit();
            ResumeLayout(false);
        }
    }
}
