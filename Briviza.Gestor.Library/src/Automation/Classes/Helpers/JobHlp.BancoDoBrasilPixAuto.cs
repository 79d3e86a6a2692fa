/*
 * Checks one installment charged by recurring Pix against the status the bank gateway reports,
 * then saves the result. The method finds the newest 'PD' gateway record whose txid matches the
 * one in the installment's BolUrlPdf, and builds a gateway client from that record's parameter
 * text. It then cancels the remote schedule for a 'CA' contract. Otherwise it queries the schedule
 * and picks a branch by remote status and by local balance and status. Most branches only change
 * objects in memory and set save flags; the movement, student and gateway record are then written
 * in one retried transaction. The caller gets a message text and Confirm, and any exception is
 * returned as text instead of propagating.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    /// <summary>
    /// Classes auxiliares do Módulo Jobs
    /// </summary> 
    public partial class JobHlp
    {
        /// <summary>
        /// Cobrar PixAuto
        /// </summary>
        /// <param name="Movimento">Movimento</param>
        /// <param name="Funcionario">Funcionario</param>
        /// <param name="Confirm">Confirm</param>
        public string BbpCobrarPixAuto(MovimentoPst Movimento, string Auditoria, DateTime CurrentDate, FuncionarioPst Funcionario, int DiasLimite, out bool Confirm)
        {
            // Starts empty and first holds the gateway parameter text; at the end it is replaced
            // by the message returned to the caller. An installment with no matching gateway
            // record therefore returns an empty string with Confirm false.
            String retorno = "";
            Gateway.BancoDoBrasilHlp.CobrancaRecorrenteResponse Retorno = null;
            Gateway.BancoDoBrasilHlp.CobrancaRecorrenteResponse RetornoCancelamento = null;
            ECommercePst objWeb = null;
            DataTable dt_gateway = null;
            ContratoPst objContrato = null;
            DataTable dt = null;
            BancoDoBrasilHlp clsBbp = null;
            AlunoPst objAluno = null;

            try
            {
                // Assigned first so the out parameter has a value on every exit; the outer catch
                // resets it as well.
                Confirm = false;
                objContrato = Movimento.Contrato;
                // Both checks throw a message-coded exception that the outer catch turns into the
                // returned text.
                if (objContrato.Plano == null || objContrato.Plano.Id <= 0)
                { throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Contrato não encontrado"); }

                if (Funcionario == null || Funcionario.Id <= 0)
                { throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Operador SISTEMA não encontrado para esta unidade"); }

                // The txid is whatever follows the last '=' in BolUrlPdf: "txid=abc123" gives
                // "abc123", and a value without '=' is used whole. The reschedule branch below
                // writes the same "txid=" form back.
                string[] strArrayRet = Movimento.BolUrlPdf.Split('=');
                string ParcelaTxid = strArrayRet[strArrayRet.Length - 1];
                objWeb = new ECommercePst();
                objWeb.Filters = new List<Filter>();
                // Looks up the same company's gateway records in status 'PD' whose bbp_txid
                // matches the extracted txid with a leading wildcard. The newest registration and
                // highest id come first, and only the first row is used.
                objWeb.Filters.Add(new Filter("[status] = 'PD'", FilterModeEnm.AndOpenParenthesis));
                objWeb.Filters.Add(new Filter("[empresa_id]", FilterModeEnm.Equal, Movimento.Empresa.Id));
                objWeb.Filters.Add(new Filter("[bbp_txid]", FilterModeEnm.Contains, "%" + ParcelaTxid));
                objWeb.Filters.Add(new Filter(FilterModeEnm.CloseParenthesis, 1));
                objWeb.OrderBy = "data_registro DESC, id DESC";
                dt = objWeb.Pesquisar();
                if (dt != null && dt.Rows.Count > 0)
                {
                    objWeb.Preencher(dt.Rows[0]);
                    if (objWeb != null)
                    {
                        // The gateway record's own UsoGatewayParametros supplies the parameters
                        // for the client.
                        retorno = objWeb.UsoGatewayParametros;
                    }
                    else
                    {
                        // Selects the company's gateway configuration by the integer value of the
                        // enum and takes the 'parametros' column of its first row.
                        String strQuery2 = "gateway = " + Convert.ToString(Convert.ToInt32(GatewayEnm.BANCO_DO_BRASIL));
                        dt_gateway = objContrato.Empresa.GatewayObter(strQuery2);
                        if (dt_gateway != null && dt_gateway.Rows.Count > 0)
                        {
                            retorno = Convert.ToString(dt_gateway.Rows[0]["parametros"]);
                        }
                    }
                    // Without parameter text no client can be built, so the run stops here with a
                    // gateway error message.
                    if (string.IsNullOrEmpty(retorno)) { throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Não foi possível localizar as informações de gateway"); }

                    string strUrlGateway = "";
                    string strCertificatePath = "";
                    string strCertificatePassword = "";
                    bool blnSaveMovimento = false;
                    bool blnSaveAluno = false;
                    // Reads the endpoint and client certificate entries out of the parameter text;
                    // the client built from them makes every remote call below.
                    Gateway.BancoDoBrasilHlp.BbpParams(retorno, "URL_GATEWAY", out strUrlGateway);
                    Gateway.BancoDoBrasilHlp.BbpParams(retorno, "CERTIFICATE_PATH", out strCertificatePath);
                    Gateway.BancoDoBrasilHlp.BbpParams(retorno, "CERTIFICATE_PASS", out strCertificatePassword);
                    clsBbp = new BancoDoBrasilHlp(strUrlGateway, strCertificatePath, strCertificatePassword);

                    // A cancelled contract with an open balance removes the remote schedule
                    // without querying it first. A non-null Text in the response is treated as the
                    // bank's error and aborts the run.
                    if (objContrato.Status == "CA" && Movimento.Saldo > 0)
                    {
                        RetornoCancelamento = clsBbp
                            .CancelarAgendamentoAsync(objWeb.BbpTxid)
                            .Result;

                        if (RetornoCancelamento.Text != null)
                        {
                            String strErrorMsg = "Cancelamento da parcela" + Convert.ToString(Movimento.Parcela); ;
                            strErrorMsg += ContextHlp.NEW_LINE + RetornoCancelamento.Text;
                            throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, strErrorMsg);
                        }

                        // BolUrlPdf is cleared, dropping the stored txid reference from the
                        // installment.
                        Movimento.Observacao = "PARCELA DE PIX AUTOMÁTICO REMOVIDA POR CANCELAMENTO DO CONTRATO";
                        Movimento.BolUrlPdf = "";
                        blnSaveMovimento = true;

                        if (objWeb != null)
                        {
                            // The gateway record goes to 'EX' with the cancelled schedule status,
                            // so it no longer matches the 'PD' lookup above.
                            objWeb.Status = "EX";
                            objWeb.Observacao = "PARCELA DE PIX AUTOMÁTICO REMOVIDA POR CANCELAMENTO DO CONTRATO";
                            objWeb.Critica = "";
                            objWeb.BbpStatusAgendamento = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusCobrEnum.CANCELADA);
                        }
                    }
                    else
                    {
                        // In any other contract state the schedule is queried. .Result blocks
                        // until the call completes, and a faulted task surfaces as an exception
                        // handled by the outer catch.
                        Retorno = clsBbp
                            .ConsultarAgendamentoAsync(Convert.ToString(objWeb.BbpTxid))
                            .Result;

                        // A non-null Text marks a failed query and aborts before any object is
                        // changed.
                        if (Retorno.Text != null)
                        {
                            String strErrorMsg = "Parcela " + Convert.ToString(Movimento.Parcela);
                            strErrorMsg += ContextHlp.NEW_LINE + Retorno.Text;
                            throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, strErrorMsg);
                        }

                        // Branches are tested in order: remote 'PAGA' first, then a settled 'AT'
                        // installment, then an 'EX' one, then a schedule that no longer exists
                        // remotely. An installment matching none of them leaves only the gateway
                        // record to be written.
                        if (Retorno != null && Retorno.Status == "PAGA")
                        {
                            //Essa paracela já foi cobrada no link de bolento normal.
                            if (Movimento.Saldo > 0)
                            {
                                // Paid remotely while still open locally: the balance is settled,
                                // and the compensated amount comes from the original value the
                                // bank reports.
                                Movimento.Saldo = 0;
                                Movimento.SaldoCompensacao = FormatterHlp.FormatStringToCurrency(Retorno.Valor.Original, "PIX");
                                if (Retorno.Atualizacao != null)
                                {
                                    // When several updates carry status 'PAGA', the last one in
                                    // the list sets the payment date. If none does,
                                    // ParcelaCompensacao keeps its previous value.
                                    foreach (BancoDoBrasilHlp.AtualizacaoRec item in Retorno.Atualizacao)
                                    {
                                        if (item.Status == "PAGA")
                                        {
                                            //Data do pagamento
                                            Movimento.ParcelaCompensacao = item.Data;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without an update history the run date becomes the payment
                                    // date.
                                    Movimento.ParcelaCompensacao = CurrentDate;
                                }
                                // The write-off date is copied from the payment date, so both
                                // follow the same rule.
                                Movimento.DataBaixa = Movimento.ParcelaCompensacao;
                                Movimento.Observacao = "PIX CONFIRMADO REMOTAMENTE";
                                blnSaveMovimento = true;

                                objAluno = Movimento.Aluno;
                                // Access is extended one month from the current limit, but never
                                // to less than one month past the due date. With a limit 10 days
                                // before the due date, due date plus one month wins; with a limit
                                // 20 days after it, limit plus one month wins.
                                DateTime dtProxMbr = objAluno.DataLimiteAcesso.AddMonths(1);
                                if (dtProxMbr < Movimento.ParcelaVencimento.AddMonths(1)) { dtProxMbr = Movimento.ParcelaVencimento.AddMonths(1); }
                                objAluno.DataLimiteAcesso = dtProxMbr;
                                blnSaveAluno = true;

                                // When the company parameter USE_LICENCIANTE is "1", the payment
                                // also extends the license of an active company whose cnpj equals
                                // the student's CpfResponsavel.
                                ParametroPst objParametro = new ParametroPst(objAluno.Empresa.Id, false);
                                string strUseLicenciante = objParametro.GetValor("USE_LICENCIANTE", true, "");
                                if (strUseLicenciante == "1")
                                {
                                    //Altera a licença
                                    EmpresaPst objEmpresa = new EmpresaPst();

                                    objEmpresa.Filters = new List<Filter>();
                                    objEmpresa.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.AndOpenParenthesis));
                                    objEmpresa.Filters.Add(new Filter("[cnpj]", FilterModeEnm.Equal, objAluno.CpfResponsavel));
                                    objEmpresa.OrderBy = "id DESC";

                                    // dt is reused here, replacing the gateway lookup result,
                                    // which is no longer needed once objWeb has been filled.
                                    dt = objEmpresa.Pesquisar();
                                    if (dt != null && dt.Rows.Count > 0)
                                    {
                                        // The company is reloaded by the id of the newest matching
                                        // row before its license is edited.
                                        objEmpresa = EmpresaPst.Preencher(dt.Rows[0]["id"]);
                                        // The decrypted license is a '|'-separated list. Only a
                                        // list of exactly seven fields is changed: field index 4
                                        // is parsed as a date and moved one month ahead before
                                        // re-encrypting.
                                        string[] arrayDecrypt = CryptoHlp.Decrypt(objEmpresa.Licenca).Split('|');
                                        if (arrayDecrypt.Length == 7)
                                        {
                                            arrayDecrypt[4] = FormatterHlp.FormatDateToString(Convert.ToDateTime(arrayDecrypt[4]).AddMonths(1));
                                            objEmpresa.Licenca = CryptoHlp.Encrypt(string.Join("|", arrayDecrypt));
                                        }
                                    }
                                    else
                                    { objEmpresa = null; }

                                    if (objEmpresa != null)
                                    {
                                        // This write happens at once, outside the transaction used
                                        // below for the movement, student and gateway record. It
                                        // runs even when the field count did not match.
                                        objEmpresa.Alterar();
                                    }
                                }

                                if (objWeb != null)
                                {
                                    // The gateway record moves to 'AT' with the paid charge
                                    // status. Critica is cleared, so Observacao becomes the
                                    // returned message.
                                    objWeb.Status = "AT";
                                    objWeb.Observacao = "PIX CONFIRMADO REMOTAMENTE (" + Retorno.Status + ")";
                                    objWeb.Critica = "";
                                    objWeb.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusCobrEnum.PAGA);
                                }
                            }
                            else
                            {
                                // Already settled locally and paid remotely: only a note is kept,
                                // and the txid reference in BolUrlPdf is dropped.
                                Movimento.Observacao = "PIX PAGO VIA BAIXA PRESENCIAL E REMOTAMENTE (" + Retorno.Status + ") - " + Movimento.BolUrlPdf;
                                Movimento.BolUrlPdf = "";
                                blnSaveMovimento = true;
                            }

                        }
                        else if (Movimento.Saldo <= 0 && Movimento.Status == "AT")
                        {
                            #region Esse pix já foi pago via baixa manual
                            // Settled locally while the schedule is still 'ATIVA': the remote
                            // schedule is cancelled and the gateway record goes to 'EX'.
                            if (Retorno.Status == "ATIVA")
                            {
                                //Pix ainda ativo
                                RetornoCancelamento = clsBbp
                                    .CancelarAgendamentoAsync(Convert.ToString(objWeb.BbpTxid))
                                    .Result;

                                if (RetornoCancelamento.Text != null)
                                {
                                    String strErrorMsg = "Parcela " + Convert.ToString(Movimento.Parcela);
                                    strErrorMsg += ContextHlp.NEW_LINE + RetornoCancelamento.Text;
                                    throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Remover cobrança - " + strErrorMsg);
                                }

                                // BolUrlPdf is appended to the note before being cleared, so the
                                // old txid reference stays readable in Observacao.
                                Movimento.Observacao = "PIX PAGO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                Movimento.BolUrlPdf = "";
                                blnSaveMovimento = true;
                                if (objWeb != null)
                                {
                                    objWeb.Status = "EX";
                                    objWeb.Observacao = "PIX PAGO VIA BAIXA PRESENCIAL (" + Retorno.Status + ")";
                                    objWeb.Critica = "";
                                    objWeb.BbpStatusAgendamento = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusCobrEnum.PAGA);
                                }
                            }
                            else if (Retorno.Status == "CANCELADA" || Retorno.Status == "REJEITADA")
                            {
                                #region Cancelada pelo app do banco
                                FuncionarioPst objFuncionario = null;
                                // A history note of type Anotacao is recorded for the student
                                // before the charge is rescheduled.
                                AlunoHistoricoPst objHistorico = new AlunoHistoricoPst();
                                objHistorico.Status = "AT";
                                objHistorico.Auditoria = "SITEMA - " + FormatterHlp.FormatDateTimeToString(CurrentDate) + " - NOTIFICAR";
                                objHistorico.Aluno = Movimento.Aluno;
                                objHistorico.Funcionario = objFuncionario;
                                objHistorico.Tipo = AlunoHistoricoTipoEnm.Anotacao;
                                objHistorico.Origem = AlunoHistoricoOrigemEnm.Sistema;
                                objHistorico.DataEvento = CurrentDate;
                                objHistorico.Titulo = "INSPEÇÃO DE PIX";
                                objHistorico.Detalhe = "Aluno optou por cancelar/rejeitar o agendamento do pix na sua conta bancária.";

                                // The note is committed in its own transaction, so it remains even
                                // if the rescheduling below throws.
                                Sql.BeginTransaction();
                                objHistorico.Incluir();
                                Sql.Commit();

                                string strBbpContaCater = "";
                                string strBbpAgenciaCater = "";
                                string strBbpTipoContaCater = "";
                                // The receiver's account, branch and account type come from the
                                // same parameter text used to build the client.
                                Gateway.BancoDoBrasilHlp.BbpParams(retorno, "CONTA", out strBbpContaCater);
                                Gateway.BancoDoBrasilHlp.BbpParams(retorno, "AGENCIA", out strBbpAgenciaCater);
                                Gateway.BancoDoBrasilHlp.BbpParams(retorno, "TIPO_DA_CONTA", out strBbpTipoContaCater);

                                // The new schedule reuses the recurrence id and amount of the
                                // current gateway record and is due the day after the run date.
                                Gateway.BancoDoBrasilHlp.CobrancaRecorrenteRequest objReq = new Gateway.BancoDoBrasilHlp.CobrancaRecorrenteRequest()
                                {
                                    IdRecorrencia = objWeb.BbpIdRecorrencia,
                                    Calendario = new Gateway.BancoDoBrasilHlp.CalendarioAgendamento()
                                    {
                                        DataDeVencimento = FormatterHlp.FormatDateToString(CurrentDate.AddDays(1), true),
                                    },

                                    Valor = new Gateway.BancoDoBrasilHlp.ValorAgendamento()
                                    {
                                        Original = Convert.ToDecimal(objWeb.BbpValor).ToString("F2", new CultureInfo("en-US")),
                                    },

                                    AjusteDiaUtil = true,

                                    Recebedor = new Gateway.BancoDoBrasilHlp.RecebedorAgendamentoRec()
                                    {
                                        Conta = strBbpContaCater,
                                        TipoConta = strBbpTipoContaCater,
                                        Agencia = strBbpAgenciaCater,
                                    },

                                };

                                Gateway.BancoDoBrasilHlp.CobrancaRecorrenteResponse ret = null;
                                ret = clsBbp
                                    .GerarAgendamentoAsync(objReq)
                                    .Result;

                                // Here failure is detected by a missing Txid rather than by Text.
                                if (ret.Txid == null)
                                {
                                    String strErrorMsg = "Parcela " + Movimento.Parcela.ToString();
                                    strErrorMsg += ContextHlp.NEW_LINE + ret.Text;
                                    throw new ExceptionHlp(WebMsg.BBP_FALHA_EMISSAO_PIX, strErrorMsg);
                                }

                                // The gateway record keeps its status but now points at the new
                                // txid and recurrence; its due date is parsed from the bank's
                                // reply.
                                objWeb.BbpTxid = ret.Txid;
                                objWeb.BbpIdRecorrencia = ret.IdRecorrencia;
                                objWeb.Observacao = "Reagendamento da cobrança";
                                objWeb.BbpDataVencimento = Convert.ToDateTime(ret.Calendario.DataDeVencimento);
                                BancoDoBrasilHlp.BbpStatusRecEnum retStatus;
                                // Status parsing ignores case; an unrecognized status leaves
                                // BbpStatusAgendamento as it was.
                                if (Enum.TryParse(ret.Status, true, out retStatus)) { objWeb.BbpStatusAgendamento = (short)retStatus; }

                                // Storing "txid=" plus the new txid keeps BolUrlPdf in the form
                                // the split at the top reads on the next run.
                                Movimento.BolUrlPdf = "txid=" + objWeb.BbpTxid;
                                Movimento.Observacao = "MENSAGEM: PIX REAGENDADO AGUARDANDO COMPENSAÇÃO ";
                                blnSaveMovimento = true;

                                objWeb.Observacao = "MENSAGEM: PIX REAGENDADO AGUARDANDO COMPENSAÇÃO";
                                objWeb.Critica = "";
                                #endregion
                            }
                            else if (Retorno.Status == "EXPIRADA")
                            {
                                #region Expirou tentar renovar
                                // An 'EXPIRADA' schedule is retried for the day after the run
                                // date. Unlike the reschedule branch, the txid stays the same and
                                // BolUrlPdf is not rewritten.
                                String strData = FormatterHlp.FormatDateToString(CurrentDate.AddDays(1));
                                Retorno = clsBbp
                                     .RetentativaDeAgendamentoAsync(Convert.ToString(objWeb.BbpTxid), strData)
                                     .Result;
                                if (Retorno.Text != null)
                                {
                                    String strErrorMsg = "Parcela " + Convert.ToString(Movimento.Parcela);
                                    strErrorMsg += ContextHlp.NEW_LINE + Retorno.Text;
                                    throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Retentativa de cobrança cobrança - " + strErrorMsg);
                                }
                                Movimento.Observacao = "RETENTATIVA DE COBRANÇA PIX AUTOMÁTICO - " + Movimento.BolUrlPdf;
                                blnSaveMovimento = true;
                                if (objWeb != null)
                                {
                                    // The gateway record returns to 'PD', the status the lookup at
                                    // the top searches for, so the next run checks this schedule
                                    // again.
                                    objWeb.Status = "PD";
                                    objWeb.Observacao = "RETENTATIVA DE COBRANÇA PIX AUTOMÁTICO (" + Retorno.Status + ")";
                                    objWeb.Critica = "";
                                    objWeb.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusCobrEnum.AGENDADA);
                                }
                                #endregion
                            }
                            #endregion
                        }
                        else if (Movimento.Status == "EX")
                        {
                            #region Esse pix já foi excluído via baixa manual
                            // An 'EX' installment cancels a schedule that is still 'AGENDADA' or
                            // 'ATIVA'; any other remote status changes nothing.
                            if (Retorno.Status == "AGENDADA" || Retorno.Status == "ATIVA")
                            {
                                //Pix ainda ativo
                                RetornoCancelamento = clsBbp
                                    .CancelarAgendamentoAsync(Convert.ToString(objWeb.BbpTxid))
                                    .Result;

                                if (RetornoCancelamento.Text != null)
                                {
                                    String strErrorMsg = "Parcela " + Convert.ToString(Movimento.Parcela);
                                    strErrorMsg += ContextHlp.NEW_LINE + RetornoCancelamento.Text;
                                    throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Remover cobrança - " + strErrorMsg);
                                }

                                // The old txid reference is kept in the note before BolUrlPdf is
                                // cleared, as in the settled branch.
                                Movimento.Observacao = "PIX EXCLUÍDO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                Movimento.BolUrlPdf = "";
                                blnSaveMovimento = true;
                                if (objWeb != null)
                                {
                                    objWeb.Status = "EX";
                                    objWeb.Observacao = "PIX EXCLUÍDO VIA BAIXA PRESENCIAL (" + Retorno.Status + ")";
                                    objWeb.Critica = "";
                                    objWeb.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusCobrEnum.CANCELADA);
                                }
                            }
                            #endregion
                        }
                        else if (Retorno.Txid == null || Retorno.Status == "CANCELADA" || Retorno.Status == "REJEITADA")
                        {
                            //Essa parcela já não existe mais no PSP do BB
                            Movimento.Status = "EX";
                            // Reached when the remote status is not 'PAGA', the installment is not
                            // both settled and 'AT', and it is not 'EX'. Marking it 'EX' just
                            // above makes Confirm true after saving.
                            Movimento.Observacao = "PIX EXCLUIDO REMOTAMENTE - " + Movimento.BolUrlPdf;
                            Movimento.BolUrlPdf = "";
                            blnSaveMovimento = true;
                            if (objWeb != null)
                            {
                                objWeb.Status = "EX";
                                objWeb.Observacao = "PIX EXCLUIDO REMOTAMENTE";
                                objWeb.Critica = "";
                                objWeb.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusCobrEnum.CANCELADA);
                            }
                        }
                    }

                    //***Salvar alterações.
                    short s = 0;
                    // Saving is retried. Each failure rolls back and waits 500 ms, and s counts
                    // the retries. The fourth failed attempt rethrows to the outer catch after
                    // about two seconds of waiting in all.
                    while (true)
                    {
                        try
                        {
                            Sql.BeginTransaction();
                            // Only objects a branch flagged are written; objAluno is set only in
                            // the remote-payment branch, together with blnSaveAluno.
                            if (blnSaveMovimento)
                            {
                                Movimento.Auditoria = Auditoria;
                                Movimento.Alterar();
                            }
                            if (blnSaveAluno)
                            {
                                objAluno.Auditoria = Auditoria;
                                objAluno.Alterar();
                            }
                            if (objWeb != null)
                            {
                                // Every write stamps the caller's Auditoria value.
                                objWeb.Auditoria = Auditoria;
                                objWeb.Alterar();
                            }
                            Sql.Commit();

                            // Confirm is true once the installment is settled or excluded, whether
                            // this run or an earlier one did it.
                            Confirm = (Movimento.Saldo <= 0 || Movimento.Status == "EX");

                            if (objWeb != null)
                            {
                                // The returned message is Critica when present, otherwise
                                // Observacao. It replaces the parameter text retorno held until
                                // now.
                                retorno = (!string.IsNullOrEmpty(objWeb.Critica) ? objWeb.Critica : objWeb.Observacao);
                            }
                            else
                            {
                                retorno = Movimento.Observacao;
                            }
                            break;
                        }
                        catch
                        {
                            Sql.Rollback();
                            System.Threading.Thread.Sleep(500);
                            if (s >= 3) { throw; }
                            s++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any error, including a faulted remote call or the last failed save, becomes
                // formatted text with Confirm false.
                Confirm = false;
                retorno = FormatterHlp.FormatExceptionText(e);
            }
            finally
            {
                // Nulling these only drops local references; the caller's Movimento object keeps
                // every change made above.
                clsBbp = null;
                objAluno = null;
                objContrato = null;
                objWeb = null;
                Movimento = null;
                dt_gateway = null;
                Retorno = null;
                RetornoCancelamento = null;
            }
            return retorno;
        }
    }
}
