/*
 * Wraps the eRede card gateway client for the order flow. CriarTransacao authorizes a card sale,
 * CapturarTransacao captures a pending one, ConsultarTransacao looks one up by transaction id or
 * order reference, and CancelarTransacao reverses all or part of it. Each call builds an
 * eRede.Transaction, converts the amount in reais to integer cents, and maps the gateway reply
 * onto a result whose Status is a TransacaoStatusEnm number as text. Exceptions never leave these
 * four methods; they come back as ABORTADO. The UseCapture flag set in the constructor decides
 * whether authorization also captures, so a PENDENTE sale must later go through CapturarTransacao.
 */
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Globalization;

namespace Briviza.Gestor.Library.Gateway
{
    public class RedecardHlp
    {
        /// <summary>
        /// Gateway client built once in the constructor from the PV, token and API URL, and shared
        /// by every transaction method of the instance.
        /// </summary>
        private eRede.eRede Redecard;
        /// <summary>
        /// When true, CriarTransacao asks the gateway to capture at authorization; when false the
        /// sale stays PENDENTE until CapturarTransacao is called.
        /// </summary>
        private Boolean UseCapture;

        #region Enumeradores

        /// <summary>
        /// Results carry these as numeric text in Status, through Convert.ToInt16 then
        /// Convert.ToString, so AUTORIZADO becomes "1" and CANCELADO "5".
        /// </summary>
        public enum TransacaoStatusEnm : int
        {
            INICIADO = 0,
            AUTORIZADO = 1,
            NEGADO = 2,
            PENDENTE = 3,
            ABORTADO = 4,
            CANCELADO = 5
        }

        #endregion

        #region Classes

        /// <summary>
        /// Input to CriarTransacao; Valor is in reais and is sent as cents, and Parcelas of zero or
        /// less is sent as one installment.
        /// </summary>
        public class ErdTransacaoEnvioHlp
        {
            #region Propriedades

            public String NumeroPedido { get; set; }
            public String NumeroCartao { get; set; }
            public String NomePortador { get; set; }
            public DateTime DataValidade { get; set; }
            public String CodigoSeguranca { get; set; }
            public String TokenCartao { get; set; }
            public Int16 Bandeira { get; set; }
            public Single Valor { get; set; }
            public Int16 Parcelas { get; set; }

            #endregion
        }

        /// <summary>
        /// Common reply shape: Status holds a TransacaoStatusEnm number as text, and the other two
        /// hold the gateway's return code and message.
        /// </summary>
        public class ErdBaseRetornoHlp
        {
            #region Propriedades

            public String Status { get; set; }
            public String CodigoTransacaoOperadora { get; set; }
            public String MensagemTransacaoOperadora { get; set; }

            #endregion
        }

        /// <summary>
        /// Returned by CriarTransacao and ConsultarTransacao; its NumeroTransacao and Valor are
        /// what CapturarTransacao and CancelarTransacao read back.
        /// </summary>
        public class ErdTransacaoRetornoHlp : ErdBaseRetornoHlp
        {
            #region Propriedades

            public String Nsu { get; set; }
            public String Autorizacao { get; set; }
            public String NumeroTransacao { get; set; }
            public Single Valor { get; set; }
            public String NumeroPedido { get; set; }

