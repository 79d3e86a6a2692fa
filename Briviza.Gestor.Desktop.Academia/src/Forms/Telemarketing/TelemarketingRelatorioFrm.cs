/*
 * A search form runs one of seven telemarketing reports over a date period. The combo, filled from
 * RelatorioEnm, picks the report. Preencher sets the period from the first of the current month to
 * today. ExecutarBusca checks the period and then sends the dates and the trimmed text filter to
 * the matching TelemarketingRelatorioStc method. The two contact listings take the company group
 * id, and the other reports take the company id.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Relatórios do telemarketing no período (TelemarketingRelatorioStc): contatos com alunos ou
    /// visitantes, atendimentos por consultor ou professor (classificação e detalhe) e a meta
    /// diária do consultor. O filtro de texto é o plano (contatos) ou o nome do consultor/professor.
    /// </summary>
    public partial class TelemarketingRelatorioFrm : BasePesquisaFrm
    {
        /// <summary>
        /// LoadEnum fills the combo from these values, and ExecutarBusca casts SelectedItem back to
        /// this type.
        /// </summary>
        public enum RelatorioEnm
        {
            CONTATOS_ALUNOS,
            CONTATOS_VISITANTES,
            CLASS_ATEND_CONSULTOR,
            DETAL_ATEND_CONSULTOR,
            CLASS_ATEND_PROFESSOR,
            DETAL_ATEND_PROFESSOR,
            META_DIARIA_CONSULTOR
        }

        public TelemarketingRelatorioFrm() : base(true)
        {
            InitializeComponent();
            // Report-only form with every record action turned off.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseDetalhar = false;
            UseTransferir = false;
        }

        protected override void Inicializar()
        {
            cmbRelatorio.LoadEnum(typeof(RelatorioEnm));
        }

        protected override void Preencher()
        {
            DateTime Hoje = Sql.GetDate().Date;
            // Default period: a day in mid-month gives the 1st of that month through today.
            dtpInicio.Value = new DateTime(Hoje.Year, Hoje.Month, 1);
            dtpFinal.Value = Hoje;
            // Starts on the student contacts report, which the switch handles in its default
            // branch.
            cmbRelatorio.SelectedItem = RelatorioEnm.CONTATOS_ALUNOS;
        }

        protected override DataTable ExecutarBusca()
        {
            // Equal dates pass; only a final date before the start date is rejected, before any
            // query runs.
            if (dtpFinal.Value.Date < dtpInicio.Value.Date)
            {
                throw new ExceptionHlp("A data final é anterior à data inicial.");
            }
            // The group id goes to the constructor and to the contact listings; the per-person
            // reports use the company id.
            int GrupoId = Global.Empresa.EmpresaGrupo.Id;
            TelemarketingRelatorioStc Relatorio = new TelemarketingRelatorioStc(GrupoId);
            DateTime Inicio = dtpInicio.Value.Date, Final = dtpFinal.Value.Date;
            string Filtro = txtFiltro.Text.Trim();
            switch ((RelatorioEnm)cmbRelatorio.SelectedItem)
            {
                case RelatorioEnm.CONTATOS_VISITANTES:
                    // An empty filter is sent as null; the last argument is 1 for visitors and 0
                    // for students in the default branch.
                    return Relatorio.GerarListagem(GrupoId, Inicio, Final, Filtro == "" ? null : Filtro, 1);
                case RelatorioEnm.CLASS_ATEND_CONSULTOR:
                    return Relatorio.Emitir_ClassAtendConsultor(Global.Empresa.Id, Inicio, Final, Filtro);
                case RelatorioEnm.DETAL_ATEND_CONSULTOR:
                    // The detail reports receive the filter as a named name argument.
                    return Relatorio.Emitir_DetalAtendConsultor(Global.Empresa.Id, Inicio, Final, NomeConsultor: Filtro);
                case RelatorioEnm.CLASS_ATEND_PROFESSOR:
                    return Relatorio.Emitir_ClassAtendProfessor(Global.Empresa.Id, Inicio, Final, Filtro);
                case RelatorioEnm.DETAL_ATEND_PROFESSOR:
                    return Relatorio.Emitir_DetalAtendProfessor(Global.Empresa.Id, Inicio, Final, NomeProfessor: Filtro);
                case RelatorioEnm.META_DIARIA_CONSULTOR:
                    return Relatorio.Emitir_MetaDiariaConsultor(Global.Empresa.Id, Inicio, Final, true, Filtro);
                default:
                    // CONTATOS_ALUNOS and any value not listed above fall through to the student
                    // listing.
                    return Relatorio.GerarListagem(GrupoId, Inicio, Final, Filtro == "" ? null : Filtro, 0);
            }
        }
    }
}
