/*
 * Declares the state of an editor form derived from BaseEditorFrm: a settable CatracaFrm
 * reference, two DataTable fields, an operator id and a step number as ints, a component
 * container, and a long run of private control fields. The controls are grouped under GroupBoxCmp
 * fields whose names carry a section or device suffix (Biometria, Catraca, Facial, Estacao,
 * Qrcode, Outros, and suffixes such as Topdata, Serial, Henry, TCA or USB). There is also a grid
 * with four text columns, plus text boxes named like those columns. No method is declared here, so
 * this code sets no order of calls, and the only shared state is these fields.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Desktop.Forms;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class ParametroEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// A public auto-property with no initializer, so it holds whatever CatracaFrm the caller
        /// assigns and reads null if none was assigned. Code that uses it has to allow for that.
        /// </summary>
        public CatracaFrm frmCatraca { get; set; }
        /// <summary>
        /// Neither table is initialized where it is declared. Each stays null until it is assigned,
        /// and any member access before then throws NullReferenceException.
        /// </summary>
        private DataTable TablePar;
        private DataTable TableCat;

        /// <summary>
        /// An int field starts at 0, so a read before assignment sees 0. Code that needs a real
        /// operator id cannot tell a stored 0 apart from a value that was never set.
        /// </summary>
        private int OperadorId;

        /// <summary>
        /// Also starts at 0 before anything assigns it. Any code that branches on it has to treat 0
        /// as a valid state.
        /// </summary>
        private int Etapa;

        /// <summary>
        /// Disposing an IContainer disposes every component added to it. Components registered here
        /// are released with this container rather than one by one.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Like every reference-type field, each control field below is null until something
        /// assigns it. Being private, the fields are reachable only from members of this class, so
        /// renaming one affects only code inside the class.
        /// </summary>
        private LabelCmp labelBiometria;
        private LabelCmp labelCatraca;
        private ComboBoxCmp cmbBiometria;
        private ComboBoxCmp cmbCatraca;
        private GroupBoxCmp grpBiometria0;
        private GroupBoxCmp grpCatraca0;
        /// <summary>
        /// Each group's inputs are declared right after its GroupBoxCmp and share its suffix, here
        /// Topdata, down to grpCatracaSerial. Declaration order in a class has no effect on where a
        /// control sits or which container holds it.
        /// </summary>
        private GroupBoxCmp grpCatracaTopdata;
        private CheckBoxCmp chkInvertidaTopdata;
        private LabelCmp lblNumeroTopdata;
        private ComboBoxCmp cmbNumeroTopdata;
        private TextBoxCmp txtPortaTopdata;
        private LabelCmp lblPortaTopdata;
        private ComboBoxCmp cmbConexaoTopdata;
        private LabelCmp lblConexaoTopdata;
        private ComboBoxCmp cmbSideTopdata;
        private LabelCmp lblSideTopdata;
        private ComboBoxCmp cmbSpinTopdata;
        private LabelCmp lblSpinTopdata;
        private CheckBoxCmp chkBipTopdata;
        private ComboBoxCmp cmbAcionamentoTopdata;
        private LabelCmp lblAcionamentoTopdata;
        /// <summary>
        /// Ports are entered in different ways across groups. The serial group has a combo box
        /// (cmbPortaSerial), while the Topdata, Henry, TCA and USB groups have text boxes. Code
        /// that reads a port value has to handle each control type separately.
        /// </summary>
        private GroupBoxCmp grpCatracaSerial;
        private TextBoxCmp txtReleaseSerial;
        private TextBoxCmp txtWaitSerial;
        private TextBoxCmp txtBaudRateSerial;
        private LabelCmp lblWaitSerial;
        private LabelCmp lblBaudRateSerial;
        private CheckBoxCmp chkHexadecimalSerial;
        private LabelCmp lblConfigSerial;
        private CheckBoxCmp chkRTSSerial;
        private LabelCmp lblPortaSerial;
        private LabelCmp lblReleaseSerial;
        private ComboBoxCmp cmbSpinTimeoutSerial;
        private CheckBoxCmp chkDTRSerial;
        private LabelCmp lblSpinTimeoutSerial;
        private TextBoxCmp txtConfigSerial;
        private GroupBoxCmp grpCatracaHenry;
        private ComboBoxCmp cmbLockHenry;
        private LabelCmp lblLockHenry;
        private TextBoxCmp txtRemoteIpHenry;
        private LabelCmp lblRemoteIpHenry;
        private CheckBoxCmp chkBioHenry;
        private TextBoxCmp txtPortaHenry;
        private LabelCmp lblPortaHenry;
        private GroupBoxCmp grpCatracaUSB;
        private GroupBoxCmp grpCatracaTCA;
        private TextBoxCmp txtRemoteIpTCA;
        private LabelCmp lblRemoteIpTCA;
        private CheckBoxCmp chkBioTCA;
        private TextBoxCmp txtPortaTCA;
        private LabelCmp lblPortaTCA;
        private CheckBoxCmp chkUseRele2ReleaseUSB;
        private CheckBoxCmp chkUseRele1ReleaseUSB;
        private CheckBoxCmp chkUseRele2ActiveUSB;
        private TextBoxCmp txtSpinTimeoutUSB;
        private CheckBoxCmp chkUseRele1ActiveUSB;
        private CheckBoxCmp chkRele1USB;
        private TextBoxCmp txtPortaUSB;
        private LabelCmp lblPortaUSB;
        private CheckBoxCmp chkRele2USB;
        private LabelCmp lblSpinTimeoutUSB;
        private PictureBoxCmp picTopdata;
        private PictureBoxCmp picHenry;
        private PictureBoxCmp picSerial;
        private PictureBoxCmp picTCA;
        private PictureBoxCmp picUsb;
        private LabelCmp lblAvisoCatraca0;
        private GroupBoxCmp grpEtapa;
        private LabelCmp lblAvisoBiometria0;
        /// <summary>
        /// The step labels are declared in the order 2, 1, 3, 5 and 4. Field order does not set
        /// display order, so this ordering alone says nothing about how the steps are shown.
        /// </summary>
        private LabelCustomCmp lblEtapa2;
        private LabelCustomCmp lblEtapa1;
        private GroupBoxCmp grpEstacao;
        private GroupBoxCmp grpBiometria;
        private GroupBoxCmp grpCatraca;
        private LabelCustomCmp lblEtapa3;
        /// <summary>
        /// The back and forward buttons sit next to the Etapa int. The buttons are only declared
        /// here, and no code here moves Etapa or ties it to these buttons.
        /// </summary>
        private ButtonCmp btnVoltarEtapa;
        private ButtonCmp btnAvancarEtapa;
        private GroupBoxCmp grpBiometriaNitgen;
        private LabelCmp lblNitgenModelos;
        private GroupBoxCmp grpBiometriaDigitalPersona;
        private PictureBoxCmp picDigitalPersona;
        private LabelCmp lblModelosDigitalPersona;
        private GroupBoxCmp grpBiometriaSuprema;
        private PictureBoxCmp picSuprema;
        private LabelCmp lblModelosSuprema;
        private GroupBoxCmp grpBiometriaGenericaSDK;
        private PictureBoxCmp picGenericaSDK;
        private LabelCustomCmp lblModelosGenericaSDK;
        private CheckBoxCmp chkEmbarcadoNitgen;
        private CheckBoxCmp chkUseBaloonEstacao;
        private TextBoxCmp txtPcNameEstacao;
        private LabelCmp lblPcNameEstacao;
        private ButtonCmp btnPcNameEstacao;
        private PictureBoxCmp picNitgen;
        private LabelCustomCmp labelCustomCmp1;
        private LabelCustomCmp labelCustomCmp2;
        private GroupBoxCmp groupBoxCmp1;
        private CheckBoxCmp chkFixedFocusEstacao;
        private TextBoxCmp txtKeyloggerEstacao;
        private LabelCmp lblKeyloggerEstacao;
        private GroupBoxCmp grpQrcode;
        private CheckBoxCmp chkQrCodeEstacao;
        private TextBoxCmp txtQrCodeTimeoutEstacao;
        private LabelCmp lblQrCodeTimeoutEstacao;
        private LabelCustomCmp lblEtapa5;
        private GroupBoxCmp grpOutros;
        /// <summary>
        /// The grid's four columns follow as separate fields. A DataGridViewTextBoxColumn appears
        /// in a grid only once it has been added to that grid's Columns collection; declaring it as
        /// a field does not attach it.
        /// </summary>
        private DataGridViewCmp dtgParam;
        /// <summary>
        /// These fields hold the grid's column objects themselves. Code can index cells with a
        /// column's Index and not a name string, so renaming a column's Name does not break such
        /// lookups.
        /// </summary>
        private DataGridViewTextBoxColumn nome;
        /// <summary>
        /// Like nome, these column fields give index-based access to cells without relying on a
        /// column's Name string.
        /// </summary>
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn detalhe;
        private DataGridViewTextBoxColumn id;
        /// <summary>
        /// The two search text boxes carry the same stems as the detalhe and nome columns. Nothing
        /// in these declarations links either box to the grid or to a DataTable.
        /// </summary>
        private TextBoxCmp txtDetalheBusca;
        private LabelCmp labelCmp3;
        private TextBoxCmp txtNomeBusca;
        private LabelCmp lblDescricao;
        private GroupBoxCmp grpParamSel;
        /// <summary>
        /// These three text boxes share stems with the valor, detalhe and nome columns. The shared
        /// names are the only connection between them; copying a selected row into them or back
        /// takes explicit code.
        /// </summary>
        private TextBoxCmp txtValor;
        private LabelCmp lblValor;
        private TextBoxCmp txtDetalhe;
        private LabelCmp lblDetalhe;
        private TextBoxCmp txtNome;
        private LabelCmp lblNome;
        private PanelCustomCmp pnlCorDestaque;
        private CheckBoxCmp chkGiroTopData;
        private ComboBoxCmp cmbNumeroCatraca;
        private LabelCmp labelCmp4;
        /// <summary>
        /// A list box paired with an add button and a remove button. Nothing here adds to or
        /// removes from its Items.
        /// </summary>
        private ListBoxCmp lstEstacaoCatraca;
        private GroupBoxCmp groupBoxCmp2;
        private LabelCustomCmp labelCustomCmp3;
        private ButtonCmp btnEstacaoRemover;
        private ButtonCmp btnEstacaoAdicionar;
        private ComboBoxCmp cmbBiometriaTopdata;
        private LabelCmp labelCmp6;
        private LabelCustomCmp labelCustomCmp9;
        private LabelCustomCmp labelCustomCmp10;
        private LabelCustomCmp labelCustomCmp11;
        private LabelCustomCmp labelCustomCmp12;
        private LabelCustomCmp labelCustomCmp8;
        private LabelCustomCmp labelCustomCmp4;
        private LabelCustomCmp labelCustomCmp5;
        private LabelCustomCmp labelCustomCmp6;
        private LabelCustomCmp labelCustomCmp7;
        private GroupBoxCmp grpBiometriaLC;
        private LabelCustomCmp labelCustomCmp13;
        private LabelCustomCmp labelCustomCmp14;
        private PictureBoxCmp pictureBoxCmp1;
        private CheckBoxCmp chkEmbarcadoLC;
        private LabelCmp labelCmp7;
        private LabelCustomCmp labelCustomCmp17;
        private LabelCustomCmp labelCustomCmp15;
        private LabelCustomCmp labelCustomCmp16;
        private ExclamationMessageCmp exclamationMessageCmp2;
        private ExclamationMessageCmp exclamationMessageCmp1;
        private LabelCustomCmp labelCustomCmp18;
        private LabelCmp labelCmp1;
        private TextBoxCmp txtIPTopdata;
        /// <summary>
        /// A LinkLabel raises LinkClicked when its link is clicked. This field only declares the
        /// control, so no handler is attached here.
        /// </summary>
        private LinkLabelCustomCmp lnkRecarregarBioLC;
        private LabelCustomCmp lblNoticeBioLC;
        /// <summary>
        /// A second pair of DTR/RTS check boxes, with the Giro suffix, sits beside chkDTRSerial and
        /// chkRTSSerial. The two pairs are separate controls with separate checked states.
        /// </summary>
        private ComboBoxCmp cmbPortaSerial;
        private CheckBoxCmp chkDTRSerialGiro;
        private CheckBoxCmp chkRTSSerialGiro;
        private ComboBoxCmp cmbFacialTopdata;
        private LabelCmp labelCmp2;
        private LabelCustomCmp lblEtapa4;
        private GroupBoxCmp grpFacial;
        private ExclamationMessageCmp exclamationMessageCmp3;
        private LabelCmp labelCmp9;
        private ComboBoxCmp cmbSensorFacial;
        /// <summary>
        /// Each facial sensor group below holds its own IP, port and credential text boxes. Code
        /// that reads a value must take it from the group that matches the chosen sensor, since the
        /// same kind of value appears in several groups.
        /// </summary>
        private GroupBoxCmp grpSensorFacialEmbedded;
        private LabelCustomCmp labelCustomCmp20;
        private LabelCustomCmp labelCustomCmp21;
        private PictureBoxCmp pictureBoxCmp2;
        private CheckBoxCmp chkFacialEmbeddedModo;
        private LabelCmp labelCmp10;
        private GroupBoxCmp grpSensorFacialIntelbras;
        private LabelCustomCmp labelCustomCmp22;
        private LabelCustomCmp labelCustomCmp23;
        private PictureBoxCmp pictureBoxCmp3;
        private LabelCmp labelCmp11;
        private GroupBoxCmp grpSensorFacial0;
        private LabelCmp lblNenhumSensorFacial;
        private TextBoxCmp txtFacialIntelbrasIPSensor;
        private LabelCustomCmp labelCustomCmp19;
        private TextBoxCmp txtFacialIntelbrasPorta;
        private LabelCustomCmp labelCustomCmp32;
        private TextBoxCmp txtFacialIntelbrasSenha;
        private LabelCustomCmp labelCustomCmp34;
        private TextBoxCmp txtFacialIntelbrasUsuario;
        private LabelCustomCmp labelCustomCmp33;
        private CheckBoxCmp chkBioEmbeddedSuprema;
        private TextBoxCmp txtFacialIntelbrasIPPC;
        private LabelCustomCmp labelCustomCmp24;
        private GroupBoxCmp grpSensorFacialControlID;
        private TextBoxCmp txtFacialControlIDIPPC;
        private LabelCustomCmp labelCustomCmp25;
        private TextBoxCmp txtFacialControlIDSenha;
        private LabelCustomCmp labelCustomCmp26;
        private TextBoxCmp txtFacialControlIDUsuario;
        private LabelCustomCmp labelCustomCmp27;
        private TextBoxCmp txtFacialControlIDPorta;
        private LabelCustomCmp labelCustomCmp28;
        private TextBoxCmp txtFacialControlIDIPSensor;
        private LabelCustomCmp labelCustomCmp29;
        private LabelCustomCmp labelCustomCmp30;
        private LabelCustomCmp labelCustomCmp31;
        private PictureBoxCmp pictureBoxCmp4;
        private LabelCmp labelCmp8;
        /// <summary>
        /// The Topdata facial group has sensor IP, port and PC IP boxes, but no user or password
        /// boxes like the Intelbras and ControlID groups.
        /// </summary>
        private GroupBoxCmp grpSensorFacialTopdata;
        private TextBoxCmp txtFacialTopdataPorta;
        private LabelCustomCmp labelCustomCmp38;
        private TextBoxCmp txtFacialTopdataIPSensor;
        private LabelCustomCmp labelCustomCmp39;
        private LabelCustomCmp labelCustomCmp40;
        private LabelCustomCmp labelCustomCmp41;
        private PictureBoxCmp pictureBoxCmp5;
        private LabelCmp labelCmp12;
        private LabelCustomCmp labelCustomCmp42;
        private LinkLabelCustomCmp lnkFacialControlIDNetSH;
        /// <summary>
        /// This field is declared after the Topdata facial group's other fields, and some
        /// generically named labels fall between them. Membership in a group depends on which
        /// container the control is added to, not on where the field appears.
        /// </summary>
        private TextBoxCmp txtFacialTopdataIPPC;
        private LabelCustomCmp labelCustomCmp35;
        private LabelCustomCmp labelCustomCmp36;

    }
}
