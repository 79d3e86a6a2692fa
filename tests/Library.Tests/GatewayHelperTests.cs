/*
 * Exercises the payment gateway helpers, the card token layout, NFS-e parsing and issuing, and SMS
 * sending, all against servers on 127.0.0.1. Gateway tests build a transaction request and compare
 * the returned Status with the helper's status enum, converted to its number as text. Tests that
 * need settings read Settings.xml from beside the SqlHlp assembly and place it in the ContextHlp
 * cache before calling the helper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using Xunit;

namespace Library.Tests
{
    public class GatewayHelperTests
    {
        // The operator's stand-in refuses every sale, so the fixed test card must come back refused too.
        [Fact]
        public void RedecardTestCardIsNotAuthorizedWithoutTheOperator()
        {
            var Redecard = new RedecardHlp("12345", "chave", "http://127.0.0.1:1/", "S");
            var Retorno = Redecard.CriarTransacao(new RedecardHlp.ErdTransacaoEnvioHlp
            {
                NumeroPedido = "P3", NumeroCartao = "5505178691079449", NomePortador = "FULANO X EXEMPLO",
                DataValidade = DateTime.Now.AddYears(2), CodigoSeguranca = "123", Bandeira = 2, Valor = 10f, Parcelas = 1
            });

            // Only NotEqual is asserted here, so any status other than AUTORIZADO passes; the
            // Cielo tests require exactly NEGADO.
            Assert.NotEqual(Convert.ToString((int)RedecardHlp.TransacaoStatusEnm.AUTORIZADO), Retorno.Status);
        }

        [Fact]
        public void CieloTestCardIsNotAuthorizedWithoutTheOperator()
        {
            // A new GUID serves as the merchant id on each run, and both URLs point at loopback
            // port 1.
            var Cielo = new CieloHlp("http://127.0.0.1:1/", "http://127.0.0.1:1/", Guid.NewGuid().ToString(), "chave", "S");
            var Retorno = Cielo.CriarTransacao(new CieloHlp.CieTransacaoEnvioHlp
            {
                NumeroPedido = "P4", NumeroCartao = "4111111111111111", NomePortador = "FULANO D TESTE",
                DataValidade = DateTime.Now.AddYears(2), CodigoSeguranca = "123", Bandeira = 1, Valor = 10f, Parcelas = 1
            });

            Assert.Equal(Convert.ToString((int)CieloHlp.TransacaoStatusEnm.NEGADO), Retorno.Status);
        }

        // The fixed test token is a card like any other: the operator's stand-in refuses it.
        [Fact]
        public void CieloTestTokenIsNotAuthorizedWithoutTheOperator()
        {
            var Cielo = new CieloHlp("http://127.0.0.1:1/", "http://127.0.0.1:1/", Guid.NewGuid().ToString(), "chave", "S");
            // No card number or expiry is given, only TokenCartao, so the request goes through the
            // token path.
            var Retorno = Cielo.CriarTransacao(new CieloHlp.CieTransacaoEnvioHlp
            {
                NumeroPedido = "P5", TokenCartao = "#testcard", CodigoSeguranca = "123", Bandeira = 1, Valor = 10f, Parcelas = 1
            });

            Assert.Equal(Convert.ToString((int)CieloHlp.TransacaoStatusEnm.NEGADO), Retorno.Status);
        }

        // Outside MaxiPago's test acquirer the fixed test token goes to the gateway, which here declines it.
        [Fact]
        public void MaxiPagoTestTokenIsNotAuthorizedOutsideTheTestAcquirer()
        {
            using (var Web = Servidor.Web("<transaction-response><responseCode>1</responseCode><responseMessage>DECLINED</responseMessage></transaction-response>"))
            {
                var MaxiPago = new MaxiPagoHlp(Web.Url.TrimEnd('/'), "1", "chave", "4", "S");
                var Retorno = MaxiPago.CriarTransacao(new MaxiPagoHlp.MpgTransacaoEnvioHlp { NumeroPedido = "P6", TokenCartao = "#testcard", Valor = 10f, Parcelas = 1 });

                Assert.NotEqual(Convert.ToString((int)MaxiPagoHlp.TransacaoStatusEnm.AUTORIZADO), Retorno.Status);
            }
        }

        // A stored card token keeps its fields in place but not the security code.
        [Fact]
        public void CardTokensKeepNoSecurityCode()
        {
            // For all four helpers, index 1 holds the number, 2 the security code and 3 the
            // expiry; "123" goes in, but index 2 comes back empty.
            foreach (string[] Campos in new[] {
                CieloHlp.GetCardToken(CieloHlp.SetCardToken("4111111111111111", "12/2030", "123", "FULANO D TESTE")),
                RedecardHlp.GetCardToken(RedecardHlp.SetCardToken("4111111111111111", "12/2030", "123", "FULANO D TESTE")),
                MaxiPagoHlp.GetCardToken(MaxiPagoHlp.SetCardToken("4111111111111111", "12/2030", "123", "FULANO D TESTE")),
                PagarmeHlp.GetCardToken(PagarmeHlp.SetCardToken("4111111111111111", "12/2030", "123", "FULANO D TESTE")) })
            {
                Assert.Equal("4111111111111111", Campos[1]);
                Assert.Equal("", Campos[2]);
                Assert.Equal("12/2030", Campos[3]);
            }
        }

        // A note issued late in the evening in Brazil keeps the day written on it.
        [Fact]
        public void NFSeEmissionDateKeepsTheWrittenDay()
        {
            string Xml = "<ConsultarNfseResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaNfse>" +
                "<CompNfse><Nfse><InfNfse><Numero>16</Numero><DataEmissao>2025-08-13T22:30:00-03:00</DataEmissao>" +
                "</InfNfse></Nfse></CompNfse></ListaNfse></ConsultarNfseResposta>";

            // 22:30 at -03:00 is 01:30 UTC on 14 August, so converting to UTC or to the machine's
            // zone would change the date; the expected value is the written clock time.
            var Tabela = NFSeHlp.LoadToDataTableFromString(Xml);

            Assert.Equal(new DateTime(2025, 8, 13, 22, 30, 0), Convert.ToDateTime(Tabela.Rows[0]["DataEmissao"]));
        }

        // A taker in a state's other city gets that city's code (here from the filled cache of
        // IBGE codes), not the state capital's; the capital keeps its own.
        [Fact]
        public void NFSeTakerCityOutsideTheCapitalGetsItsOwnIbgeCode()
        {
            var NFSe = new NFSeHlp(null, 0, 0, 0, NFSeHlp.NFSeAcaoEnm.GERAR);
            // IbgeMunicipioList is private, so reflection fetches this instance's dictionary and
            // seeds it under a key of the city, a dash and the state.
            var Cache = (Dictionary<string, string>)typeof(NFSeHlp).GetField("IbgeMunicipioList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(NFSe);
            Cache.Add("CAMPINAS-SP", "3509502");

            Assert.Equal("3509502", NFSe.ObterMunicipioIbge("SP", "CAMPINAS"));
            // The capital gets its own code with no cache entry, while CAMPINAS can only come from
            // the entry added above.
            Assert.Equal("3550308", NFSe.ObterMunicipioIbge("SP", "SAO PAULO"));
        }

        // Facilita takes 5001 numbers a request: a broadcast to 5002 goes in two, the last number in the second.
        [Fact]
        public void SmsReachesEveryNumberBeyondTheFirstBatch()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            var Telefones = new List<string>();
            // These are the 5002 numbers 81900000001 through 81900005002; the last is the one the
            // assertion looks for, so it must arrive in the second request.
            for (int i = 1; i <= 5002; i++) Telefones.Add("81" + (900000000 + i));
            using (var Web = Servidor.Web("5;mensagem enviada"))
            {
                // The encrypted configuration has four pipe-separated fields, the second being the
                // local server's sms address, which answers every request with the same text.
                new SmsHlp(CryptoHlp.Encrypt("1|" + Web.Url + "sms|academia|senha")) { PhoneList = Telefones, Message = "Aula de hoje cancelada" }.Send();

                Assert.Contains("81900005002", Web.Esperar("/sms"));
            }
        }

        // A taker whose name has an ampersand gets the note as any other.
        [Fact]
        public void NFSeIsIssuedForATakerWithAnAmpersandInTheName()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            Settings.Select("param_id = 'CONTEXT_EMPRESA_COD'")[0]["param_value"] = "000001";
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            SqlHlp Sql = SqlHlp.Instance;
            Func<string, object> Id = Comando => Sql.ExecuteScalar(Comando + "; SELECT SCOPE_IDENTITY()");
            // Each insert returns SCOPE_IDENTITY for the next one, building a student whose name
            // has an ampersand, a receivable of 150 due today and an NFS-e row in EM; the random
            // code keeps reruns from colliding.
            object Aluno = Id("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome], [cpf]) VALUES ('AT', 1, 'NF-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "', 'Silva & Filhos', '12345678909')");
            object Movimento = Id("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [aluno_id], [data_movimento], [parcela_vencimento], [valor]) VALUES ('AT', 1, " + Aluno + ", GETDATE(), CURDATE(), 150)");
            string Nota = Convert.ToString(Id("INSERT INTO [financeiro].[tbl_movimento_nfse] ([status], [nfse_config_id], [movimento_id], [data_rps]) VALUES ('EM', 1, " + Movimento + ", CURDATE())"));

            // Runs the job's NFS-e pass; the row moving from EM to AT shows the note was issued
            // despite the ampersand.
            Briviza.Gestor.Library.Automation.Classes.Helpers.JobHlp.New(1).NFSeProcess();

            Assert.Equal("AT", Convert.ToString(Sql.ExecuteScalar("SELECT [status] FROM [financeiro].[tbl_movimento_nfse] WHERE [id] = " + Nota)));
        }
    }
}
