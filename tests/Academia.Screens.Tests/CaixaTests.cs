/*
 * Drives the cash-register screens against the test database. A subclass of the opening editor
 * collects error messages instead of showing them, so each opening attempt returns what it raised.
 * The first test closes operator 1's open sessions and opens one dated yesterday. It then checks
 * that today's opening is blocked, closes the old session from the list, opens today's and finds
 * its fund in the report, and edits a student's instalment. The second test converts a carnet
 * instalment to Vale and checks the till summary for the day. Each test calls Abrir first and
 * shares the database rows the other leaves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Caixa;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Base;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class CaixaTests
    {
        /// <summary>
        /// Overriding ShowErrorMessage sends each reported exception's message into Erros. A
        /// refused save then leaves a message the test can assert on.
        /// </summary>
        private class CaixaAberturaEditor : CaixaAberturaEditorFrm
        {
            public List<string> Erros = new List<string>();
            public CaixaAberturaEditor() : base(false) { }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Opens a session on Data with the change fund typed as text in comma-decimal form, such
        /// as "100,00", and saves it. It returns the messages the editor reported, so an empty list
        /// means the opening was accepted.
        /// </summary>
        private static List<string> AbrirCaixa(DateTime Data, string Suprimento)
        {
            using (var Editor = new CaixaAberturaEditor())
            {
                Mostrar(Editor);
                Campo<DateTimePicker>(Editor, "dtpDataLancto").Value = Data;
                Campo<Control>(Editor, "txtSuprimento").Text = Suprimento;
                Editor.ExecSalvar(true, false, false);
                return Editor.Erros;
            }
        }

        // A session opened yesterday with its change fund blocks today's opening with the rule's
        // message until it is closed from the session list; the fund movement's value is then altered,
        // and an empty value is refused by the movement rule.
        [Fact]
        public void CashRegisterIsOpenedClosedAndItsMovementAltered()
        {
            Abrir();
            DateTime Hoje = DateTime.Today, Ontem = Hoje.AddDays(-1);
            // Closes every session operator 1 left open, so yesterday's opening below starts from
            // no open session.
            Escalar("UPDATE [financeiro].[tbl_caixa] SET [data_fechamento] = GETDATE() WHERE [operador_id] = 1 AND [data_fechamento] IS NULL");

            Assert.Empty(AbrirCaixa(Ontem, "100,00"));
            // With yesterday's session still open, today's attempt yields exactly one message, and
            // that message names the earlier open session.
            Assert.Contains("caixa aberto em data anterior", Assert.Single(AbrirCaixa(Hoje, "50,00")));

            using (var Lista = new CaixaFrm())
            {
                Mostrar(Lista);
                Campo<DateTimePicker>(Lista, "dtpDataLancto").Value = Ontem;
                // The picker's check box is set along with its date, and chkAbertos is ticked
                // before the search runs.
                Campo<DateTimePicker>(Lista, "dtpDataLancto").Checked = true;
                Campo<CheckBox>(Lista, "chkAbertos").Checked = true;
                Lista.Buscar();
                // Every row is selected first, so Resumir summarises all of them. The same text
                // must also appear in lblNotify.
                Lista.DataGrid.SelectAll();
                Lista.Resumir();
                Assert.Contains("Dinheiro", Lista.TextoNotificacao);
                Assert.Equal(Lista.TextoNotificacao, Campo<Control>(Lista, "lblNotify").Text);
                // Fechar acts on the selected sessions. Afterwards the grid is expected to hold no
                // rows.
                Lista.Fechar();
                Assert.Equal(0, Lista.DataGrid.Rows.Count);
            }
            // Once yesterday's session is closed, today's opening with 50,00 is accepted.
            Assert.Empty(AbrirCaixa(Hoje, "50,00"));
            // The cash report lists today's change fund in its own grid.
            using (var Relatorio = new CaixaRelatorioFrm())
            {
                Mostrar(Relatorio);
                Relatorio.Buscar();
                Assert.True(Relatorio.DataGrid.Visible && Relatorio.DataGrid.DisplayedRowCount(false) > 0);
                // Each grid row is read through its bound DataRowView. At least one row must be
                // dated today, in Dinheiro, with a value of 50 or more.
                Assert.Contains(Relatorio.DataGrid.Rows.Cast<DataGridViewRow>().Select(Row => (DataRowView)Row.DataBoundItem), Row => Convert.ToDateTime(Row["data"]).Date == Hoje
                    && Convert.ToString(Row["especie_descritivo"]) == "Dinheiro" && Convert.ToDecimal(Row["valor"]) >= 50);
            }

            // Two instalments of a student due next week, as the contract leaves them.
            int[] Parcelas = new int[2];
            for (short I = 0; I < 2; I++)
            {
                var Parcela = new MovimentoPst { Status = "AT", Empresa = new EmpresaPst(1, BaseMdl.FillModeEnm.NONE), Funcionario = new FuncionarioPst(1, BaseMdl.FillModeEnm.NONE), Aluno = new AlunoPst(3, BaseMdl.FillModeEnm.NONE),
                    Especie = new FormaPagamentoPst("BAN"), Operacao = new OperacaoPst(1, BaseMdl.FillModeEnm.NONE), DataMovimento = Hoje, Valor = 120, Saldo = 120,
                    Parcela = (short)(I + 1), Parcelas = 2, ParcelaVencimento = Hoje.AddDays(7 + 30 * I) };
                // Incluir returns the new movement's id through out into Parcelas[I].
                Parcela.Incluir(out Parcelas[I]);
            }
            using (var Movimentos = new MovimentoFrm { Acao = MovimentoFrm.AcaoEnm.ALTERAR_PARCELA })
            {
                Mostrar(Movimentos);
                Movimentos.Buscar();
                Selecionar(Movimentos.DataGrid, "id", Parcelas[1]);
                Campo<Control>(Movimentos, "txtValor").Text = "";
                // An empty value makes Executar throw rather than report through the form. The
                // exception's message must contain "maior que zero".
                Assert.Contains("maior que zero", Assert.ThrowsAny<Exception>(() => Movimentos.Executar()).Message);
                Campo<Control>(Movimentos, "txtValor").Text = "130,00";
                Movimentos.Executar();
            }
            // Values are concatenated by ascending id as valor|saldo pairs. The first instalment
            // stays 120.00|120.00, and the edited second one reads 130.00|130.00, so both its
            // value and its balance changed.
            Assert.Equal("120.00|120.00|130.00|130.00", Escalar("SELECT GROUP_CONCAT(CONCAT([valor], '|', [saldo]) ORDER BY [id] SEPARATOR '|') FROM [financeiro].[tbl_movimento] WHERE [id] IN (@p0, @p1)", Parcelas[0], Parcelas[1]));
        }

        // Summary: a carnet instalment converted into Vale by the menu's action is still unpaid, so
        // Fechamento › Resumo counts no Vale for the day (what the till received, as the cash report).
        [Fact]
        public void TillSummaryCountsNoUnpaidVale()
        {
            Abrir();
            // Only sessions from before today are closed, so today's opening below is expected to
            // succeed.
            Escalar("UPDATE [financeiro].[tbl_caixa] SET [data_fechamento] = GETDATE() WHERE [operador_id] = 1 AND [data_fechamento] IS NULL AND [data_lancto] < CURDATE()");
            Assert.Empty(AbrirCaixa(DateTime.Today, "10,00"));
            int Carne;
            // A single carnet instalment (prefix "CAR") of 252.75 is inserted, due in 30 days, and
            // its id is kept in Carne.
            new MovimentoPst { Status = "AT", Empresa = new EmpresaPst(1, BaseMdl.FillModeEnm.NONE), Funcionario = new FuncionarioPst(1, BaseMdl.FillModeEnm.NONE), Aluno = new AlunoPst(3, BaseMdl.FillModeEnm.NONE),
                Especie = new FormaPagamentoPst("CAR"), Operacao = new OperacaoPst(1, BaseMdl.FillModeEnm.NONE), DataMovimento = DateTime.Now, Valor = 252.75f, Saldo = 252.75f,
                Parcela = 1, Parcelas = 1, ParcelaVencimento = DateTime.Today.AddDays(30) }.Incluir(out Carne);
            using (var Movimentos = new MovimentoFrm { Acao = MovimentoFrm.AcaoEnm.CONVERTER_CARNET })
            {
                Mostrar(Movimentos);
                Movimentos.Buscar();
                Selecionar(Movimentos.DataGrid, "id", Carne);
                // CONVERTER_CARNET acts on the row selected by id.
                Movimentos.Executar();
            }
            // After the conversion, the movement's payment form is the one with prefix VAL.
            Assert.Equal("VAL", Escalar("SELECT F.[prefixo] FROM [financeiro].[tbl_movimento] AS M JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id] WHERE M.[id] = @p0", Carne));
            using (var Lista = new CaixaFrm())
            {
                Mostrar(Lista);
                Campo<DateTimePicker>(Lista, "dtpDataLancto").Value = DateTime.Today;
                Campo<DateTimePicker>(Lista, "dtpDataLancto").Checked = true;
                Lista.Buscar();
                Lista.DataGrid.SelectAll();
                Lista.Resumir();
                // TableResumo, filled by Resumir, must hold a DIN row from today's fund and no VAL
                // row.
                Assert.Contains(Lista.TableResumo.Rows.Cast<DataRow>(), Row => Convert.ToString(Row["especie_prefixo"]) == "DIN");
                Assert.DoesNotContain(Lista.TableResumo.Rows.Cast<DataRow>(), Row => Convert.ToString(Row["especie_prefixo"]) == "VAL");
            }
        }
    }
}
