/*
 * Modal dialog that asks for either a single date or a period, the latter with an optional list of
 * checkable options. Its BaseEditorFrm overrides prepare the screen as a read-only editor with no
 * object, and show or hide the second date and the list by model. On save they validate the dates
 * and write the check marks back into the dictionary the caller passed in. The caller then reads
 * Data, DtInicio, DtFinal and OpcaoDic.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Financeiro.Forms
{
    /// <summary>
    /// Pede uma data (DATA) ou um período com opções marcáveis (PERIODO) antes de uma ação do Financeiro.
    /// </summary>
    public class RelatorioParametroEditorFrm : BaseEditorFrm
    {
        #region Enumeradores

        public enum ModeloParamList
        {
            PERIODO
            , DATA
        }

        #endregion

        #region Variaveis

        private bool _UseExige = false;
        private ModeloParamList _ModeloParam = ModeloParamList.PERIODO;
        private Dictionary<string, bool> _OpcaoDic = null;

        private LabelCmp lblData;
        private LabelCmp lblAte;
        private DateTimePickerCmp dtpData;
        private DateTimePickerCmp dtpFinal;
        private CheckedListBoxCmp lstOpcao;

        #endregion

        #region Propriedades

        /// <summary>
        /// Each date getter returns default(DateTime) for the other model. Reading DtInicio on a
        /// DATA dialog yields DateTime.MinValue.
        /// </summary>
        public DateTime Data { get { return _ModeloParam == ModeloParamList.DATA ? dtpData.Value : new DateTime(); } }
        public DateTime DtInicio { get { return _ModeloParam == ModeloParamList.PERIODO ? dtpData.Value : new DateTime(); } }
        public DateTime DtFinal { get { return _ModeloParam == ModeloParamList.PERIODO ? dtpFinal.Value : new DateTime(); } }

        /// <summary>
        /// As opções com a marcação feita pelo operador (lida ao salvar).
        /// </summary>
        public Dictionary<string, bool> OpcaoDic { get { return _OpcaoDic; } }

        #endregion

        #region Construtores

        public RelatorioParametroEditorFrm() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller's dictionary instance itself is stored, so the marks Salvar writes are
        /// visible through the caller's variable.
        /// </summary>
        public RelatorioParametroEditorFrm(ModeloParamList ModeloParam, bool UseExige, ref Dictionary<string, bool> OpcaoDic)
            : this()
        {
            _ModeloParam = ModeloParam;
            _OpcaoDic = OpcaoDic;
            _UseExige = UseExige;
        }

        /// <summary>
        /// Without a dictionary, no options list is shown.
        /// </summary>
        public RelatorioParametroEditorFrm(ModeloParamList ModeloParam, bool UseExige)
            : this()
        {
            _ModeloParam = ModeloParam;
            _UseExige = UseExige;
        }

        #endregion

        #region Metodos

        protected override void Inicializar()
        {
            UseManterJanela = false;
            UseExibirMensagemSalvar = false;
            FormActionType = FormActionTypeList.Leitura;
            // Uma entrada nula representa a seleção, já que este formulário não edita objeto.
            ObjectSelectedList = new List<object>() { null };
        }

        protected override void Preencher()
        {
            bool UsePeriodo = _ModeloParam == ModeloParamList.PERIODO;

            Title = UsePeriodo ? "Período" : "Data";
            lblData.Text = UsePeriodo ? "Período" : "Data";
            lblAte.Visible = UsePeriodo;
            dtpFinal.Visible = UsePeriodo;

            // The list is cleared first so a repeated fill does not duplicate items. Each
            // dictionary value becomes the item's initial check state.
            lstOpcao.Items.Clear();
            if (UsePeriodo && _OpcaoDic != null)
            {
                foreach (KeyValuePair<string, bool> Opcao in _OpcaoDic)
                {
                    lstOpcao.Items.Add(Opcao.Key, Opcao.Value);
                }
            }
            // The list is hidden in DATA mode or when there are no options.
            lstOpcao.Visible = lstOpcao.Items.Count > 0;
        }

        /// <summary>
        /// Nothing to load, since the form edits no stored object.
        /// </summary>
        protected override void Carregar(int Index)
        {
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (_ModeloParam == ModeloParamList.DATA)
            {
                // A required date equal to default(DateTime) is rejected with the field's name.
                if (Data.Equals(new DateTime()) && _UseExige)
                {
                    throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Data");
                }
            }
            else
            {
                if (DtInicio.Equals(new DateTime()) && _UseExige)
                {
                    throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Data Início");
                }

                if (DtFinal.Equals(new DateTime()) && _UseExige)
                {
                    throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Data Final");
                }

                // Item text is used as the key, so each original key is overwritten with its check
                // state. For example, {A: false, B: false} with B checked becomes {A: false, B:
                // true}.
                if (_OpcaoDic != null)
                {
                    for (int i = 0; i < lstOpcao.Items.Count; i++)
                    {
                        _OpcaoDic[Convert.ToString(lstOpcao.Items[i])] = lstOpcao.GetItemChecked(i);
                    }
                }
            }

            // Nada é gravado: só a validação dos campos.
            return null;
        }

        #endregion

        /// <summary>
        /// Builds the fixed-size layout, with minimum and maximum set equal. The end date and "até"
        /// label sit to the right of the first date, and the options list sits below.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblData = new LabelCmp();
            this.lblAte = new LabelCmp();
            this.dtpData = new DateTimePickerCmp();
            this.dtpFinal = new DateTimePickerCmp();
            this.lstOpcao = new CheckedListBoxCmp();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new Point(8, 56);
            this.lblData.Name = "lblData";
            this.lblData.Text = "Data";
            // 
            // dtpData
            // 
            this.dtpData.Location = new Point(8, 78);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new Size(130, 25);
            this.dtpData.TabIndex = 1;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new Point(142, 81);
            this.lblAte.Name = "lblAte";
            this.lblAte.Text = "até";
            // 
            // dtpFinal
            // 
            this.dtpFinal.Location = new Point(170, 78);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new Size(120, 25);
            this.dtpFinal.TabIndex = 2;
            // 
            // lstOpcao
            // 
            this.lstOpcao.CheckOnClick = true;
            this.lstOpcao.Location = new Point(8, 110);
            this.lstOpcao.Name = "lstOpcao";
            this.lstOpcao.Size = new Size(282, 112);
            this.lstOpcao.TabIndex = 3;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.lblData);
            this.pnlFormContainer.Controls.Add(this.dtpData);
            this.pnlFormContainer.Controls.Add(this.lblAte);
            this.pnlFormContainer.Controls.Add(this.dtpFinal);
            this.pnlFormContainer.Controls.Add(this.lstOpcao);
            this.pnlFormContainer.Size = new Size(301, 262);
            // 
            // RelatorioParametroEditorFrm
            // 
            this.ClientSize = new Size(301, 262);
            this.MaximumSize = new Size(301, 262);
            this.MinimumSize = new Size(301, 262);
            this.Name = "RelatorioParametroEditorFrm";
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
