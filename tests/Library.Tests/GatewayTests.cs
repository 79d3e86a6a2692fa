/*
 * Calls the gateway helpers directly. CieloHlp is pointed at port 1 on the local machine, and the
 * status it returns is checked against TransacaoStatusEnm. NFSeHlp parses an ABRASF-namespaced
 * query reply into a DataTable.
 */
using System;
using Briviza.Gestor.Library.Gateway;
using Xunit;

namespace Library.Tests
{
    public class GatewayTests
    {
        // The recurring-card job (CieCobrarParcela) reads the status CieloHlp maps from the operator's answer.
        [Fact]
        public void CieloRefusedSaleComesBackAsNegado()
        {
            var Cielo = new CieloHlp("http://127.0.0.1:1/", "http://127.0.0.1:1/", Guid.NewGuid().ToString(), "chave", "S");
            var Retorno = Cielo.CriarTransacao(new CieloHlp.CieTransacaoEnvioHlp
            {
                NumeroPedido = "P1", NumeroCartao = "5555666677778884", NomePortador = "MARIA SILVA",
                DataValidade = DateTime.Now.AddYears(2), CodigoSeguranca = "123", Bandeira = 2, Valor = 99.9f, Parcelas = 1
            });

            // Status holds the enum's integer as text, so the expected value goes through the same
            // conversion. The empty NumeroTransacao means no transaction number came back.
            Assert.Equal(Convert.ToString((int)CieloHlp.TransacaoStatusEnm.NEGADO), Retorno.Status);
            Assert.Equal("", Retorno.NumeroTransacao);
        }

        [Fact]
        public void CieloExpiredCardIsAbortedBeforeSending()
        {
            var Cielo = new CieloHlp("http://127.0.0.1:1/", "http://127.0.0.1:1/", Guid.NewGuid().ToString(), "chave", "S");
            var Retorno = Cielo.CriarTransacao(new CieloHlp.CieTransacaoEnvioHlp
            {
                NumeroPedido = "P2", NumeroCartao = "5555666677778884", NomePortador = "MARIA SILVA",
                DataValidade = DateTime.Now.AddMonths(-2), CodigoSeguranca = "123", Bandeira = 2, Valor = 10f, Parcelas = 1
            });

            // A validity date two months in the past ends as ABORTADO, not NEGADO, and the
            // operator message names the expired card.
            Assert.Equal(Convert.ToString((int)CieloHlp.TransacaoStatusEnm.ABORTADO), Retorno.Status);
            Assert.Contains("CARTAO VENCIDO", Retorno.MensagemTransacaoOperadora);
        }

        // The NFS-e import job turns the city's XML into rows: one per Nfse that has an InfNfse.
        [Fact]
        public void NFSeXmlGivesOneRowPerNfseWithInfNfse()
        {
            // The second CompNfse has a Nfse with no InfNfse, so it must add no row.
            string Xml = "<ConsultarNfseResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaNfse>" +
                "<CompNfse><Nfse><InfNfse><Numero>15</Numero><CodigoVerificacao>AB12</CodigoVerificacao>" +
                "<Servico><Valores><ValorServicos>150.50</ValorServicos></Valores></Servico></InfNfse></Nfse></CompNfse>" +
                "<CompNfse><Nfse><Outro/></Nfse></CompNfse></ListaNfse></ConsultarNfseResposta>";

            var Tabela = NFSeHlp.LoadToDataTableFromString(Xml);

            Assert.Equal(1, Tabela.Rows.Count);
            // Numero comes back as the string "15", not as a number.
            Assert.Equal("15", Tabela.Rows[0]["Numero"]);
        }
    }
}
