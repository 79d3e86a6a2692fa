/*
 * Reverses a card charge through the gateway recorded on an e-commerce sale and records the
 * reversal, and separately charges one recurring installment through Pagar.me. Estornar loads the
 * receivable or the sale with its contract, hands the gateway call to a per-gateway helper chosen
 * by UsoGateway, then saves the receivable and its movement (or the cash entry), a student history
 * entry and the sale in one transaction, and returns any failure as text inside an HTML string.
 * PgmCobrarParcela reads the gateway settings, saves the sale before contacting Pagar.me so its id
 * can serve as the order number, creates the transaction and captures it if needed, settles the
 * installment, and on any failure saves the sale with status PD before rethrowing. Each
 * transaction runs in a retry loop that allows four attempts with a 500 ms pause after every
 * failed one.
 */
using System;
using System.Data;
using System.Threading;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// Returns an HTML fragment instead of throwing: on success the body is the gateway's
        /// reversal message, and on failure it is the formatted exception text. The receivable and
        /// the sale are changed in memory before the transaction starts, so the caller must not
        /// reuse objects from a failed run.
        /// </summary>
        public string Estornar(int RecebId, int ECommId, int OperadorId, string[] CaixaInfoParts, float ValorEstornar)
        {
            // Both the success path and the catch block overwrite this, so the literal is only a
            // starting value.
            string criticaProcess = "Não foi possível estornar o registro.";
            AlunoHistoricoPst historico = null;
            RecebimentoPst receb = null;
            ECommercePst ecomm = null;
            try
            {
                string msgEstorno = "";
                DateTime auditoriaData = Sql.GetDate();
                string auditoria = "SISTEMA - " + FormatterHlp.FormatDateTimeToString(auditoriaData) + " - ESTORNAR";
                // CaixaInfoParts needs at least two entries. With fewer, or with a non-numeric id,
                // the exception is caught below and returned as text before any gateway call.
                int caixaId = Convert.ToInt32(CaixaInfoParts[0]);
                string caixaData = CaixaInfoParts[1];
                bool estornarCaixa = true;
                // The third entry is optional. For {"7", d, "1"} estornarCaixa is false, so only
                // the sale is updated. With "0", a negative value, or no third entry, the
                // receivable, movement or cash entry and the history are written too.
                if (CaixaInfoParts.Length > 2)
                    estornarCaixa = (Convert.ToInt32(CaixaInfoParts[2]) <= 0);
                // obter dados
                if (RecebId > 0)
                {
                    receb = new RecebimentoPst(RecebId);
                    ecomm = receb.ECommerce;
                    ecomm.Carregar();
                }
                else
                    ecomm = new ECommercePst(ECommId);
                // The contract, plan and student are loaded before the gateway call, because the
                // history entry below takes the student from the contract.
                ecomm.Contrato.Carregar();
                ecomm.Contrato.Plano.Carregar();
                ecomm.Contrato.Aluno.Carregar();
                // Each helper receives the sale by ref and fills its own gateway-specific message
                // field, which is then copied into msgEstorno. ASAAS reports through Observacao
                // instead.
                switch (ecomm.UsoGateway)
                {
                    case GatewayEnm.PAGARME:
                        PgmEstornarParcela(ref ecomm, auditoriaData, ValorEstornar);
                        msgEstorno = ecomm.PgmMensagemVenda;
                        break;
                    case GatewayEnm.CIELO:
                        CieEstornarParcela(ref ecomm, auditoriaData, ValorEstornar);
                        msgEstorno = ecomm.CieMensagemVenda;
                        break;
                    case GatewayEnm.REDECARD:
                        ErdEstornarParcela(ref ecomm, auditoriaData, ValorEstornar);
                        msgEstorno = ecomm.ErdMensagemVenda;
                        break;
                    case GatewayEnm.GETNET:
                        GtnEstornarParcela(ref ecomm, auditoriaData, ValorEstornar);
                        msgEstorno = ecomm.GtnMensagemVenda;
                        break;
                    case GatewayEnm.MAXIPAGO:
                        MpgEstornarParcela(ref ecomm, auditoriaData, ValorEstornar);
                        msgEstorno = ecomm.MpgMensagemVenda;
                        break;
                    case GatewayEnm.ASAAS:
                        AsaEstornarParcela(ref ecomm, auditoriaData, ValorEstornar);
                        msgEstorno = ecomm.Observacao;
                        break;
                    default:
                        // An unknown gateway throws here, before any database change. The outer
                        // catch turns the error into the returned text.
                        throw new ExceptionHlp(WebMsg.GATEWAY_INFO_INVALIDO);
                }
                if (receb != null)
                {
                    // The receivable gets status EX when the contract status is CA, and AB in
                    // every other case.
                    if (ecomm.Contrato.Status == "CA")
                        receb.Status = "EX";
                    else
                        receb.Status = "AB";
                    // new DateTime() is DateTime.MinValue, the value written in place of a
                    // settlement date. The same applies to the movement fields below.
                    receb.DataBaixa = new DateTime();
                    receb.Auditoria = auditoria;
                    receb.Observacao = receb.Observacao + " " + msgEstorno;
                    receb.Observacao = receb.Observacao.Trim();
                    // The due date is appended after the receivable's Observacao has been updated.
                    // So only the history entry and the sale's Critica carry it.
                    msgEstorno += " PARCELA VENCTO " + FormatterHlp.FormatDateToString(receb.DataVencimento);
                    if (receb.Movimento != null)
                    {
                        receb.Movimento.Carregar();
                        receb.Movimento.Status = "AT";
                        receb.Movimento.Auditoria = auditoria;
                        // The movement's balance is reset to its full value, and its compensation
                        // balance and compensation date are cleared.
                        receb.Movimento.Saldo = receb.Movimento.Valor;
                        receb.Movimento.DataBaixa = new DateTime();
                        receb.Movimento.SaldoCompensacao = 0;
                        receb.Movimento.ParcelaCompensacao = new DateTime();
                    }
                }
                historico = new AlunoHistoricoPst();
                historico.Status = "AT";
                historico.Auditoria = auditoria;
                historico.Aluno = ecomm.Contrato.Aluno;
                historico.Funcionario = new FuncionarioPst() { Id = OperadorId };
                historico.Tipo = AlunoHistoricoTipoEnm.COMERCIAL;
                historico.Origem = AlunoHistoricoOrigemEnm.SAC;
                historico.DataEvento = auditoriaData;
                historico.Titulo = "ESTORNO DE COBRANÇA";
                historico.Detalhe = msgEstorno;
                // The sale is marked EX in every successful case, even when estornarCaixa is
                // false.
                ecomm.Status = "EX";
                ecomm.Auditoria = auditoria;
                ecomm.Critica = msgEstorno;
                // Retry trace: attempts run with the counter at 0, 1, 2 and 3. Each failure rolls
                // back and sleeps 500 ms. The fourth failure rethrows after about 2 s of total
                // pause, and the outer catch converts it to text.
                short antiDeadLock = 0;
                while (true)
                {
                    try
                    {
                        Sql.BeginTransaction();
                        // When estornarCaixa is false, no receivable, movement, cash entry or
                        // history is written. Only the sale update is committed.
                        if (estornarCaixa)
                        {
                            if (receb != null)
                            {
                                receb.Alterar();
                                if (receb.Movimento != null)
                                    receb.Movimento.Alterar();
                            }
                            else
                            {
                                // Without a receivable, the cash movement is reversed by cash id
                                // and date, using the company from the contract and the operator
                                // passed in.
                                CaixaPst caixa = new CaixaPst();
                                caixa.Empresa = ecomm.Contrato.Empresa;
                                caixa.Operador = new FuncionarioPst() { Id = OperadorId };
                                caixa.MovimentoEstornar(auditoria, caixaId, caixaData);
                            }
                            historico.Incluir();
                        }
                        ecomm.Alterar();
                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        // Rolling back before sleeping releases locks, so the retry starts in a
                        // fresh transaction.
                        Sql.Rollback();
                        Thread.Sleep(500);
                        if (antiDeadLock >= 3)
                            throw;
                    }
                    antiDeadLock += 1;
                }
                criticaProcess = msgEstorno;
            }
            catch (Exception e)
            {
                // Rollback here also covers failures that happen outside the transaction, such as
                // a gateway error or a bad CaixaInfoParts entry.
                Sql.Rollback();
                criticaProcess = FormatterHlp.FormatExceptionText(e);
            }
            finally
            {
                receb = null;
                historico = null;
                ecomm = null;
            }
            return "<b>PROCESSAMENTO DE ESTORNO:</b><br />" + criticaProcess;
        }
        /// <summary>
        /// ECommerce and Recebimento are passed by ref, so the caller sees the new sale Id, the
        /// Pgm* fields and the status set here. Any failure propagates to the caller after the sale
        /// has been saved as PD when possible.
        /// </summary>
        public void PgmCobrarParcela(ref ECommercePst ECommerce, ref RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite)
        {
            PagarmeHlp.TransacaoStatusEnm transacStatus = PagarmeHlp.TransacaoStatusEnm.INICIADO;
            PagarmeHlp.PgmTransacaoRetornoHlp respTransacao = null;
            PagarmeHlp.PgmCapturaRetornoHlp respCaptura = null;
            PagarmeHlp.PgmTransacaoEnvioHlp reqTransacao = null;
            SqlHlp Sql = SqlHlp.Instance;
            DataTable dtGateway = null;
            ContratoPst Contrato = null;
            PagarmeHlp webPagarme = null;
            short antiDeadLock = 0;
            try
            {
                Contrato = ECommerce.Contrato;
                // The gateway row id is resolved through Sql.IsNull from the sale's referencia_id
                // attribute and GatewayId.
                string whereGateway = "id = " + Convert.ToString(Sql.IsNull(ECommerce.Attributes["referencia_id"], ECommerce.GatewayId));
                dtGateway = Contrato.Empresa.GatewayObter(whereGateway);
                if ((dtGateway != null) && (dtGateway.Rows.Count > 0))
                {
                    Exception critica = null; // tratamento automatico para usabilidade (tarefa recorrente/manual)
                    // * definicao da forma de processamento *
                    bool semReferencia = !(ECommerce.Attributes["referencia_id"] == System.DBNull.Value);
                    string pgmToken = "";
                    string pgmUsarCapturar = "";
                    string pgmUsarHash = "";
                    string nomeGateway = ECommerce.UsoGatewayNome;
                    string parmsGateway = ECommerce.UsoGatewayParametros;
                    // The name and parameters stored on the sale are used unless they are empty or
                    // semReferencia is true. In those cases the first gateway row supplies them.
                    if (string.IsNullOrEmpty(parmsGateway) || semReferencia)
                    {
                        nomeGateway = Convert.ToString(dtGateway.Rows[0]["nome"]);
                        parmsGateway = Convert.ToString(dtGateway.Rows[0]["parametros"]);
                    }
                    PagarmeHlp.PgmParams(parmsGateway, "SECRET_KEY", out pgmToken);
                    PagarmeHlp.PgmParams(parmsGateway, "USE_CAPTURE", out pgmUsarCapturar);
                    PagarmeHlp.PgmParams(parmsGateway, "USE_HASH", out pgmUsarHash);
                    string[] cardInfo = PagarmeHlp.GetCardToken(ECommerce.PgmCartaoToken);
                    // The card token must split into at least four parts: holder, number, security
                    // code and expiry. This throw happens outside the inner try, so the sale is
                    // not saved as PD; the outer catch only rolls back and rethrows.
                    if (cardInfo.Length < 4) // com tratamento automatico
                        throw new ExceptionHlp(WebMsg.PGM_CARTAO_TOKEN_INVAL);
                    try
                    {
                        // preparar req transacao
                        ECommerce.UsoGatewayNome = nomeGateway;
                        ECommerce.UsoGatewayParametros = parmsGateway;
                        // All previous Pagar.me results are cleared and the value comes from the
                        // receivable. The Incluir below therefore stores a fresh sale record for
                        // this attempt.
                        ECommerce.PgmStatus = Convert.ToInt16(PagarmeHlp.TransacaoStatusEnm.INICIADO);
                        ECommerce.PgmParcelas = 1; // para nao criar parcelas (somente cartao)
                        ECommerce.PgmValor = Recebimento.Valor;
                        ECommerce.PgmTransacao = "";
                        ECommerce.PgmAutorizacao = "";
                        ECommerce.PgmNsu = "";
                        ECommerce.PgmMensagemVenda = "";
                        ECommerce.PgmComprovante = "";
                        // salvar antes da comunicao
                        antiDeadLock = 0;
                        // The sale is committed before the remote call, so the generated Id can
                        // become NumeroPedido and the attempt is recorded even if the call fails.
                        while (true)
                        {
                            try
                            {
                                Sql.BeginTransaction();
                                Int32 vendaId = 0;
                                ECommerce.Incluir(out vendaId);
                                ECommerce.Id = vendaId;
                                Sql.Commit();
                                break;
                            }
                            catch
                            {
                                Sql.Rollback();
                                Thread.Sleep(500);
                                if (antiDeadLock >= 3)
                                    throw;
                            }
                            antiDeadLock += 1;
                        }

                        // The stored card hash is sent only when it is present, semReferencia is
                        // false and USE_HASH is "S". Otherwise the raw card data from the token is
                        // sent.
                        if (!string.IsNullOrEmpty(ECommerce.PgmCartaoHash) && !semReferencia && pgmUsarHash == "S")
                        {
                            reqTransacao = new PagarmeHlp.PgmTransacaoEnvioHlp
                            {
                                NumeroPedido = Convert.ToString(ECommerce.Id),
                                NomePortador = ECommerce.PgmPortador,
                                TokenCartao = ECommerce.PgmCartaoHash,
                                Bandeira = Convert.ToInt16(ECommerce.PgmBandeira),
                                Valor = ECommerce.PgmValor,
                                Parcelas = ECommerce.PgmParcelas,
                                CpfPortador = ECommerce.Contrato.Aluno.Cpf,
                                TelefonePortador = ECommerce.Contrato.Aluno.TelCelular,
                                EmailPortador = ECommerce.Contrato.Aluno.Email,
                                CepPortador = ECommerce.Contrato.Aluno.Cep
                            };
                        }
                        else
                        {
                            reqTransacao = new PagarmeHlp.PgmTransacaoEnvioHlp
                            {
                                NumeroPedido = Convert.ToString(ECommerce.Id),
                                NomePortador = cardInfo[0],
                                NumeroCartao = cardInfo[1],
                                CodigoSeguranca = cardInfo[2],
                                DataValidade = FormatterHlp.FormatStringToDate(cardInfo[3], "validade do cartão"),
                                Bandeira = Convert.ToInt16(ECommerce.PgmBandeira),
                                Valor = ECommerce.PgmValor,
                                Parcelas = ECommerce.PgmParcelas,
                                CpfPortador = ECommerce.Contrato.Aluno.Cpf,
                                TelefonePortador = ECommerce.Contrato.Aluno.TelCelular,
                                EmailPortador = ECommerce.Contrato.Aluno.Email,
                                CepPortador = ECommerce.Contrato.Aluno.Cep
                            };
                        }
                        webPagarme = new PagarmeHlp(pgmToken, pgmUsarCapturar);
                        respTransacao = webPagarme.CriarTransacao(reqTransacao);
                        if (respTransacao != null)
                        {
                            transacStatus = (PagarmeHlp.TransacaoStatusEnm)Convert.ToInt16(respTransacao.Status);
                            // Only PENDENTE and AUTORIZADO continue. Any other status throws with
                            // the masked card number, which leads to the PD save below.
                            if ((transacStatus != PagarmeHlp.TransacaoStatusEnm.PENDENTE) &&
                                (transacStatus != PagarmeHlp.TransacaoStatusEnm.AUTORIZADO))
                                throw new ExceptionHlp(WebMsg.PGM_TRANSACAO_NEGADA, PagarmeHlp.NumeroCartaoMascarado(cardInfo[1]) + "; " + respTransacao.MensagemTransacaoFormatada);
                            // atualiza dados registro venda
                            ECommerce.Status = "AT"; // pode ocorrer retorno pendente (status provisorio)
                            ECommerce.PgmStatus = Convert.ToInt16(transacStatus);
                            ECommerce.PgmTransacao = respTransacao.NumeroTransacao;
                            ECommerce.PgmAutorizacao = respTransacao.Autorizacao;
                            ECommerce.PgmNsu = respTransacao.Nsu;
                            ECommerce.PgmMensagemVenda = respTransacao.MensagemTransacaoOperadora;
                            ECommerce.PgmCartaoHash = respTransacao.TokenCartao;
                            ECommerce.PgmComprovante = respTransacao.Tid;
                            // finalizar operacao
                            antiDeadLock = 0;
                            while (true)
                            {
                                try
                                {
                                    Sql.BeginTransaction();
                                    // The installment is settled before capture, in the same
                                    // database transaction, so a capture failure rolls the
                                    // settlement back.
                                    Contrato.BaixarParcelaRecorrente(ref ECommerce, ref Recebimento, DiasLimite);
                                    if (transacStatus == PagarmeHlp.TransacaoStatusEnm.PENDENTE)
                                    {
                                        // Capture runs only while the status is PENDENTE. After a
                                        // retry whose status lookup returned AUTORIZADO, capture
                                        // is skipped.
                                        respCaptura = webPagarme.CapturarTransacao(respTransacao);
                                        if (respCaptura != null)
                                        {
                                            transacStatus = (PagarmeHlp.TransacaoStatusEnm)Convert.ToInt16(respCaptura.Status);
                                            if (transacStatus != PagarmeHlp.TransacaoStatusEnm.AUTORIZADO)
                                                throw new ExceptionHlp(WebMsg.PGM_TRANSACAO_NEGADA, PagarmeHlp.NumeroCartaoMascarado(cardInfo[1]) + "; " + respCaptura.MensagemTransacaoOperadora + " (CAPTURA)");
                                        }
                                        else // nao deveria retornar nulo
                                            throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, "Não houve retorno da solicitação para capturar transação");
                                    }
                                    ECommerce.Critica = "";
                                    ECommerce.PgmStatus = Convert.ToInt16(transacStatus);
                                    ECommerce.Alterar();
                                    Sql.Commit();
                                    break;
                                }
                                catch
                                {
                                    Sql.Rollback();
                                    Thread.Sleep(500);
                                    if (antiDeadLock >= 3)
                                        throw;
                                    // se a baixa falhar na primeira, ela deve verificar o status na Pagarme
                                    respTransacao = webPagarme.ConsultarTransacao(respTransacao.NumeroTransacao);
                                    if (respTransacao != null)
                                        transacStatus = (PagarmeHlp.TransacaoStatusEnm)Convert.ToInt16(respTransacao.Status);
                                    else // nao deveria retornar nulo
                                        throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, "Não houve retorno da solicitação para consultar transação");
                                    if ((transacStatus != PagarmeHlp.TransacaoStatusEnm.PENDENTE) &&
                                        (transacStatus != PagarmeHlp.TransacaoStatusEnm.AUTORIZADO))
                                        throw new ExceptionHlp(WebMsg.PGM_TRANSACAO_NEGADA, PagarmeHlp.NumeroCartaoMascarado(cardInfo[1]) + "; " + respTransacao.MensagemTransacaoFormatada);
                                }
                                antiDeadLock += 1;
                            }
                        }
                        else // nao deveria retornar nulo
                            throw new ExceptionHlp(WebMsg.PGM_FALHA_TRANSACAO, "Não houve retorno da solicitação para criar transação");
                    }
                    catch (Exception ex)
                    {
                        // The original exception is kept so it can be rethrown after the PD record
                        // is saved, whatever happens to the sale afterwards.
                        critica = ex;
                        Sql.Rollback();
                        antiDeadLock = 0;
                        while (true)
                        {
                            try
                            {
                                Sql.BeginTransaction();
                                // PD marks the failed charge, and Critica stores the exception
                                // text extracted by PagarmeHlp.
                                ECommerce.Status = "PD";
                                ECommerce.Auditoria = Auditoria;
                                ECommerce.Critica = PagarmeHlp.ExtractExceptionText(critica, true).Trim();
                                // An Id of zero or less means the first insert never committed.
                                // The record is then inserted here rather than updated.
                                if (ECommerce.Id <= 0)
                                {
                                    Int32 vendaId = 0;
                                    ECommerce.Incluir(out vendaId);
                                    ECommerce.Id = vendaId;
                                }
                                else
                                    ECommerce.Alterar();
                                Sql.Commit();
                                break;
                            }
                            catch
                            {
                                Sql.Rollback();
                                Thread.Sleep(500);
                                if (antiDeadLock >= 3)
                                    throw;
                            }
                            antiDeadLock += 1;
                        }
                    }
                    // Rethrowing outside the catch lets the PD save finish first. The outer catch
                    // then rolls back and passes the error on.
                    if (critica != null)
                        throw critica; // propagacao sera capturada no final do metodo
                }
                else
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_SEM_RESULT);
            }
            catch
            {
                // Rollback here covers errors raised outside any transaction, for example a
                // missing gateway row or an invalid card token.
                Sql.Rollback();
                throw;
            }
            finally
            {
                respTransacao = null;
                respCaptura = null;
                reqTransacao = null;
                dtGateway = null;
                webPagarme = null;
                Contrato = null;
            }
        }
    }
}
