/*
 * Covers the commercial configuration editors and the menu-driven lists. The plan and term editors
 * are subclassed to collect errors, and Item builds an active priced plan item. The first test
 * saves a term, looks up its id and builds a plan with two items. It saves the plan with no unit
 * checked, expecting refusal, then with all units checked, expecting success. It then checks the
 * items' total and finds the plan in a list. The second test fires configuration menu handlers on
 * the MDI window, counts each opened list's search rows, and checks the employee log for two
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class ConfiguracaoTests
    {
        private class PlanoEditor : PlanoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class TermoAdesaoEditor : TermoAdesaoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Every item built here has Fator 1 and class MENSALIDADE, whatever its description, so
        /// "MATRÍCULA" is classed as MENSALIDADE too.
        /// </summary>
        private static PlanoItemPst Item(string Descricao, float Valor, short Parcelas, short Parcela)
        {
            return new PlanoItemPst { Status = "AT", Descricao = Descricao, Valor = Valor, Parcelas = Parcelas, Parcela = Parcela, Fator = 1, Classe = PlanoItemClasseEnm.MENSALIDADE };
        }

        // A membership term and a plan using it, typed in their editors, are stored, the plan with
        // its two priced items (the item grid binds the items' search); the plan left with no unit is
        // refused by the editor's check first, and the plan list lists the new plan.
        [Fact]
        public void PlanIsStoredWithItsPricesAndOneWithoutUnitIsRefused()
        {
            Abrir();
            string Nome = Marca("PLANO TESTE");
            using (var Termo = new TermoAdesaoEditor())
            {
                Mostrar(Termo);
                Campo<Control>(Termo, "txtDescricao").Text = Nome;
                Campo<Control>(Termo, "txtArquivo").Text = "contrato_mensal.docx";
                // The lookup that follows expects this choice to be stored as opcao_assinatura 1.
                Campo<ComboBox>(Termo, "cmbOpcaoAssinatura").SelectedIndex = 2;
                Termo.ExecSalvar(true, false, false);
                Assert.Empty(Termo.Erros);
            }
            int TermoId = Convert.ToInt32(Escalar("SELECT [id] FROM [comercial].[tbl_termo_adesao] WHERE [descricao] = @p0 AND [opcao_assinatura] = 1", Nome));

            using (var Editor = new PlanoEditor())
            {
                Mostrar(Editor);
                Campo<Control>(Editor, "txtDescricao").Text = Nome;
                Campo<ComboBox>(Editor, "cmbTermoAdesao").SelectedValue = TermoId;
                // AplicarItemPlano is called by name through Chamar to add each item to the plan.
                Chamar(Editor, "AplicarItemPlano", Item("MATRÍCULA", 50F, 1, 1));
                Chamar(Editor, "AplicarItemPlano", Item("MENSALIDADE", 99.9F, 12, 1));
                object Unidades = Campo<object>(Editor, "lstEmpresas");
                // UnCheckAll leaves the plan with no unit for the first save.
                Chamar(Unidades, "UnCheckAll");
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
                // The refused save stored nothing: no plan row carries the marker.
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [comercial].[tbl_plano] WHERE [descricao] = @p0", Nome)));

                // Erros is cleared so the next assertion sees only the second save.
                Editor.Erros.Clear();
                Chamar(Unidades, "CheckAll");
                Editor.ExecSalvar(true, false, false);
                Assert.Empty(Editor.Erros);
            }
            // The active items sum to 50 + 99.9 = 149.9 after the cast to one decimal place.
            // Invariant conversion keeps the point separator. The join also requires that the plan
            // references the new term.
            Assert.Equal("149.9", Convert.ToString(Escalar("SELECT CAST(SUM(I.[valor]) AS DECIMAL(10,1)) FROM [comercial].[tbl_plano_item] AS I JOIN [comercial].[tbl_plano] AS P ON P.[id] = I.[plano_id] WHERE P.[descricao] = @p0 AND I.[status] = 'AT' AND P.[termo_adesao_id] = @p1", Nome, TermoId), System.Globalization.CultureInfo.InvariantCulture));

            // Busca and Editor are factories: one creates the search object, the other the editor
            // the list opens.
            using (var Lista = new CadastroPesquisaFrm { Busca = () => new PlanoPst(), Editor = () => new PlanoEditorFrm() })
            {
                Mostrar(Lista);
                Lista.Buscar();
                Selecionar(Lista.DataGrid, "descricao", Nome);
                // Selecting by description must leave exactly one row selected.
                Assert.Single(Lista.ObterSelecao());
            }
        }

        // The configuration menus open their lists over their entities: each list's search runs on the
        // unit's data (staff, parameters and visitor answers hold seed rows); the employees' log lists
        // two entries of the operator under the operator's name.
        [Fact]
        public void ConfigurationMenusOpenListsOverTheirEntities()
        {
            Abrir();
            // Respostas and Janela come from FerramentasTests. Their collected texts and errors
            // are joined into a failure message when a menu opens nothing.
            using (var Caixas = new FerramentasTests.Respostas())
            using (var Mdi = new FerramentasTests.Janela())
            {
                // Carregar is called before any menu handler fires.
                Chamar(Mdi, "Carregar");
                var Linhas = new Dictionary<string, int>();
                foreach (string Item in new[] { "mnuArquivoAdmColab", "mnuArquivoAdmPers", "mnuComPlano", "mnuComArqTaxa", "mnuComArqTermo", "mnuComArqBanco",
                    "mnuComComissao", "mnuArqAdmOperCartao", "mnuMotSuspensao", "mnuCargo", "mnuArqTmkScript", "mnuArqTelemarkMotivContAlu",
                    "mnuArqTelemarkMotivContVis", "mnuArqAdmParam", "mnuAgendaCadastroAtiv", "mnuAgendaParticipacaoAtiv" })
                {
                    // Each handler is invoked by name with a null sender and EventArgs.Empty.
                    Chamar(Mdi, Item + "_Click", null, EventArgs.Empty);
                    Assert.True(Mdi.MdiChildren.Length > 0, Item + " " + string.Join(" / ", Mdi.Erros.Concat(Caixas.Textos)));
                    // The newest MDI child is taken as the list this menu opened.
                    var Lista = (CadastroPesquisaFrm)Mdi.MdiChildren.Last();
                    // Rows are counted straight from the search's Pesquisar result, not from the
                    // grid.
                    Linhas[Item] = Lista.Busca().Pesquisar().Rows.Count;
                    // The list prepares itself on a worker thread once shown: it is closed after that.
                    for (DateTime Limite = DateTime.Now.AddSeconds(10); Lista.IsHandleCreated && !Lista.IsShowed && DateTime.Now < Limite;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    // After waiting up to 10 seconds, the list must either be shown or have no
                    // window handle.
                    Assert.True(Lista.IsShowed || !Lista.IsHandleCreated, Item);
                    Lista.Close();
                }
                // The staff, parameter and visitor-reason lists must have at least 1, 2 and 1
                // rows. The message lists every count.
                Assert.True(Linhas["mnuArquivoAdmColab"] > 0 && Linhas["mnuArqAdmParam"] > 1 && Linhas["mnuArqTelemarkMotivContVis"] > 0, string.Join(" ", Linhas.Select(l => l.Key + "=" + l.Value)));
            }

            string Nota = Marca("LOG TESTE");
            var Operador = new FuncionarioPst(1);
            // Both entries start with the unique marker, so filtering on it finds only these two.
            Operador.IncluirLog(Nota + " ABRIU CAIXA", "127.0.0.1");
            Operador.IncluirLog(Nota + " FECHOU CAIXA", "127.0.0.1");
            using (var Log = new Briviza.Gestor.Desktop.Academia.BancoDeDados.LogFrm { TipoLog = Briviza.Gestor.Desktop.Academia.BancoDeDados.LogFrm.TipoLogEnm.FUNCIONARIO })
            {
                Mostrar(Log);
                Campo<Control>(Log, "txtLog").Text = Nota;
                Log.Buscar();
                // Each row's detalhe cell must hold the operator's name.
                Assert.Equal(new[] { Operador.Nome, Operador.Nome }, Log.DataGrid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["detalhe"].Value)));
            }
        }
    }
}
