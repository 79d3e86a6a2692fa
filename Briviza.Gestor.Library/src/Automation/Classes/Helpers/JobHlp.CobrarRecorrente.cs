/*
 * Charges recurring contract receivables and boleto or Pix movements through the payment gateways
 * configured for a company, polls Banco do Brasil automatic Pix recurrences, and builds e-mail and
 * SMS notices of a charge's outcome. CobrarRecorrente reuses the contract's most recent active
 * e-commerce record as a template and hands it to a gateway-specific routine chosen by the stored
 * gateway code. CobrarBoleto picks the company's boleto gateway and dispatches the same way.
 * PixRecorrenciaProcessar walks the rows returned by a verification procedure, building one Banco
 * do Brasil client per unit. Each public method reports its outcome as a returned string and
 * catches exceptions instead of rethrowing them.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// Returns Recebimento.Observacao after a gateway call, or formatted exception text on any
        /// failure. Confirm is true only when both the e-commerce record and the contract end with
        /// status "AT". The contract must have a plan with Id &gt; 0 and Funcionario must be
        /// non-null with Id &gt; 0, otherwise a reason is thrown and returned as text.
        /// </summary>
        public string CobrarRecorrente(RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, FuncionarioPst Funcionario, int DiasLimite, out bool Confirm)
        {
            ECommercePst rEcommerce = null;
            ContratoPst rContrato = null;
            DataTable dt = null;
            string r = "";

            try
            {
                // The out parameter is assigned before any code that can throw, and the catch
                // assigns it again, so it is set on every path.
                Confirm = false;

                rContrato = Recebimento.Contrato;
                if (rContrato.Plano != null && rContrato.Plano.Id > 0)
                {
                    if (Funcionario != null && Funcionario.Id > 0)
                    {
                        // Selects this contract's e-commerce records with status AT, acao null, 0
                        // or 1, and a gateway set, newest first, so row 0 is the latest matching
                        // record.
                        rEcommerce = new ECommercePst { Filters = new List<BaseMdl.Filter>() };
                        rEcommerce.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.Equal, rContrato.Id));
                        rEcommerce.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custon));
                        rEcommerce.Filters.Add(new BaseMdl.Filter("ISNULL([acao], 0) IN (0, 1)", BaseMdl.FilterModeEnm.Custon));
                        rEcommerce.Filters.Add(new BaseMdl.Filter("[gateway] IS NOT NULL", BaseMdl.FilterModeEnm.EXPRESSION));
                        rEcommerce.OrderBy = "[data_registro] DESC, [id] DESC";

                        dt = rEcommerce.Pesquisar();
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            // The latest record is loaded with all children and reused as a
                            // template: Id becomes -1, status PD, and the date, audit text, notes,
                            // operator and contract are replaced for this charge.
                            rEcommerce = ECommercePst.Preencher(Convert.ToInt32(dt.Rows[0]["id"]), BaseMdl.FillModeEnm.AllChild);
                            rEcommerce.Id = -1;
                            rEcommerce.Status = "PD";
                            rEcommerce.DataRegistro = CurrentDate;
                            rEcommerce.Auditoria = Auditoria;
                            rEcommerce.Observacao = "";
                            rEcommerce.Critica = "";
                            rEcommerce.Operador = Funcionario;
                            rEcommerce.Contrato = Recebimento.Contrato;

                            // The gateway code in the selected row alone decides which routine
                            // charges the installment below.
                            short p_gateway = Convert.ToInt16(dt.Rows[0]["gateway"]);
                            string p_gateway_parametros = Convert.ToString(dt.Rows[0]["gateway_parametros"]);
                            string p_gateway_nome = Convert.ToString(dt.Rows[0]["gateway_nome"]);

                            // Each routine receives the record and the receivable by ref, so it
                            // can update their status and Observacao, which are read right after
                            // the switch. An unknown code throws GATEWAY_INFO_INVALIDO, which the
                            // catch turns into the returned text.
                            switch (p_gateway)
                            {
                                case (short)GatewayEnm.PAGARME:
                                    PgmCobrarParcela(ref rEcommerce, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case (short)GatewayEnm.CIELO:
                                    CieCobrarParcela(ref rEcommerce, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case (short)GatewayEnm.REDECARD:
                                    ErdCobrarParcela(ref rEcommerce, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case (short)GatewayEnm.GETNET:
                                    GtnCobrarParcela(ref rEcommerce, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case (short)GatewayEnm.MAXIPAGO:
                                    MpgCobrarParcela(ref rEcommerce, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case (short)GatewayEnm.ASAAS:
                                    AsaCobrarParcela(ref rEcommerce, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case (short)GatewayEnm.BANCO_DO_BRASIL:
                                    BbpCobrarCartao(ref rEcommerce, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                default:
                                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_INVALIDO);
                            }

                            // rContrato was captured before the gateway call, so this reads the
                            // status of that contract object. If either status is anything other
                            // than AT, Confirm is false.
                            Confirm = (rEcommerce.Status == "AT" && rContrato.Status == "AT");
                            r = Recebimento.Observacao;
                        }
                        else
                        {
                            // Reached when no active e-commerce record with a gateway exists for
                            // the contract.
                            throw new ExceptionHlp(WebMsg.GATEWAY_RECORRENCIA_ERRO, "E-Commerce não encontrado");
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp(WebMsg.GATEWAY_RECORRENCIA_ERRO, "Operador SISTEMA não encontrado para esta unidade");
                    }
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_RECORRENCIA_ERRO, "Contrato não encontrado");
                }
            }
            catch (Exception Ex)
            {
                // Any exception, including one from a gateway routine, ends here. The caller gets
                // Confirm false and the formatted message instead of an exception.
                Confirm = false;
                r = FormatterHlp.FormatExceptionText(Ex);
            }
            finally
            {
                dt = null;
                rContrato = null;
                rEcommerce = null;
                // Recebimento is a by-value parameter here, so nulling it clears only the local
                // reference and leaves the caller's object untouched.
                Recebimento = null;
            }

            return r;
        }

        /// <summary>
        /// Looks up the gateway flagged for boleto collection on the movement's company and
        /// delegates to the matching routine. That routine sets both the result text and Confirm.
        /// ASAAS and CORA issue boletos. Banco do Brasil charges by Pix, either automatic or
        /// one-off depending on the contract's plan.
        /// </summary>
        public string CobrarBoleto(MovimentoPst Movimento, string Auditoria, DateTime CurrentDate, FuncionarioPst Funcionario, int DiasLimite, out bool Confirm)
        {
            DataTable dt = null;
            string r = "";

            // Confirm is assigned before the try, so it is set even if the lookup throws.
            Confirm = false;

            try
            {
                EmpresaPst rEmpresaGateway = Movimento.Empresa;
                short p_gateway = 0;

                // If several gateways carry cobranca_boleto = 1, only the first returned row is
                // used. No row at all throws GATEWAY_INFO_INVALIDO.
                dt = rEmpresaGateway.GatewayObter("cobranca_boleto = 1");
                if (dt != null && dt.Rows.Count > 0)
                {
                    p_gateway = Convert.ToInt16(dt.Rows[0]["gateway"]);
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_INVALIDO);
                }

                if (p_gateway == (short)GatewayEnm.ASAAS)
                {
                    r = AsaCobrarBoleto(Movimento, Auditoria, CurrentDate, Funcionario, DiasLimite, out Confirm);
                }
                else if (p_gateway == (short)GatewayEnm.CORA)
                {
                    r = CorCobrarBoleto(Movimento, Auditoria, CurrentDate, Funcionario, DiasLimite, out Confirm);
                }
                else if (p_gateway == (short)GatewayEnm.BANCO_DO_BRASIL)
                {
                    // Plano is cast to PlanoMdl to read UsePixAutomatico. This needs
                    // Movimento.Contrato and its Plano to be populated, and a null or different
                    // type throws into the catch.
                    if (((PlanoMdl)Movimento.Contrato.Plano).UsePixAutomatico)
                    {
                        r = BbpCobrarPixAuto(Movimento, Auditoria, CurrentDate, Funcionario, DiasLimite, out Confirm);
                    }
                    else
                    {
                        r = BbpCobrarPix(Movimento, Auditoria, CurrentDate, Funcionario, DiasLimite, out Confirm);
                    }
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_INVALIDO);
                }
            }
            catch (Exception Ex)
            {
                // Errors from any branch become the returned text with Confirm false.
                r = FormatterHlp.FormatExceptionText(Ex);
                Confirm = false;
            }
            finally
            {
                dt = null;
                Movimento = null;
            }

            return r;
        }

        /// <summary>
        /// Batch check of automatic Pix records. Items are handled one at a time, each inside its
        /// own try, so one failure appends a line and the loop moves on to the next. The result is
        /// an HTML-formatted report with one line per item.
        /// </summary>
        public string PixRecorrenciaProcessar()
        {
            // Banco do Brasil clients are cached per unit (company) id for this run, so each
            // unit's certificate and URL are read only once.
            Dictionary<int, BancoDoBrasilHlp> _GatewayBBs = new Dictionary<int, BancoDoBrasilHlp>();
            // Returned unchanged when the verification procedure yields no rows.
            string r = "COBRANÇA PIX: Nenhum registro";
            BancoDoBrasilHlp.RecorrenciaResponse rbbpRecorrencia = null;

            ECommercePst rEcommerce = null;
            DataTable dt = null;
            DataTable dtVerif = null;

            BancoDoBrasilHlp bbpState = null;

            try
            {
                // The audit text uses the database server's clock from Sql.GetDate, not the local
                // machine's clock.
                DateTime dataAgora = Sql.GetDate();
                string auditoria = "SISTEMA - " + FormatterHlp.FormatDateTimeToString(dataAgora) + " - VERIFICAR RECORRÊNCIA PIX";

                // The stored procedure receives the audit text and returns the rows to verify.
                // Each row must carry an ecommerce_id column.
                dtVerif = Sql.ExecuteReader("EXEC [comercial].[stp_contrato_pix_automatico_verificar] @auditoria", Sql.CreateVarcharParameter("@auditoria", 255, auditoria));

                if (dtVerif == null || dtVerif.Rows.Count == 0)
                    return r;

                // The header replaces the default text. For example, 3 rows give "COBRANÇA PIX: 3
                // Registros(s):" followed by two line breaks.
                r = "COBRANÇA PIX: " + Convert.ToString(dtVerif.Rows.Count) + " Registros(s):<br /><br />";

                foreach (DataRow rowVerif in dtVerif.Rows)
                {
                    int ecommerce_id = Convert.ToInt32(rowVerif["ecommerce_id"]);
                    try
                    {
                        // The contract and its plan are loaded explicitly after the e-commerce
                        // record, because status, unit and plan data are read from them below.
                        rEcommerce = new ECommercePst(ecommerce_id);
                        rEcommerce.Contrato.Carregar();
                        rEcommerce.Contrato.Plano.Carregar();

                        int unidade_id = rEcommerce.Contrato.Empresa.Id;
                        int contrato_id = rEcommerce.Contrato.Id;
                        bool rAtivo = rEcommerce.Status == "AT";
                        string rContratoStatus = rEcommerce.Contrato.Status;

                        string p_gateway_parametros = "";

                        // The gateway row is looked up by the e-commerce record's GatewayId among
                        // the unit's gateways. Its parametros column supplies the client settings.
                        dt = rEcommerce.Contrato.Empresa.GatewayObter("id = " + Convert.ToString(rEcommerce.GatewayId));
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            Convert.ToInt16(dt.Rows[0]["gateway"]);
                            p_gateway_parametros = Convert.ToString(dt.Rows[0]["parametros"]);
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.GATEWAY_INFO_INVALIDO);
                        }

                        // The first record seen for a unit decides the client settings. Later
                        // records of the same unit reuse that client even if their GatewayId
                        // points to a different row.
                        if (!_GatewayBBs.ContainsKey(unidade_id))
                        {
                            // URL, certificate path and certificate password are extracted by key
                            // from the gateway parameter string.
                            BancoDoBrasilHlp.BbpParams(p_gateway_parametros, "URL_GATEWAY", out string _rbbpUrl);
                            BancoDoBrasilHlp.BbpParams(p_gateway_parametros, "CERTIFICATE_PATH", out string _rbbpPath);
                            BancoDoBrasilHlp.BbpParams(p_gateway_parametros, "CERTIFICATE_PASS", out string _rbbpPass);

                            _GatewayBBs.Add(unidade_id, new BancoDoBrasilHlp(_rbbpUrl, _rbbpPath, _rbbpPass));
                        }
                        bbpState = _GatewayBBs[unidade_id];

                        // For a cancelled contract ("CA"), only the recurrence is cancelled at the
                        // bank, and no charge or authorization check follows. A non-null Erro in
                        // the response throws.
                        if (rContratoStatus == "CA")
                        {
                            BancoDoBrasilHlp.RecorrenciaResponse resp = null;
                            // Result blocks the thread until the asynchronous call completes, so
                            // items are processed strictly in sequence.
                            resp = bbpState.CancelarRecorrenciaAsync(rEcommerce.BbpIdRecorrencia).Result;
                            if (resp.Erro != null)
                            {
                                throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Ocorreu um erro ao cancelar a recorrência do pixautomático" + resp.Erro?.ToString());
                            }

                            r += string.Format("PIX com e-commerce {0}: Cancelado;<br />", ecommerce_id);
                        }
                        else
                        {
                            // A record that is not yet active has its initial charge queried by
                            // txid, and the reply is passed to BbpNotificarPix to apply the
                            // payment state.
                            if (!rAtivo)
                            {
                                BancoDoBrasilHlp.PixCobrancaResponse respCharge = null;
                                respCharge = bbpState.ConsultarCobrancaAsync(rEcommerce.BbpTxid).Result;
                                if (respCharge == null)
                                {
                                    throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Não houve retorno da API do Banco do Brasil");
                                }

                                BbpNotificarPix(rEcommerce, respCharge);

                                r += string.Format("PIX inicial com e-commerce {0}: Verificado;<br />", ecommerce_id);
                            }

                            // Every non-cancelled contract then has its recurrence queried. A
                            // response without IdRecorrencia is treated as no answer from the
                            // bank.
                            rbbpRecorrencia = bbpState.ConsultarRecorrenciaAsync(rEcommerce.BbpIdRecorrencia).Result;
                            if (rbbpRecorrencia.IdRecorrencia == null)
                            {
                                throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Não houve retorno da API do Banco do Brasil");
                            }

                            // The gateway row in dt is passed along with the recurrence so the
                            // authorization handler has the gateway's data.
                            BbpNotificarAutorizacao(rEcommerce, rbbpRecorrencia, dt);

                            r += string.Format("PIX recorrencia com e-commerce {0}: Verificado;<br />", ecommerce_id);
                        }
                    }
                    catch (Exception ExItem)
                    {
                        // The item's failure is reported with its e-commerce id and the exception
                        // message only, and the loop continues.
                        r += string.Format("Falha na verificação PIX com e-commerce {0}: {1};<br />", ecommerce_id, ExItem.Message);
                    }
                }
            }
            catch (Exception Ex)
            {
                // Only failures outside the per-item handling reach here, such as the verification
                // procedure itself failing. The open SQL transaction is rolled back, and the whole
                // report is replaced by the error text.
                Sql.Rollback();
                r = "COBRANÇA PIX: Erro inesperado - " + FormatterHlp.FormatExceptionText(Ex);
            }
            finally
            {
                rbbpRecorrencia = null;
                dt = null;
                dtVerif = null;
                rEcommerce = null;
                _GatewayBBs = null;
                bbpState = null;
            }

            return r;
        }

        /// <summary>
        /// Builds and sends the outcome notices by e-mail and then by SMS, and returns a summary
        /// with one entry per channel. Template choice is the same for both channels: Confirm
        /// selects the approval template, otherwise UseCobranca false selects the cancellation
        /// template and true selects the denial template. An empty template means nothing is sent.
        /// </summary>
        public string CobrarNotificacao(int EmpresaGrupoId, int EmpresaId, string EmpresaNome, string EmpresaTel, bool Confirm, bool UseCobranca, string NotifEMail, string CorpoEmailConfirm, string CorpoEmailErro, string CorpoEmailCanc, string ResultItem, string EmailResposta, string NotifTelCelular, string SmsConfirm, string SmsInfoDet, string SmsCanc, string SmsErro, string Smtp, string Smss)
        {
            string r = "";

            /* Notifica por (Email) o tesultado da transação */
            if (!string.IsNullOrEmpty(Smtp))
            {
                if (!string.IsNullOrEmpty(NotifEMail))
                {
                    // Stays "Não permitido" when the chosen template is empty and no send happens.
                    string notifEmailStatus = "Não permitido";
                    if (Confirm)
                    {
                        if (!string.IsNullOrEmpty(CorpoEmailConfirm))
                        {
                            // Placeholders are replaced in order. For example,
                            // "{detalhe_pagamento}" becomes ResultItem and "{empresa_grupo_id}"
                            // becomes EmpresaGrupoId as text.
                            string notifEmailConteudo = CorpoEmailConfirm.Replace("{detalhe_pagamento}", ResultItem);
                            notifEmailConteudo = notifEmailConteudo.Replace("{empresa_grupo_id}", Convert.ToString(EmpresaGrupoId));
                            notifEmailConteudo = notifEmailConteudo.Replace("{empresa_telefone}", EmpresaTel);
                            notifEmailConteudo = notifEmailConteudo.Replace("{empresa_email}", EmailResposta);

                            try
                            {
                                // SendMail reports its own outcome through notifEmailStatus. Any
                                // exception it throws is replaced by a fixed failure status.
                                SendMail(
                                    "Cobrança aprovada - " + EmpresaNome,
                                    notifEmailConteudo,
                                    NotifEMail,
                                    null,
                                    EmailResposta,
                                    Smtp,
                                    out notifEmailStatus
                                    );
                            }
                            catch
                            {
                                notifEmailStatus = "Falha inesperada ao enviar e-mail";
                            }
                        }
                    }
                    else
                    {
                        string notifEmailConteudo = "";
                        string notifEmailTitulo = "";
                        // With Confirm false, UseCobranca decides between the cancellation and the
                        // denial template and subject.
                        if (!UseCobranca)
                        {
                            if (!string.IsNullOrEmpty(CorpoEmailCanc))
                            {
                                notifEmailTitulo = "Cobrança cancelada - " + EmpresaNome;
                                notifEmailConteudo = CorpoEmailCanc.Replace("{detalhe_pagamento}", ResultItem);
                                notifEmailConteudo = notifEmailConteudo.Replace("{empresa_grupo_id}", Convert.ToString(EmpresaGrupoId));
                                notifEmailConteudo = notifEmailConteudo.Replace("{empresa_telefone}", EmpresaTel);
                                notifEmailConteudo = notifEmailConteudo.Replace("{empresa_email}", EmailResposta);
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(CorpoEmailErro))
                            {
                                notifEmailTitulo = "Cobrança negada - " + EmpresaNome;
                                notifEmailConteudo = CorpoEmailErro.Replace("{detalhe_pagamento}", ResultItem);
                                notifEmailConteudo = notifEmailConteudo.Replace("{empresa_grupo_id}", Convert.ToString(EmpresaGrupoId));
                                notifEmailConteudo = notifEmailConteudo.Replace("{empresa_telefone}", EmpresaTel);
                                notifEmailConteudo = notifEmailConteudo.Replace("{empresa_email}", EmailResposta);
                            }
                        }

                        if (!string.IsNullOrEmpty(notifEmailConteudo))
                        {
                            // This send has no catch of its own, unlike the approval send, so an
                            // exception from it propagates out of the method.
                            SendMail(
                                notifEmailTitulo,
                                notifEmailConteudo,
                                NotifEMail,
                                null,
                                EmailResposta,
                                Smtp,
                                out notifEmailStatus
                                );
                        }
                    }
                    // Appends the address and status. For example, an empty approval template
                    // gives the address followed by " (Não permitido); ".
                    r = r + NotifEMail + " (" + notifEmailStatus + "); ";
                }
                else
                    r += "(E-Mail do aluno não cadastrado); ";
            }
            else
                r += "(SMTP não cadastrado); ";

            /* Notifica por (SMS) o tesultado da transação */
            if (!string.IsNullOrEmpty(Smss))
            {
                if (!string.IsNullOrEmpty(NotifTelCelular))
                {
                    string notifSmsConteudo = "";
                    string notifSmsStatus = "Não permitido";
                    // SMS is attempted only for numbers exactly 11 characters long. A 10-character
                    // number is marked "Inválido" and nothing is sent.
                    if (NotifTelCelular.Length.Equals(11))
                    {
                        if (Confirm)
                        {
                            if (!string.IsNullOrEmpty(SmsConfirm))
                            {
                                // SMS templates use {empresa_desc} and fill {detalhe_pagamento}
                                // from SmsInfoDet, not from ResultItem as the e-mail does.
                                notifSmsConteudo = SmsConfirm.Replace("{empresa_desc}", EmpresaNome);
                                notifSmsConteudo = notifSmsConteudo.Replace("{detalhe_pagamento}", SmsInfoDet);
                            }
                        }
                        else
                        {
                            if (!UseCobranca)
                            {
                                if (!string.IsNullOrEmpty(SmsCanc))
                                {
                                    notifSmsConteudo = SmsCanc.Replace("{empresa_desc}", EmpresaNome);
                                    notifSmsConteudo = notifSmsConteudo.Replace("{detalhe_pagamento}", SmsInfoDet);
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(SmsErro))
                                {
                                    notifSmsConteudo = SmsErro.Replace("{empresa_desc}", EmpresaNome);
                                    notifSmsConteudo = notifSmsConteudo.Replace("{detalhe_pagamento}", SmsInfoDet);
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(notifSmsConteudo))
                        {
                            try
                            {
                                // An exception from SendSms is replaced by a fixed failure status,
                                // so the summary is still built.
                                SendSms(notifSmsConteudo, NotifTelCelular, Smss, out notifSmsStatus);
                            }
                            catch
                            {
                                notifSmsStatus = "Falha inesperada ao enviar SMS";
                            }
                        }
                    }
                    else
                        notifSmsStatus = "Inválido";
                    // Appends the phone number and SMS status after the e-mail entry.
                    r = r + NotifTelCelular + " (" + notifSmsStatus + "); ";
                }
                else
                    r += "(Celular do aluno não cadastrado); ";
            }
            else
                r += "(SMSS não cadastrado); ";

            // When neither SMTP nor SMS settings are present, the result is "(SMTP não
            // cadastrado); (SMSS não cadastrado); ".
            return r;
        }
    }
}
