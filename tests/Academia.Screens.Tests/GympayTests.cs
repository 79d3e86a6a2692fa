/*
 * Tests the Gympay recurring-billing, carnet and Gympass screens against rows each test inserts.
 * Contrato makes a student, a plan with the given billing kind and an active contract, and returns
 * the contract id the screens are driven with. The recurring test also sets the billing parameters
 * and a gateway row for unit 1; its finally removes the gateway row and expires the contract. The
 * Gympass test restores the unit's use_gympass flag afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Integracao;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class GympayTests
    {
        private class Recorrente : RecorrenteFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Carnet : CarnetFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Gympass : GympassFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // A new student's contract on a plan billed as Cobranca (1 recurring, 2 carnet).
        private static int Contrato(short Cobranca, string Nome)
        {
            // The same Nome serves as the student's code and name and as the plan description.
            object Aluno = Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [cpf]) VALUES ('AT', 1, @p0, @p0, '12345678909'); SELECT SCOPE_IDENTITY()", Nome);
            object Plano = Escalar("INSERT INTO [comercial].[tbl_plano] ([status], [empresa_id], [descricao], [cobranca]) VALUES ('AT', 1, @p0, " + Cobranca + "); SELECT SCOPE_IDENTITY()", Nome);
            return Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [plano_id], [data_vigencia_inicio]) VALUES ('AT', 1, " + Aluno + ", " + Plano + ", GETDATE()); SELECT SCOPE_IDENTITY()"));
        }

        // Recurring: the card is recorded for the contract (an expired card is refused first),
        // the open instalment is charged, the gateway's stand-in refuses it and the attempt with
        // its refusal is listed while the receivable stays open.
        [Fact]
        public void RecurringCardIsRecordedAndTheRefusedChargeIsListed()
        {
            Abrir();
            int Id = Contrato(1, Marca("GYMPAY REC"));
            // The card operator, movement and open receivable give the contract an instalment to
            // charge: 89.9, due today, status AB.
            object Operadora = Escalar("INSERT INTO [financeiro].[tbl_operadora_cartao] ([status], [nome], [empresa_id]) VALUES ('AT', 'Operadora Gympay', 1); SELECT SCOPE_IDENTITY()");
            object Movimento = Escalar("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [aluno_id], [contrato_id], [data_movimento], [valor], [parcela], [parcelas], [saldo], [cartao_operadora_id]) SELECT 'AT', 1, [aluno_id], [id], GETDATE(), 89.9, 1, 1, 89.9, " + Operadora + " FROM [comercial].[tbl_contrato] WHERE [id] = " + Id + "; SELECT SCOPE_IDENTITY()");
            object Recebimento = Escalar("INSERT INTO [financeiro].[tbl_recebimento] ([status], [empresa_id], [data_emissao], [data_vencimento], [parcela], [parcelas], [valor], [contrato_id], [aluno_id], [movimento_id]) SELECT 'AB', 1, GETDATE(), CURDATE(), 1, 1, 89.9, [id], [aluno_id], " + Movimento + " FROM [comercial].[tbl_contrato] WHERE [id] = " + Id + "; SELECT SCOPE_IDENTITY()");
            // The billing run's parameters, as the recurring-billing setup leaves them.
            foreach (var P in new[] { Tuple.Create("DIAS_UTILIZACAO_RECORRENCIA", "30"), Tuple.Create("EMAIL_TEXTO_RECORRENCIA_CONFIRM", ""), Tuple.Create("EMAIL_TEXTO_RECORRENCIA_ERRO", ""),
                Tuple.Create("EMAIL_TEXTO_RECORRENCIA_CANC", ""), Tuple.Create("SMS_TEXTO_RECORRENCIA_CONFIRM", ""), Tuple.Create("SMS_TEXTO_RECORRENCIA_ERRO", ""), Tuple.Create("SMS_TEXTO_RECORRENCIA_CANC", "") })
                Escalar("EXEC [administracao].[stp_parametro_alterar] @p0, @p1, 0, '', 0", P.Item1, P.Item2);
            // REPLACE INTO overwrites any gateway row with the same key. API_URL points at a local
            // address, and the test expects the charge to come back refused.
            Escalar("REPLACE INTO [administracao].[tbl_empresa_gateway] ([empresa_id], [id], [nome], [parametros], [cobranca_recorrente]) VALUES (1, 3, 'Rede', 'PV=1|TOKEN=t|API_URL=http://127.0.0.1:9/|USE_CAPTURE=S', 1)");
            try
            {
                using (var Editor = new RecorrenteEditorFrm { ObjectSelectedList = new List<object> { Id } })
                {
                    foreach (var C in new[] { Tuple.Create("txtNome", "Aluno Gympay"), Tuple.Create("txtCartao", "4111111111111111"), Tuple.Create("txtCvv", "123"), Tuple.Create("txtValidade", "01/2020"), Tuple.Create("txtCpf", "12345678909") })
                        Campo<Control>(Editor, C.Item1).Text = C.Item2;
                    // Validar throws on the expired validity before anything else is accepted.
                    Assert.StartsWith("A validade do cartão", Assert.ThrowsAny<Exception>(() => Chamar(Editor, "Validar")).Message);
                    Campo<Control>(Editor, "txtValidade").Text = "12/2030";
                    // With a future validity Validar returns true, and Salvar then records the
                    // card.
                    Assert.True((bool)Chamar(Editor, "Validar"));
                    Chamar(Editor, "Salvar", "");
                }

                using (var Tela = new Recorrente())
                {
                    Mostrar(Tela);
                    Tela.Buscar();
                    // Selects the grid row whose id is the contract.
                    Selecionar(Tela.DataGrid, "id", Id);
                    Tela.Cobrar();
                    Assert.Empty(Tela.Erros);
                    // UltimaCobranca reports that one record was charged.
                    Assert.Contains("1 Registros(s)", Tela.UltimaCobranca);
                    // The refusal leaves the receivable open.
                    Assert.Equal("AB", Convert.ToString(Escalar("SELECT [status] FROM [financeiro].[tbl_recebimento] WHERE [id] = " + Recebimento)));
                    DataTable Tentativas = (DataTable)Tela.DataGrid.DataSource;
                    Assert.All(Tentativas.Rows.Cast<DataRow>(), R => Assert.Equal(Id, Convert.ToInt32(R["contrato_id"])));
                    // One attempt has status PD and a non-empty critica, the gateway's refusal.
                    Assert.Contains(Tentativas.Rows.Cast<DataRow>(), R => Convert.ToString(R["status"]) == "PD" && Convert.ToString(R["critica"]) != "");
                }
            }
            finally
            {
                Escalar("DELETE FROM [administracao].[tbl_empresa_gateway] WHERE [empresa_id] = 1 AND [id] = 3");
                // The contract is set to EX rather than deleted.
                Escalar("UPDATE [comercial].[tbl_contrato] SET [status] = 'EX' WHERE [id] = " + Id);
            }
        }

        // Carnet: an empty amount is refused; 4 instalments give 3 monthly carnet movements, which
        // the GymPay report lists; generating again for the same contract is refused and adds nothing.
        [Fact]
        public void CarnetGeneratesMonthlyInstalmentsReportedAndRefusesAnEmptyAmountOrASecondRun()
        {
            Abrir();
            string Nome = Marca("GYMPAY CAR");
            int Id = Contrato(2, Nome);
            using (var Tela = new Carnet())
            {
                Mostrar(Tela);
                Tela.Buscar();
                Selecionar(Tela.DataGrid, "id", Id);
                // A zero amount with 4 instalments makes Gerar refuse with the amount message.
                Campo<Control>(Tela, "txtValor").Text = "0";
                Campo<NumericUpDown>(Tela, "nudParcelas").Value = 4;
                Assert.StartsWith("Informe o valor", Assert.ThrowsAny<Exception>(() => Tela.Gerar()).Message);

                // The amount uses a comma as its decimal separator, so 80,00 is 80.
                Campo<Control>(Tela, "txtValor").Text = "80,00";
                DateTime Primeiro = Campo<DateTimePicker>(Tela, "dtpVencimento").Value.Date;
                Tela.Gerar();
                Assert.Empty(Tela.Erros);
                // Generating 4 instalments shows 3 grid rows.
                Assert.Equal(3, Tela.DataGrid.Rows.Count);
                for (int i = 0; i < 3; i++)
                {
                    DataRowView Parcela = (DataRowView)Tela.DataGrid.Rows[i].DataBoundItem;
                    // Row i falls due i + 1 months after the picker's date: the first row one
                    // month later, the third three months later.
                    Assert.Equal(Primeiro.AddMonths(i + 1), Convert.ToDateTime(Parcela["parcela_vencimento"]).Date);
                    Assert.Equal(80.0, Convert.ToDouble(Parcela["valor"]), 2);
                }
                // A second run on the same contract is refused; the count after the block shows
                // nothing was added.
                Assert.StartsWith("O contrato já tem parcelas", Assert.ThrowsAny<Exception>(() => Tela.Gerar()).Message);
            }
            Assert.Equal(3, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [financeiro].[tbl_movimento] WHERE [status] = 'AT' AND [contrato_id] = " + Id)));

            using (var Tela = new Briviza.Gestor.Desktop.Academia.Forms.Caixa.CaixaRelatorioFrm { UseOnLine = true })
            {
                Mostrar(Tela);
                // The end date is moved four months ahead, so the range reaches the months the
                // instalments fall due.
                Campo<DateTimePicker>(Tela, "dtpFinal").Value = DateTime.Today.AddMonths(4);
                Tela.Buscar();
                Assert.Equal(3, Tela.DataGrid.Rows.Cast<DataGridViewRow>().Count(R => Convert.ToString(((DataRowView)R.DataBoundItem)["aluno_nome"]) == Nome));
            }
        }

        // Gympass: a unit that doesn't take Gympass is told so; one that does gets the
        // screen's empty message for the (empty) list the central service hands back.
        [Fact]
        public void GympassCheckinsAreListedOnlyForAUnitThatTakesGympass()
        {
            Abrir();
            // Kept so the finally can restore it; it is null when unit 1 has no partner row.
            object Antes = Escalar("SELECT [use_gympass] FROM [administracao].[tbl_empresa_parceiro] WHERE [empresa_id] = 1");
            try
            {
                // REPLACE creates the row when it is missing.
                Escalar("REPLACE INTO [administracao].[tbl_empresa_parceiro] ([empresa_id], [use_gympass]) VALUES (1, 0)");
                using (var Tela = new Gympass())
                {
                    Mostrar(Tela);
                    Tela.Buscar();
                    Assert.StartsWith("A unidade não está configurada", Assert.Single(Tela.Erros));
                    Escalar("UPDATE [administracao].[tbl_empresa_parceiro] SET [use_gympass] = 1 WHERE [empresa_id] = 1");
                    Tela.Buscar();
                    // No new error once Gympass is on; the empty list gives the notification text
                    // instead.
                    Assert.Single(Tela.Erros);
                    Assert.Equal("Nenhum check-in do Gympass a processar.", Tela.TextoNotificacao);
                }
            }
            finally
            {
                // Null or DBNull restores 0; anything else restores the old value as an integer.
                Escalar("UPDATE [administracao].[tbl_empresa_parceiro] SET [use_gympass] = " + (Antes == null || Antes == DBNull.Value ? "0" : Convert.ToString(Convert.ToInt32(Antes))) + " WHERE [empresa_id] = 1");
            }
        }
    }
}
