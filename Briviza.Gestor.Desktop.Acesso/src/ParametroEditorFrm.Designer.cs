namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class ParametroEditorFrm : Briviza.Gestor.Library.Components.Desktop.Forms.BaseEditorFrm
    {
        private void InitializeComponent()
        {
            this.labelCatraca = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbCatraca = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbBiometria = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelBiometria = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpCatraca0 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblAvisoCatraca0 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpBiometria0 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblAvisoBiometria0 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpCatracaTopdata = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp42 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbFacialTopdata = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtIPTopdata = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbBiometriaTopdata = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkGiroTopData = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkBipTopdata = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.cmbSideTopdata = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.picTopdata = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.lblSideTopdata = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkInvertidaTopdata = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.cmbSpinTopdata = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblSpinTopdata = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbAcionamentoTopdata = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblAcionamentoTopdata = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPortaTopdata = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblPortaTopdata = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbConexaoTopdata = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblConexaoTopdata = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbNumeroTopdata = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblNumeroTopdata = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpCatracaSerial = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbPortaSerial = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.chkDTRSerialGiro = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkRTSSerialGiro = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.labelCustomCmp18 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picSerial = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.txtConfigSerial = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtReleaseSerial = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtWaitSerial = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtBaudRateSerial = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblWaitSerial = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblBaudRateSerial = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkHexadecimalSerial = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.lblConfigSerial = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkRTSSerial = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.lblPortaSerial = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblReleaseSerial = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbSpinTimeoutSerial = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.chkDTRSerial = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.lblSpinTimeoutSerial = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpCatracaUSB = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picUsb = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.chkUseRele2ReleaseUSB = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkUseRele1ReleaseUSB = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkUseRele2ActiveUSB = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtSpinTimeoutUSB = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.chkUseRele1ActiveUSB = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkRele1USB = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtPortaUSB = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblPortaUSB = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkRele2USB = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.lblSpinTimeoutUSB = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpCatracaTCA = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picTCA = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.txtRemoteIpTCA = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblRemoteIpTCA = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkBioTCA = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtPortaTCA = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblPortaTCA = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpCatracaHenry = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picHenry = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.cmbLockHenry = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblLockHenry = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtRemoteIpHenry = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblRemoteIpHenry = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkBioHenry = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtPortaHenry = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblPortaHenry = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpEtapa = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblEtapa4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblEtapa5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.btnVoltarEtapa = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnAvancarEtapa = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.lblEtapa3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblEtapa2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblEtapa1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpCatraca = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.exclamationMessageCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.cmbNumeroCatraca = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpBiometria = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.exclamationMessageCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.grpBiometriaLC = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lnkRecarregarBioLC = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lblNoticeBioLC = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pictureBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.chkEmbarcadoLC = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpBiometriaNitgen = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picNitgen = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.chkEmbarcadoNitgen = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.lblNitgenModelos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpBiometriaGenericaSDK = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picGenericaSDK = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.lblModelosGenericaSDK = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpBiometriaSuprema = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkBioEmbeddedSuprema = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.labelCustomCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picSuprema = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.lblModelosSuprema = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpBiometriaDigitalPersona = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.picDigitalPersona = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.lblModelosDigitalPersona = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpEstacao = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.btnEstacaoRemover = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnEstacaoAdicionar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.lstEstacaoCatraca = new Briviza.Gestor.Library.Components.Windows.Common.ListBoxCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.chkUseBaloonEstacao = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkFixedFocusEstacao = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtKeyloggerEstacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblKeyloggerEstacao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpQrcode = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkQrCodeEstacao = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtQrCodeTimeoutEstacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblQrCodeTimeoutEstacao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblPcNameEstacao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.btnPcNameEstacao = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtPcNameEstacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.grpOutros = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtgParam = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDetalheBusca = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNomeBusca = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblDescricao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpParamSel = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtValor = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblValor = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDetalhe = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblDetalhe = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlCorDestaque = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.grpFacial = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.grpSensorFacial0 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblNenhumSensorFacial = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.exclamationMessageCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbSensorFacial = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.grpSensorFacialEmbedded = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp20 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp21 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pictureBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.chkFacialEmbeddedModo = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpSensorFacialTopdata = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtFacialTopdataPorta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp38 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialTopdataIPSensor = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp39 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp40 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp41 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pictureBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpSensorFacialControlID = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lnkFacialControlIDNetSH = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.txtFacialControlIDIPPC = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp25 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialControlIDSenha = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp26 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialControlIDUsuario = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp27 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialControlIDPorta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp28 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialControlIDIPSensor = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp29 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp30 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp31 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pictureBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpSensorFacialIntelbras = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtFacialIntelbrasIPPC = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp24 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialIntelbrasSenha = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp34 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialIntelbrasUsuario = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp33 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialIntelbrasPorta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp32 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFacialIntelbrasIPSensor = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp19 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp22 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp23 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pictureBoxCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtFacialTopdataIPPC = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp35 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp36 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();

            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCatraca0.SuspendLayout();
            this.grpBiometria0.SuspendLayout();

            this.grpCatracaTopdata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopdata)).BeginInit();

            this.grpCatracaSerial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSerial)).BeginInit();

            this.grpCatracaUSB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUsb)).BeginInit();

            this.grpCatracaTCA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTCA)).BeginInit();

            this.grpCatracaHenry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHenry)).BeginInit();

            this.grpEtapa.SuspendLayout();
            this.grpCatraca.SuspendLayout();
            this.grpBiometria.SuspendLayout();

            this.grpBiometriaLC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp1)).BeginInit();

            this.grpBiometriaNitgen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNitgen)).BeginInit();

            this.grpBiometriaGenericaSDK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGenericaSDK)).BeginInit();

            this.grpBiometriaSuprema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSuprema)).BeginInit();

            this.grpBiometriaDigitalPersona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalPersona)).BeginInit();

            this.grpEstacao.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();

            this.grpQrcode.SuspendLayout();

            this.grpOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParam)).BeginInit();
            this.grpParamSel.SuspendLayout();

            this.grpFacial.SuspendLayout();
            this.grpSensorFacial0.SuspendLayout();

            this.grpSensorFacialEmbedded.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp2)).BeginInit();

            this.grpSensorFacialTopdata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp5)).BeginInit();

            this.grpSensorFacialControlID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp4)).BeginInit();

            this.grpSensorFacialIntelbras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp3)).BeginInit();

            this.SuspendLayout();

            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new System.Drawing.Size((582), (28));
            this.pnlMenu.TabIndex = 9;
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point((0), (494));
            this.pnlBottom.Size = new System.Drawing.Size((582), (28));
            this.pnlBottom.TabIndex = 11;
            this.pnlFormTitle.Size = new System.Drawing.Size((582), (20));

            this.pnlFormContainer.Controls.Add(this.grpCatraca);
            this.pnlFormContainer.Controls.Add(this.grpEtapa);
            this.pnlFormContainer.Controls.Add(this.grpFacial);
            this.pnlFormContainer.Controls.Add(this.grpBiometria);
            this.pnlFormContainer.Controls.Add(this.grpOutros);
            this.pnlFormContainer.Controls.Add(this.grpEstacao);
            this.pnlFormContainer.Size = new System.Drawing.Size((584), (524));
            this.pnlFormContainer.Controls.SetChildIndex(this.grpEstacao, (0));
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOutros, (0));
            this.pnlFormContainer.Controls.SetChildIndex(this.grpBiometria, (0));
            this.pnlFormContainer.Controls.SetChildIndex(this.grpFacial, (0));
            this.pnlFormContainer.Controls.SetChildIndex(this.grpEtapa, (0));
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, (0));
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, (0));
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, (0));
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCatraca, (0));

           
            //
            // pgbCarregando
            //
            this.pgbCarregando.Tag = ((int)(-1));
            //
            // lblTituloJanela
            //
            this.lblTituloJanela.Size = new System.Drawing.Size((99), (19));
            this.lblTituloJanela.Text = "Configuração";
            // 
            // labelCatraca
            // 
            this.labelCatraca.AutoSize = true;
            this.labelCatraca.BackColor = System.Drawing.Color.Transparent;
            this.labelCatraca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCatraca.ForeColor = System.Drawing.Color.Black;
            this.labelCatraca.Location = new System.Drawing.Point((7), (25));
            this.labelCatraca.Name = "labelCatraca";
            this.labelCatraca.Size = new System.Drawing.Size((35), (19));
            this.labelCatraca.TabIndex = 66;
            this.labelCatraca.Text = "Tipo";
            // 
            // cmbCatraca
            // 
            this.cmbCatraca.AcceptAllText = false;
            this.cmbCatraca.BackColor = System.Drawing.Color.White;
            this.cmbCatraca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbCatraca.ForeColor = System.Drawing.Color.Black;
            this.cmbCatraca.FormattingEnabled = true;
            this.cmbCatraca.Location = new System.Drawing.Point((11), (45));
            this.cmbCatraca.Name = "cmbCatraca";
            this.cmbCatraca.Size = new System.Drawing.Size((180), (25));
            this.cmbCatraca.TabIndex = 65;
            this.cmbCatraca.SelectedIndexChanged += new System.EventHandler(this.cmbCatraca_SelectedIndexChanged);
            // 
            // cmbBiometria
            // 
            this.cmbBiometria.AcceptAllText = false;
            this.cmbBiometria.BackColor = System.Drawing.Color.White;
            this.cmbBiometria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbBiometria.ForeColor = System.Drawing.Color.Black;
            this.cmbBiometria.FormattingEnabled = true;
            this.cmbBiometria.Location = new System.Drawing.Point((10), (45));
            this.cmbBiometria.Name = "cmbBiometria";
            this.cmbBiometria.Size = new System.Drawing.Size((180), (25));
            this.cmbBiometria.TabIndex = 65;
            this.cmbBiometria.SelectedIndexChanged += new System.EventHandler(this.cmbBiometria_SelectedIndexChanged);
            // 
            // labelBiometria
            // 
            this.labelBiometria.AutoSize = true;
            this.labelBiometria.BackColor = System.Drawing.Color.Transparent;
            this.labelBiometria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelBiometria.ForeColor = System.Drawing.Color.Black;
            this.labelBiometria.Location = new System.Drawing.Point((6), (25));
            this.labelBiometria.Name = "labelBiometria";
            this.labelBiometria.Size = new System.Drawing.Size((35), (19));
            this.labelBiometria.TabIndex = 66;
            this.labelBiometria.Text = "Tipo";

            //grpCatraca0
            this.grpCatraca0.BackColor = System.Drawing.Color.Transparent;
            this.grpCatraca0.Controls.Add(this.lblAvisoCatraca0);
            this.grpCatraca0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCatraca0.ForeColor = System.Drawing.Color.Black;
            this.grpCatraca0.Location = new System.Drawing.Point((11), (70));
            this.grpCatraca0.Name = "grpCatraca0";
            this.grpCatraca0.Size = new System.Drawing.Size((365), (357));
            this.grpCatraca0.TabIndex = 0;
            this.grpCatraca0.TabStop = false;
   
            //lblAvisoCatraca0
            this.lblAvisoCatraca0.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoCatraca0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvisoCatraca0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAvisoCatraca0.ForeColor = System.Drawing.Color.Black;
            this.lblAvisoCatraca0.Location = new System.Drawing.Point((3), (21));
            this.lblAvisoCatraca0.Name = "lblAvisoCatraca0";
            this.lblAvisoCatraca0.Size = new System.Drawing.Size((359), (333));
            this.lblAvisoCatraca0.TabIndex = 0;
            this.lblAvisoCatraca0.Text = "Nenhuma catraca selecionada.";
            this.lblAvisoCatraca0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //grpBiometria0
            this.grpBiometria0.BackColor = System.Drawing.Color.Transparent;
            this.grpBiometria0.Controls.Add(this.lblAvisoBiometria0);
            this.grpBiometria0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpBiometria0.ForeColor = System.Drawing.Color.Black;
            this.grpBiometria0.Location = new System.Drawing.Point((10), (70));
            this.grpBiometria0.Name = "grpBiometria0";
            this.grpBiometria0.Size = new System.Drawing.Size((365), (357));
            this.grpBiometria0.TabIndex = 1;
            this.grpBiometria0.TabStop = false;

            //lblAvisoBiometria0
            this.lblAvisoBiometria0.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoBiometria0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvisoBiometria0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAvisoBiometria0.ForeColor = System.Drawing.Color.Black;
            this.lblAvisoBiometria0.Location = new System.Drawing.Point((3), (21));
            this.lblAvisoBiometria0.Name = "lblAvisoBiometria0";
            this.lblAvisoBiometria0.Size = new System.Drawing.Size((359), (333));
            this.lblAvisoBiometria0.TabIndex = 1;
            this.lblAvisoBiometria0.Text = "Nenhuma biometria selecionada.";
            this.lblAvisoBiometria0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                               
            //grpCatracaTopdata
            this.grpCatracaTopdata.BackColor = System.Drawing.Color.Transparent;
            this.grpCatracaTopdata.Controls.Add(this.labelCustomCmp42);
            this.grpCatracaTopdata.Controls.Add(this.cmbFacialTopdata);
            this.grpCatracaTopdata.Controls.Add(this.labelCmp2);
            this.grpCatracaTopdata.Controls.Add(this.labelCmp1);
            this.grpCatracaTopdata.Controls.Add(this.txtIPTopdata);
            this.grpCatracaTopdata.Controls.Add(this.labelCustomCmp8);
            this.grpCatracaTopdata.Controls.Add(this.cmbBiometriaTopdata);
            this.grpCatracaTopdata.Controls.Add(this.labelCmp6);
            this.grpCatracaTopdata.Controls.Add(this.chkGiroTopData);
            this.grpCatracaTopdata.Controls.Add(this.chkBipTopdata);
            this.grpCatracaTopdata.Controls.Add(this.cmbSideTopdata);
            this.grpCatracaTopdata.Controls.Add(this.picTopdata);
            this.grpCatracaTopdata.Controls.Add(this.lblSideTopdata);
            this.grpCatracaTopdata.Controls.Add(this.chkInvertidaTopdata);
            this.grpCatracaTopdata.Controls.Add(this.cmbSpinTopdata);
            this.grpCatracaTopdata.Controls.Add(this.lblSpinTopdata);
            this.grpCatracaTopdata.Controls.Add(this.cmbAcionamentoTopdata);
            this.grpCatracaTopdata.Controls.Add(this.lblAcionamentoTopdata);
            this.grpCatracaTopdata.Controls.Add(this.txtPortaTopdata);
            this.grpCatracaTopdata.Controls.Add(this.lblPortaTopdata);
            this.grpCatracaTopdata.Controls.Add(this.cmbConexaoTopdata);
            this.grpCatracaTopdata.Controls.Add(this.lblConexaoTopdata);
            this.grpCatracaTopdata.Controls.Add(this.cmbNumeroTopdata);
            this.grpCatracaTopdata.Controls.Add(this.lblNumeroTopdata);
            this.grpCatracaTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCatracaTopdata.ForeColor = System.Drawing.Color.Black;
            this.grpCatracaTopdata.Location = new System.Drawing.Point((11), (70));
            this.grpCatracaTopdata.Name = "grpCatracaTopdata";
            this.grpCatracaTopdata.Size = new System.Drawing.Size((365), (357));
            this.grpCatracaTopdata.TabIndex = 1;
            this.grpCatracaTopdata.TabStop = false;

            // 
            // labelCustomCmp42
            // 
            this.labelCustomCmp42.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp42.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp42.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp42.Location = new System.Drawing.Point((7), (315));
            this.labelCustomCmp42.Name = "labelCustomCmp42";
            this.labelCustomCmp42.Size = new System.Drawing.Size((344), (40));
            this.labelCustomCmp42.TabIndex = 78;
            this.labelCustomCmp42.Text = "Aviso: Sensor facial ou biométrico do tipo EMBARCADO é aquele que não possui cabo USB para conectar no PC/Totem, em vez disso ele é conectado diretamente na placa eletrônica da catraca.";
            // 
            // cmbFacialTopdata
            // 
            this.cmbFacialTopdata.AcceptAllText = false;
            this.cmbFacialTopdata.BackColor = System.Drawing.Color.White;
            this.cmbFacialTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFacialTopdata.ForeColor = System.Drawing.Color.Black;
            this.cmbFacialTopdata.FormattingEnabled = true;
            this.cmbFacialTopdata.Location = new System.Drawing.Point((9), (289));
            this.cmbFacialTopdata.Name = "cmbFacialTopdata";
            this.cmbFacialTopdata.Size = new System.Drawing.Size((187), (25));
            this.cmbFacialTopdata.TabIndex = 77;
            this.cmbFacialTopdata.SelectedIndexChanged += new System.EventHandler(this.cmbFacialTopdata_SelectedIndexChanged);
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point((5), (267));
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size((122), (19));
            this.labelCmp2.TabIndex = 76;
            this.labelCmp2.Text = "Facial (Embarcado)";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point((242), (14));
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size((62), (19));
            this.labelCmp1.TabIndex = 75;
            this.labelCmp1.Text = "IP do PC";
            // 
            // txtIPTopdata
            // 
            this.txtIPTopdata.AutoSizeFont = false;
            this.txtIPTopdata.BackColor = System.Drawing.Color.White;
            this.txtIPTopdata.BoundText = "";
            this.txtIPTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtIPTopdata.ForeColor = System.Drawing.Color.Black;
            this.txtIPTopdata.IsEnterIgnoreTab = false;
            this.txtIPTopdata.Location = new System.Drawing.Point((246), (37));
            this.txtIPTopdata.Name = "txtIPTopdata";
            this.txtIPTopdata.Size = new System.Drawing.Size((104), (25));
            this.txtIPTopdata.TabIndex = 74;
            this.txtIPTopdata.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtIPTopdata.TextFormat = null;
            //
            // labelCustomCmp8
            //
            this.labelCustomCmp8.AutoSize = true;
            this.labelCustomCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp8.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Italic);
            this.labelCustomCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp8.Location = new System.Drawing.Point((8), (172));
            this.labelCustomCmp8.Name = "labelCustomCmp8";
            this.labelCustomCmp8.Size = new System.Drawing.Size((95), (12));
            this.labelCustomCmp8.TabIndex = 73;
            this.labelCustomCmp8.Text = "* Imagem ilustrativa";

            //cmbBiometriaTopdata
            //
            this.cmbBiometriaTopdata.AcceptAllText = false;
            this.cmbBiometriaTopdata.BackColor = System.Drawing.Color.White;
            this.cmbBiometriaTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbBiometriaTopdata.ForeColor = System.Drawing.Color.Black;
            this.cmbBiometriaTopdata.FormattingEnabled = true;
            this.cmbBiometriaTopdata.Location = new System.Drawing.Point((203), (289));
            this.cmbBiometriaTopdata.Name = "cmbBiometriaTopdata";
            this.cmbBiometriaTopdata.Size = new System.Drawing.Size((147), (25));
            this.cmbBiometriaTopdata.TabIndex = 70;

            //
            // labelCmp6
            //
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point((199), (267));
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size((146), (19));
            this.labelCmp6.TabIndex = 69;
            this.labelCmp6.Text = "Biometria (Embarcada)";

            // 
            // chkGiroTopData
            // 
            this.chkGiroTopData.AutoSize = true;
            this.chkGiroTopData.BackColor = System.Drawing.Color.Transparent;
            this.chkGiroTopData.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkGiroTopData.ForeColor = System.Drawing.Color.Black;
            this.chkGiroTopData.Location = new System.Drawing.Point((246), (241));
            this.chkGiroTopData.Name = "chkGiroTopData";
            this.chkGiroTopData.Size = new System.Drawing.Size((115), (23));
            this.chkGiroTopData.TabIndex = 68;
            this.chkGiroTopData.Text = "Aguardar Giro";
            this.chkGiroTopData.UseVisualStyleBackColor = false;
            //
            // chkBipTopdata
            //
            this.chkBipTopdata.AutoSize = true;
            this.chkBipTopdata.BackColor = System.Drawing.Color.Transparent;
            this.chkBipTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkBipTopdata.ForeColor = System.Drawing.Color.Black;
            this.chkBipTopdata.Location = new System.Drawing.Point((246), (138));
            this.chkBipTopdata.Name = "chkBipTopdata";
            this.chkBipTopdata.Size = new System.Drawing.Size((119), (23));
            this.chkBipTopdata.TabIndex = 11;
            this.chkBipTopdata.Text = "BIP Alternativo";
            this.chkBipTopdata.UseVisualStyleBackColor = false;
            //
            // cmbSideTopdata
            //
            this.cmbSideTopdata.AcceptAllText = false;
            this.cmbSideTopdata.BackColor = System.Drawing.Color.White;
            this.cmbSideTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSideTopdata.ForeColor = System.Drawing.Color.Black;
            this.cmbSideTopdata.FormattingEnabled = true;
            this.cmbSideTopdata.Location = new System.Drawing.Point((203), (188));
            this.cmbSideTopdata.Name = "cmbSideTopdata";
            this.cmbSideTopdata.Size = new System.Drawing.Size((147), (25));
            this.cmbSideTopdata.TabIndex = 15;
            this.cmbSideTopdata.Text = "ESQUERDA";
            //
            // picTopdata
            //
            this.picTopdata.BackColor = System.Drawing.Color.Transparent;
            this.picTopdata.BackgroundImage = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.CatracaTopdata;
            this.picTopdata.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.picTopdata.ForeColor = System.Drawing.Color.Black;
            this.picTopdata.HashName = null;
            this.picTopdata.IsChanged = false;
            this.picTopdata.Location = new System.Drawing.Point((10), (20));
            this.picTopdata.Name = "picTopdata";
            this.picTopdata.Size = new System.Drawing.Size((170), (151));
            this.picTopdata.TabIndex = 67;
            this.picTopdata.TabStop = false;
            //
            // lblSideTopdata
            //
            this.lblSideTopdata.AutoSize = true;
            this.lblSideTopdata.BackColor = System.Drawing.Color.Transparent;
            this.lblSideTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblSideTopdata.ForeColor = System.Drawing.Color.Black;
            this.lblSideTopdata.Location = new System.Drawing.Point((199), (167));
            this.lblSideTopdata.Name = "lblSideTopdata";
            this.lblSideTopdata.Size = new System.Drawing.Size((153), (19));
            this.lblSideTopdata.TabIndex = 14;
            this.lblSideTopdata.Text = "Rotação (Modo Liberar)";
            //
            // chkInvertidaTopdata
            //
            this.chkInvertidaTopdata.AutoSize = true;
            this.chkInvertidaTopdata.BackColor = System.Drawing.Color.Transparent;
            this.chkInvertidaTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkInvertidaTopdata.ForeColor = System.Drawing.Color.Black;
            this.chkInvertidaTopdata.Location = new System.Drawing.Point((9), (190));
            this.chkInvertidaTopdata.Name = "chkInvertidaTopdata";
            this.chkInvertidaTopdata.Size = new System.Drawing.Size((145), (23));
            this.chkInvertidaTopdata.TabIndex = 2;
            this.chkInvertidaTopdata.Text = "Operação Invertida";
            this.chkInvertidaTopdata.UseVisualStyleBackColor = false;

            // 
            // cmbSpinTopdata
            // 
            this.cmbSpinTopdata.AcceptAllText = false;
            this.cmbSpinTopdata.BackColor = System.Drawing.Color.White;
            this.cmbSpinTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSpinTopdata.ForeColor = System.Drawing.Color.Black;
            this.cmbSpinTopdata.FormattingEnabled = true;
            this.cmbSpinTopdata.Location = new System.Drawing.Point((203), (239));
            this.cmbSpinTopdata.Name = "cmbSpinTopdata";
            this.cmbSpinTopdata.Size = new System.Drawing.Size((37), (25));
            this.cmbSpinTopdata.TabIndex = 13;
            this.cmbSpinTopdata.Text = "10";
            // 
            // lblSpinTopdata
            // 
            this.lblSpinTopdata.AutoSize = true;
            this.lblSpinTopdata.BackColor = System.Drawing.Color.Transparent;
            this.lblSpinTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblSpinTopdata.ForeColor = System.Drawing.Color.Black;
            this.lblSpinTopdata.Location = new System.Drawing.Point((199), (216));
            this.lblSpinTopdata.Name = "lblSpinTopdata";
            this.lblSpinTopdata.Size = new System.Drawing.Size((141), (19));
            this.lblSpinTopdata.TabIndex = 12;
            this.lblSpinTopdata.Text = "Segundos de Rotação";

            // 
            // cmbAcionamentoTopdata
            // 
            this.cmbAcionamentoTopdata.AcceptAllText = false;
            this.cmbAcionamentoTopdata.BackColor = System.Drawing.Color.White;
            this.cmbAcionamentoTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbAcionamentoTopdata.ForeColor = System.Drawing.Color.Black;
            this.cmbAcionamentoTopdata.FormattingEnabled = true;
            this.cmbAcionamentoTopdata.Location = new System.Drawing.Point((9), (239));
            this.cmbAcionamentoTopdata.Name = "cmbAcionamentoTopdata";
            this.cmbAcionamentoTopdata.Size = new System.Drawing.Size((187), (25));
            this.cmbAcionamentoTopdata.TabIndex = 10;
            // 
            // lblAcionamentoTopdata
            // 
            this.lblAcionamentoTopdata.AutoSize = true;
            this.lblAcionamentoTopdata.BackColor = System.Drawing.Color.Transparent;
            this.lblAcionamentoTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblAcionamentoTopdata.ForeColor = System.Drawing.Color.Black;
            this.lblAcionamentoTopdata.Location = new System.Drawing.Point((5), (216));
            this.lblAcionamentoTopdata.Name = "lblAcionamentoTopdata";
            this.lblAcionamentoTopdata.Size = new System.Drawing.Size((183), (19));
            this.lblAcionamentoTopdata.TabIndex = 9;
            this.lblAcionamentoTopdata.Text = "Acionamento (Modo Espera)";
            // 
            // txtPortaTopdata
            // 
            this.txtPortaTopdata.AutoSizeFont = false;
            this.txtPortaTopdata.BackColor = System.Drawing.Color.White;
            this.txtPortaTopdata.BoundText = "";
            this.txtPortaTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPortaTopdata.ForeColor = System.Drawing.Color.Black;
            this.txtPortaTopdata.IsEnterIgnoreTab = false;
            this.txtPortaTopdata.Location = new System.Drawing.Point((203), (37));
            this.txtPortaTopdata.Name = "txtPortaTopdata";
            this.txtPortaTopdata.Size = new System.Drawing.Size((37), (25));
            this.txtPortaTopdata.TabIndex = 7;
            this.txtPortaTopdata.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer32Positive;
            this.txtPortaTopdata.TextFormat = null;
            // 
            // lblPortaTopdata
            // 
            this.lblPortaTopdata.AutoSize = true;
            this.lblPortaTopdata.BackColor = System.Drawing.Color.Transparent;
            this.lblPortaTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblPortaTopdata.ForeColor = System.Drawing.Color.Black;
            this.lblPortaTopdata.Location = new System.Drawing.Point((199), (14));
            this.lblPortaTopdata.Name = "lblPortaTopdata";
            this.lblPortaTopdata.Size = new System.Drawing.Size((41), (19));
            this.lblPortaTopdata.TabIndex = 6;
            this.lblPortaTopdata.Text = "Porta";
            // 
            // cmbConexaoTopdata
            // 
            this.cmbConexaoTopdata.AcceptAllText = false;
            this.cmbConexaoTopdata.BackColor = System.Drawing.Color.White;
            this.cmbConexaoTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbConexaoTopdata.ForeColor = System.Drawing.Color.Black;
            this.cmbConexaoTopdata.FormattingEnabled = true;
            this.cmbConexaoTopdata.Location = new System.Drawing.Point((203), (86));
            this.cmbConexaoTopdata.Name = "cmbConexaoTopdata";
            this.cmbConexaoTopdata.Size = new System.Drawing.Size((147), (25));
            this.cmbConexaoTopdata.TabIndex = 5;
            this.cmbConexaoTopdata.SelectedIndexChanged += new System.EventHandler(this.cmbConexaoTopdata_SelectedIndexChanged);
            // 
            // lblConexaoTopdata
            // 
            this.lblConexaoTopdata.AutoSize = true;
            this.lblConexaoTopdata.BackColor = System.Drawing.Color.Transparent;
            this.lblConexaoTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblConexaoTopdata.ForeColor = System.Drawing.Color.Black;
            this.lblConexaoTopdata.Location = new System.Drawing.Point((199), (65));
            this.lblConexaoTopdata.Name = "lblConexaoTopdata";
            this.lblConexaoTopdata.Size = new System.Drawing.Size((62), (19));
            this.lblConexaoTopdata.TabIndex = 4;
            this.lblConexaoTopdata.Text = "Conexão";
            // 
            // cmbNumeroTopdata
            // 
            this.cmbNumeroTopdata.AcceptAllText = false;
            this.cmbNumeroTopdata.BackColor = System.Drawing.Color.White;
            this.cmbNumeroTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbNumeroTopdata.ForeColor = System.Drawing.Color.Black;
            this.cmbNumeroTopdata.FormattingEnabled = true;
            this.cmbNumeroTopdata.Location = new System.Drawing.Point((203), (137));
            this.cmbNumeroTopdata.Name = "cmbNumeroTopdata";
            this.cmbNumeroTopdata.Size = new System.Drawing.Size((37), (25));
            this.cmbNumeroTopdata.TabIndex = 3;
            // 
            // lblNumeroTopdata
            // 
            this.lblNumeroTopdata.AutoSize = true;
            this.lblNumeroTopdata.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroTopdata.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNumeroTopdata.ForeColor = System.Drawing.Color.Black;
            this.lblNumeroTopdata.Location = new System.Drawing.Point((199), (116));
            this.lblNumeroTopdata.Name = "lblNumeroTopdata";
            this.lblNumeroTopdata.Size = new System.Drawing.Size((122), (19));
            this.lblNumeroTopdata.TabIndex = 1;
            this.lblNumeroTopdata.Text = "Número do INNER";

            //grpCatracaSerial
            this.grpCatracaSerial.BackColor = System.Drawing.Color.Transparent;
            this.grpCatracaSerial.Controls.Add(this.cmbPortaSerial);
            this.grpCatracaSerial.Controls.Add(this.chkDTRSerialGiro);
            this.grpCatracaSerial.Controls.Add(this.chkRTSSerialGiro);
            this.grpCatracaSerial.Controls.Add(this.labelCustomCmp18);
            this.grpCatracaSerial.Controls.Add(this.labelCustomCmp11);
            this.grpCatracaSerial.Controls.Add(this.picSerial);
            this.grpCatracaSerial.Controls.Add(this.txtConfigSerial);
            this.grpCatracaSerial.Controls.Add(this.txtReleaseSerial);
            this.grpCatracaSerial.Controls.Add(this.txtWaitSerial);
            this.grpCatracaSerial.Controls.Add(this.txtBaudRateSerial);
            this.grpCatracaSerial.Controls.Add(this.lblWaitSerial);
            this.grpCatracaSerial.Controls.Add(this.lblBaudRateSerial);
            this.grpCatracaSerial.Controls.Add(this.chkHexadecimalSerial);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
