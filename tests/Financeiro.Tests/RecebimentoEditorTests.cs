using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Financeiro;
using Briviza.Gestor.Desktop.Financeiro.Recebimento;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Financeiro
{
    public class RecebimentoEditorTests
    {
        private class RecebimentoEditor : RecebimentoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // The session as the login leaves it (see FinanceiroTests.Sessao).
        private static void Sessao()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            Control.CheckForIllegalCrossThreadCalls = false;
            Type Program = typeof(Global).Assembly.GetType("Briviza.Gestor.Desktop.Financeiro.Program");
            Assert.True((bool)Program.GetMethod("CarregarEmpresa").Invoke(null, new object[] { "1" }));
            FuncionarioPst Usuario = new FuncionarioPst(1);
            Usuario.Grupo.Carregar();
            Usuario.IdentificarSql();
            Program.GetMethod("CreateUserSession").Invoke(null, new object[] { Usuario });
        }

        /// <summary>
        /// A new receivable in two instalments asks its confirmation once and is saved with the
        /// Código the system gives it, shared by both instalments and shown when it is opened again.
        /// </summary>
        [Fact]
        public void NewReceivableAsksOnceAndKeepsItsCodigo()
        {
            Sessao();
            string Observacao = "RECEBER CODIGO " + DateTime.Now.Ticks;
            List<string> Textos = new List<string>();
            HashSet<Form> Vistas = new HashSet<Form>();
            using (Timer Relogio = new Timer { Interval = 50 })
            {
                // Answers each message box with Yes, as the operator confirming, and keeps its text.
                Relogio.Tick += (s, e) =>
                {
                    foreach (Form Caixa in Application.OpenForms.Cast<Form>().Where(F => F.GetType().Name == "MessageBoxForm").ToList())
                    {
                        if (!Caixa.Visible || !Caixa.IsHandleCreated || !Vistas.Add(Caixa)) continue;
                        Textos.Add(Convert.ToString(Caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(Caixa)));
                        Caixa.DialogResult = DialogResult.Yes;
                    }
                };
                Relogio.Start();

                using (RecebimentoEditor Editor = new RecebimentoEditor())
                {
                    Editor.Show();
                    Editor.Controls.Find("txtValor", true)[0].Text = "50";
                    Editor.Controls.Find("txtParcelas", true)[0].Text = "2";
                    Editor.Controls.Find("txtObservacao", true)[0].Text = Observacao;
                    Editor.ExecSalvar(true, false, false);
                    Assert.True(Editor.Salvou, string.Join("; ", Editor.Erros));
                }
            }
            Assert.Single(Textos, "Confirma a inclusão de 2 parcelas?");

            DataTable Parcelas = SqlHlp.Instance.ExecuteReader("SELECT [id], [codigo_externo] FROM [financeiro].[tbl_recebimento] WHERE [observacao] = @obs ORDER BY [parcela]",
                new[] { SqlHlp.Instance.CreateVarcharParameter("@obs", 255, Observacao) });
            Assert.Equal(2, Parcelas.Rows.Count);
            string Codigo = Convert.ToString(Parcelas.Rows[0]["codigo_externo"]);
            Assert.NotEqual("", Codigo);
            Assert.Equal(Codigo, Convert.ToString(Parcelas.Rows[1]["codigo_externo"]));

            using (RecebimentoEditor Editor = new RecebimentoEditor { FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Parcelas.Rows[1]["id"] } })
            {
                Editor.Show();
                Assert.Equal(Codigo, Editor.Controls.Find("txtCodigoExterno", true)[0].Text);
            }
        }
    }
}