            /// <summary>
            /// Builds "code - text". Known codes replace the gateway message with a fixed
            /// Portuguese text, which is then translated and stripped. For example, code "112"
            /// gives "112 - " followed by the processed "CARTAO EXPIRADO". A null code becomes
            /// empty, so the result then starts with " - ".
            /// </summary>
            public String MensagemTransacaoFormatada
            {
                get
                {
                    String erdretf = MensagemTransacaoOperadora;
                    String erdretc = (CodigoTransacaoOperadora != null) ? CodigoTransacaoOperadora : "";
                    switch (erdretc)
                    {
                        case "101": erdretf = "CARTAO RECUSADO PELO EMISSOR"; break;
                        case "102": erdretf = "ESTABELECIMENTO RECUSADO PELO EMISSOR"; break;
                        case "103": erdretf = "FALHA DE COMUNICACAO"; break;
                        case "104": erdretf = "FALHA DE COMUNICACAO"; break;
                        case "105": erdretf = "CARTAO COM RESTRICAO"; break;
                        case "106": erdretf = "EMISSOR INDISPONIVEL"; break;
                        case "107": erdretf = "FALHA DE COMUNICACAO"; break;
                        case "108": erdretf = "CARTAO RECUSADO"; break;
                        case "109": erdretf = "CARTAO INVALIDO"; break;
                        case "110": erdretf = "CARTAO RECUSADO"; break;
                        case "111": erdretf = "CARTAO SEM LIMITE"; break;
                        case "112": erdretf = "CARTAO EXPIRADO"; break;
                        case "113": erdretf = "CARTAO COM RESTRICAO"; break;
                        case "114": erdretf = "CARTAO RECUSADO"; break;
                        case "115": erdretf = "EXCEDEU LIMITE DE TRANSACOES"; break;
                        case "116": erdretf = "CARTAO RECUSADO PELO EMISSOR"; break;
                        case "117": erdretf = "TRANSACAO NAO ENCONTRADA"; break;
                        case "118": erdretf = "CARTAO BLOQUEADO"; break;
                        case "119": erdretf = "CVV INVALIDO"; break;
                        case "121": erdretf = "OPERADORA INDISPONIVEL"; break;
                        case "122": erdretf = "TRANSACAO REALIZADA ANTERIORMENTE"; break;
                        case "123": erdretf = "RECORRENCIA CANCELADA NO EMISSOR"; break;
                        case "124": erdretf = "CARTAO RECUSADO PELA REDECARD"; break;
                        case "170": erdretf = "CARTAO RECUSADO EM ZERO-DOLAR"; break;
                        case "175": erdretf = "CARTAO NEGADO EM ZERO-DOLAR"; break;
                    }

                    // Translation runs on the fixed texts above as well as on unmapped gateway
                    // messages.
                    erdretf = FormatterHlp.TranslateCreditCardMessage(erdretf);
                    erdretf = erdretf.Replace("UNAUTHORIZED", "");
                    erdretf = erdretf.Replace(".", "");
                    // Single pass: each pair of spaces becomes one, so a run of four spaces
                    // shrinks to two, not one.
                    erdretf = erdretf.Replace("  ", " ");

                    //Saida
                    return erdretc + " - " + erdretf;
                }
            }

            #endregion
        }

        public class ErdCapturaRetornoHlp : ErdBaseRetornoHlp
        {
        }

        public class ErdCancelamentoRetornoHlp : ErdBaseRetornoHlp
        {
        }

        #endregion

        #region Transacao

        /// <summary>
        /// An expired validity throws inside the try and so returns ABORTADO with code "AV", as
        /// does any gateway or conversion exception. Only return code "00" counts as success; any
        /// other code yields NEGADO without NSU, authorization, tid or amount.
        /// </summary>
        public ErdTransacaoRetornoHlp CriarTransacao(ErdTransacaoEnvioHlp Transacao)
        {
            try
            {
                Transacao.DataValidade = ErdValidadeCartao(Transacao.DataValidade);

                #region Configuracao

                // Amount in cents: 12.5 formats as "12.50" or "12,50" depending on the current
                // culture, and stripping both separators leaves 1250.
                var _transaction = new eRede.Transaction()
                {
                    amount = Convert.ToInt32(String.Format("{0:0.00}", Transacao.Valor).Replace(",", "").Replace(".", "")),
                    installments = ((Transacao.Parcelas > 0) ? Transacao.Parcelas : 1),
                    reference = Transacao.NumeroPedido
                };

                // Month and year go zero-padded, as "03" and a four-digit year; the holder name
                // goes through NormalizeText first.
                _transaction.CreditCard(Transacao.NumeroCartao, Transacao.CodigoSeguranca, String.Format("{0:00}", Transacao.DataValidade.Month), String.Format("{0:0000}", Transacao.DataValidade.Year), FormatterHlp.NormalizeText(Transacao.NomePortador), true);
                // The capture choice is fixed per instance by the constructor, not per sale.
                _transaction.Capture(UseCapture);

                #endregion

                var _rede = Redecard.create(_transaction);

                if (_rede.returnCode == "00")
                {
                    // With capture on, success is final (AUTORIZADO); otherwise it is PENDENTE,
                    // and the tid kept in NumeroTransacao is what capture later needs.
                    return new ErdTransacaoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16((UseCapture) ? TransacaoStatusEnm.AUTORIZADO : TransacaoStatusEnm.PENDENTE)), CodigoTransacaoOperadora = _rede.returnCode, MensagemTransacaoOperadora = _rede.returnMessage, Nsu = _rede.nsu, Autorizacao = _rede.authorizationCode, NumeroTransacao = _rede.tid, NumeroPedido = Transacao.NumeroPedido, Valor = Transacao.Valor };
                }

