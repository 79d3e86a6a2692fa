/*
 * Tests that saving a new two-instalment receivable in RecebimentoEditor asks for confirmation
 * once and gives both instalments the same codigo_externo, which the editor shows again when one
 * of them is reopened. The test saves through the form, reads the rows back with SqlHlp, and then
 * reopens one row in ALTERAR mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;
using static Gestor.Tests.Financeiro.FinanceiroTests;

namespace Gestor.Tests.Financeiro
{
    public class RecebimentoEditorTests
    {
        /// <summary>
        /// A new receivable in two instalments asks its confirmation once and is saved with the
        /// Código the system gives it, shared by both instalments and shown when it is opened again.
        /// </summary>
        [Fact]
        public void NewReceivableAsksOnceAndKeepsItsCodigo()
        {
            Sessao();
            // The Ticks suffix makes the observation unique to this run, so the later query finds
            // only the rows saved here.
            string Observacao = "RECEBER CODIGO " + DateTime.Now.Ticks;
            Caixas Respostas;
            using (Respostas = new Caixas())
            using (RecebimentoEditor Editor = new RecebimentoEditor())
            {
                Editor.Show();
                Editor.Controls.Find("txtValor", true)[0].Text = "50";
                Editor.Controls.Find("txtParcelas", true)[0].Text = "2";
                Editor.Controls.Find("txtObservacao", true)[0].Text = Observacao;
                Editor.ExecSalvar(true, false, false);
                Assert.True(Editor.Salvou, string.Join("; ", Editor.Erros));
            }
            // Asserted after the using block ends, so it sees every text Respostas collected
            // during the save: exactly one must equal the instalment question.
            Assert.Single(Respostas.Textos, "Confirma a inclusão de 2 parcelas?");

            // Ordering by parcela makes Rows[0] the first instalment and Rows[1] the second.
            DataTable Parcelas = SqlHlp.Instance.ExecuteReader("SELECT [id], [codigo_externo] FROM [financeiro].[tbl_recebimento] WHERE [observacao] = @obs ORDER BY [parcela]",
                new[] { SqlHlp.Instance.CreateVarcharParameter("@obs", 255, Observacao) });
            Assert.Equal(2, Parcelas.Rows.Count);
            string Codigo = Convert.ToString(Parcelas.Rows[0]["codigo_externo"]);
            // An empty code would also pass the equality check below, so it is ruled out first.
            Assert.NotEqual("", Codigo);
            Assert.Equal(Codigo, Convert.ToString(Parcelas.Rows[1]["codigo_externo"]));

            // Reopens only the second instalment by its id, which shows that the code reaches rows
            // other than the first.
            using (RecebimentoEditor Editor = new RecebimentoEditor { FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Parcelas.Rows[1]["id"] } })
            {
                Editor.Show();
                Assert.Equal(Codigo, Editor.Controls.Find("txtCodigoExterno", true)[0].Text);
            }
        }
    }
}
