using System;
using Briviza.Gestor.Library.Gateway;
using Xunit;

namespace Library.Tests
{
    public class GatewayMendTests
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

            Assert.NotEqual(Convert.ToString((int)RedecardHlp.TransacaoStatusEnm.AUTORIZADO), Retorno.Status);
        }

        [Fact]
        public void CieloTestCardIsNotAuthorizedWithoutTheOperator()
        {
            var Cielo = new CieloHlp("http://127.0.0.1:1/", "http://127.0.0.1:1/", Guid.NewGuid().ToString(), "chave", "S");
            var Retorno = Cielo.CriarTransacao(new CieloHlp.CieTransacaoEnvioHlp
            {
                NumeroPedido = "P4", NumeroCartao = "4111111111111111", NomePortador = "FULANO D TESTE",
                DataValidade = DateTime.Now.AddYears(2), CodigoSeguranca = "123", Bandeira = 1, Valor = 10f, Parcelas = 1
            });

            Assert.Equal(Convert.ToString((int)CieloHlp.TransacaoStatusEnm.NEGADO), Retorno.Status);
        }

    }
}
