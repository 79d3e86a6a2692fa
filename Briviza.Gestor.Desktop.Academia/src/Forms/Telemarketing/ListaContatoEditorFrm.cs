/*
 * The form handles one item of a consultant's contact list at a time. CarregarItem asks
 * ContatoListaPst.Obter for an item, keeps the first returned row in ItemAtual and fills the
 * fields, the motive combo and the script from it. Salvar acts on that row in one of two ways: it
 * either re-queues the item at the end of the list, or it inserts a student or visitor contact and
 * calls Atender inside one transaction. ConsultorId and Hierarquias are passed to every list
 * query. The generate, parameters and list buttons change that state or pick an item, then reload
 * through CarregarItem.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Telemarketing;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Atendimento das listas de contato do consultor: gera a lista (ContatoListaPst.ConsultorGerar),
    /// exibe o próximo item pendente com o script do nível, registra o contato com o aluno ou o
    /// visitante e marca o item como atendido (ContatoListaPst.Atender); "Retornar depois" devolve o
    /// item ao fim da lista sem registrar contato.
    /// </summary>
    public partial class ListaContatoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Tipo de atendimento gravado no item da lista.
        /// </summary>
        public enum TipoAtendimentoEnm : short
        {
            /// <summary>
            /// Cast to short and passed as the type argument of Atender: CONTATO goes with the new
            /// contact id and order 0, RETORNAR with contact id 0 and a new order.
            /// </summary>
            CONTATO = 0,
            RETORNAR = 1
        }

        /// <summary>
        /// Consultant whose list is queried and answered; Inicializar replaces 0 with the logged-in
        /// employee, and the parameters dialog can change it.
        /// </summary>
        public int ConsultorId { get; set; }
        /// <summary>
        /// Passed as-is to every Obter call; set to null when the parameters dialog has its
        /// hierarchy filter off.
        /// </summary>
        public string Hierarquias { get; set; }

        /// <summary>
        /// Item da lista em atendimento (linha de stp_contato_lista_obter), nulo sem pendências.
        /// </summary>
        private DataRow ItemAtual;

        public ListaContatoEditorFrm() : base(true)
        {
            InitializeComponent();
            UseManterJanela = true;
        }

        protected override void Inicializar()
        {
            // Only fills the default when no caller set ConsultorId before initialization.
            if (ConsultorId == 0)
            {
                ConsultorId = Global.Funcionario.Id;
            }
        }

        protected override void Preencher()
        {
            // 0 asks for the first pending item instead of a specific one.
            CarregarItem(0);
        }

        private string Auditoria
        {
            // Built on each read, so every call stamps the database user, the server time at that
            // moment and the fixed suffix.
            get { return Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - ATENDIMENTO"; }
        }

        /// <summary>
        /// Carrega o item informado ou, com 0, o primeiro pendente da lista do consultor.
        /// </summary>
        private void CarregarItem(int ItemListaId)
        {
            // The fourth argument is 1 here and 0 in Salvar's scan for the last order; only the
            // first returned row is used.
            DataTable Itens = new ContatoListaPst().Obter(Global.Empresa.Id, ConsultorId, Hierarquias, 1, ItemListaId);
            // A null ItemAtual means nothing is pending: Salvar refuses to save and IsAluno
            // returns false.
            ItemAtual = Itens.Rows.Count > 0 ? Itens.Rows[0] : null;
            txtNome.Text = ItemAtual == null ? "" : Convert.ToString(ItemAtual["nome"]);
            txtFormaContato.Text = ItemAtual == null ? "" : Convert.ToString(ItemAtual["forma_contato"]);
            txtLista.Text = ItemAtual == null ? "" : Convert.ToString(ItemAtual["hierarquia_desc"]);
            txtDetalhe.Text = ItemAtual == null ? "" : Convert.ToString(ItemAtual["detalhe"]);
            // Inputs tied to the previous item are cleared on every load, even when nothing is
            // pending.
            txtObservacao.Text = "";
            chkRetornar.Checked = false;
            dtpProxContato.Value = default(DateTime);
            txtScript.Text = "";
            if (ItemAtual == null)
            {
                // With no item there is no student or visitor motive table to load, so the combo
                // is unbound.
                cmbMotivo.DataSource = null;
                ShowNotify("Nenhum contato pendente na lista.");
                return;
            }

            // Status filter shared by both motive searches and the script search, so only rows
            // with status AT are offered.
            BaseMdl.Filter Ativo = new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT");
            // IsAluno picks the motive table, so the motive always matches the contact type that
            // Salvar will insert.
            DataTable Motivos = IsAluno
                ? new AlunoContatoMotivoPst { Filters = new List<BaseMdl.Filter> { Ativo } }.Pesquisar()
                : new VisitanteContatoMotivoPst { Filters = new List<BaseMdl.Filter> { Ativo } }.Pesquisar();
            cmbMotivo.LoadDataSource("descricao", "id", Motivos, true, false);

            // The script is matched on the item's hierarquia; the first matching row is shown, and
            // with no match the script stays empty.
            DataTable Scripts = new ContatoScriptPst { Filters = new List<BaseMdl.Filter> { Ativo, new BaseMdl.Filter("[hierarquia]", BaseMdl.FilterModeEnm.EQUAL, ItemAtual["hierarquia"]) } }.Pesquisar();
            if (Scripts.Rows.Count > 0)
            {
                txtScript.Text = Convert.ToString(Scripts.Rows[0]["texto"]);
            }
            ShowNotify("Item " + Convert.ToString(ItemAtual["ordem"]) + " da lista.");
        }

        private bool IsAluno
        {
            // A DBNull aluno_id marks the item as a visitor, and Salvar then reads visitante_id
            // instead.
            get { return ItemAtual != null && ItemAtual["aluno_id"] != DBNull.Value; }
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Blocks saving when CarregarItem found nothing pending.
            if (ItemAtual == null)
            {
                throw new ExceptionHlp("Nenhum contato pendente na lista.");
            }
            // Read before branching because both paths end in Atender for this item.
            int ItemId = Convert.ToInt32(ItemAtual["item_lista_id"]);
            ContatoListaPst Lista = new ContatoListaPst();
            if (chkRetornar.Checked)
            {
                // O item volta ao fim da lista, ainda pendente.
                int Ultima = 0;
                // Finds the highest ordem among the returned rows: orders 3, 7 and 5 give Ultima
                // 7, so the item moves to 8; with no rows it gets order 1.
                foreach (DataRow Row in Lista.Obter(Global.Empresa.Id, ConsultorId, Hierarquias, 0, 0).Rows)
                {
                    Ultima = Math.Max(Ultima, Convert.ToInt32(Row["ordem"]));
                }
                // No contact row is written and no transaction is opened; only the item's order
                // and type change through Atender.
                Lista.Atender(ItemId, Global.Empresa.Id, ConsultorId, Auditoria, (short)TipoAtendimentoEnm.RETORNAR, 0, Ultima + 1);
                SavedMessage = "Contato devolvido ao fim da lista.";
                return null;
            }

            int ContatoId;
            DateTime Agora = Sql.GetDate();
            // Only the date part of the next-contact picker is kept; an unfilled picker sends
            // default(DateTime).
            DateTime ProxContato = dtpProxContato.IsFilled ? dtpProxContato.Value.Date : default(DateTime);
            try
            {
                // The contact insert, the visitor's last-contact update and Atender share one
                // transaction, so a failure in any of them rolls back all three.
                Sql.BeginTransaction();
                if (IsAluno)
                {
                    AlunoContatoPst Contato = new AlunoContatoPst { Status = "AT", Auditoria = Auditoria };
                    Contato.Aluno = new AlunoPst(Convert.ToInt32(ItemAtual["aluno_id"]), BaseMdl.FillModeEnm.NONE);
                    Contato.Operador = Global.Funcionario;
                    Contato.DataContato = Agora;
                    Contato.DataProxContato = ProxContato;
                    Contato.Observacao = txtObservacao.Text;
                    // The motive is optional; with no selection it is null.
                    Contato.Motivo = cmbMotivo.IsSelected ? new AlunoContatoMotivoPst(Convert.ToInt32(cmbMotivo.SelectedValue), BaseMdl.FillModeEnm.NONE) : null;
                    // Validar runs before Incluir, and Incluir returns the new contact id that
                    // Atender links to the item.
                    Contato.Validar();
                    Contato.Incluir(out ContatoId);
                }
                else
                {
                    VisitanteContatoPst Contato = new VisitanteContatoPst { Status = "AT", Auditoria = Auditoria };
                    Contato.Visitante = new VisitantePst { Id = Convert.ToInt32(ItemAtual["visitante_id"]) };
                    Contato.Operador = Global.Funcionario;
                    Contato.DataContato = Agora;
                    Contato.DataProxContato = ProxContato;
                    Contato.Observacao = txtObservacao.Text;
                    Contato.Motivo = cmbMotivo.IsSelected ? new VisitanteContatoMotivoPst { Id = Convert.ToInt32(cmbMotivo.SelectedValue) } : null;
                    Contato.Validar();
                    Contato.Incluir(out ContatoId);
                    // Only the visitor path updates a last-contact record here.
                    Contato.Visitante.RegistrarUltimoContato(Contato.Visitante.Id);
                }
                // Marks the item as answered with the contact just inserted; order 0 is passed
                // because the item is not re-queued.
                Lista.Atender(ItemId, Global.Empresa.Id, ConsultorId, Auditoria, (short)TipoAtendimentoEnm.CONTATO, ContatoId, 0);
                Sql.Commit();
            }
            catch
            {
                // Rethrows after the rollback so the base form still reports the error.
                Sql.Rollback();
                throw;
            }
            SavedMessage = "Atendimento registrado.";
            return null;
        }

        // Depois de gravar, ExecSalvar limpa a janela e Preencher passa ao próximo item pendente.

        private void btnGerar_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable Gerada = new ContatoListaPst().ConsultorGerar(Global.Empresa.Id, ConsultorId, Auditoria);
                // The count comes from the first row's quantidade; an empty result is shown as 0.
                int Quantidade = Gerada.Rows.Count > 0 ? Convert.ToInt32(Gerada.Rows[0]["quantidade"]) : 0;
                // Reloads the first pending item of the regenerated list.
                CarregarItem(0);
                ShowNotify("Lista gerada: " + Quantidade + " contato(s) pendente(s).");
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnParametros_Click(object sender, EventArgs e)
        {
            try
            {
                using (ListaContatoParamEditorFrm Param = new ListaContatoParamEditorFrm())
                {
                    Param.ShowDialog(this);
                    if (Param.Salvou)
                    {
                        ConsultorId = Param.ConsultorId;
                        // With the hierarchy filter off, later Obter calls receive null.
                        Hierarquias = Param.UseFiltroHierarquias ? Param.Hierarquias : null;
                        CarregarItem(0);
                    }
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnLista_Click(object sender, EventArgs e)
        {
            try
            {
                // The list form gets the same consultant and filter, so its rows match what
                // CarregarItem queries.
                using (ListaContatoFrm Lista = new ListaContatoFrm { ConsultorId = ConsultorId, Hierarquias = Hierarquias })
                {
                    Lista.OnSelectItem += (Sender, Row) =>
                    {
                        // Loads the chosen row by its item_lista_id instead of the first pending
                        // one, then closes the list.
                        CarregarItem(Convert.ToInt32(Row.Cells["item_lista_id"].Value));
                        Lista.Close();
                    };
                    Lista.ShowDialog(this);
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
