/*
 * Lists the unit's visitors for a date range. Inicializar fills the date-kind combo and Preencher
 * sets the default range. ExecutarBusca checks the range, then passes the dates, the chosen kind,
 * the trimmed name filter and the enrolled-only flag to FitnessRelatorioStc.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    /// <summary>
    /// Relação dos visitantes da unidade (FitnessRelatorioStc.EmitirVisitante): a data escolhida no
    /// período, uma parte do nome e, se marcado, só os que se matricularam.
    /// </summary>
    public partial class VisitanteRelatorioFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Na ordem de @opcao_data: cadastro, último contato.
        /// </summary>
        public enum DataEnm { CADASTRO, ULTIMO_CONTATO }

        public VisitanteRelatorioFrm() : base(true)
        {
            InitializeComponent();
            // The form only searches, so each of these actions is turned off.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseDetalhar = false;
            UseTransferir = false;
        }

        protected override void Inicializar()
        {
            cmbData.LoadEnum(typeof(DataEnm));
        }

        protected override void Preencher()
        {
            // Today comes from Sql.GetDate, not the local clock. With a date of the 15th, the
            // range runs from the 1st of that month to the 15th.
            DateTime Hoje = Sql.GetDate().Date;
            dtpInicio.Value = new DateTime(Hoje.Year, Hoje.Month, 1);
            dtpFinal.Value = Hoje;
            cmbData.SelectedItem = DataEnm.CADASTRO;
        }

        protected override DataTable ExecutarBusca()
        {
            // Only the date parts are compared, so a range within a single day passes.
            if (dtpFinal.Value.Date < dtpInicio.Value.Date)
            {
                throw new ExceptionHlp("A data final é anterior à data inicial.");
            }
            // The enum is sent as its position number, so reordering DataEnm changes the value
            // passed for the date kind.
            return new FitnessRelatorioStc(Global.Empresa.EmpresaGrupo.Id).EmitirVisitante(Global.Empresa.Id,
                (short)(DataEnm)cmbData.SelectedItem, 0, dtpInicio.Value.Date, dtpFinal.Value.Date, txtFiltro.Text.Trim(), chkMatriculado.Checked);
        }
    }
}
