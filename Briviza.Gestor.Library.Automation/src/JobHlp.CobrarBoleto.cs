/*
 * Reconciles one boleto installment (the Movimento) with the Asaas payment gateway, then builds
 * the e-mail and SMS notice for the result. CobrarBoleto finds the matching e-commerce record, if
 * any, by the file name at the end of the boleto PDF URL. It reads the gateway parameters from
 * that record or from the company's Asaas gateway row and queries the remote charge. It then
 * updates the installment, the student's access date and the e-commerce record according to the
 * remote status and the local balance and status, and saves them in one retried transaction using
 * the class's Sql object. CobrarNotificacao picks message templates from the Confirm and
 * UseCobranca flags, fills their placeholders, sends them and returns a one-line delivery summary.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Sistema;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Framework.Commons;
using Briviza.Gestor.Library.Gateway;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Threading;
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;
using static Briviza.Gestor.Library.Gateway.AsaasHlp;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        #region Private

        /// <summary>
        /// Returns a message text and sets Confirm, and never lets an exception escape: every
        /// failure, including the precondition errors (no plan on the contract, no operator), ends
        /// in the outer catch as formatted text with Confirm false. On success Confirm is true when
        /// the saved installment has no balance left or is Expired. The text is the e-commerce
        /// Critica, else its Observacao, or the installment's Observacao when no e-commerce record
        /// was found.
        /// </summary>
        public string CobrarBoleto
        (
            MovimentoPst Movimento,
            string Auditoria,
            DateTime CurrentDate,
            FuncionarioPst Funcionario,
            int DiasLimite,
            out bool Confirm
        )
        {
            // Declared before the try so the finally block can release every one of them,
            // whichever path was taken.
            AsaCobrancaRetornoHlp Retorno = null;
            AsaExclusaoRetornoHlp ExcRetorno = null;
            ECommercePst ECommerce = null;
            DataTable DtECommerce = null;
            ContratoPst Contrato = null;
            DataTable DtGateway = null;
            AsaasHlp Asaas = null;
            AlunoPst Aluno = null;

            string ret = "";
            try
            {
                // An out parameter must be assigned on every path; the outer catch assigns it
                // again.
                Confirm = false;


                Contrato = (ContratoPst)Movimento.Contrato;
                if (Contrato.Plano != null && Contrato.Plano.Id > 0)
                {
                    if (Funcionario != null && Funcionario.Id > 0)
                    {
                        // The last '/'-separated segment of the PDF URL is used as the remote
                        // charge key, e.g. "a/b/abc123" gives "abc123". A null BolUrlPdf throws
                        // here and comes back as error text.
                        string[] bolsplit = Movimento.BolUrlPdf.Split('/');
                        string NomeArquivo = bolsplit[bolsplit.Length - 1];
                        
                        //Verificar se o boleto está cadastrado no e-commerce
                        ECommerce = new ECommercePst
                        {
                            Filters = new List<Filter>
                            {
                                new Filter("[status] = 'AT'", FilterModeEnm.NotEqual),
                                new Filter("[empresa_id]", Movimento.Empresa.Id),
                                new Filter("[asa_transacao]", FilterModeEnm.Like, "%"+NomeArquivo)
                            }
                        };

                        // Only the first matching row is loaded; with no rows the record is set to
                        // null, and every later e-commerce update is skipped.
                        DtECommerce = ECommerce.Pesquisar();
                        if (DtECommerce != null && DtECommerce.Rows.Count > 0)
                            ECommerce.Preencher(DtECommerce.Rows[0]);
                        else
                            ECommerce = null;

                        //Pegar parametros do Gateway
                        //-------------------------------------------------------------------
                        string ApiKey = "";
                        string UrlGateway = "";
                        string UseGatewayParam = "";

                        // HasChange and AlunoChange decide which entities are written in the
                        // persistence step; the e-commerce record is written whenever it exists.
                        bool HasChange = false;
                        bool AlunoChange = false;
                        if (ECommerce != null)
                            UseGatewayParam = ECommerce.UsoGatewayParametros;
                        else
                        {
                            // Builds a filter like "gateway = N", where N is the integer value of
                            // GatewayEnm.Asaas. This fallback is used only when no e-commerce
                            // record matched.
                            string GatFiltro = "gateway = " + Convert.ToString(Convert.ToInt32(GatewayEnm.Asaas));
                            DtGateway = Contrato.Empresa.GatewayObter(GatFiltro);
                            if (DtGateway != null && DtGateway.Rows.Count > 0)
                                UseGatewayParam = Convert.ToString(DtGateway.Rows[0]["parametros"]);
                        }

                        // Without gateway parameters the else branch throws GATEWAY_BOLETO_ERRO,
                        // which is returned as text.
                        if (!string.IsNullOrEmpty(UseGatewayParam))
                        {
                            // Reads API_KEY and URL_GATEWAY out of the same parameter string into
                            // the locals passed by ref, and both are then used to build the
                            // client.
                            AsaasHlp.AsaParams(UseGatewayParam, "API_KEY", ref ApiKey);
                            AsaasHlp.AsaParams(UseGatewayParam, "URL_GATEWAY", ref UrlGateway);

                            //Init
                            //-------------------------------------------------------------------
                            Asaas = new AsaasHlp(ApiKey, UrlGateway);

                            //Consultar Boleto
                            //-------------------------------------------------------------------
                            if (ECommerce != null)
                                Retorno = Asaas.ConsultarCobranca(Convert.ToString(ECommerce.Id), true);
                            else
                                Retorno = Asaas.ConsultarCobranca(NomeArquivo, false);

                            // Only the first error is checked for "404". It turns the reply into a
                            // NOT_FOUND status so the branches below can treat the charge as
                            // deleted. Any other error list is thrown.
                            if (Retorno.ListaDeErros != null)
                            {
                                if (Retorno.ListaDeErros[0].Atributo == "404")
                                {
                                    Retorno.Status = "NOT_FOUND";
                                }
                                else
                                {
                                    // Builds the error text, e.g. for installment 3 with two
                                    // errors: "Parcela 3", a new line and the first description,
                                    // then a new line and the second description.
                                    string Critica = "Parcela " + Convert.ToString(Movimento.Parcela);
                                    foreach (AsaasHlp.AsaErrorHlp item in Retorno.ListaDeErros)
                                    {
                                        Critica += ContextHlp.NEW_LINE + item.Descricao;
                                    }
                                    throw (new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, Critica));
                                }
                            }

                            //CASO: Se o boleto estiver Confirmado usar para representar no Movimento
                            //-------------------------------------------------------------------
                            if (Retorno.Status == "RECEIVED" || Retorno.Status == "CONFIRMED" || Retorno.Status == "RECEIVED_IN_CASH")
                            {
                                //CASO: Existe saldo, ou seja, não dispensou a cobrança e o boleto já foi pago.
                                if (Movimento.Saldo > 0)
                                {
                                    // Zeroing the balance marks the installment as paid locally,
                                    // and the Confirm test at the end then yields true.
                                    Movimento.Saldo = 0;
                                    // Keeps the net amount received from the gateway, converted to
                                    // float.
                                    Movimento.SaldoCompensacao = Convert.ToSingle(Retorno.ValorLiquido);
                                    // Falls back to CurrentDate when the gateway sends no payment
                                    // date; otherwise the text is parsed. The same date becomes
                                    // DataBaixa below.
                                    Movimento.ParcelaCompensacao = (Retorno.DataPagamento == null)
                                        ? CurrentDate
                                        : FormatterHlp.FormatStringToDate(Retorno.DataPagamento, "pagamento do boleto", true);

                                    //obs.: O campo de saldo de compensação acusa o valor liquido recebido da transação para que esta informação não seja perdida quando o boleto virar padrão.

                                    Movimento.DataBaixa = Movimento.ParcelaCompensacao;

                                    Movimento.Observacao = "BOLETO CONFIRMADO REMOTAMENTE";
                                    HasChange = true;

                                    //Calcular quanto tempo o aluno se manterá ativo ou não após o pagamento do boleto confirmado
                                    //-------------------------------------------------------------------
                                    Aluno = Movimento.Aluno;
                                    // Extends access to the later of one month after the current
                                    // access limit and one month after the installment due date.
                                    // E.g. a limit of 10 Jan and a due date of 20 Feb give 20 Mar.
                                    DateTime DtAuxAluno = Aluno.DataLimiteAcesso.AddMonths(1);
                                    if (DtAuxAluno < Movimento.ParcelaVencimento.AddMonths(1))
                                    {
                                        DtAuxAluno = Movimento.ParcelaVencimento.AddMonths(1);
                                    }
                                    Aluno.DataLimiteAcesso = DtAuxAluno;
                                    AlunoChange = true;

                                    // The e-commerce record is marked Active with Received charge
                                    // status to mirror the confirmed payment.
                                    if (ECommerce != null)
                                    {
                                        ECommerce.Status = ECommerceMdl.StatusEnm.Active.GetStringValue();
                                        ECommerce.Observacao = "BOLETO CONFIRMADO REMOTAMENTE (" + Retorno.Status + ")";
                                        ECommerce.Critica = "";

                                        ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaasHlp.AsaTransacaoStatusEnm.Active);
                                        ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaasHlp.AsaCobrancaEnm.Received);
                                    }
                                }
                                else
                                {
                                    // The balance was already settled locally, so the URL is
                                    // copied into Observacao before it is cleared. This keeps the
                                    // old link readable after BolUrlPdf is emptied.
                                    Movimento.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL E REMOTAMENTE (" + Retorno.Status + ") - " + Movimento.BolUrlPdf;
                                    Movimento.BolUrlPdf = "";
                                    HasChange = true;
                                }
                            }

                            //CASO: Se a parcela já não tem saldo e o movimento está ativo, o boleto deve tomar baixa
                            //-------------------------------------------------------------------
                            else if (Movimento.Saldo <= 0 && Movimento.Status == MovimentoMdl.StatusEnm.Active.GetStringValue())
                            {
                                // Reached only for an Active installment with no balance left. The
                                // charge is still open remotely, so it is written off as paid in
                                // cash, using CurrentDate and the full installment value.
                                if (Retorno.Status == "PENDING" || Retorno.Status == "OVERDUE")
                                {
                                    //Baixar na condição de pagamento em especie
                                    //-------------------------------------------------------------------
                                    Retorno = Asaas.BaixarCobranca(Retorno.Id, CurrentDate, Movimento.Valor);
                                    // Retorno now holds the write-off reply, so its errors and,
                                    // below, its Status describe the write-off and not the earlier
                                    // query.
                                    if (Retorno.ListaDeErros != null)
                                    {
                                        string Critica = "Parcela " + Convert.ToString(Movimento.Parcela);
                                        foreach (AsaasHlp.AsaErrorHlp item in Retorno.ListaDeErros)
                                        {
                                            Critica += ContextHlp.NEW_LINE + item.Descricao;
                                        }
                                        throw (new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, "Baixar cobrança - " + Critica));
                                    }

                                    // The PDF URL is moved into Observacao and cleared, in the
                                    // same way as the other settled cases.
                                    Movimento.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                    Movimento.BolUrlPdf = "";
                                    HasChange = true;

                                    if (ECommerce != null)
                                    {
                                        ECommerce.Status = ECommerceMdl.StatusEnm.Expired.GetStringValue();
                                        ECommerce.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL (" + Retorno.Status + ")";
                                        ECommerce.Critica = "";

                                        ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaasHlp.AsaTransacaoStatusEnm.Write_off);
                                        ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaasHlp.AsaCobrancaEnm.Received_in_cash);
                                    }
                                }
                                else if (Retorno.Status == "NOT_FOUND")
                                {
                                    // A locally settled installment whose charge no longer exists
                                    // remotely keeps its status; only the link is archived and
                                    // cleared.
                                    Movimento.Observacao = "BOLETO EXCLUIDO REMOTAMENTE - " + Movimento.BolUrlPdf;
                                    Movimento.BolUrlPdf = "";
                                    HasChange = true;

                                    if (ECommerce != null)
                                    {
                                        ECommerce.Status = ECommerceMdl.StatusEnm.Expired.GetStringValue();
                                        ECommerce.Observacao = "BOLETO EXCLUIDO REMOTAMENTE";
                                        ECommerce.Critica = "";

                                        ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaasHlp.AsaTransacaoStatusEnm.Deleted);
                                        ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaasHlp.AsaCobrancaEnm.Deleted);
                                    }
                                }
                            }

                            //CASO: Se o boleto não tiver outro meio de pagamento for excluido, as informações serão movidas para o segmento EX.
                            //-------------------------------------------------------------------
                            else if (Movimento.Status == MovimentoMdl.StatusEnm.Expired.GetStringValue())
                            {
                                // A locally Expired installment with a still-open remote charge
                                // has that charge removed. Any other remote status leaves an
                                // Expired installment untouched.
                                if (Retorno.Status == "PENDING" || Retorno.Status == "OVERDUE")
                                {
                                    //Excluir o boleto existente
                                    //-------------------------------------------------------------------
                                    ExcRetorno = Asaas.RemoverCobranca((ECommerce != null) ? Convert.ToString(ECommerce.AsaTransacao) : Convert.ToString(Retorno.Id));
                                    // Removal errors abort the whole method before anything is
                                    // saved, prefixed "Remover cobrança - ".
                                    if (ExcRetorno.ListaDeErros != null)
                                    {
                                        string Critica = "Parcela " + Convert.ToString(Movimento.Parcela);
                                        foreach (AsaasHlp.AsaErrorHlp item in ExcRetorno.ListaDeErros)
                                        {
                                            Critica += ContextHlp.NEW_LINE + item.Descricao;
                                        }
                                        throw (new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, "Remover cobrança - " + Critica));
                                    }

                                    //Movimento outros campos
                                    Movimento.Status = MovimentoMdl.StatusEnm.Expired.GetStringValue();
                                    // As in the other cases, the old URL is archived in Observacao
                                    // before BolUrlPdf is emptied.
                                    Movimento.Observacao = "BOLETO EXCLUÍDO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                    Movimento.BolUrlPdf = "";
                                    HasChange = true;

                                    if (ECommerce != null)
                                    {
                                        // The e-commerce record gets Expired and Deleted statuses,
                                        // matching the removed remote charge.
                                        ECommerce.Status = ECommerceMdl.StatusEnm.Expired.GetStringValue();
                                        ECommerce.Observacao = "BOLETO EXCLUÍDO VIA BAIXA PRESENCIAL (" + Retorno.Status + ")";
                                        ECommerce.Critica = "";

                                        ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaasHlp.AsaTransacaoStatusEnm.Deleted);
                                        ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaasHlp.AsaCobrancaEnm.Deleted);
                                    }
                                }
                            }
                            else if (Retorno.Status == "PENDING" || Retorno.Status == "OVERDUE")
                            {
                                // Reached for an installment that still has a balance or is in any
                                // status but Active and Expired, while the remote charge is open.
                                // The remote due date is treated as authoritative.
                                DateTime VencimentoCobranca = FormatterHlp.FormatStringToDate(Retorno.DataVencimentoCobranca, "vencimento do boleto", true);
                                // Only the date parts are compared, so a time-of-day difference
                                // alone causes no update.
                                if (Movimento.ParcelaVencimento.Date  != VencimentoCobranca.Date)
                                {
                                    Movimento.ParcelaVencimento = VencimentoCobranca;
                                    // Resets the compensation date to default(DateTime) and the
                                    // compensation amount to zero, because the installment is
                                    // still unpaid under its new due date.
                                    Movimento.ParcelaCompensacao = new DateTime();
                                    Movimento.SaldoCompensacao = 0;
                                    Movimento.Observacao = "BOLETO ATUALIZADO REMOTAMENTE";
                                    HasChange = true;
                                }

                                // Maps PENDING and OVERDUE to the Portuguese labels used in the
                                // e-commerce Critica.
                                string status = "";
                                if (Retorno.Status == "PENDING")
                                    status = "AGUARDANDO PAGAMENTO";
                                else if (Retorno.Status == "OVERDUE")
                                    status = "VENCIDO";
                                else
                                    status = "CRITICADO";

                                // Setting Critica makes it the returned text, since a non-empty
                                // Critica takes precedence over Observacao.
                                if (ECommerce != null)
                                {
                                    ECommerce.Critica = "BOLETO " + status + " (" + Retorno.Status + ")";
                                }

                            }
                            else if (string.IsNullOrEmpty(Retorno.Status) || Retorno.Status == "NOT_FOUND")
                            {
                                //Movimento outros campos
                                Movimento.Status = MovimentoMdl.StatusEnm.Expired.GetStringValue();
                                // An empty status or NOT_FOUND here means the charge is gone
                                // remotely while the installment was not settled. The installment
                                // is expired and the link archived.
                                Movimento.Observacao = "BOLETO EXCLUIDO REMOTAMENTE - " + Movimento.BolUrlPdf;
                                Movimento.BolUrlPdf = "";
                                HasChange = true;

                                if (ECommerce != null)
                                {
                                    // Mirrors the remote deletion on the e-commerce record with
                                    // Expired and Deleted statuses.
                                    ECommerce.Status = ECommerceMdl.StatusEnm.Expired.GetStringValue();
                                    ECommerce.Observacao = "BOLETO EXCLUIDO REMOTAMENTE";
                                    ECommerce.Critica = "";

                                    ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaasHlp.AsaTransacaoStatusEnm.Deleted);
                                    ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaasHlp.AsaCobrancaEnm.Deleted);
                                }
                            }

                            //PERSISTÊNCIA no Banco de dados
                            //-------------------------------------------------------------------
                            byte ExceptionCount = 0;
                            // Retries only the database writes; gateway calls made above are not
                            // repeated. The counter starts at 0 and the check comes before the
                            // increment, so up to four attempts run before the fourth failure is
                            // rethrown to the outer catch.
                            while (true)
                            {
                                try
                                {
                                    // All writes share one transaction, so the installment,
                                    // student and e-commerce updates are committed or rolled back
                                    // together.
                                    Sql.BeginTransaction();

                                    if (HasChange)
                                    {
                                        Movimento.Auditoria = Auditoria;
                                        // Each entity is saved only when a branch changed it, with
                                        // the caller's audit text.
                                        Movimento.Alterar();
                                    }
                                    if (AlunoChange)
                                    {
                                        Aluno.Auditoria = Auditoria;
                                        // Aluno is set only in the confirmed-payment branch, and
                                        // AlunoChange is set there too, so this save never sees a
                                        // null Aluno.
                                        Aluno.Alterar();
                                    }
                                    if (ECommerce != null)
                                    {
                                        ECommerce.Auditoria = Auditoria;
                                        ECommerce.Alterar();
                                    }

                                    // Commit happens before Confirm and the text are computed, so
                                    // both describe saved data.
                                    Sql.Commit();

                                    // True for a paid installment or an expired one; an open
                                    // installment with a balance gives false.
                                    Confirm = Movimento.Saldo <= 0 || Movimento.Status == MovimentoMdl.StatusEnm.Expired.GetStringValue();
                                    // Text precedence: e-commerce Critica, then e-commerce
                                    // Observacao, then the installment's Observacao. If no branch
                                    // changed the installment, its existing Observacao is
                                    // returned.
                                    ret = (ECommerce != null) ? ((!string.IsNullOrEmpty(ECommerce.Critica)) ? ECommerce.Critica : ECommerce.Observacao) : Movimento.Observacao;

                                    // The only successful exit; the return after the try is
                                    // reached only through the outer catch.
                                    return ret;
                                }
                                catch
                                {
                                    // Rolls back the failed attempt and waits 500 ms before the
                                    // next one.
                                    Sql.Rollback();
                                    Thread.Sleep(500);
                                    if (ExceptionCount >= 3)
                                        throw;
                                }
                                ExceptionCount++;
                            }
                        }
                        else
                            throw (new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Não foi possível localizar as informações de gateway"));
                    }
                    else
                        throw (new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Operador SISTEMA não encontrado para esta unidade"));
                }
                else
                    throw (new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Contrato não encontrado"));
            }
            catch (Exception ex)
            {
                // Turns any exception from the steps above into formatted text for the caller,
                // with Confirm false.
                Confirm = false;
                ret = FormatterHlp.FormatExceptionText(ex);
            }
            finally
            {
                // Nulling the Movimento parameter affects only this method's copy of the
                // reference; the caller's object keeps the changes made above.
                Asaas = null;
                Aluno = null;
                Contrato = null;
                ECommerce = null;
                Movimento = null;
                DtGateway = null;
                DtECommerce = null;
                Retorno = null;
                ExcRetorno = null;
            }
            // Returns the error text built in the catch block.
            return ret;
        }

        /// <summary>
        /// Returns a summary such as "&lt;email&gt; (status); &lt;phone&gt; (status); ". The e-mail
        /// part needs Smtp and NotifEMail, and the SMS part needs Smss and an 11-character
        /// NotifTelCelular. For both channels Confirm selects the confirmation template; otherwise
        /// UseCobranca false selects the cancellation template and true the error template. An
        /// empty template means nothing is sent.
        /// </summary>
        public string CobrarNotificacao(int EmpresaGrupoId, int EmpresaId, string EmpresaNome, string EmpresaTel, bool Confirm, bool UseCobranca, string NotifEMail,
                                        string CorpoEmailConfirm, string CorpoEmailErro, string CorpoEmailCanc, string ResultItem, 
                                        string EmailResposta, string NotifTelCelular, string SmsConfirm, string SmsInfoDet, string SmsCanc, string SmsErro, 
                                        string Smtp, string Smss)
        {
            string ret = "";

            if (!string.IsNullOrEmpty(Smtp))
            {
                //EMail
                if (!string.IsNullOrEmpty(NotifEMail))
                {
                    // Stays "Não permitido" when no template applies, so the summary still reports
                    // the address.
                    string MailStatus = "Não permitido";
                    if (Confirm)
                    {
                        if (!string.IsNullOrEmpty(CorpoEmailConfirm))
                        {
                            // Fills the four e-mail placeholders; ResultItem becomes
                            // {detalhe_pagamento}.
                            string item = CorpoEmailConfirm.Replace("{detalhe_pagamento}", ResultItem);
                            item = item.Replace("{empresa_grupo_id}", Convert.ToString(EmpresaGrupoId));
                            item = item.Replace("{empresa_telefone}", EmpresaTel);
                            item = item.Replace("{empresa_email}", EmailResposta);

                            //Enviar E-Mail
                            try
                            {
                                // Any exception from sending is caught and reported as an
                                // unexpected failure in the status.
                                SendMail("Cobrança aprovada - " + EmpresaNome, item, NotifEMail, null, EmailResposta, Smtp, out MailStatus);
                            }
                            catch
                            {
                                MailStatus = "Falha inesperada ao enviar e-mail";
                            }
                        }
                    }
                    else
                    {
                        string CorpoEmail = "";
                        string AssuntoEmail = "";
                        // UseCobranca false selects the cancellation subject and body; true
                        // selects the denial subject and body.
                        if (!UseCobranca)
                        {
                            if (!string.IsNullOrEmpty(CorpoEmailCanc))
                            {
                                AssuntoEmail = "Cobrança cancelada - " + EmpresaNome;
                                CorpoEmail = CorpoEmailCanc.Replace("{detalhe_pagamento}", ResultItem);
                                CorpoEmail = CorpoEmail.Replace("{empresa_grupo_id}", Convert.ToString(EmpresaGrupoId));
                                CorpoEmail = CorpoEmail.Replace("{empresa_telefone}", EmpresaTel);
                                CorpoEmail = CorpoEmail.Replace("{empresa_email}", EmailResposta);
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(CorpoEmailErro))
                            {
                                AssuntoEmail = "Cobrança negada - " + EmpresaNome;
                                CorpoEmail = CorpoEmailErro.Replace("{detalhe_pagamento}", ResultItem);
                                CorpoEmail = CorpoEmail.Replace("{empresa_grupo_id}", Convert.ToString(EmpresaGrupoId));
                                CorpoEmail = CorpoEmail.Replace("{empresa_telefone}", EmpresaTel);
                                CorpoEmail = CorpoEmail.Replace("{empresa_email}", EmailResposta);
                            }
                        }

                        if (!string.IsNullOrEmpty(CorpoEmail))
                        {
                            // This send has no local catch, unlike the confirmation send above, so
                            // an exception from SendMail leaves this method.
                            SendMail(AssuntoEmail, CorpoEmail, NotifEMail, null, EmailResposta, Smtp, out MailStatus);
                        }
                    }

                    // Appends the address with the delivery status set by SendMail or the defaults
                    // above.
                    ret += NotifEMail + " (" + MailStatus + "); ";
                }
                else
                    ret += "(E-Mail do aluno não cadastrado); ";
            }
            else
                ret += "(SMTP não cadastrado); ";


            //SMS
            if (!string.IsNullOrEmpty(Smss))
            {
                // Each missing setting is reported in the summary in place of a delivery status.
                if (!string.IsNullOrEmpty(NotifTelCelular))
                {
                    string CorpoSMS = "";
                    string SMSStatus = "Não permitido";

                    // The length check compares the raw string, so a 10-character or a formatted
                    // number is reported as "Inválido" and nothing is sent.
                    if (NotifTelCelular.Length.Equals(11))
                    {
                        if (Confirm)
                        {
                            if (!string.IsNullOrEmpty(SmsConfirm))
                            {
                                // SMS templates use only {empresa_desc} and {detalhe_pagamento},
                                // and take SmsInfoDet in place of ResultItem.
                                CorpoSMS = SmsConfirm.Replace("{empresa_desc}", EmpresaNome);
                                CorpoSMS = CorpoSMS.Replace("{detalhe_pagamento}", SmsInfoDet);
                            }
                        }
                        else
                        {
                            if (!UseCobranca)
                            {
                                if (!string.IsNullOrEmpty(SmsCanc))
                                {
                                    CorpoSMS = SmsCanc.Replace("{empresa_desc}", EmpresaNome);
                                    CorpoSMS = CorpoSMS.Replace("{detalhe_pagamento}", SmsInfoDet);
                                }
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(SmsErro))
                                {
                                    CorpoSMS = SmsErro.Replace("{empresa_desc}", EmpresaNome);
                                    CorpoSMS = CorpoSMS.Replace("{detalhe_pagamento}", SmsInfoDet);
                                }
                            }
                        }

                        // An empty body, from a missing template, leaves the status "Não
                        // permitido".
                        if (!string.IsNullOrEmpty(CorpoSMS))
                        {
                            //Enviar SMS
                            try
                            {
                                // Any exception from sending is caught and reported as an
                                // unexpected SMS failure.
                                SendSms(CorpoSMS, NotifTelCelular, Smss, out SMSStatus);
                            }
                            catch
                            {
                                SMSStatus = "Falha inesperada ao enviar SMS";
                            }
                        }
                    }
                    else
                        SMSStatus = "Inválido";

                    // Appends the phone number with its status.
                    ret += NotifTelCelular + " (" + SMSStatus + "); ";
                }
                else
                    ret += "(Celular do aluno não cadastrado); ";
            }
            else
                ret += "(SMSS não cadastrado); ";
            // The result always ends with "; ", and the e-mail part comes before the SMS part.
            return ret;
        }
        #endregion
    }
}
