/*
 * Card-payment helpers for a Getnet gateway. Request and result types carry order, card and amount
 * data. The create, capture, query and cancel methods turn any exception into a result whose
 * Status holds the ABORTADO code and whose message holds the formatted exception text. Card expiry
 * is checked before a transaction is created. Card data can be packed into an encrypted
 * pipe-separated token and split back by matching index. Static helpers read a value from a
 * pipe-separated key=value list, format exception text with an optional stack trace, and mask card
 * numbers.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Gateway
{
    /// <summary>
    /// Biblioteca de métodos comuns do gatway de pagamentos Getnet
    /// </summary>
    public class GetnetHlp
    {

        /// <summary>
        /// Results store the status as the string form of these numeric values, so an aborted
        /// operation reports Status "4".
        /// </summary>
        public enum TransacaoStatusEnm
        {
            INICIADO = 0,
            AUTORIZADO = 1,
            NEGADO = 2,
            PENDENTE = 3,
            ABORTADO = 4,
            CANCELADO = 5
        }

        public GetnetHlp()
        {
            ContextHlp.ApplySecurityProtocol();
        }

        #region == CLASS DE VALORES / GTN TRANSACAO  =====================================================================

        public class GtnTransacaoEnvioHlp
        {

            public string NumeroPedido { get; set; }

            public string NumeroCartao { get; set; }
            public string NomePortador { get; set; }
            public DateTime DataValidade { get; set; }
            public string CodigoSeguranca { get; set; }
            public string TokenCartao { get; set; }

            public short Bandeira { get; set; }
            public float Valor { get; set; }
            public short Parcelas { get; set; }

        }

        public class GtnBaseRetornoHlp
        {

            public string Status { get; set; }
            public string CodigoTransacaoOperadora { get; set; }
            public string MensagemTransacaoOperadora { get; set; }

        }

        public class GtnTransacaoRetornoHlp : GtnBaseRetornoHlp
        {

            public string Nsu { get; set; }
            public string Autorizacao { get; set; }
            public string NumeroTransacao { get; set; }
            public float Valor { get; set; }
            public string NumeroPedido { get; set; }
            public string Tid { get; set; }
            public string TokenCartao { get; set; }

            /// <summary>
            /// Returns the operator code, a dash and the cleaned message; a null
            /// CodigoTransacaoOperadora gives text that starts with " - ".
            /// </summary>
            public string MensagemTransacaoFormatada
            {
                get
                {
                    string retorno = MensagemTransacaoOperadora;
                    string operadora = CodigoTransacaoOperadora ?? "";

                    retorno = FormatterHlp.TranslateCreditCardMessage(retorno);
                    // The removals run after translation, so only text still present in the
                    // translated message is stripped.
                    retorno = retorno.Replace("UNAUTHORIZED", "");
                    retorno = retorno.Replace("."            , "");
                    // This is a single pass: three spaces become two, so longer runs are shortened
                    // but not always reduced to one space.
                    retorno = retorno.Replace("  "           , " ");

                    return operadora + " - " + retorno;
                }
            }
        }

        public class GtnCapturaRetornoHlp : GtnBaseRetornoHlp
        {
        }

        public class GtnCancelamentoRetornoHlp : GtnBaseRetornoHlp
        {
        }

        #endregion

        #region == METODOS GETNET ==============================================================================

        public GtnTransacaoRetornoHlp CriarTransacao(GtnTransacaoEnvioHlp Transacao)
        {

            try
            {

                // Expiry is validated first; an expired card throws ExceptionHlp, and the catch
                // below turns it into an aborted result.
                Transacao.DataValidade = GtnValidadeCartao(Transacao.DataValidade);

                return null;

            }
            catch (Exception ex)
            {

                GtnTransacaoRetornoHlp RetornoTransacao;

                RetornoTransacao = new GtnTransacaoRetornoHlp();
                RetornoTransacao.Status = System.Convert.ToString((short)TransacaoStatusEnm.ABORTADO);
                // Of these methods, only creation sets an operator code on failure, so
                // MensagemTransacaoFormatada shows the error text prefixed with "AV - ".
                RetornoTransacao.CodigoTransacaoOperadora = "AV";
                RetornoTransacao.MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(ex, true);

                return RetornoTransacao;

            }

        }

        public GtnCapturaRetornoHlp CapturarTransacao(GtnTransacaoRetornoHlp Transacao)
        {

            try
            {

                return null;

            }
            catch (Exception ex)
            {

                GtnCapturaRetornoHlp RetornoCaptura;

                RetornoCaptura = new GtnCapturaRetornoHlp();
                // Capture failures leave CodigoTransacaoOperadora null, so callers get only the
                // status and the exception text.
                RetornoCaptura.Status = System.Convert.ToString((short)TransacaoStatusEnm.ABORTADO);
                RetornoCaptura.MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(ex, true);

                return RetornoCaptura;

            }

        }

        public GtnTransacaoRetornoHlp ConsultarTransacao(string NumeroTransacao)
        {

            try
            {

                return null;

            }
            catch (Exception ex)
            {

                GtnTransacaoRetornoHlp RetornoTransacao;

                RetornoTransacao = new GtnTransacaoRetornoHlp();
                RetornoTransacao.Status = System.Convert.ToString((short)TransacaoStatusEnm.ABORTADO);
                RetornoTransacao.MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(ex, true);

                return RetornoTransacao;

            }

        }

        public GtnCancelamentoRetornoHlp CancelarTransacao(GtnTransacaoRetornoHlp Transacao, float Valor)
        {

            try
            {


                return null;

            }
            catch (Exception ex)
            {

                GtnCancelamentoRetornoHlp RetornoCancelamento;

                RetornoCancelamento = new GtnCancelamentoRetornoHlp();
                RetornoCancelamento.Status = System.Convert.ToString((short)TransacaoStatusEnm.ABORTADO);
                RetornoCancelamento.MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(ex, true);

                return RetornoCancelamento;

            }


        }

        /// <summary>
        /// Returns the date unchanged when its month and year are not before the current ones; the
        /// day is ignored, so a card that expires this month is accepted on any day of it.
        /// </summary>
        private DateTime GtnValidadeCartao(DateTime DataValidade)
        {

            int Mes = DataValidade.Month;
            int Ano = DataValidade.Year;

            if ((Mes < 1) || (Mes > 12))
                throw new ExceptionHlp("MES DE VALIDADE INVALIDO");

            // Example: in month 5 of the current year, an expiry in month 4 of that year throws
            // CARTAO VENCIDO, while an expiry in month 5 passes.
            if ((Ano < DateTime.Now.Year) || (Ano == DateTime.Now.Year && Mes < DateTime.Now.Month))
                throw new ExceptionHlp("CARTAO VENCIDO");

            return DataValidade;

        }

        /// <summary>
        /// Reads one value from a list such as "a=1|B=2": with Param "b", Value becomes "2",
        /// because names are compared case-insensitively. Value stays empty when no pair matches,
        /// and when a name repeats the last match wins.
        /// </summary>
        public static void GtnParams(string Params, string Param, out string Value)
        {

            string[] pairs = Params.Split('|');
            Value = "";

            foreach (string item in pairs)
            {

                // A pair whose value contains '=' splits into more than two parts and is skipped,
                // as is any item without '='.
                string[] p = item.Split('=');
                if (p.Length.Equals(2) && p[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase))
                {
                    Value = p[1];
                }
            }

        }

        /// <summary>
        /// Token layout is name|number|(empty)|validity, uppercased before encryption. The security
        /// code is not stored; its slot is kept empty so the indexes stay the same.
        /// GetCardToken returns the fields in this same order, so a '|' inside any field would
        /// shift the indexes.
        /// </summary>
        public static string SetCardToken(string NumeroCartao, string DataValidade, string CodigoSeguranca, string NomePortador)
        {

            string Token = "";

            Token = Token + NomePortador + "|";
            Token = Token + NumeroCartao + "|";
            Token = Token + "|";
            Token = Token + DataValidade;

            return CryptoHlp.Encrypt(Token.ToUpperInvariant());

        }

        public static string[] GetCardToken(string CardToken)
        {
            // The returned array indexes follow SetCardToken: 0 is the name, 1 the number, 2 an
            // empty slot and 3 the validity.
            return CryptoHlp.Decrypt(CardToken).Split('|');
        }

        #endregion

        #region == METODOS GTN AUXILIARES =============================================================================

        /// <summary>
        /// The stack text is appended after a space only when ContextHlp.UseShowStackTrace is set;
        /// otherwise only the formatted message is returned.
        /// </summary>
        public static string ExtractExceptionText(Exception Except)
        {

            string stackText = "";
            string mensageText = FormatterHlp.FormatExceptionText(Except, true, out stackText);

            if (ContextHlp.UseShowStackTrace) // mostra a stack
                mensageText += " " + stackText;

            return mensageText;

        }

        public static string NumeroCartaoMascarado(string NumeroCartao)
        {
            return FormatterHlp.CreditCardMask(NumeroCartao);
        }

        #endregion

    }

}