                return new ErdTransacaoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO)), CodigoTransacaoOperadora = _rede.returnCode, MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(_rede.returnMessage) };
            }
            catch (Exception E)
            {
                return new ErdTransacaoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)), CodigoTransacaoOperadora = "AV", MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(E, true) };
            }
        }

        /// <summary>
        /// Captures the amount in Transacao.Valor for the tid in NumeroTransacao, normally a result
        /// of CriarTransacao made with capture off. The tid "TID00002" is answered locally as
        /// captured without calling the gateway. Return code "00" gives AUTORIZADO, any other code
        /// NEGADO, and an exception gives ABORTADO with no code.
        /// </summary>
        public ErdCapturaRetornoHlp CapturarTransacao(RedecardHlp.ErdTransacaoRetornoHlp Transacao)
        {
            try
            {
                //Simulador
                if (Transacao.NumeroTransacao == "TID00002")
                {
                    return new ErdCapturaRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO)), CodigoTransacaoOperadora = "OPE00002", MensagemTransacaoOperadora = "CAPTURADO COMO TESTE/CORTESIA" };
                }

                #region Configuracao

                var _transaction = new eRede.Transaction()
                {
                    amount = Convert.ToInt32(String.Format("{0:0.00}", Transacao.Valor).Replace(",", "").Replace(".", "")),
                    tid = Transacao.NumeroTransacao,
                };

                #endregion

                var _rede = this.Redecard.capture(_transaction);

                if (_rede.returnCode == "00")
                {
                    return new ErdCapturaRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO)), CodigoTransacaoOperadora = _rede.returnCode, MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(_rede.returnMessage) };
                }

                return new ErdCapturaRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO)), CodigoTransacaoOperadora = _rede.returnCode, MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(_rede.returnMessage) };
            }
            catch (Exception E)
            {
                return new ErdCapturaRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)), MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(E, true) };
            }
        }

        /// <summary>
        /// Looks up by tid when one is given, otherwise by order reference. The tid "TID00002"
        /// returns a canned authorized result of 0.01 that echoes Pedido back.
        /// </summary>
        public ErdTransacaoRetornoHlp ConsultarTransacao(String NumeroTransacao, String Pedido = "")
        {
            try
            {
                //Simulador
                if (NumeroTransacao == "TID00002")
                {
                    return new ErdTransacaoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(RedecardHlp.TransacaoStatusEnm.AUTORIZADO)), CodigoTransacaoOperadora = "OPE00002", MensagemTransacaoOperadora = "AUTORIZADO COMO TESTE/CORTESIA", Nsu = "NSU00002", Autorizacao = "AUT00002", NumeroTransacao = "TID00002", NumeroPedido = Pedido, Valor = 1f / 100f };
                }

                eRede.TransactionResponse _rede = null;

                if (!String.IsNullOrEmpty(NumeroTransacao))
                {
                    _rede = this.Redecard.get(NumeroTransacao);
                }
                else if (!String.IsNullOrEmpty(Pedido))
                {
                    _rede = this.Redecard.getByReference(Pedido);
                }

                //Sem Transacao
                if (_rede == null)
                {
                    // Reached when neither argument was given; caught below like every other
                    // failure, so the caller sees ABORTADO rather than an exception.
                    throw new System.InvalidOperationException();
                }

                //Com Transacao
                if (_rede.authorization != null)
                {
                    String erdstatus = "";
                    // The gateway status is compared case-insensitively; any value outside these
                    // four maps to ABORTADO.
                    if (_rede.authorization.status.ToLowerInvariant() == "pending")
                    {
                        erdstatus = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.PENDENTE));
                    }
                    else if (_rede.authorization.status.ToLowerInvariant() == "approved")
                    {
                        erdstatus = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.AUTORIZADO));
                    }
                    else if (_rede.authorization.status.ToLowerInvariant() == "denied")
                    {
                        erdstatus = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO));
                    }
                    else if (_rede.authorization.status.ToLowerInvariant() == "canceled")
                    {
                        erdstatus = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.CANCELADO));
                    }
                    else
                    {
                        erdstatus = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO));
                    }

                    // Cents back to reais: 1250 becomes "12,50", and 5 is padded to "005" then
                    // becomes "0,05". Both are parsed with pt-BR below, so the comma is the
                    // decimal separator whatever the current culture.
                    String erdvalor = Convert.ToString(_rede.authorization.amount).PadLeft(3, '0');
                    if (erdvalor.Length > 2)
                    {
                        erdvalor = erdvalor.Substring(0, (erdvalor.Length - 2)) + "," + erdvalor.Substring(erdvalor.Length - 2, 2);
                    }

                    // Order number and tid come from the gateway's authorization, not from the
                    // arguments.
                    return new ErdTransacaoRetornoHlp() { Status = erdstatus, CodigoTransacaoOperadora = _rede.authorization.returnCode, MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(_rede.authorization.returnMessage), Nsu = _rede.authorization.nsu, Autorizacao = _rede.authorization.authorizationCode, NumeroTransacao = _rede.authorization.tid, NumeroPedido = _rede.authorization.reference, Valor = Convert.ToSingle(erdvalor, CultureInfo.GetCultureInfo("pt-BR")) };
                }

                //Mensagem
                string erdmsg = _rede.returnMessage;
                // A reply without authorization data is reported by throwing, so the catch below
                // turns it into ABORTADO with the gateway message, or with the WebMsg text when
                // that message is empty.
                if (!String.IsNullOrEmpty(erdmsg))
                {
                    throw new ExceptionHlp(erdmsg);
                }

                throw new ExceptionHlp(WebMsg.ERD_CONSULTA_INVAL);
            }
            catch (Exception E)
            {
                return new ErdTransacaoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)), MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(E, true) };
            }
        }

        /// <summary>
        /// A Valor of zero or less cancels the full Transacao.Valor; a positive Valor is sent as
        /// given, in cents like the other calls. The tid "TID00002" is answered locally as
        /// cancelled.
        /// </summary>
        public ErdCancelamentoRetornoHlp CancelarTransacao(RedecardHlp.ErdTransacaoRetornoHlp Transacao, Single Valor)
        {
            try
            {
                //Simulador
                if (Transacao.NumeroTransacao == "TID00002")
                {
                    return new ErdCancelamentoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.CANCELADO)), CodigoTransacaoOperadora = "OPE00002", MensagemTransacaoOperadora = "CANCELADO COMO TESTE/CORTESIA" };
                }

                if (Valor <= 0)
                {
                    Valor = Transacao.Valor;
                }

                #region Configuracao

                var _transaction = new eRede.Transaction()
                {
                    amount = Convert.ToInt32(String.Format("{0:0.00}", Valor).Replace(",", "").Replace(".", "")),
                    tid = Transacao.NumeroTransacao
                };

                #endregion

                var _rede = Redecard.cancel(_transaction);

                // Only these three return codes count as a completed cancellation; every other
                // code is reported as NEGADO.
                if ((_rede.returnCode == "359") || (_rede.returnCode == "355") || (_rede.returnCode == "360"))
                {
                    return new ErdCancelamentoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.CANCELADO)), CodigoTransacaoOperadora = _rede.returnCode, MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(_rede.returnMessage) };
                }

                return new ErdCancelamentoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.NEGADO)), CodigoTransacaoOperadora = _rede.returnCode, MensagemTransacaoOperadora = FormatterHlp.TranslateCreditCardMessage(_rede.returnMessage) };
            }
            catch (Exception E)
            {
                // As in capture, the failure result carries no operator code, only the formatted
                // exception text.
                return new ErdCancelamentoRetornoHlp() { Status = Convert.ToString(Convert.ToInt16(TransacaoStatusEnm.ABORTADO)), MensagemTransacaoOperadora = FormatterHlp.FormatExceptionText(E, true) };
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Rejects a validity before the current month and ignores the day part. A validity one
        /// month before the current month throws CARTAO VENCIDO, while one in the current month is
        /// returned unchanged.
        /// </summary>
        private DateTime ErdValidadeCartao(DateTime DataValidade)
        {
            int cartao_mm = DataValidade.Month;
            int cartao_yy = DataValidade.Year;

            if ((cartao_mm < 1) || (cartao_mm > 12))
            {
                throw new ExceptionHlp("MES DE VALIDADE INVALIDO");
            }

            if (cartao_yy < DateTime.Now.Year || (cartao_yy == DateTime.Now.Year && cartao_mm < DateTime.Now.Month))
            {
                throw new ExceptionHlp("CARTAO VENCIDO");
            }

            return DataValidade;
        }

        #endregion

        #region Parametros

        /// <summary>
        /// Reads one key from a "key=value|key=value" string, matching the key regardless of case.
        /// For example, Params "PV=10|Token=ab" with Param "token" gives "ab". An absent key gives
        /// "", an entry with no '=' or more than one is skipped, and if the key repeats the last
        /// match wins. A null Params throws.
        /// </summary>
        public static void ErdParams(string Params, string Param, out string Value)
        {
            string[] listaerd = Params.Split('|');

            Value = "";

            foreach (String w in listaerd)
            {
                string[] listaparam = w.Split('=');

                if ((listaparam.Length.Equals(2)) && (listaparam[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase)))
                {
                    Value = listaparam[1];
                }
            }
        }

        #endregion

        #region Cartao

        /// <summary>
        /// Builds "NAME|NUMBER||VALIDITY" in upper case and encrypts it with CryptoHlp; the third
        /// field is left empty.
        /// </summary>
        public static String SetCardToken(String NumeroCartao, String DataValidade, String CodigoSeguranca, String NomePortador)
        {
            return CryptoHlp.Encrypt(("" +
                    NomePortador + "|" +
                    NumeroCartao + "|" +
                    "|" +
                    DataValidade
                   ).ToUpperInvariant());
        }

        /// <summary>
        /// Reverses SetCardToken: for its tokens, index 0 is the holder name, 1 the number, 2 empty
        /// and 3 the validity, unless the name itself contains a '|'.
        /// </summary>
        public static String[] GetCardToken(String CardToken)
        {
            return CryptoHlp.Decrypt(CardToken).Split('|');
        }

        /// <summary>
        /// The stack trace is appended only when ContextHlp.UseShowStackTrace is set.
        /// </summary>
        public static string ExtractExceptionText(Exception Except)
        {
            string StackTrace = "";

            string E = FormatterHlp.FormatExceptionText(Except, true, out StackTrace);

            if (ContextHlp.UseShowStackTrace)
            {
                E = E + " " + StackTrace;
            }

            return E;
        }

        public static string NumeroCartaoMascarado(string NumeroCartao)
        {
            return FormatterHlp.CreditCardMask(NumeroCartao);
        }

        #endregion

        #region Construtor

        /// <summary>
        /// The security protocol is applied before the gateway client is created. Only the exact
        /// text "N" turns capture off; "n", an empty string or null keep it on.
        /// </summary>
        public RedecardHlp(String PV, String Token, String ApiUrl, String UseCapture)
        {
            ContextHlp.ApplySecurityProtocol();

            this.Redecard = new eRede.eRede(new eRede.Store(PV, Token, new eRede.Environment(ApiUrl)));
            this.UseCapture = (UseCapture != "N");
        }

        #endregion
    }
}
