/*
 * Collects report parameters in one of two layouts: a date period with an optional text field, or
 * a year and month, plus a checkbox that appears only when TituloOpcao has text. The mode, the
 * must-fill flag and the text field caption are fixed at construction. The overrides then show the
 * matching control, load the month control only in ANOMES mode, and in Salvar reject missing
 * values by throwing ExceptionHlp. Callers read the chosen values back through the read-only
 * properties after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Briviza.Gestor.Desktop.Academia.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    /// <summary>
    /// Pede os parâmetros de um relatório gerencial: um período (PERIODO, com um campo de texto
    /// opcional) ou um mês (ANOMES), e uma opção marcável quando TituloOpcao é informado.
    /// </summary>
    public class RelatorioParametroEditorFrm : BaseEditorFrm
    {
        #region Enumeradores

        /// <summary>
        /// Picks which parameter control is shown and which values Salvar checks.
        /// </summary>
        public enum ModeloParamList
        {
            PERIODO
            , ANOMES
        }

        #endregion

        #region Variaveis

        /// <summary>
        /// When false, Salvar accepts blank dates or an unset month; the Carteira de Alunos caller
        /// passes false.
        /// </summary>
        private bool _UseExige = false;
        private string _CampoTextoTitulo = null;
        private ModeloParamList _ModeloParam = ModeloParamList.PERIODO;

        private PeriodoRelParamUsc uscPeriodoParam;
        private AnoMesRelParamUsc uscAnoMes;
        private CheckBoxCmp chkOpcao;

        #endregion

        #region Propriedades

        /// <summary>
        /// Texto da opção marcável; sem ele a opção fica oculta.
        /// </summary>
        public string TituloOpcao
        {
            // Write-only; Preencher also uses this text to decide whether the checkbox is shown,
            // and the callers set it before ShowDialog.
            set { chkOpcao.Text = value; }
        }

        public bool UseOpcao { get { return chkOpcao.Checked; } }

        /// <summary>
        /// In ANOMES mode the period getters return default(DateTime) and an empty text, which the
        /// caller's period filter text treats as not filled.
        /// </summary>
        public DateTime DtInicio { get { return _ModeloParam == ModeloParamList.PERIODO ? uscPeriodoParam.DtInicio : new DateTime(); } }
        public DateTime DtFinal { get { return _ModeloParam == ModeloParamList.PERIODO ? uscPeriodoParam.DtFinal : new DateTime(); } }
        public string CampoTexto { get { return _ModeloParam == ModeloParamList.PERIODO ? uscPeriodoParam.CampoTexto.Trim() : ""; } }

        /// <summary>
        /// The month getters read uscAnoMes in either mode.
        /// </summary>
        public int AnoMes { get { return uscAnoMes.AnoMes; } }
        public int Ano { get { return uscAnoMes.Ano; } }
        public short Mes { get { return uscAnoMes.Mes; } }
        public string MesDesc { get { return uscAnoMes.MesDesc; } }

        #endregion

        #region Construtores

        public RelatorioParametroEditorFrm() : base()
        {
            InitializeComponent();
        }

        public RelatorioParametroEditorFrm(ModeloParamList ModeloParam, bool UseExige, string CampoTextoTitulo = null)
            : this()
        {
            _ModeloParam = ModeloParam;
            _UseExige = UseExige;
            _CampoTextoTitulo = CampoTextoTitulo;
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
            // Both user controls share the same location and size, so only the one for the current
            // mode is made visible.
            chkOpcao.Visible = !string.IsNullOrEmpty(chkOpcao.Text);
            uscPeriodoParam.Visible = _ModeloParam == ModeloParamList.PERIODO;
            uscAnoMes.Visible = _ModeloParam == ModeloParamList.ANOMES;

            if (_ModeloParam == ModeloParamList.PERIODO)
            {
                uscPeriodoParam.Inicializar();
                // The text field is created only when a caption was given.
                if (!string.IsNullOrEmpty(_CampoTextoTitulo))
                {
                    uscPeriodoParam.CriarCampoTexto(_CampoTextoTitulo);
                }
            }
            else
            {
                uscAnoMes.Inicializar();
            }
        }

        /// <summary>
        /// Index is not used; only the month control has anything to load.
        /// </summary>
        protected override void Carregar(int Index)
        {
            if (_ModeloParam == ModeloParamList.ANOMES)
            {
                uscAnoMes.Carregar();
            }
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (_ModeloParam == ModeloParamList.PERIODO)
            {
                // A data inicial é conferida antes da final: a mensagem nomeia a primeira que falta.
                if (DtInicio.Equals(new DateTime()) && _UseExige)
                {
                    throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Data Início");
                }

                if (DtFinal.Equals(new DateTime()) && _UseExige)
                {
                    throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Data Final");
                }
            }
            else if (Mes < 1 && _UseExige)
            {
                // A Mes below 1 means no month was picked.
                throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Mês");
            }

            // Nada é gravado: só a validação dos campos.
            return null;
        }

        #endregion

        private void InitializeComponent()
        {
            this.uscPeriodoParam = new PeriodoRelParamUsc();
            this.uscAnoMes = new AnoMesRelParamUsc();
            this.chkOpcao = new CheckBoxCmp();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // uscPeriodoParam
            // 
            this.uscPeriodoParam.Location = new Point(8, 49);
            this.uscPeriodoParam.Name = "uscPeriodoParam";
            this.uscPeriodoParam.Size = new Size(283, 190);
            this.uscPeriodoParam.TabIndex = 1;
            // 
            // uscAnoMes
            // 
            this.uscAnoMes.Location = new Point(8, 49);
            this.uscAnoMes.Name = "uscAnoMes";
            this.uscAnoMes.Size = new Size(283, 190);
            this.uscAnoMes.TabIndex = 2;
            // 
            // chkOpcao
            // 
            this.chkOpcao.AutoSize = true;
            this.chkOpcao.Location = new Point(14, 244);
            this.chkOpcao.Name = "chkOpcao";
            this.chkOpcao.TabIndex = 3;
            this.chkOpcao.Text = "";
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.uscPeriodoParam);
            this.pnlFormContainer.Controls.Add(this.uscAnoMes);
            this.pnlFormContainer.Controls.Add(this.chkOpcao);
            this.pnlFormContainer.Size = new Size(301, 300);
            // 
            // RelatorioParametroEditorFrm
            // 
            this.ClientSize = new Size(301, 300);
            this.MinimumSize = new Size(301, 300);
            this.Name = "RelatorioParametroEditorFrm";
            this.Text = "Parâmetros";
            this.Title = "Parâmetros";
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
