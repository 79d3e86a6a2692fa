/*
 * Reconciles one installment (Movimento) with its Asaas boleto charge and saves the outcome. It
 * finds the local e-commerce record for the installment's boleto URL, reads the Asaas API key and
 * URL from the gateway parameters, and queries or changes the remote charge. The remote charge
 * status, the installment's balance and its status decide the action: settle the installment,
 * record an in-person payment remotely, remove the charge, or refresh the due date. A paid
 * installment also extends the student's access limit and can rewrite an encrypted company
 * licence. All changed records are saved in one SQL transaction, retried up to four times, and
 * failures come back as formatted text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using static Briviza.Gestor.Library.Gateway.AsaasHlp;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {

        /// <summary>
        /// Returns a status text: the e-commerce record's Critica if set, otherwise its Observacao,
        /// otherwise the installment's Observacao, or the formatted exception text on failure.
        /// Confirm is true only after a successful commit that leaves the installment with no
        /// balance or with status "EX". Every failure is caught here, so callers get a message
        /// instead of an exception.
        /// </summary>
        public string AsaCobrarBoleto(MovimentoPst Movimento, string Auditoria, DateTime CurrentDate, FuncionarioPst Funcionario, int DiasLimite, out bool Confirm)
        {
            string Result = "";
            
            ECommercePst ECommerce = null;
            DataTable dt_ECommerce = null;
            ContratoPst Contrato = null;
            DataTable dt = null;
            DataTable dt2 = null;
            EmpresaPst Empresa = null;
            AsaasHlp Asaas = null;
            AlunoPst Aluno = null;
            AsaCobrancaRetornoHlp AsaCobranca = null;
            AsaExclusaoRetornoHlp AsaExclusao = null;

            try
            {
                #region Controle de billing

                // The out parameter is cleared before any work, so every path that throws reports
                // false through the catch block below.
                Confirm = false;

                Contrato = Movimento.Contrato;

                // Only installments whose contract has a plan with a positive id are processed;
                // otherwise the "Contrato não encontrado" error is thrown. A null Contrato also
                // ends in the catch block.
                if (Contrato.Plano != null && Contrato.Plano.Id > 0)
                {
                    // A valid operator is required before any lookup or gateway call is made.
                    if (Funcionario == null || Funcionario.Id <= 0) throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Operador SISTEMA não encontrado para esta unidade");

                    if (ECommerce == null)
                    {
                        ECommerce = new ECommercePst();
                        ECommerce.Filters = new List<BaseMdl.Filter>();
                        // The first lookup matches the installment's boleto URL against the
                        // invoice URL column of active records for the same company, and the first
                        // row returned is used.
                        ECommerce.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SqlWhere));
                        ECommerce.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Movimento.Empresa.Id));
                        ECommerce.Filters.Add(new BaseMdl.Filter("[asa_url_fatura]", BaseMdl.FilterModeEnm.Equals, Movimento.BolUrlPdf));
                        dt_ECommerce = ECommerce.Pesquisar();
                        if (dt_ECommerce != null && dt_ECommerce.Rows.Count > 0)
                            ECommerce.Preencher(dt_ECommerce.Rows[0]);
                        else
                        {
                            // The fallback repeats the search against the boleto URL column. When
                            // neither search finds a row, ECommerce becomes null, and the gateway
                            // check below then raises the "gateway not found" error.
                            ECommerce.Filters.Clear();
                            ECommerce.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SqlWhere));
                            ECommerce.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Movimento.Empresa.Id));
                            ECommerce.Filters.Add(new BaseMdl.Filter("[asa_url_boleto]", BaseMdl.FilterModeEnm.Equals, Movimento.BolUrlPdf));
                            dt_ECommerce = ECommerce.Pesquisar();
                            if (dt_ECommerce != null && dt_ECommerce.Rows.Count > 0)
                                ECommerce.Preencher(dt_ECommerce.Rows[0]);
                            else
                                ECommerce = null;
                        }
                    }

                    #region Autenticação

                    string AsaKey = "";
                    string AsaUrl = "";
                    string AsaGateway = "";
                    bool IsUpdateMovimento = false;
                    bool IsUpdateAluno = false;
                    bool IsUpdateEmpresa = false;

                    // Gateway parameters come from the matched e-commerce record. Without one,
                    // they are read from the contract company's gateway row whose gateway code
                    // equals the ASAAS enum value.
                    if (ECommerce != null)
                        AsaGateway = ECommerce.UsoGatewayParametros;
                    else
                    {
                        string Filter = "gateway = " + Convert.ToString(Convert.ToInt32(GatewayEnm.ASAAS));
                        dt = Contrato.Empresa.GatewayObter(Filter);
                        if (dt != null && dt.Rows.Count > 0)
                            AsaGateway = Convert.ToString(dt.Rows[0]["parametros"]);
                    }

                    // Both the parameter text and a matched e-commerce record are required. Every
                    // branch below reads the record's transaction or id when it calls Asaas.
                    if (!String.IsNullOrEmpty(AsaGateway) && ECommerce != null)
                    {
                        // API_KEY and URL_GATEWAY are pulled out of the same parameter string and
                        // used to build the client for every later remote call in this method.
                        AsaasHlp.AsaParams(AsaGateway, "API_KEY", out AsaKey);
                        AsaasHlp.AsaParams(AsaGateway, "URL_GATEWAY", out AsaUrl);

                        Asaas = new AsaasHlp(AsaKey, AsaUrl);

                        #region Contrato cancelado

                        // A cancelled contract ("CA") with an open balance has its remote charge
                        // removed, and no status query is made.
                        if (Contrato.Status == "CA" && Movimento.Saldo > 0)
                        {
                            AsaExclusao = Asaas.RemoverCobranca(Convert.ToString(ECommerce.AsaTransacao));
                            if (AsaExclusao.ListaDeErros != null)
                            {
                                // Errors are collected into one message, for example "Parcela 3"
                                // followed by each error description on its own line. The message
                                // is thrown, so nothing is saved.
                                string ErrMsg = "Parcela " + Convert.ToString(Movimento.Parcela);
                                foreach (AsaErrorHlp AsaError in AsaExclusao.ListaDeErros)
                                    ErrMsg += ContextHlp.NEW_LINE + AsaError.Descricao;

                                throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, "Remover cobrança - " + ErrMsg);
                            }
                            else
                            {
                                // The installment loses its boleto URL, and the e-commerce record
                                // is marked "EX". Both are saved in the transaction below.
                                ECommerce.Status = "EX";
                                Movimento.BolUrlPdf = "";
                                Movimento.Observacao = "Boleto removido por cancelamento do contrato";
                                IsUpdateMovimento = true;
                            }
                        }

                        #endregion

                        #region Contrato em atividade

                        else
                        {                            
                            // Obtem a cobrança
                            if (ECommerce != null)
                                AsaCobranca = Asaas.ConsultarCobranca(Convert.ToString(ECommerce.Id), true);
                            else
                                AsaCobranca = Asaas.ConsultarCobranca(ECommerce.AsaTransacao, false);

                            // A remote error is fatal unless the first error's attribute is "404".
                            // That case becomes the synthetic status "NOT_FOUND", which the
                            // branches below treat as a charge deleted on the Asaas side.
                            if (AsaCobranca.ListaDeErros != null)
                            {
                                if (AsaCobranca.ListaDeErros[0].Atributo == "404")
                                    AsaCobranca.Status = "NOT_FOUND";
                                else
                                {
                                    String ErrMsg = "Parcela " + Convert.ToString(Movimento.Parcela);
                                    foreach (AsaErrorHlp AsaError in AsaCobranca.ListaDeErros)
                                        ErrMsg += ContextHlp.NEW_LINE + AsaError.Descricao;

                                    throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, ErrMsg);
                                }
                            }

                            #region Processar status do boleto

                            // Status branches are tested in order, and only the first match runs:
                            // paid statuses, then a settled active installment, then an excluded
                            // installment, then pending or overdue, then empty or NOT_FOUND.
                            if (AsaCobranca.Status == "RECEIVED" || AsaCobranca.Status == "CONFIRMED" || AsaCobranca.Status == "RECEIVED_IN_CASH")
                            {
                                #region Baixar o movimento

                                if (Movimento.Saldo > 0)
                                {
                                    // Settlement zeroes the balance. The net value is taken as the
                                    // compensated amount only when Asaas returns one. The payment
                                    // date is parsed from text, with CurrentDate as the fallback,
                                    // and is reused as the write-off date.
                                    Movimento.Saldo = 0;
                                    
                                    if (AsaCobranca.ValorLiquido.HasValue)
                                        Movimento.SaldoCompensacao = Convert.ToSingle(AsaCobranca.ValorLiquido);

                                    if (AsaCobranca.DataPagamento != null)
                                        Movimento.ParcelaCompensacao = FormatterHlp.FormatStringToDate(AsaCobranca.DataPagamento, "pagamento do boleto", true, true);
                                    else
                                        Movimento.ParcelaCompensacao = CurrentDate;

                                    Movimento.DataBaixa = Movimento.ParcelaCompensacao;

                                    Movimento.Observacao = "BOLETO CONFIRMADO REMOTAMENTE";
                                    IsUpdateMovimento = true;

                                    #region Atualiza a data limite do aluno
                                
                                    // The new access limit is the later of two dates: one month
                                    // after the current limit, and one month after the
                                    // installment's due date. Example: current limit on the 10th
                                    // and installment due on the 20th of the same month gives the
                                    // 20th of the next month.
                                    Aluno = Movimento.Aluno;

                                    DateTime DataLimite = Aluno.DataLimiteAcesso.AddMonths(1);

                                    if (DataLimite < Movimento.ParcelaVencimento.AddMonths(1))
                                        DataLimite = Movimento.ParcelaVencimento.AddMonths(1);

                                    Aluno.DataLimiteAcesso = DataLimite;
                                    IsUpdateAluno = true;
                                
                                    // The e-commerce record stays active and is stamped as
                                    // confirmed. Its Critica is cleared, so the method result
                                    // becomes this observation text.
                                    if (ECommerce != null)
                                    {
                                        ECommerce.Status = "AT";
                                        ECommerce.Observacao = "BOLETO CONFIRMADO REMOTAMENTE (" + AsaCobranca.Status + ")";
                                        ECommerce.Critica = "";
                                        ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaTransacaoStatusEnm.TRANSACAO_PAGAMENTO_CONFIRMADO);
                                        ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaCobrancaEnm.COBRANCA_CONFIRMADA);
                                    }

                                    // The licence update below is skipped only when the student's
                                    // company parameter USE_LICENCIANTE is exactly "S".
                                    string Licenciante = new ParametroPst(Aluno.Empresa.Id, false).GetValor("USE_LICENCIANTE", true, "");

                                    if (Licenciante != "S")
                                    {
                                        Empresa = new EmpresaPst();
                                        Empresa.Filters = new List<BaseMdl.Filter>();
                                        // Searches for one active company that belongs to a group
                                        // and whose cnpj equals the student's responsible-party
                                        // CPF. The TopDesc filter limits the result to a single
                                        // row.
                                        Empresa.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id] IS NOT NULL", BaseMdl.FilterModeEnm.SqlWhere));
                                        Empresa.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SqlWhere));
                                        Empresa.Filters.Add(new BaseMdl.Filter("[cnpj]", BaseMdl.FilterModeEnm.Equals, Aluno.CpfResponsavel));
                                        Empresa.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.TopDesc, 1));
                                        dt2 = Empresa.Pesquisar();
                                        if (dt2 != null && dt2.Rows.Count > 0)
                                        {
                                            // The company is reloaded in full by the id of that
                                            // row before its licence is changed.
                                            Empresa = EmpresaPst.Preencher(dt2.Rows[0]["id"]);

                                            string Cipher = Empresa.Licenca;
                                            // The licence is decrypted and split on '|'. Only when
                                            // it has exactly seven fields is the fifth field
                                            // replaced with the new access limit, rejoined and
                                            // encrypted again. Any other shape leaves the licence
                                            // untouched and not flagged for saving.
                                            string[] Plain = CryptoHlp.Decrypt(Cipher).Split('|');
                                            if (Plain.Length == 7)
                                            {
                                                Plain[4] = FormatterHlp.FormatDateToString(Aluno.DataLimiteAcesso);
                                                Cipher = String.Join("|", Plain);
                                                Empresa.Licenca = CryptoHlp.Encrypt(Cipher);
                                                IsUpdateEmpresa = true;
                                            }
                                        }
                                    }

                                    #endregion
                                }
                                else
                                {
                                    // The charge is paid remotely, but the installment has no
                                    // balance left, so it was also settled locally. The remote
                                    // status and the old URL are kept in the observation before
                                    // the URL is cleared.
                                    Movimento.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL E REMOTAMENTE (" + AsaCobranca.Status + ") - " + Movimento.BolUrlPdf;
                                    Movimento.BolUrlPdf = "";
                                    IsUpdateMovimento = true;
                                }

                                #endregion
                            }
                            else if (Movimento.Saldo <= 0 && Movimento.Status == "AT")
                            {
                                #region Baixar a cobrança

                                // The installment was settled locally while the remote charge is
                                // still open. The charge is marked as received on Asaas with
                                // CurrentDate and the installment's full value, so the customer is
                                // not charged again.
                                if (AsaCobranca.Status == "PENDING" || AsaCobranca.Status == "OVERDUE")
                                {
                                    // The response replaces AsaCobranca. The status written into
                                    // the observation below is therefore the one returned after
                                    // the write-off.
                                    AsaCobranca = Asaas.BaixarCobranca(AsaCobranca.Id, CurrentDate, Movimento.Valor);
                                    if (AsaCobranca.ListaDeErros != null)
                                    {
                                        string ErrMsg = "Parcela " + Convert.ToString(Movimento.Parcela);
                                        foreach (AsaErrorHlp AsaError in AsaCobranca.ListaDeErros)
                                            ErrMsg += ContextHlp.NEW_LINE + AsaError.Descricao;

                                        throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, "Baixar cobrança - " + ErrMsg);
                                    }
                                    else
                                    {
                                        Movimento.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                        Movimento.BolUrlPdf = "";
                                        IsUpdateMovimento = true;

                                        if (ECommerce != null)
                                        {
                                            ECommerce.Status = "EX";
                                            ECommerce.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL (" + AsaCobranca.Status + ")";
                                            ECommerce.Critica = "";
                                            ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaTransacaoStatusEnm.TRANSACAO_RECEBIDA_EM_DINHEIRO);
                                            ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaCobrancaEnm.COBRANCA_RECEBIDA);
                                        }
                                    }
                                }
                                else if (AsaCobranca.Status == "NOT_FOUND")
                                {
                                    // When the charge no longer exists remotely, only the URL and
                                    // observation change. Unlike the later NOT_FOUND branch, the
                                    // installment's status is left as is.
                                    Movimento.Observacao = "BOLETO EXCLUIDO REMOTAMENTE - " + Movimento.BolUrlPdf;
                                    Movimento.BolUrlPdf = "";
                                    IsUpdateMovimento = true;

                                    if (ECommerce != null)
                                    {
                                        ECommerce.Status = "EX";
                                        ECommerce.Observacao = "BOLETO EXCLUIDO REMOTAMENTE";
                                        ECommerce.Critica = "";
                                        ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaTransacaoStatusEnm.TRANSACAO_ESTORNADA);
                                        ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaCobrancaEnm.COBRANCA_REMOVIDA);
                                    }
                                }

                                #endregion
                            }
                            else if (Movimento.Status == "EX")
                            {
                                #region Excluir o boleto

                                // An excluded installment removes its remote charge only while
                                // that charge is still open. Other remote statuses leave
                                // everything unchanged.
                                if (AsaCobranca.Status == "PENDING" || AsaCobranca.Status == "OVERDUE")
                                {
                                    AsaExclusao = Asaas.RemoverCobranca(Convert.ToString(ECommerce.AsaTransacao));
                                    if (AsaExclusao.ListaDeErros != null)
                                    {
                                        string ErrMsg = "Parcela " + Convert.ToString(Movimento.Parcela);
                                        foreach (AsaErrorHlp AsaError in AsaExclusao.ListaDeErros)
                                            ErrMsg += ContextHlp.NEW_LINE + AsaError.Descricao;

                                        throw new ExceptionHlp(WebMsg.ASA_FALHA_TRANSACAO, "Remover cobrança - " + ErrMsg);
                                    }
                                    else
                                    {
                                        Movimento.Status = "EX";
                                        Movimento.Observacao = "BOLETO EXCLUÍDO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                        Movimento.BolUrlPdf = "";
                                        IsUpdateMovimento = true;

                                        if (ECommerce != null)
                                        {
                                            ECommerce.Status = "EX";
                                            ECommerce.Observacao = "BOLETO EXCLUÍDO VIA BAIXA PRESENCIAL (" + AsaCobranca.Status + ")";
                                            ECommerce.Critica = "";
                                            ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaTransacaoStatusEnm.TRANSACAO_ESTORNADA);
                                            ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaCobrancaEnm.COBRANCA_REMOVIDA);
                                        }
                                    }
                                }

                                #endregion
                            }
                            else if (AsaCobranca.Status == "PENDING" || AsaCobranca.Status == "OVERDUE")
                            {
                                #region Atualizar a data de vencimento
                                
                                // The remote due date wins. When it falls on a different calendar
                                // day, the installment takes it and its compensation date and
                                // amount are reset to their defaults.
                                DateTime DbDate = FormatterHlp.FormatStringToDate(AsaCobranca.DataVencimentoCobranca, "vencimento do boleto", true, true);

                                if (Movimento.ParcelaVencimento.Date != DbDate.Date)
                                {
                                    Movimento.ParcelaVencimento = DbDate;
                                    Movimento.ParcelaCompensacao = new DateTime();
                                    Movimento.SaldoCompensacao = 0;
                                    Movimento.Observacao = "BOLETO ATUALIZADO REMOTAMENTE";
                                    IsUpdateMovimento = true;
                                }

                                string Status = "";

                                // Maps the remote status to a label for Critica. A non-empty
                                // Critica makes this text the method result even when nothing was
                                // saved to the installment.
                                if (AsaCobranca.Status == "PENDING")
                                    Status = "AGUARDANDO PAGAMENTO";
                                else if (AsaCobranca.Status == "OVERDUE")
                                    Status = "VENCIDO";
                                else
                                    Status = "CRITICADO";

                                if (ECommerce != null)
                                    ECommerce.Critica = "BOLETO " + Status + " (" + AsaCobranca.Status + ")";

                                #endregion
                            }
                            else if (String.IsNullOrEmpty(AsaCobranca.Status) || AsaCobranca.Status == "NOT_FOUND")
                            {
                                // An empty remote status or a missing charge marks the installment
                                // itself as excluded and drops its boleto URL.
                                Movimento.Status = "EX";
                                Movimento.Observacao = "BOLETO EXCLUIDO REMOTAMENTE - " + Movimento.BolUrlPdf;
                                Movimento.BolUrlPdf = "";
                                IsUpdateMovimento = true;
                                
                                if (ECommerce != null)
                                {
                                    ECommerce.Status = "EX";
                                    ECommerce.Observacao = "BOLETO EXCLUIDO REMOTAMENTE";
                                    ECommerce.Critica = "";
                                    ECommerce.AsaTransacaoStatus = Convert.ToInt16(AsaTransacaoStatusEnm.TRANSACAO_ESTORNADA);
                                    ECommerce.AsaCobrancaStatus = Convert.ToInt16(AsaCobrancaEnm.COBRANCA_REMOVIDA);
                                }
                            }
                            #endregion
                        }

                        #endregion

                         //Persiste a QUITAÇÃO
                        for (int i = 0; i < 4; i++)
                        {
                            // Each attempt opens a new transaction and saves every pending change.
                            // On success the method returns from inside the loop. After a failure
                            // it rolls back and waits 500 ms; the fourth failure is rethrown to
                            // the outer catch.
                            try
                            {
                                // The installment, the student and the e-commerce record are saved
                                // with the caller's audit text. The e-commerce record is saved
                                // whenever it exists, even if nothing in it changed. The company
                                // licence is saved without an audit value.
                                Sql.BeginTransaction();

                                if (IsUpdateMovimento)
                                {
                                    Movimento.Auditoria = Auditoria;
                                    Movimento.Alterar();
                                }

                                if (IsUpdateAluno)
                                {
                                    Aluno.Auditoria = Auditoria;
                                    Aluno.Alterar();
                                }

                                if (ECommerce != null)
                                {
                                    ECommerce.Auditoria = Auditoria;
                                    ECommerce.Alterar();
                                }

                                if (IsUpdateEmpresa && Empresa != null)
                                    Empresa.Alterar();

                                Sql.Commit();

                                // Confirm is computed only after the commit, so it never reports
                                // success for changes that were rolled back.
                                Confirm = Movimento.Saldo <= 0 || Movimento.Status == "EX";

                                if (ECommerce != null)
                                    Result = !String.IsNullOrEmpty(ECommerce.Critica) ? ECommerce.Critica : ECommerce.Observacao;
                                else if (Movimento != null)
                                    Result = Movimento.Observacao;
                                return Result;
                            }
                            catch
                            {
                                // Rollback must come first so the next attempt starts without a
                                // half-applied transaction.
                                Sql.Rollback();
                                Thread.Sleep(500);
                                if (i >= 3)
                                    throw;
                            }
                        }
                    }
                    else
                        throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Não foi possível localizar as informações de gateway");

                    #endregion
                }
                else
                    throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Contrato não encontrado");

                #endregion
            }
            catch (Exception Ex)
            {
                // Any exception, from validation, Asaas or the final save, is turned into text
                // here instead of reaching the caller.
                Confirm = false;
                Result = FormatterHlp.FormatExceptionText(Ex);
            }
            finally
            {
                // Locals, including the Asaas client and data tables, are released on every path,
                // including the return from inside the retry loop.
                Empresa = null;
                Aluno = null;
                Contrato = null;
                dt2 = null;
                dt = null;
                ECommerce = null;
                Movimento = null;
                dt_ECommerce = null;
                AsaCobranca = null;
                AsaExclusao = null;
                Asaas = null;
            }
            // Reached only through the catch block, since successful processing returns from
            // inside the retry loop.
            return Result;
        }
    }
}
