/*
 * Exercises the financial desktop screens against the database behind a rebuilt session. Each test
 * inserts rows marked with a unique text and drives a screen: it sets its controls and calls its
 * save, search or action methods, often private ones reached by reflection. It then reads the
 * tables back with SQL. Blocking dialogs are answered by WinForms timers: Caixas confirms every
 * message box and keeps its text, and per-test timers fill in parameter or transfer dialogs. Small
 * subclasses override ShowErrorMessage to collect error messages. Every test starts by calling
 * Sessao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Financeiro;
using Briviza.Gestor.Desktop.Financeiro.Forms;
using Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao;
using Briviza.Gestor.Desktop.Financeiro.Forms.Integracao;
using Briviza.Gestor.Desktop.Financeiro.Pagamento;
using Briviza.Gestor.Desktop.Financeiro.Recebimento;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

// The screens share SqlHlp.Instance and the session in Global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gestor.Tests.Financeiro
{
    public class FinanceiroTests
    {
        // The session as the login leaves it: settings of bin/Settings.xml, company 1 loaded by
        // Program.CarregarEmpresa and the admin user handed to Program.CreateUserSession.
        internal static void Sessao()
        {
            // Settings.xml beside the library assembly is cached under ContextHlp.TableSettings
            // before any screen reads it.
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            // Disabled so that touching a control from a screen's worker thread does not throw.
            Control.CheckForIllegalCrossThreadCalls = false;
            // CarregarEmpresa returns a bool, and it must be true before the user session can be
            // built.
            Assert.True((bool)Program("CarregarEmpresa", "1"));

            // The group and SQL identity are loaded before the session is created from the user.
            FuncionarioPst Usuario = new FuncionarioPst(1);
            Usuario.Grupo.Carregar();
            Usuario.IdentificarSql();
            Program("CreateUserSession", Usuario);
        }

        // Program is internal to the application.
        private static object Program(string Metodo, params object[] Argumentos)
        {
            // Looks the type up by full name in the assembly of Global. GetMethod finds only
            // public methods, and Invoke gives static ones a null target.
            return typeof(Global).Assembly.GetType("Briviza.Gestor.Desktop.Financeiro.Program").GetMethod(Metodo).Invoke(null, Argumentos);
        }

        /// <summary>
        /// Ticks make each marker unique, so lookups by it skip rows from earlier runs.
        /// </summary>
        private static string Marca(string Prefixo) { return Prefixo + " " + DateTime.Now.Ticks; }

        /// <summary>
        /// Searches the whole control tree and takes the first match. A missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static T Campo<T>(Control Tela, string Nome) where T : Control { return (T)Tela.Controls.Find(Nome, true)[0]; }

        private static void Chamar(object Tela, string Metodo)
        {
            // Looks on the direct base type, the screen class behind the test subclass, because
            // reflection does not return private methods of further ancestors.
            Tela.GetType().BaseType.GetMethod(Metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Tela, null);
        }

        // A search screen loads its lists on a worker thread (BasePesquisaFrm.Preparar): wait for it.
        private static void Abrir(BaseFrm Tela)
        {
            // Application.DoEvents lets the form handle its messages while this thread waits.
            Tela.Show();
            Stopwatch Tempo = Stopwatch.StartNew();
            // Returns after 60 seconds even if the form was never fully shown. The later steps
            // then fail on their own.
            while (!Tela.IsShowed && !Tela.IsDisposed && Tempo.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static DataTable Linhas(string Tabela, string Observacao)
        {
            // Returns tbl_recebimento or tbl_pagamento rows carrying the marker, in instalment
            // order. The table name is spliced into the SQL, and callers pass only literal names.
            return SqlHlp.Instance.ExecuteReader("SELECT [id], [status], [valor], [parcela], [data_vencimento], [data_baixa], [extrato_id], [tipo_documento_id], [codigo_externo] FROM [financeiro].[" + Tabela + "] WHERE [observacao] = @obs ORDER BY [parcela]",
                new[] { SqlHlp.Instance.CreateVarcharParameter("@obs", 255, Observacao) });
        }

        /// <summary>
        /// Answers each message box the screen opens with Yes (OK), as the operator confirming, and
        /// keeps its text.
        /// </summary>
        internal sealed class Caixas : IDisposable
        {
            /// <summary>
            /// Texts of the boxes answered, in order. Tests search it or clear it.
            /// </summary>
            public readonly List<string> Textos = new List<string>();
            /// <summary>
            /// Boxes already handled, so each box is read and answered once even while it is still
            /// closing.
            /// </summary>
            private readonly HashSet<Form> Vistas = new HashSet<Form>();
            /// <summary>
            /// A WinForms timer ticks on the UI thread, including inside the message loop of a
            /// modal box, which is when it has to act.
            /// </summary>
            private readonly System.Windows.Forms.Timer Relogio = new System.Windows.Forms.Timer { Interval = 50 };

            public Caixas()
            {
                Relogio.Tick += (s, e) =>
                {
                    // Message boxes are found by their type's name, because the class is not
                    // referenced directly.
                    foreach (Form Caixa in Application.OpenForms.Cast<Form>().Where(F => F.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // A box not yet visible or without a handle is left for a later tick. Add
                        // returns false for a box already handled.
                        if (!Caixa.Visible || !Caixa.IsHandleCreated || !Vistas.Add(Caixa)) continue;
                        // The text comes from a private field. If the field is absent, the entry
                        // is an empty string.
                        Textos.Add(Convert.ToString(Caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(Caixa)));
                        // Setting DialogResult on a modal form closes it, and Yes goes back to the
                        // code that opened it.
                        Caixa.DialogResult = DialogResult.Yes;
                    }
                };
                Relogio.Start();
            }

            /// <summary>
            /// Disposing the timer ends the answering. Boxes opened after that stay open.
            /// </summary>
            public void Dispose() { Relogio.Dispose(); }
        }

        // The screens with the error message kept instead of shown.
        private class CentroEditor : CentroEditorFrm
        {
            /// <summary>
            /// A shown error box would be modal and stop the test, so each subclass only records
            /// the message, and tests count the entries.
            /// </summary>
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class FornecedorEditor : FornecedorEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        internal class RecebimentoEditor : RecebimentoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Recebimentos : RecebimentoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class PagamentoEditor : PagamentoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Pagamentos : PagamentoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class TaxaCartaoEditor : PagamentoTaxaCartaoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class ExtratoImportacao : ExtratoImportacaoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class NFSe : NFSeFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        [Fact]
        public void LoginStopsAtTheLicenceCheck()
        {
            Sessao();
            using (LoginFrm Login = new LoginFrm())
            {
                MethodInfo Autenticar = typeof(LoginFrm).GetMethod("Autenticar", BindingFlags.Instance | BindingFlags.NonPublic);
                // Reflection wraps whatever Autenticar throws in a TargetInvocationException. The
                // ExceptionHlp it raised is the InnerException.
                TargetInvocationException Erro = Assert.Throws<TargetInvocationException>(() => Autenticar.Invoke(Login, new object[] { "1", "admin", "admin" }));
                Assert.IsType<ExceptionHlp>(Erro.InnerException);
                // Refused inside EmpresaPst.ValidarLicenca: the seed company has no licence.
                Assert.Contains("ValidarLicenca", Erro.InnerException.StackTrace);
                // The form stays unauthenticated after the refusal.
                Assert.False(Login.UseAutenticado);
            }
        }

        [Fact]
        public void CostCentresAreCreatedAndABlankNameIsRefused()
        {
            Sessao();
            string Nome = Marca("CENTRO");
            // TipoFixo sets the type saved with each centre. The search below expects -1 on both
            // rows.
            using (CentroEditor Editor = new CentroEditor { TipoFixo = -1 })
            {
                // Saving with the name still blank is refused with exactly one error.
                Editor.ExecSalvar(true, false, false);
                Assert.False(Editor.Salvou);
                Assert.Single(Editor.Erros);

                foreach (string Item in new[] { Nome + " A", Nome + " B" })
                {
                    // The same editor is reused, and each new name is entered and saved in turn.
                    Editor.Controls.Find("txtNome", true)[0].Text = Item;
                    Editor.ExecSalvar(true, false, false);
                    Assert.True(Editor.Salvou);
                }
            }

            CentroPst Centro = new CentroPst { Filters = new List<BaseMdl.Filter>() };
            Centro.Filters.Add(new BaseMdl.Filter("[nome]", BaseMdl.FilterModeEnm.Like, Nome + "%"));
            // Like with the marker plus % finds only this run's rows.
            DataTable Tabela = Centro.Pesquisar();
            // Exactly the two centres saved above.
            Assert.Equal(2, Tabela.Rows.Count);
            Assert.All(Tabela.Rows.Cast<DataRow>(), Row => Assert.Equal(-1, Convert.ToInt32(Row["tipo"])));
        }

        [Fact]
        public void SuppliersAreCreatedAndABlankNameIsRefused()
        {
            Sessao();
            string Nome = Marca("FORNECEDOR");
            using (FornecedorEditor Editor = new FornecedorEditor())
            {
                // Show runs the form's load before the first save.
                Editor.Show();
                Editor.ExecSalvar(true, false, false);
                Assert.False(Editor.Salvou);
                Assert.Single(Editor.Erros);

                foreach (string Item in new[] { Nome + " A", Nome + " B" })
                {
                    Campo<Control>(Editor, "txtNome").Text = Item;
                    // The municipality is set on every save, and the search shows it stored in
                    // upper case.
                    Campo<Control>(Editor, "txtMunicipio").Text = "Recife";
                    Editor.ExecSalvar(true, false, false);
                    Assert.True(Editor.Salvou, string.Join("; ", Editor.Erros));
                }
            }

            // The supplier query aliases its table as A, so the column is qualified.
            FornecedorPst Fornecedor = new FornecedorPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("A.[nome]", BaseMdl.FilterModeEnm.Like, Nome + "%") } };
            DataTable Tabela = Fornecedor.Pesquisar();
            Assert.Equal(2, Tabela.Rows.Count);
            Assert.All(Tabela.Rows.Cast<DataRow>(), Row => Assert.Equal("RECIFE", Row["municipio"]));
        }

        /// <summary>
        /// Three instalments split from one total (Dividir), a month apart, adding up to it (the
        /// first takes the cent left over); reverting an open one is refused, then all are
        /// scheduled, settled and reverted.
        /// </summary>
        [Fact]
        public void ReceivableInInstalmentsIsScheduledSettledAndReverted()
        {
            Sessao();
            string Observacao = Marca("RECEBER");
            DateTime Vencimento = DateTime.Today.AddDays(10);
            using (Caixas Caixas = new Caixas())
            {
                // The editor is disposed before the list opens. The instalments are read from the
                // table, not from the form.
                using (RecebimentoEditor Editor = new RecebimentoEditor())
                {
                    Editor.Show();
                    Campo<Control>(Editor, "txtValor").Text = "100";
                    Campo<Control>(Editor, "txtParcelas").Text = "3";
                    Campo<Control>(Editor, "txtObservacao").Text = Observacao;
                    // dtpVencto gives the first due date, and each following instalment falls a
                    // month later.
                    Campo<DateTimePicker>(Editor, "dtpVencto").Value = Vencimento;
                    Campo<RadioButton>(Editor, "rbtDividir").Checked = true;
                    Editor.ExecSalvar(true, false, false);
                    Assert.True(Editor.Salvou, string.Join("; ", Editor.Erros));
                }
                // Caixas answered this confirmation with Yes, which let the save go on.
                Assert.Contains("Confirma a inclusão de 3 parcelas?", Caixas.Textos);

                DataTable Parcelas = Linhas("tbl_recebimento", Observacao);
                // Worked numbers: 100 / 3 = 33.333…, so two instalments take 33.33 and the first
                // takes 100 − 66.66 = 33.34.
                Assert.Equal(new[] { 33.34, 33.33, 33.33 }, Parcelas.Rows.Cast<DataRow>().Select(Row => Convert.ToDouble(Row["valor"])));
                // The third instalment falls due two months after the first.
                Assert.Equal(Vencimento.AddMonths(2), Convert.ToDateTime(Parcelas.Rows[2]["data_vencimento"]));

                // The list opens in REVERTER mode. The test also calls Agendar and Baixar on it
                // directly.
                using (Recebimentos Lista = new Recebimentos { Acao = RecebimentoFrm.AcaoEnm.REVERTER })
                {
                    // Abrir waits for the worker-thread load before the filter and search run.
                    Abrir(Lista);
                    Campo<Control>(Lista, "txtObs").Text = Observacao;
                    Lista.Buscar();
                    Lista.DataGrid.SelectAll();
                    // All three rows with the marker are selected for the actions below.
                    Assert.Equal(3, Lista.ObterSelecao().Count);
                    // All three start open, listed as ABERTA.
                    Assert.All(((DataTable)Lista.DataGrid.DataSource).Rows.Cast<DataRow>(), Row => Assert.Equal("ABERTA", Row["status_desc"]));

                    // Open instalments cannot be reverted: one error and no change.
                    Chamar(Lista, "Reverter");
                    Assert.Contains("que não permite reverter", Assert.Single(Lista.Erros));

                    // Schedule, settle, then revert, each step moving all three rows: AG, then BX
                    // with today's settle date, then AB with the settle date cleared.
                    Chamar(Lista, "Agendar");
                    Assert.All(Linhas("tbl_recebimento", Observacao).Rows.Cast<DataRow>(), Row => Assert.Equal("AG", Row["status"]));
                    Chamar(Lista, "Baixar");
                    Assert.All(Linhas("tbl_recebimento", Observacao).Rows.Cast<DataRow>(), Row => { Assert.Equal("BX", Row["status"]); Assert.Equal(DateTime.Today, Convert.ToDateTime(Row["data_baixa"]).Date); });
                    Chamar(Lista, "Reverter");
                    Assert.All(Linhas("tbl_recebimento", Observacao).Rows.Cast<DataRow>(), Row => { Assert.Equal("AB", Row["status"]); Assert.Equal(DBNull.Value, Row["data_baixa"]); });
                    // Still one error, so none of the later steps was refused.
                    Assert.Single(Lista.Erros);
                }
            }
        }

        /// <summary>
        /// Two instalments repeating the value (Repetir) are paid; paying them again is refused.
        /// </summary>
        [Fact]
        public void PayableInInstalmentsIsEnteredAndPaid()
        {
            Sessao();
            string Observacao = Marca("PAGAR");
            using (Caixas Caixas = new Caixas())
            {
                using (PagamentoEditor Editor = new PagamentoEditor())
                {
                    // Show runs the form's load before the fields are filled and saved.
                    Editor.Show();
                    Campo<Control>(Editor, "txtValor").Text = "80";
                    Campo<Control>(Editor, "txtParcelas").Text = "2";
                    Campo<Control>(Editor, "txtObservacao").Text = Observacao;
                    Campo<DateTimePicker>(Editor, "dtpVencto").Value = DateTime.Today;
                    // Repetir gives each instalment the full 80 instead of a share of it.
                    Campo<RadioButton>(Editor, "rbtRepetir").Checked = true;
                    Editor.ExecSalvar(true, false, false);
                    Assert.True(Editor.Salvou, string.Join("; ", Editor.Erros));
                }

                // Two rows carry the marker.
                DataTable Parcelas = Linhas("tbl_pagamento", Observacao);
                Assert.Equal(2, Parcelas.Rows.Count);
                // The confirmation is asked once; both instalments share the Código the system gives.
                Assert.Single(Caixas.Textos, "Confirma a inclusão de 2 parcelas?");
                Assert.NotEqual("", Convert.ToString(Parcelas.Rows[0]["codigo_externo"]));
                Assert.Single(Parcelas.Rows.Cast<DataRow>().Select(Row => Convert.ToString(Row["codigo_externo"])).Distinct());
                Assert.All(Parcelas.Rows.Cast<DataRow>(), Row => Assert.Equal(80.0, Convert.ToDouble(Row["valor"])));

                // BAIXAR mode. The second Baixar, on rows already settled, is refused with a
                // single error.
                using (Pagamentos Lista = new Pagamentos { Acao = PagamentoFrm.AcaoEnm.BAIXAR })
                {
                    Abrir(Lista);
                    Campo<Control>(Lista, "txtObs").Text = Observacao;
                    // Buscar filters by the txtObs text entered above.
                    Lista.Buscar();
                    Lista.DataGrid.SelectAll();

                    Chamar(Lista, "Baixar");
                    Assert.Empty(Lista.Erros);
                    // After the first Baixar both rows are settled.
                    Assert.All(Linhas("tbl_pagamento", Observacao).Rows.Cast<DataRow>(), Row => Assert.Equal("BX", Row["status"]));

                    Chamar(Lista, "Baixar");
                    Assert.Contains("que não permite baixar", Assert.Single(Lista.Erros));
                }
            }
        }

        /// <summary>
        /// Ações › Transferir moves a settled receivable and a settled payable to another bank
        /// account: both stay settled.
        /// </summary>
        [Fact]
        public void TransferKeepsSettledInstalmentsSettled()
        {
            Sessao();
            string Observacao = Marca("TRANSFERIR");
            // A new account, plus a receivable and a payable of 30 inserted already settled, all
            // carrying the marker.
            new ContaBancariaPst { Status = "AT", Nome = Observacao, EmpresaGrupo = Global.Empresa.EmpresaGrupo }.Incluir(out int ContaId);
            new RecebimentoPst { Status = "BX", Empresa = Global.Empresa, DataEmissao = DateTime.Now, DataVencimento = DateTime.Today, DataBaixa = DateTime.Today, Valor = 30f, Parcela = 1, Parcelas = 1, Observacao = Observacao }.Incluir(out int _);
            new PagamentoPst { Status = "BX", Empresa = Global.Empresa, DataEmissao = DateTime.Now, DataVencimento = DateTime.Today, DataBaixa = DateTime.Today, Valor = 30f, Parcela = 1, Parcelas = 1, Observacao = Observacao }.Incluir(out int _);

            // The usings dispose in reverse order when the block ends: the lists first, then the
            // dialog timer, then Caixas.
            using (Caixas Caixas = new Caixas())
            using (System.Windows.Forms.Timer Dialogo = new System.Windows.Forms.Timer { Interval = 50 })
            using (Recebimentos Receber = new Recebimentos())
            using (Pagamentos Pagar = new Pagamentos())
            {
                // The transfer's dialog is answered with the new bank account.
                Dialogo.Tick += (s, e) =>
                {
                    // Only visible dialogs not yet saved are answered, so each transfer dialog is
                    // saved once even if the timer ticks again before it closes.
                    foreach (OpcaoTransferirEditorFrm Opcao in Application.OpenForms.OfType<OpcaoTransferirEditorFrm>().Where(F => F.Visible && !F.Salvou).ToList())
                    {
                        Campo<ComboBox>(Opcao, "cmbContaBancaria").SelectedValue = ContaId;
                        Opcao.ExecSalvar(true, true, false);
                    }
                };
                Dialogo.Start();
                // The same steps run on the receivable list and on the payable list.
                foreach (BasePesquisaFrm Lista in new BasePesquisaFrm[] { Receber, Pagar })
                {
                    Abrir(Lista);
                    Campo<Control>(Lista, "txtObs").Text = Observacao;
                    Lista.Buscar();
                    Lista.DataGrid.SelectAll();
                    // Mudar is taken from RecebimentoFrm and invoked on both lists. This works
                    // only if each list is a RecebimentoFrm, because Invoke rejects any other
                    // target type.
                    typeof(RecebimentoFrm).GetMethod("Mudar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Lista, new object[] { OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_BANCARIA });
                }
                // Neither list reported an error.
                Assert.Empty(Receber.Erros.Concat(Pagar.Erros));
            }
            foreach (string Tabela in new[] { "tbl_recebimento", "tbl_pagamento" })
            {
                DataRow Linha = SqlHlp.Instance.ExecuteReader("SELECT [status], [conta_bancaria_id] FROM [financeiro].[" + Tabela + "] WHERE [observacao] = @obs",
                    new[] { SqlHlp.Instance.CreateVarcharParameter("@obs", 255, Observacao) }).Rows[0];
                // Both rows stay BX and now point to the new account.
                Assert.Equal(new object[] { "BX", ContaId }, new object[] { Linha["status"], Convert.ToInt32(Linha["conta_bancaria_id"]) });
            }
        }

        private class TaxasCartao : PagamentoTaxaCartaoFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Card receipts take the operator's rate (debit 2%, credit 3%) when the receivables are
        /// recalculated; the card-fee screen lists the fees by operator and brand.
        /// </summary>
        [Fact]
        public void CardFeesAreMeasuredByOperatorAndBrand()
        {
            Sessao();
            string Nome = Marca("OPERADORA");
            // The operator's rates are debit 2 and cash credit 3, with no per-brand rates listed.
            new OperadoraCartaoPst { Status = "AT", Nome = Nome, TaxaDebito = 2, TaxaCreditoVista = 3, OperadoraBandeiraList = new List<OperadoraBandeiraCartaoTaxaPst>() }.Incluir(out int OperadoraId);
            // Visa: a debit (instalment 0) of 100 and a one-off credit of 200; Mastercard: a debit of 50.
            foreach (object[] Item in new[] { new object[] { 1, 100f, (short)0 }, new object[] { 1, 200f, (short)1 }, new object[] { 2, 50f, (short)0 } })
                new MovimentoPst { Status = "AT", Auditoria = "teste", Empresa = Global.Empresa, Operacao = new OperacaoPst { Id = 1 }, Especie = new FormaPagamentoPst { Id = 4 },
                                   DataMovimento = DateTime.Now, Valor = (float)Item[1], Parcela = (short)Item[2], Parcelas = 1,
                                   CartaoOperadora = new OperadoraCartaoPst { Id = OperadoraId }, CartaoBandeira = new BandeiraCartaoPst { Id = (int)Item[0] } }.Incluir();
            // The recalculation for today applies the rates. Brand 1 pays 100 × 2% = 2 and 200 ×
            // 3% = 6, a fee of 8 on 300 that leaves 292. Brand 2 pays 50 × 2% = 1, leaving 49.
            new MovimentoPst().RecebivelRecalcular(Global.Empresa.EmpresaGrupo.Id, Global.Empresa.Id, DateTime.Today, DateTime.Today);

            using (TaxasCartao Tela = new TaxasCartao())
            {
                Abrir(Tela);
                Campo<DateTimePicker>(Tela, "dtpDtIni").Value = DateTime.Today;
                Campo<DateTimePicker>(Tela, "dtpDtFim").Value = DateTime.Today;
                Tela.Buscar();
                Assert.Empty(Tela.Erros);
                // Keeps only this run's operator rows, keyed by brand name, each as value,
                // compensation and fee rounded to cents.
                var Taxas = Tela.DataGrid.Rows.Cast<DataGridViewRow>().Where(Row => Equals(Row.Cells["cartao_operadora_nome"].Value, Nome))
                                .ToDictionary(Row => Convert.ToString(Row.Cells["cartao_bandeira_nome"].Value), Row => new[] { "tot_valor", "tot_compensacao", "tot_taxa" }.Select(C => Math.Round(Convert.ToDouble(Row.Cells[C].Value), 2)).ToArray());
                // Two entries, so the three movements were grouped by brand.
                Assert.Equal(2, Taxas.Count);
                Assert.Equal(new[] { 300.0, 292.0, 8.0 }, Taxas["Visa"]);
                Assert.Equal(new[] { 50.0, 49.0, 1.0 }, Taxas["Mastercard"]);
            }
        }

        /// <summary>
        /// A card fee becomes a payable already settled, by transfer, due and paid on the date given.
        /// </summary>
        [Fact]
        public void CardFeeIsEnteredAsASettledTransfer()
        {
            Sessao();
            string Observacao = Marca("OPERADORA: REDE; BANDEIRA: VISA; VALOR:");
            // Value and observation come in as properties. The test sets only the settle date on
            // the form.
            using (TaxaCartaoEditor Editor = new TaxaCartaoEditor { Valor = 12.5f, Observacao = Observacao, FormActionType = FormActionTypeList.Incluir })
            {
                Editor.Show();
                Campo<DateTimePicker>(Editor, "dtpBaixa").Value = DateTime.Today.AddDays(-3);
                Editor.ExecSalvar(true, false, false);
                Assert.True(Editor.Salvou, string.Join("; ", Editor.Erros));
            }

            // Single: exactly one payable carries the marker.
            DataRow Taxa = Linhas("tbl_pagamento", Observacao).Rows.Cast<DataRow>().Single();
            Assert.Equal("BX", Taxa["status"]);
            Assert.Equal(12.5, Convert.ToDouble(Taxa["valor"]));
            // The due date and the settle date both take the dtpBaixa date, three days back.
            Assert.Equal(DateTime.Today.AddDays(-3), Convert.ToDateTime(Taxa["data_vencimento"]).Date);
            Assert.Equal(Convert.ToDateTime(Taxa["data_vencimento"]).Date, Convert.ToDateTime(Taxa["data_baixa"]).Date);
            // Settled by transfer: the document type is the id of the TRF payment form.
            Assert.Equal(new FormaPagamentoPst("TRF").Id, Convert.ToInt32(Taxa["tipo_documento_id"]));
        }

        /// <summary>
        /// Two statement lines, as the spreadsheet reading leaves them in the grid, each paying a
        /// payable: refused without a bank account, then saved and processed.
        /// </summary>
        [Fact]
        public void BankStatementIsEnteredAndProcessed()
        {
            Sessao();
            string Observacao = Marca("EXTRATO");
            // A new bank, an account on that bank, and two open payables of 40 and 41.
            BancoPst Banco = new BancoPst { Status = "AT", Nome = "237 - Bradesco", Banco = "237" };
            Banco.Incluir(out int BancoId);
            new ContaBancariaPst { Status = "AT", Nome = Observacao, Banco = new BancoPst { Id = BancoId }, EmpresaGrupo = Global.Empresa.EmpresaGrupo }.Incluir(out int ContaId);
            // Incluir fills these payable ids, and each statement line points to its payable
            // through them.
            int[] Pagamentos = new int[2];
            for (int i = 0; i < 2; i++)
                new PagamentoPst { Status = "AB", Empresa = Global.Empresa, DataEmissao = DateTime.Now, DataVencimento = DateTime.Today, Valor = 40f + i, Parcela = 1, Parcelas = 1, Observacao = Observacao }.Incluir(out Pagamentos[i]);

            using (Caixas Caixas = new Caixas())
            using (ExtratoImportacao Tela = new ExtratoImportacao())
            {
                Abrir(Tela);
                // The grid's columns as a spreadsheet read leaves them: text fields as strings,
                // keys as ints, and the entry date.
                DataTable Extrato = new DataTable();
                foreach (string Coluna in new[] { "data_extrato", "descricao", "documento", "credito", "debito", "conta_financeira_desc", "empresa_nome", "observacao",
                                                  "fornecedor_nome", "tipo_documento_desc", "pagamentos", "recebimentos", "codigo_externo", "resultado" })
                    Extrato.Columns.Add(Coluna, typeof(string));
                foreach (string Coluna in new[] { "id", "conta_financeira_id", "empresa_id", "fornecedor_id", "tipo_documento_id" })
                    Extrato.Columns.Add(Coluna, typeof(int));
                Extrato.Columns.Add("data_lancto", typeof(DateTime));
                for (int i = 0; i < 2; i++)
                {
                    DataRow Linha = Extrato.Rows.Add();
                    // The ids are -1 and -2. Each debit is its payable's value as negative text,
                    // -40 and -41.
                    Linha["id"] = -1 - i; Linha["data_lancto"] = DateTime.Today; Linha["descricao"] = "PAGTO " + i; Linha["debito"] = "-" + (40 + i);
                    // pagamentos holds the id of the payable the line pays. codigo_externo is
                    // built from the marker plus the line index.
                    Linha["pagamentos"] = Convert.ToString(Pagamentos[i]); Linha["codigo_externo"] = Observacao.Replace(" ", "").Substring(0, 10) + i; Linha["observacao"] = Observacao;
                }
                // The prepared table takes the place of what a spreadsheet read would have put in
                // the grid.
                Tela.DataGrid.DataSource = Extrato;
                // With no account selected, the first Salvar is refused.
                Campo<ComboBox>(Tela, "cmbContaBancaria").SelectedIndex = -1;

                Chamar(Tela, "Salvar");
                // The single error names the missing bank account.
                Assert.Contains("Conta bancária não informada", Assert.Single(Tela.Erros));

                Campo<ComboBox>(Tela, "cmbContaBancaria").SelectedValue = ContaId;
                Chamar(Tela, "Salvar");
                // Still one error, so the second save succeeded and ended with the success box
                // that Caixas answered.
                Assert.Single(Tela.Erros);
                Assert.Contains("Operação realizada com sucesso.", Caixas.Textos);
            }

            DataTable Pagos = Linhas("tbl_pagamento", Observacao);
            Assert.Equal(2, Pagos.Rows.Count);
            // Both payables are settled and linked to a statement entry.
            Assert.All(Pagos.Rows.Cast<DataRow>(), Row => { Assert.Equal("BX", Row["status"]); Assert.NotEqual(DBNull.Value, Row["extrato_id"]); });
        }

        /// <summary>
        /// Extrato Bancário › Cadastro: lines entered one after another (the form is cleared after
        /// each save) are all of the session's unit.
        /// </summary>
        [Fact]
        public void StatementLinesEnteredInARowKeepTheUnit()
        {
            Sessao();
            string Descricao = Marca("LINHA");
            // Name and PermissionObject are both frmExtratoEditor, and Novo opens the form empty
            // for a new line.
            using (ExtratoEditorFrm Editor = new ExtratoEditorFrm { Name = "frmExtratoEditor", PermissionObject = "frmExtratoEditor", FormActionType = FormActionTypeList.Novo })
            {
                Abrir(Editor);
                // Every field is filled again before each save, because the form clears itself
                // after saving.
                for (int i = 0; i < 2; i++)
                {
                    Campo<DateTimePicker>(Editor, "dtpLancamento").Value = DateTime.Today;
                    Campo<TextBox>(Editor, "txtDescricao").Text = Descricao;
                    Campo<TextBox>(Editor, "txtValor").Text = "10,00";
                    Editor.ExecSalvar(true, false, false);
                    Assert.True(Editor.Salvou);
                }
            }
            DataTable Linhas = SqlHlp.Instance.ExecuteReader("SELECT [empresa_id] FROM [financeiro].[tbl_extrato] WHERE [descricao] = @desc",
                new[] { SqlHlp.Instance.CreateVarcharParameter("@desc", 255, Descricao) });
            // Both rows carry empresa_id 1, the company loaded in Sessao.
            Assert.Equal(new[] { "1", "1" }, Linhas.Rows.Cast<DataRow>().Select(Row => Convert.ToString(Row["empresa_id"])));
        }

        /// <summary>
        /// Pagamento › Ações › Absorver, answered with today and the unit marked, writes off the
        /// balance of the unit's payments (operation Pagamento) of the day, as Recebimento's does
        /// for its receipts.
        /// </summary>
        [Fact]
        public void PayablesAbsorverWritesOffTheDaysPayments()
        {
            Sessao();
            string Observacao = Marca("ABSORVER");
            // A payment movement (operation 9) of 45 with an open balance of 45. Absorver is
            // expected to bring the balance to 0.
            new MovimentoPst { Status = "AT", Auditoria = "teste", Empresa = Global.Empresa, Operacao = new OperacaoPst { Id = 9 }, Especie = new FormaPagamentoPst { Id = 8 },
                               DataMovimento = DateTime.Now, Valor = 45, Saldo = 45, Parcelas = 1, Observacao = Observacao }.Incluir();
            // Reads the balance of the marked movement.
            Func<float> Saldo = () => Convert.ToSingle(SqlHlp.Instance.ExecuteScalar("SELECT [saldo] FROM [financeiro].[tbl_movimento] WHERE [observacao] = @obs",
                SqlHlp.Instance.CreateVarcharParameter("@obs", 255, Observacao)));
            Assert.Equal(45f, Saldo());

            using (Caixas Caixas = new Caixas())
            using (FinanceiroMdi Mdi = new FinanceiroMdi())
            using (var Relogio = new System.Windows.Forms.Timer { Interval = 50 })
            {
                Mdi.Show();
                // Answers the modal parameter dialog with every unit checked, once, then stops.
                Relogio.Tick += (Origem, Args) =>
                {
                    foreach (RelatorioParametroEditorFrm Periodo in Application.OpenForms.OfType<RelatorioParametroEditorFrm>().Where(F => F.Modal).ToList())
                    {
                        Relogio.Stop();
                        CheckedListBox Unidades = Campo<CheckedListBox>(Periodo, "lstOpcao");
                        for (int i = 0; i < Unidades.Items.Count; i++) Unidades.SetItemChecked(i, true);
                        Periodo.ExecSalvar(true, true, false);
                    }
                };
                Relogio.Start();
                // Absorver is reached through the menu handler mnuPagamImportar_Click, invoked
                // directly with no sender.
                Mdi.GetType().GetMethod("mnuPagamImportar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Mdi, new object[] { null, EventArgs.Empty });
                // The work ends in a message box, so messages are pumped until Caixas has read
                // one, for up to 30 seconds.
                for (Stopwatch Tempo = Stopwatch.StartNew(); !Caixas.Textos.Any() && Tempo.Elapsed.TotalSeconds < 30; Thread.Sleep(10)) Application.DoEvents();
                // Exactly one box, carrying the success text.
                Assert.Equal(new[] { "Operação realizada com sucesso." }, Caixas.Textos);
            }
            // The balance has been written off.
            Assert.Equal(0f, Saldo());
        }

        /// <summary>
        /// The NFS-e screen opens with the unit's providers from the web service and lists the
        /// receipts pending an NFS-e through it.
        /// </summary>
        [Fact]
        public void NFSeScreenOpensWithTheProvidersAndLists()
        {
            Sessao();
            using (NFSe Tela = new NFSe())
            {
                // Abrir waits for the worker-thread load, which fetches the providers from the web
                // service.
                Abrir(Tela);
                Assert.Empty(Tela.Erros);
                // TableCim holds a provider row for company 1.
                Assert.Contains(Tela.TableCim.Rows.Cast<DataRow>(), Row => Convert.ToInt32(Row["empresa_id"]) == 1);
                Tela.Buscar();
                Assert.Empty(Tela.Erros);
                // Every receipt listed is pending (PD).
                Assert.All(((DataTable)Tela.DataGrid.DataSource).Rows.Cast<DataRow>(), Row => Assert.Equal("PD", Row["nfse_status"]));
            }
        }

        /// <summary>
        /// Emitir issues the selected receipts through the web service: each gets its own note
        /// number and code and is listed as issued (AT), the one whose student has no CPF is
        /// refused with the reason; Cancelar cancels an issued note (CA).
        /// </summary>
        [Fact]
        public void NFSeScreenIssuesAndCancelsNotes()
        {
            Sessao();
            string Nome = Marca("ALUNO NFSE");
            // Runs an INSERT and returns the new identity through SCOPE_IDENTITY in the same
            // batch.
            Func<string, object> Id = Comando => SqlHlp.Instance.ExecuteScalar(Comando + "; SELECT SCOPE_IDENTITY()");
            // One student with a CPF and one without. Each code uses the last eight digits of the
            // ticks.
            object ComCpf = Id("INSERT INTO [fitness].[tbl_aluno] ([empresa_id], [codigo], [nome], [cpf]) VALUES (1, 'NF" + DateTime.Now.Ticks % 100000000 + "', '" + Nome + "', '12345678909')");
            object SemCpf = Id("INSERT INTO [fitness].[tbl_aluno] ([empresa_id], [codigo], [nome]) VALUES (1, 'NS" + DateTime.Now.Ticks % 100000000 + "', '" + Nome + "')");
            // Two receipts of 120 for the student with a CPF and one for the student without, so
            // three to issue.
            foreach (object Aluno in new[] { ComCpf, ComCpf, SemCpf })
                Id("INSERT INTO [financeiro].[tbl_movimento] ([empresa_id], [aluno_id], [especie_id], [operacao_id], [data_movimento], [valor], [parcela_vencimento]) VALUES (1, " + Aluno + ", 8, 1, GETDATE(), 120, CURDATE())");

            using (Caixas Caixas = new Caixas())
            using (System.Windows.Forms.Timer Parametros = new System.Windows.Forms.Timer { Interval = 50 })
            using (NFSe Tela = new NFSe())
            {
                // The issue's parameters (mode, date, provider) are applied as they open.
                Parametros.Tick += (s, e) => { foreach (BaseNFSeParamFrm Param in Application.OpenForms.OfType<BaseNFSeParamFrm>().Where(F => F.Visible).ToList()) Param.Controls.Find("mnuJanela", true).OfType<MenuStrip>().First().Items["mnuAplicar"].PerformClick(); };
                // Ticks on every interval, so any parameter form that becomes visible is applied
                // with the values it opened with.
                Parametros.Start();
                Abrir(Tela);
                // txtNome limits the list to this run's two students.
                Campo<TextBox>(Tela, "txtNome").Text = Nome;
                // Runs the menu's action on the first count rows listed in the situation (0 PD, 3 AT),
                // confirming it, and gives the answer and the notes then listed as issued.
                Func<int, string, int, List<DataRow>> Acao = (Situacao, Menu, Quantas) =>
                {
                    Campo<ComboBox>(Tela, "cmbSituacaoNota").SelectedIndex = Situacao;
                    Tela.Buscar();
                    // Only the first Quantas rows end up selected.
                    Tela.DataGrid.ClearSelection();
                    foreach (DataGridViewRow Row in Tela.DataGrid.Rows.Cast<DataGridViewRow>().Take(Quantas)) Row.Selected = true;
                    // Cleared so the wait counts only this action's boxes.
                    Caixas.Textos.Clear();
                    // The click starts the action, and Caixas answers its confirmation with Yes.
                    Campo<MenuStrip>(Tela, "mnuJanela").Items[Menu].PerformClick();
                    // Waits for two boxes, the confirmation and the result, pumping messages for
                    // up to 30 seconds.
                    for (Stopwatch Tempo = Stopwatch.StartNew(); Caixas.Textos.Count < 2 && Tempo.Elapsed.TotalSeconds < 30; Thread.Sleep(10)) Application.DoEvents();
                    // Then lists the issued notes for the caller.
                    Campo<ComboBox>(Tela, "cmbSituacaoNota").SelectedIndex = 3;
                    Tela.Buscar();
                    return ((DataTable)Tela.DataGrid.DataSource).Rows.Cast<DataRow>().ToList();
                };

                // Three pending rows are selected. Two are issued and the one without a CPF is
                // refused, so the last box reports criticisms.
                List<DataRow> Emitidas = Acao(0, "mnuGerarNota", 3);
                Assert.Contains("Algumas parcelas tiveram críticas", Caixas.Textos.Last());
                // The two issued notes have different numbers.
                Assert.Equal(2, Emitidas.Select(Row => Convert.ToString(Row["nfse_num"])).Distinct().Count());
                // Each summary joins RPS, the note number and the verification code of the same
                // row.
                Assert.All(Emitidas, Row => Assert.Matches(@"^RPS: \d+; NUM: " + Row["nfse_num"] + "; COD: " + Row["nfse_codverif"] + "$", Convert.ToString(Row["nfse_resumo"])));
                // The refused receipt stays PD, with the reason in its observation.
                Assert.Matches(@"^RPS \d+: CPF/CNPJ do tomador não informado\.$", Convert.ToString(SqlHlp.Instance.ExecuteScalar("SELECT MAX(N.[observacao]) FROM [financeiro].[tbl_movimento_nfse] AS N INNER JOIN [financeiro].[tbl_movimento] AS M ON M.[id] = N.[movimento_id] WHERE M.[aluno_id] = " + SemCpf + " AND N.[status] = 'PD'")));

                // Cancelling the first issued note leaves one of the two listed as issued.
                Assert.Single(Acao(3, "mnuCancelarNota", 1));
                Assert.Contains("Todas as parcelas selecionadas foram enviadas para cancelamento", Caixas.Textos.Last());
                // Exactly one note of the student with a CPF is now CA with situation CANCELADA.
                Assert.Equal(1, Convert.ToInt32(SqlHlp.Instance.ExecuteScalar("SELECT COUNT(*) FROM [financeiro].[tbl_movimento_nfse] AS N INNER JOIN [financeiro].[tbl_movimento] AS M ON M.[id] = N.[movimento_id] WHERE M.[aluno_id] = " + ComCpf + " AND N.[status] = 'CA' AND N.[nfse_situacao] = 'CANCELADA'")));
            }
        }
    }
}
