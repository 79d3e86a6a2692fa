/*
 * A search form lists students for a reference date in one of three modes fixed by the
 * constructor. The mode sets the columns and title in Preencher and the report call in
 * ExecutarBusca. ATIVO uses EmitirAtivo; PAGANTE and GYMPASS use EmitirPagante with first argument
 * 0, and GYMPASS also passes the charge description. On a double-click in the two EmitirPagante
 * modes, ExibirParcelas reruns EmitirPagante with first argument 1 for the selected student on the
 * same date and shows the result in a dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Monitor dos alunos pagantes, Gympass ou ativos na data de referência
    /// (ComercialRelatorioStc.EmitirPagante / EmitirAtivo). No monitor de pagantes, o duplo clique
    /// exibe as parcelas que classificaram o aluno (MonitorAlunoParcelaFrm).
    /// </summary>
    public partial class MonitorAlunoFrm : BasePesquisaFrm
    {
        public enum MonitorTipoEnm
        {
            PAGANTE,
            GYMPASS,
            ATIVO
        }

        public MonitorTipoEnm MonitorTipo { get; private set; }

        public MonitorAlunoFrm(MonitorTipoEnm monitorTipo) : base(true)
        {
            InitializeComponent();
            MonitorTipo = monitorTipo;
            // Read-only monitor: create, edit, delete, detail and transfer are all turned off.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseDetalhar = false;
            UseTransferir = false;
            OnDefaultDataGridDoubleClick += ExibirParcelas;
        }

        protected override void Preencher()
        {
            // Each time Preencher runs, the reference date is reset to the server's current date.
            dtpReferencia.Value = Sql.GetDate().Date;
            // Column name and header alternate in the array: ATIVO shows contract dates and a
            // note, the other modes show the consultant and the base fee.
            DefinirColunas(MonitorTipo == MonitorTipoEnm.ATIVO
                ? new[] { "aluno_codigo", "Matrícula", "aluno_nome", "Nome", "plano_descricao", "Plano", "data_vigencia_inicio", "Início", "data_vigencia_final", "Final Contrato", "observacao", "Observação" }
                : new[] { "aluno_codigo", "Matrícula", "aluno_nome", "Nome", "consultor_nome", "Consultor", "plano_descricao", "Plano", "valor_mensalidade", "Valor Base" });
            Title = MonitorTipo == MonitorTipoEnm.PAGANTE ? "Monitor de Alunos Pagantes"
                  : MonitorTipo == MonitorTipoEnm.GYMPASS ? "Monitor de Alunos Gympass" : "Monitor de Alunos Ativos";
        }

        private ComercialRelatorioStc Relatorio
        {
            // A new report object is built on each access, tied to the company group.
            get { return new ComercialRelatorioStc(Global.Empresa.EmpresaGrupo.Id); }
        }

        protected override DataTable ExecutarBusca()
        {
            // Code and name are trimmed; PAGANTE sends an empty charge description and GYMPASS
            // sends "GYMPASS".
            DataTable Tabela = MonitorTipo == MonitorTipoEnm.ATIVO
                ? Relatorio.EmitirAtivo(Global.Empresa.Id, dtpReferencia.Value.Date, txtCodigo.Text.Trim(), txtNome.Text.Trim())
                : Relatorio.EmitirPagante(0, Global.Empresa.Id, dtpReferencia.Value.Date, txtCodigo.Text.Trim(), txtNome.Text.Trim(),
                                          CobrancaDesc: MonitorTipo == MonitorTipoEnm.GYMPASS ? "GYMPASS" : "");
            TextoNotificacao = Convert.ToString(Tabela.Rows.Count) + " aluno(s) na data de referência";
            return Tabela;
        }

        private void ExibirParcelas()
        {
            try
            {
                // ATIVO rows come from a different report and have no parcel drill-down; a
                // double-click with no current row is ignored.
                if (MonitorTipo == MonitorTipoEnm.ATIVO || dtgTabela.CurrentRow == null)
                {
                    return;
                }
                // The student code is read from the DataRowView bound to the current row.
                string Codigo = Convert.ToString(((DataRowView)dtgTabela.CurrentRow.DataBoundItem)["aluno_codigo"]);
                // Uses the grid's reference date, so the parcels belong to the row's search.
                using (MonitorAlunoParcelaFrm Parcelas = new MonitorAlunoParcelaFrm { TableSrc = Relatorio.EmitirPagante(1, Global.Empresa.Id, dtpReferencia.Value.Date, Codigo) })
                {
                    Parcelas.ShowDialog(this);
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
