/*
 * Shows a report-parameter dialog with one of four input panels, chosen by the ModeloParamList
 * given to a constructor: a period, a year and month, a single date, or a grid of six numbered
 * equipment buttons. Constructors only store the mode, the required flag, the option dictionary,
 * the text title and the extra mode. The overrides Inicializar, Preencher and Carregar hide every
 * panel, then reveal, configure and load the chosen one. Salvar checks required dates and takes
 * back the panel's option dictionary, and the getters return defaults when the mode does not
 * match. HabilitarEquipamento must run before Preencher, which reads its list to enable buttons.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Linq;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class RelatorioParametroEditorFrm : BaseEditorFrm
    {
        #region Enumeradores

        public enum ModeloParamList
        {
            PERIODO
            , ANOMES
            , DATA
            , EQUIPAMENTO
        }

        public enum OtherParamList
        {
            NENHUM
            , HORARIO
        }

        #endregion

        #region Variaveis

        /// <summary>
        /// Only written through ExibeOpcao; Preencher reads it to decide whether to uncover the
        /// option checkbox.
        /// </summary>
        private bool _ExibeOpcao = false;
        /// <summary>
        /// When true, Salvar rejects a date left at the DateTime default value in DATA and PERIODO
        /// modes.
        /// </summary>
        private bool _UseExige = false;
        private string _CampoTextoTitulo = null;
        private ModeloParamList _ModeloParam = ModeloParamList.PERIODO;
        private OtherParamList _OtherParam = OtherParamList.NENHUM;
        /// <summary>
        /// Handed to the period or date panel to build its options; Salvar replaces this reference
        /// with the active panel's OpcaoDic.
        /// </summary>
        private Dictionary<string, bool> _OpcaoDic = null;

        /// <summary>
        /// Stays 0 until an enabled equipment button is clicked.
        /// </summary>
        private short _Equip = 0;
        /// <summary>
        /// Null means no equipment was enabled, so every button is disabled in EQUIPAMENTO mode.
        /// </summary>
        private List<short> _EquipHabilitadoList = null;

        #endregion

        #region Propriedades

        public bool ExibeOpcao
        {
            set
            {
                _ExibeOpcao = value;
            }
        }

        /// <summary>
        /// Reads the checkbox directly, whether or not ExibeOpcao revealed it.
        /// </summary>
        public bool UseOpcao
        {
            get
            {
                return chkOpcao.Checked;
            }
        }

        public string TituloOpcao
        {
            set
            {
                chkOpcao.Text = value;
            }
        }

        public DateTime Data
        {
            get
            {
                return uscData.Data;
            }
        }

        /// <summary>
        /// Returns the DateTime default unless the mode is PERIODO; Salvar treats that default as
        /// "not set".
        /// </summary>
        public DateTime DtInicio
        {
            get
            {
                DateTime Date = new DateTime();

                if (_ModeloParam == ModeloParamList.PERIODO)
                {
                    Date = uscPeriodoParam.DtInicio;
                }

                return Date;
            }
        }

        public DateTime DtFinal
        {
            get
            {
                DateTime Date = new DateTime();

                if (_ModeloParam == ModeloParamList.PERIODO)
                {
                    Date = uscPeriodoParam.DtFinal;
                }

                return Date;
            }
        }

        /// <summary>
        /// Gives -1 unless the mode is PERIODO and HORARIO was passed through the OtherParamList
        /// constructor.
        /// </summary>
        public Int16 HrInicio
        {
            get
            {
                short Hora = -1;

                if (_ModeloParam == ModeloParamList.PERIODO && _OtherParam == OtherParamList.HORARIO)
                {
                    Hora = uscPeriodoParam.HrInicio;
                }

                return Hora;
            }
        }

        public Int16 HrFinal
        {
            get
            {
                Int16 Hora = -1;

                if (_ModeloParam == ModeloParamList.PERIODO && _OtherParam == OtherParamList.HORARIO)
                {
                    Hora = uscPeriodoParam.HrFinal;
                }

                return Hora;
            }
        }

        /// <summary>
        /// Forwarded from the year-month panel whatever the mode.
        /// </summary>
        public int AnoMes
        {
            get
            {
                return uscAnoMes.AnoMes;
            }
        }

        public int Ano
        {
            get
            {
                return uscAnoMes.Ano;
            }
        }

        public Int16 Mes
        {
            get
            {
                return uscAnoMes.Mes;
            }
        }

        public string MesDesc
        {
            get
            {
                return uscAnoMes.MesDesc;
            }
        }

        /// <summary>
        /// Empty unless the mode is PERIODO.
        /// </summary>
        public string CampoTexto
        {
            get
            {
                string Texto = "";

                if (_ModeloParam == ModeloParamList.PERIODO)
                {
                    Texto = uscPeriodoParam.CampoTexto;
                }

                return Texto;
            }
        }

        public short Equip
        {
            get
            {
                return _Equip;
            }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Builds the controls, then covers the option checkbox with a label so it stays hidden
        /// unless ExibeOpcao turns it on.
        /// </summary>
        public RelatorioParametroEditorFrm() : base()
        {
            InitializeComponent();
            PrepararOpcao();
        }

        /// <summary>
        /// Like every other constructor, chains to the parameterless one first, so the designer
        /// controls exist before the mode fields are set.
        /// </summary>
        public RelatorioParametroEditorFrm(ModeloParamList ModeloParam, bool UseExige, ref Dictionary<string, bool> OpcaoDic)
            : this()
        {
            _ModeloParam = ModeloParam;
            _OpcaoDic = OpcaoDic;
            _UseExige = UseExige;
            _OtherParam = OtherParamList.NENHUM;
        }

        /// <summary>
        /// A non-empty text title is only accepted in PERIODO; ANOMES and DATA throw in Preencher
        /// when one is given.
        /// </summary>
        public RelatorioParametroEditorFrm(ModeloParamList ModeloParam, bool UseExige, string CampoTextoTitulo)
            : this()
        {
            _ModeloParam = ModeloParam;
            _UseExige = UseExige;
            _CampoTextoTitulo = CampoTextoTitulo;
            _OtherParam = OtherParamList.NENHUM;
        }

        /// <summary>
        /// HORARIO only works with PERIODO; ANOMES and DATA throw in Preencher unless this is
        /// NENHUM.
        /// </summary>
        public RelatorioParametroEditorFrm(ModeloParamList ModeloParam, bool UseExige, OtherParamList OtherParam)
            : this()
        {
            _ModeloParam = ModeloParam;
            _UseExige = UseExige;
            _OtherParam = OtherParam;
        }

        public RelatorioParametroEditorFrm(ModeloParamList ModeloParam, bool UseExige)
            : this()
        {
            _ModeloParam = ModeloParam;
            _UseExige = UseExige;
            _OtherParam = OtherParamList.NENHUM;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Hides all four panels so that only the one revealed in Preencher is shown.
        /// </summary>
        protected override void Inicializar()
        {
            UseManterJanela = false;
            UseExibirMensagemSalvar = false;
            FormActionType = FormActionTypeList.Leitura;
            ObjectSelectedList = new List<object>() { null };

            uscPeriodoParam.Visible = false;

            uscAnoMes.Visible = false;
            uscData.Visible = false;

            grpEquipParam.Visible = false;
        }

        /// <summary>
        /// The designer places all four panels at the same point (8, 49), so BringToFront keeps the
        /// chosen one on top.
        /// </summary>
        protected override void Preencher()
        {
            if (_ExibeOpcao)
            {
                lblOcultaCheck.Visible = false;
                chkOpcao.BringToFront();
            }

            if (_ModeloParam == ModeloParamList.PERIODO)
            {
                // Visible is set through Invoke, so it runs on the thread that owns the form's
                // handle; the other panel calls are made directly.
                Invoke(new Action(() => uscPeriodoParam.Visible = true));
                uscPeriodoParam.BringToFront();

                uscPeriodoParam.Inicializar();
                uscPeriodoParam.CriarOpcao(_OpcaoDic);

                if (!string.IsNullOrEmpty(_CampoTextoTitulo))
                {
                    uscPeriodoParam.CriarCampoTexto(_CampoTextoTitulo);
                }

                if (_OtherParam == OtherParamList.HORARIO)
                {
                    uscPeriodoParam.CriarHorario();
                }
            }

            if (_ModeloParam == ModeloParamList.ANOMES)
            {
                Invoke(new Action(() => uscAnoMes.Visible = true));
                uscAnoMes.BringToFront();

                uscAnoMes.Inicializar();

                // ANOMES takes no options, text field or extra parameter; any of them makes
                // Preencher throw after the panel is already visible.
                if (_OpcaoDic != null && _OpcaoDic.Count > 0)
                {
                    throw new ExceptionHlp("Operação indefinida.");
                }

                if (!string.IsNullOrEmpty(_CampoTextoTitulo))
                {
                    throw new ExceptionHlp("Operação indefinida.");
                }

                if (_OtherParam != OtherParamList.NENHUM)
                {
                    throw new ExceptionHlp("Operação indefinida.");
                }
            }

            if (_ModeloParam == ModeloParamList.DATA)
            {
                Invoke(new Action(() => uscData.Visible = true));
                uscData.BringToFront();

                uscData.Inicializar();
                uscData.CriarOpcao(_OpcaoDic);

                if (!string.IsNullOrEmpty(_CampoTextoTitulo))
                {
                    throw new ExceptionHlp("Operação indefinida.");
                }

                if (_OtherParam != OtherParamList.NENHUM)
                {
                    throw new ExceptionHlp("Operação indefinida.");
                }
            }

            // The save menu is relabelled and disabled, so a choice can only be made by clicking a
            // button, which closes the form.
            if (_ModeloParam == ModeloParamList.EQUIPAMENTO)
            {
                Title = "Opção de Equipamento";
                Invoke(new Action(() => grpEquipParam.Visible = true));
                mnuSalvar.Text = "Escolher";
                mnuSalvar.Enabled = false;

                var EquipBtnList = new Button[] { btnEquip1, btnEquip2, btnEquip3, btnEquip4, btnEquip5, btnEquip6 };

                foreach (var Btn in EquipBtnList)
                {
                    // The captions "1" to "6" give the equipment numbers; a disabled button's
                    // caption becomes "..." so that btnEquip_Click's numeric test rejects it.
                    short ButtonEquip = Convert.ToInt16(Btn.Text);

                    if (_EquipHabilitadoList != null && _EquipHabilitadoList.Contains(ButtonEquip))
                    {
                        Btn.Enabled = true;
                    }
                    else
                    {
                        Btn.Text = "...";
                        Btn.Enabled = false;
                    }
                }

                grpEquipParam.BringToFront();
            }
        }

        /// <summary>
        /// Only the year-month panel has data to load; the other modes do nothing here.
        /// </summary>
        protected override void Carregar(int Index)
        {
            if (_ModeloParam == ModeloParamList.ANOMES)
            {
                uscAnoMes.Carregar();
            }
        }

        /// <summary>
        /// Returns null in every mode and signals failure only by throwing. Example: in PERIODO
        /// with UseExige true and the start date at its default, it throws REPORT_PARAM_NOT_SET
        /// naming "Data Início" before the end date is checked. ANOMES and EQUIPAMENTO have no
        /// checks here.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            DateTime Data;

            if (_ModeloParam == ModeloParamList.DATA)
            {
                Data = this.Data;

                if (Data.Equals(new DateTime()) && _UseExige == true)
                {
                    throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Data");
                }

                // Runs after the check passes, so _OpcaoDic points at the panel's dictionary only
                // when the date is accepted.
                _OpcaoDic = uscData.OpcaoDic;
            }

            if (_ModeloParam == ModeloParamList.PERIODO)
            {
                Data = DtInicio;

                if (Data.Equals(new DateTime()) && _UseExige == true)
                {
                    throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Data Início");
                }

                Data = DtFinal;

                if (Data.Equals(new DateTime()) && _UseExige == true)
                {
                    throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Data Final");
                }

                _OpcaoDic = uscPeriodoParam.OpcaoDic;
            }

            return null;
        }

        #endregion

        #region Metodos Auxiliares

        /// <summary>
        /// The label sits above the checkbox in the menu's colour, hiding it; Preencher hides the
        /// label when ExibeOpcao is set.
        /// </summary>
        private void PrepararOpcao()
        {
            lblOcultaCheck.Visible = true;
            lblOcultaCheck.BringToFront();
            lblOcultaCheck.BackColor = mnuJanela.BackColor;
            chkOpcao.BackColor = mnuJanela.BackColor;
            chkOpcao.ForeColor = mnuJanela.ForeColor;
        }

        #endregion

        /// <summary>
        /// Duplicates are appended again, which is harmless for the Contains test in Preencher.
        /// </summary>
        public void HabilitarEquipamento(short Numero)
        {
            if (_EquipHabilitadoList == null)
            {
                _EquipHabilitadoList = new List<short>();
            }

            _EquipHabilitadoList.Add(Numero);
        }

        private void btnEquip_Click(object sender, EventArgs e)
        {
            try
            {
                // All six equipment buttons share this handler, so sender is one of them.
                string TxtEquip = ((Button)sender).Text;

                // A "..." caption fails the numeric test and nothing happens; otherwise the number
                // is stored and the form closes.
                if (FormatterHlp.IsNumeric(TxtEquip))
                {
                    _Equip = Convert.ToInt16(TxtEquip);
                    Close();
                }
            }
            catch (Exception Ex)
            {
                // Conversion or closing errors go to the base handler instead of propagating out
                // of the click event.
                ExceptHandler(Ex);
            }
        }
    }
}
