/*
 * Runs the bank-account statement report from end to end. A logged-in session is rebuilt,
 * statement rows are inserted through SqlHlp, and the report is issued from the report tree. A
 * WinForms timer answers the modal period dialog the issue opens. The rows of the viewer that
 * opens are read back as account|description strings. The test checks that only entries of the
 * chosen account and period are listed, and that issuing with no account marked is refused without
 * opening a viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Financeiro;
using Briviza.Gestor.Desktop.Financeiro.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Financeiro
{
    public class ExtratoRelatorioTests
    {
        /// <summary>
        /// Collects error messages instead of showing a modal box that would block, so the test can
        /// assert on them.
        /// </summary>
        private class Relatorio : ExtratoRelatorioFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // The session as the login leaves it (see FinanceiroTests.Sessao).
        private static void Sessao()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            // Settings are read from Settings.xml beside the library assembly and cached under
            // ContextHlp.TableSettings before any screen reads them.
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            // The program's folder (report definitions): under xunit -noappdomain it would be the runner's.
            typeof(ContextHlp).GetField("_InstallFolder", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location) + Path.DirectorySeparatorChar);
            // With this off, accessing a control from a thread other than its own does not throw
            // InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            Type Program = typeof(Global).Assembly.GetType("Briviza.Gestor.Desktop.Financeiro.Program");
            // Program is internal, so its static methods are reached by reflection. Loading
            // company 1 must return true.
            Assert.True((bool)Program.GetMethod("CarregarEmpresa").Invoke(null, new object[] { "1" }));
            FuncionarioPst Usuario = new FuncionarioPst(1);
            Usuario.Grupo.Carregar();
            Usuario.IdentificarSql();
            // User 1 is loaded with its group and SQL identity before the session is created from
            // it.
            Program.GetMethod("CreateUserSession").Invoke(null, new object[] { Usuario });
        }

        // Picks "Conferência por Conta Bancária" and answers the period dialog with today and only
        // the accounts named in Contas marked; the rows of the viewer opened (Descrição) or null.
        private static List<string> Emitir(Relatorio Relatorios, params string[] Contas)
        {
            // Counts the viewers already open. An unchanged count after the call means the issue
            // was refused.
            int Abertos = Application.OpenForms.OfType<ReportViewerFrm>().Count();
            // The modal dialog blocks the Emitir call below. A WinForms timer still ticks inside
            // the dialog's message loop, so it can answer it.
            var Relogio = new Timer { Interval = 50 };
            Relogio.Tick += (Origem, Args) =>
            {
                foreach (RelatorioParametroEditorFrm Periodo in Application.OpenForms.OfType<RelatorioParametroEditorFrm>().Where(F => F.Modal).ToList())
                {
                    // Stopped at once, so the dialog is answered only once per call.
                    Relogio.Stop();
                    ((DateTimePickerCmp)Periodo.Controls.Find("dtpData", true)[0]).Value = DateTime.Today.AddDays(-1);
                    ((DateTimePickerCmp)Periodo.Controls.Find("dtpFinal", true)[0]).Value = DateTime.Today;
                    // Each account item is checked only if its text is in Contas. With no account
                    // given, every item ends up unchecked.
                    CheckedListBox Opcoes = (CheckedListBox)Periodo.Controls.Find("lstOpcao", true)[0];
                    for (int i = 0; i < Opcoes.Items.Count; i++)
                        Opcoes.SetItemChecked(i, Contas.Contains(Convert.ToString(Opcoes.Items[i])));
                    Periodo.ExecSalvar(true, true, false);
                }
            };
            Relogio.Start();
            // Invokes the private Emitir with the tree node of the bank-account check report.
            typeof(ExtratoRelatorioFrm).GetMethod("Emitir", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Relatorios, new object[] { ((TreeView)Relatorios.Controls.Find("trvRelatorios", true)[0]).Nodes.Find("nde_1_1_0", true)[0] });
            // Disposed once the issue returns, so a leftover tick cannot answer a later dialog.
            Relogio.Dispose();
            if (Application.OpenForms.OfType<ReportViewerFrm>().Count() == Abertos)
                return null;
            // The newest viewer is the one this call opened. Disposing it closes it, so the next
            // call counts from the same base.
            using (ReportViewerFrm Visualizador = Application.OpenForms.OfType<ReportViewerFrm>().Last())
            {
                // A label named lblErro inside the viewer would mean the report failed to build.
                Assert.Empty(Visualizador.rpvRelatorio.Controls.Find("lblErro", false));
                DataGridView Grade = (DataGridView)Visualizador.rpvRelatorio.Controls.Find("dgvExtratoDtb", false)[0];
                // Each grid row is read as account name|description.
                return Grade.Rows.Cast<DataGridViewRow>().Select(Row => Row.Cells["conta_bancaria_nome"].Value + "|" + Row.Cells["descricao"].Value).ToList();
            }
        }

        // The bank account check (Extrato por Período / Conferência por Conta Bancária) lists the
        // statement entries of the accounts marked in the period asked; with no account marked it
        // is refused and nothing opens.
        [Fact]
        public void ExtratoPorContaListaOsLancamentosDoPeriodo()
        {
            Sessao();
            SqlHlp Sql = SqlHlp.Instance;
            // Ticks make the account name unique, so rows from earlier runs do not match.
            string Conta = "CONTA RELAT " + DateTime.Now.Ticks;
            Sql.ExecuteNonQuery("INSERT INTO [financeiro].[tbl_conta_bancaria] ([status], [empresa_grupo_id], [nome]) VALUES ('AT', @grupo, @nome)",
                Sql.CreateNumericParameter("@grupo", Global.Empresa.EmpresaGrupo.Id, false), Sql.CreateParameter("@nome", SqlDbType.VarChar, Conta, 255));
            int ContaId = Convert.ToInt32(Sql.ExecuteReader("SELECT [id] FROM [financeiro].[tbl_conta_bancaria] WHERE [nome] = @nome",
                new[] { Sql.CreateParameter("@nome", SqlDbType.VarChar, Conta, 255) }).Rows[0]["id"]);
            // One entry now and one ten days ago. The period asked is yesterday to today, so only
            // the HOJE line may be listed.
            foreach (var Lancto in new[] { Tuple.Create(Conta + " HOJE", DateTime.Now), Tuple.Create(Conta + " ANTIGO", DateTime.Today.AddDays(-10)) })
            {
                Sql.ExecuteNonQuery("INSERT INTO [financeiro].[tbl_extrato] ([status], [empresa_id], [conta_bancaria_id], [data_lancto], [descricao], [valor]) VALUES ('AT', 1, @conta, @data, @desc, 12.5)",
                    Sql.CreateNumericParameter("@conta", ContaId, false), Sql.CreateParameter("@data", SqlDbType.DateTime, Lancto.Item2),
                    Sql.CreateParameter("@desc", SqlDbType.VarChar, Lancto.Item1, 255));
            }

            using (Relatorio Relatorios = new Relatorio())
            {
                List<string> Linhas = Emitir(Relatorios, Conta);
                Assert.Empty(Relatorios.Erros);
                Assert.Equal(new[] { Conta + "|" + Conta + " HOJE" }, Linhas);

                // With no account marked, no viewer opens and an error naming Conta Bancária is
                // collected.
                Assert.Null(Emitir(Relatorios));
                Assert.Contains(Relatorios.Erros, Erro => Erro.Contains("Conta Bancária"));
            }
        }
    }
}
