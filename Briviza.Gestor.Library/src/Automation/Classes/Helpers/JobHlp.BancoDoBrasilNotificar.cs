/*
 * Applies Banco do Brasil PIX results, from either a webhook envelope or a polling response, to
 * the Gestor installment (MovimentoPst), its e-commerce record and, for charge payments, the
 * student's access limit. Both methods reduce the incoming object to a status string, find the
 * installment whose bol_url_pdf holds the e-commerce record's PIX copy-paste code, and change
 * fields according to that status. The final saves run inside one transaction that is retried up
 * to four times. Some side writes, such as the license update and the student history log, commit
 * on their own before that retry loop.
 */
namespace Briviza.Gestor.Library.Automation.Classes.Helpers;

using Briviza.Gestor.Library.Automation.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Threading;

/// <summary>
/// Classe Helper para as interfaces do menu Jobs
/// </summary>
public partial class JobHlp
{
    #region [ BBP - SOLICITAR GERAÇÃO DE PIX ]

    /// <summary>
    /// Processa o retorno (notificação ou consulta) de uma cobrança PIX e atualiza a parcela
    /// </summary>
    public void BbpNotificarPix(ECommercePst ECommerce, object CobrancaRetornoObj)
    {
        // Declared outside the try so the finally block can clear them even when an exception is
        // thrown.
        MovimentoPst Parcela = null;
        DataTable dt = null;
        DataTable ParcelasProximo = null;
        AlunoPst Aluno = null;

        try
        {
            // Alterar and UpdateAluno record which entities the retry loop at the end must save;
            // ECommerce is saved on every path that finds an installment.
            bool Alterar = false;
            bool UpdateAluno = false;
            string Status = "";
            string Critica = "";
            DateTime? PagamentoData = null;
            DateTime? VencimentoData = null;

            // Verifica se o objeto recebido é a notificação (Webhook) ou a consulta direta (Polling)
            if (CobrancaRetornoObj is Gestor.Library.Gateway.BancoDoBrasilHlp.BBWebhookPixEnvelope NotificacaoWebhook)
            {
                // Tratamento normal de Webhook
                Status = NotificacaoWebhook.Pix[0].Status;
                Critica = NotificacaoWebhook.Pix[0].Valor; // No evento de compensação, o campo crítica recebe o Valor recebido
                // When the webhook carries no payment time, the database clock from Sql.GetDate()
                // is used instead.
                PagamentoData = NotificacaoWebhook.Pix[0].Horario ?? Sql.GetDate();
                VencimentoData = NotificacaoWebhook.Pix[0].DataDeVencimento;
            }
            else if (CobrancaRetornoObj is Gestor.Library.Gateway.BancoDoBrasilHlp.PixCobrancaResponse NotificacaoConsulta)
            {
                // Tratamento da Resposta do GetCobrancaParcelada
                Status = NotificacaoConsulta.Status;
                
                // Extrai o valor do PIX e a data (pode vir nulo caso ainda esteja ATIVA ou se REMOVIDA)
                if (NotificacaoConsulta.Pix != null && NotificacaoConsulta.Pix.Count > 0)
                {
                    Critica = NotificacaoConsulta.Pix[0].Valor;
                    // In the polling branch Horario is a string and is parsed with
                    // Convert.ToDateTime. A null Horario falls back to the database clock.
                    PagamentoData = NotificacaoConsulta.Pix[0].Horario == null ? Sql.GetDate() : Convert.ToDateTime(NotificacaoConsulta.Pix[0].Horario);
                }

                // Convert.ToDateTime on a null string returns DateTime.MinValue, not null. So in
                // the polling branch VencimentoData stays null when Calendario or its due date is
                // missing.
                VencimentoData = NotificacaoConsulta.Calendario?.DataDeVencimentoInterna == null ? (DateTime?)null : Convert.ToDateTime(NotificacaoConsulta.Calendario.DataDeVencimentoInterna);
            }
            else
            {
                // Any other object type stops processing here, before any database query is run.
                throw new ExceptionHlp("Tipo de retorno PIX não suportado.");
            }

            // The copy-paste code is stored at the end of the installment's bol_url_pdf column, so
            // the search below matches it with a leading wildcard only.
            string UrlPdf = ECommerce.BbpPixCopiaCola;

            // Pesquisa a parcelas do Gestor associadas ao PIX
            Parcela = new MovimentoPst();
            Parcela.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
            Parcela.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(ECommerce.Attributes["empresa_id"])));
            // The pattern "%" + code finds rows whose bol_url_pdf ends with the code. Only the
            // first returned row is used.
            Parcela.Filters.Add(new BaseMdl.Filter("[bol_url_pdf]", BaseMdl.FilterModeEnm.Like, "%" + UrlPdf));
            dt = Parcela.Pesquisar();

            // Se localizar a Parcela, atualiza a ECommerce
            if (dt != null && dt.Rows.Count > 0)
            {
                Parcela.Preencher(dt.Rows[0]);

                // Statuses are compared as exact strings. Any status not handled below changes no
                // installment fields, but ECommerce is still saved with a new audit stamp.
                if (Status == "CONCLUIDA")
                {
                    // Baixar parcela parcialmente ou inteiramente caso seja Saldo
                    if (Parcela.Saldo > 0)
                    {
                        // Any positive balance is settled in full. The amount actually received
                        // goes to SaldoCompensacao, parsed with the invariant culture so "150.00"
                        // becomes 150. An empty or "0" amount leaves that field unchanged.
                        Parcela.Saldo = 0;

                        if (!string.IsNullOrEmpty(Critica) && Critica != "0")
                            Parcela.SaldoCompensacao = Convert.ToSingle(Critica, System.Globalization.CultureInfo.InvariantCulture);

                        Parcela.ParcelaCompensacao = PagamentoData ?? Sql.GetDate();
                        Parcela.DataBaixa = Parcela.ParcelaCompensacao;
                        Parcela.Observacao = "PIX CONFIRMADO REMOTAMENTE";
                        Alterar = true;

                        // new DateTime() (DateTime.MinValue) acts as a sentinel meaning no next
                        // installment was found. The check further down depends on it.
                        DateTime ProximoMes = new DateTime();

                        // Pix recorrente + parcela 
                        MovimentoPst Filtro = new MovimentoPst();
                        // Looks for the earliest-due open PIX installment of the same
                        // multi-installment contract, excluding the one being paid. Its due date
                        // becomes the student's new access limit.
                        Filtro.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                        Filtro.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Customized));
                        Filtro.Filters.Add(new BaseMdl.Filter("ISNULL([saldo], 0) > 0", BaseMdl.FilterModeEnm.Customized));
                        Filtro.Filters.Add(new BaseMdl.Filter("[parcelas] > 1", BaseMdl.FilterModeEnm.Customized));
                        Filtro.Filters.Add(new BaseMdl.Filter("[especie_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(FormaPagamentoEnm.Pix)));
                        Filtro.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.Equal, ECommerce.Contrato.Id));
                        Filtro.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.NotEqual, Parcela.Id));
                        Filtro.OrderBy = "parcela_vencimento ASC";

                        ParcelasProximo = Filtro.Pesquisar();

                        if (ParcelasProximo != null && ParcelasProximo.Rows.Count > 0)
                            ProximoMes = Convert.ToDateTime(ParcelasProximo.Rows[0]["parcela_vencimento"]);

                        // Atualizar a data limite do aluno 
                        Parcela.Aluno.Carregar();
                        // Aluno holds the loaded student so the retry loop can save it later.
                        Aluno = Parcela.Aluno;

                        if (ProximoMes == new DateTime())
                        {
                            // With no next installment, the limit is pushed one month past the
                            // current access limit, but never earlier than one month past this
                            // installment's due date. Example: access limit on the 10th of month
                            // M, installment due on the 20th of M. The limit plus one month is the
                            // 10th of M+1, which is earlier than the 20th of M+1, so the 20th of
                            // M+1 is used.
                            ProximoMes = Parcela.Aluno.DataLimiteAcesso;
                            ProximoMes = ProximoMes.AddMonths(1);

                            if (ProximoMes < Parcela.ParcelaVencimento.AddMonths(1))
                                ProximoMes = Parcela.ParcelaVencimento.AddMonths(1);
                        }

                        Aluno.DataLimiteAcesso = ProximoMes;
                        UpdateAluno = true;

                        // Licenciamento
                        ParametroPst ParmUseLic = new ParametroPst(Aluno.Empresa.Id, false);
                        // Licensing is applied only when the company parameter is exactly "1".
                        bool UseLic = ParmUseLic.GetValor("USE_LICENCIANTE", true, "") == "1";

                        if (UseLic)
                        {
                            // Pesquisa a empresa da unidade pelo CNPJ do responsável
                            EmpresaPst Empresa = new EmpresaPst();
                            Empresa.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                            // The company record is found by matching its cnpj column to the
                            // student's CpfResponsavel.
                            Empresa.Filters.Add(new BaseMdl.Filter("[cnpj]", BaseMdl.FilterModeEnm.Equal, Aluno.CpfResponsavel));
                            dt = Empresa.Pesquisar();

                            // Encontrou registro de Franquia
                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // Preenchendo a Empresa
                                Empresa.Preencher(dt.Rows[0]);

                                // Atualizando licenca
                                string licenca = Empresa.Licenca;
                                // The license decrypts to a '|'-separated string and is rewritten
                                // only when it has exactly seven fields. Field index 4 is a date
                                // that is moved forward one month. DateTime.AddMonths clamps the
                                // day, so the 31st becomes the 30th in a 30-day month.
                                string[] partesLicenca = CryptoHlp.Decrypt(licenca).Split('|');
                                if (partesLicenca.Length == 7)
                                {
                                    DateTime dataLimite = (Convert.ToDateTime(partesLicenca[4])).AddMonths(1);
                                    partesLicenca[4] = dataLimite.ToString("yyyy-MM-dd"); // data limite no formato ano, mês e dia
                                    licenca = string.Join("|", partesLicenca);
                                    Empresa.Licenca = CryptoHlp.Encrypt(licenca);
                                }
                            }
                            else
                            {
                                Empresa = null;
                            }

                            // Alterar empresa
                            if (Empresa != null)
                                Empresa.Alterar();

                            // This commit persists the license change on its own, before the retry
                            // loop. A failure later in the loop does not undo it.
                            Sql.Commit(); 
                        }

                        // These e-commerce fields are set only when a balance was settled. A
                        // CONCLUIDA notice for an installment with no balance leaves them as they
                        // were.
                        ECommerce.Status = "AT";
                        ECommerce.Observacao = $"PIX CONFIRMADO REMOTAMENTE ({Status})";
                        ECommerce.Critica = "";
                        ECommerce.BbpStatus = Convert.ToInt16(Gateway.BancoDoBrasilHlp.BbpStatusEnum.CONCLUIDA);
                    }
                }
                else if (Status == "ATIVA")
                {
                    // Corrigir data de vencimento do registro na parcela, provavelmente usuário alterou na tela de solicitação de pagamento do BB.
                    if (VencimentoData.HasValue && Parcela.ParcelaVencimento.Date != VencimentoData.Value.Date)
                    {
                        // Only the date part is compared. When it differs, the due date is
                        // replaced and the compensation date and amount are reset to their empty
                        // values, MinValue and 0.
                        Parcela.ParcelaVencimento = VencimentoData.Value;
                        Parcela.ParcelaCompensacao = new DateTime();
                        Parcela.SaldoCompensacao = 0;
                        Parcela.Observacao = "PIX ATUALIZADO REMOTAMENTE";
                        Alterar = true;
                    }

                    ECommerce.Critica = $"PIX AGUARDANDO PAGAMENTO ({Status})";
                }
                else if (string.IsNullOrEmpty(Status) || Status == "REMOVIDA_PELO_USUARIO_RECEBEDOR" || Status == Convert.ToString(Gateway.BancoDoBrasilHlp.BbpStatusEnum.REMOVIDA_PELO_PSP)) // retorno nulo pois a cobrança foi removida pelo Webhook
                {
                    // Apaga a URL da Parcela
                    Parcela.Status = "EX";
                    // An empty status is treated as a removal, like the two removal codes.
                    // Clearing bol_url_pdf means later searches with a non-empty copy-paste code
                    // no longer match this installment.
                    Parcela.BolUrlPdf = "";
                    Parcela.Observacao = "PIX EXCLUIDO REMOTAMENTE";
                    Alterar = true;
                    ECommerce.Status = "EX";
                    ECommerce.Observacao = "PIX EXCLUIDO REMOTAMENTE";
                    ECommerce.Critica = "";
                    ECommerce.BbpStatus = Convert.ToInt16(Gateway.BancoDoBrasilHlp.BbpStatusEnum.REMOVIDA_PELO_USUARIO_RECEBEDOR);
                }

                // A single audit string is stamped on every record saved in the loop below.
                string Auditoria = $"SISTEMA - {FormatterHlp.FormatDateTimeToString(Sql.GetDate(), true)} - NOTIFICAR";
                // Usando try para tentar novamente caso haja erro para incluir o registro
                for (short t = 0; t <= 3; t++)
                {
                    try
                    {
                        // Up to four attempts, with t running from 0 to 3. Each attempt opens a
                        // transaction, saves the installment and student if flagged, always saves
                        // ECommerce, and then commits. A failure rolls back, waits 500 ms and
                        // tries again.
                        Sql.BeginTransaction();

                        if (Alterar)
                        {
                            Parcela.Auditoria = Auditoria;
                            Parcela.Alterar();
                        }

                        if (UpdateAluno)
                        {
                            Aluno.Auditoria = Auditoria;
                            Aluno.Alterar(); 
                        }

                        ECommerce.Auditoria = Auditoria;
                        ECommerce.Alterar();
                        
                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        Sql.Rollback();
                        Thread.Sleep(500);

                        // Only the fourth failed attempt rethrows, passing the original exception
                        // to the caller.
                        if (t >= 3)
                            throw;
                    }
                }
            }
        }
        finally
        {
            // Runs on both success and exception paths.
            Parcela = null;
            dt = null;
            ParcelasProximo = null;
            Aluno = null;
        }
    }

    #endregion

    #region [ BBP - SOLICITAR GERAÇÃO DE PIX RECORRENTE ]
    
    /// <summary>
    /// Método que notifica retorno da Autorização de PIX
    /// </summary>
    public void BbpNotificarAutorizacao(ECommercePst ECommerce, object Retorno, DataTable GatewayInfo)
    {
        // Declared outside the try so the finally block can clear them.
        MovimentoPst Parcela = null;
        DataTable dt = null;

        try
        {
            string Status;
            string ID;

            // Verifica se o objeto recebido é a notificação (Webhook) ou a consulta direta (Polling)
            if (Retorno is Gestor.Library.Gateway.BancoDoBrasilHlp.BBWebhookRecEnvelope NotificacaoWebhook)
            {
                // Only the first recurrence in the webhook envelope is read.
                Status = NotificacaoWebhook.Recs[0].Status;
                ID = NotificacaoWebhook.Recs[0].IdRec;
            }
            else if (Retorno is Gestor.Library.Gateway.BancoDoBrasilHlp.RecorrenciaResponse NotificacaoConsulta)
            {
                Status = NotificacaoConsulta.StatusRec;
                ID = NotificacaoConsulta.IdRecorrencia;
            }
            else
            {
                throw new ExceptionHlp("Tipo de retorno PIX não suportado.");
            }

            bool Alterar = false;

            // Unlike the charge handler, the pattern here has wildcards on both sides, so the code
            // may appear anywhere in bol_url_pdf.
            string UrlPdf = ECommerce.BbpPixCopiaCola;

            // Pesquisa a parcelas do Gestor associadas ao PIX
            Parcela = new MovimentoPst();
            Parcela.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
            Parcela.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(ECommerce.Attributes["empresa_id"])));
            Parcela.Filters.Add(new BaseMdl.Filter("[bol_url_pdf]", BaseMdl.FilterModeEnm.Like, "%" + UrlPdf + "%"));
            dt = Parcela.Pesquisar();

            // Se localizar a Parcela, atualiza a ECommerce
            if (dt != null && dt.Rows.Count > 0)
            {
                Parcela.Preencher(dt.Rows[0]);

                // The status string is compared to the enum member's name produced by
                // Convert.ToString.
                if (Status == Convert.ToString(Gateway.BancoDoBrasilHlp.BbpStatusRecEnum.APROVADA))
                {
                    // Pesquisa/preenche o contrato primeiro para usar a referência de aluno ao filtrar as parcelas
                    ECommerce.Contrato.Carregar();
                    var ContratoGerado = ECommerce.Contrato;

                    // Pesquisa os registros em aberto do aluno para gerar os PIX agendados
                    MovimentoPst Filtro = new MovimentoPst();
                    Filtro.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                    // All active movements of the contract's student are passed, together with the
                    // contract, gateway info and the stored recurrence id, to BbpPixAgendadoGerar,
                    // which generates the scheduled PIX charges.
                    Filtro.Filters.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, ECommerce.Contrato.Aluno.Id));
                    Filtro.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Customized));

                    DataTable Parcelas = Filtro.Pesquisar();

                    BbpPixAgendadoGerar(ECommerce.Contrato, Parcelas, GatewayInfo, ECommerce.BbpIdRecorrencia);

                    ECommerce.Status = "AT";
                    ECommerce.Observacao = $"AUTORIZAÇÃO DE PIX CONFIRMADA REMOTAMENTE ({Status})";
                    ECommerce.Critica = "";
                    ECommerce.BbpStatus = Convert.ToInt16(Gateway.BancoDoBrasilHlp.BbpStatusRecEnum.APROVADA);
                }
                else if (Status == Convert.ToString(Gateway.BancoDoBrasilHlp.BbpStatusRecEnum.CANCELADA) || Status == Convert.ToString(Gateway.BancoDoBrasilHlp.BbpStatusRecEnum.REJEITADA) || Status == Convert.ToString(Gateway.BancoDoBrasilHlp.BbpStatusRecEnum.EXPIRADA))
                {
                    // This branch is reached when the matched installment's recurrence was not approved.
                    Parcela.Observacao = "RECORRÊNCIA NÃO FOI APROVADA";
                    // Only the installment's observation changes. Its balance and status stay as
                    // they were.
                    Alterar = true;

                    string Str = "";
                    // Maps the status to a short label that is placed between "RECORRÊNCIA" and
                    // the status in parentheses. CANCELADA maps to "CANCELA", and the other two
                    // keep their own names.
                    if(Status == "CANCELADA") Str = "CANCELA";
                    else if (Status == "REJEITADA") Str = "REJEITADA";
                    else if (Status == "EXPIRADA") Str = "EXPIRADA";
                    else Str = "CRITICADO";

                    ECommerce.Critica = $"RECORRÊNCIA"+Str+" ({Status})";

                    DateTime Data = Sql.GetDate();
                    // The history entry carries no employee because it is created by the system.
                    FuncionarioPst Funcionario = null;

                    AlunoHistoricoPst AlunoLog = new AlunoHistoricoPst();
                    AlunoLog.Status = "AT";
                    AlunoLog.Auditoria = $"SITEMA - {FormatterHlp.FormatDateTimeToString(Data)} - NOTIFICAR";
                    AlunoLog.Aluno = Parcela.Aluno;
                    AlunoLog.Funcionario = Funcionario;
                    AlunoLog.Tipo = AlunoHistoricoTipoEnm.Aluno;
                    AlunoLog.Origem = AlunoHistoricoOrigemEnm.Web;
                    AlunoLog.DataEvento = Data;
                    AlunoLog.Titulo = "INSPEÇÃO DE PIX";
                    AlunoLog.Detalhe = "Aluno não aprovou recorrência do pix na sua conta bancária. Parcelamento não pode ser gerado";
                    // The student log runs in its own transaction, committed before the retry
                    // loop. A failure in the loop does not remove the log entry.
                    Sql.BeginTransaction();
                    AlunoLog.Incluir();
                    Sql.Commit();
                }

                // Same four-attempt save as in BbpNotificarPix, without a student save. ECommerce
                // is always written, and the installment only when Alterar is set.
                string Auditoria = $"SISTEMA - {FormatterHlp.FormatDateTimeToString(Sql.GetDate(), true)} - NOTIFICAR";
                // Usando try para tentar novamente caso haja erro para incluir o registro
                for (short t = 0; t <= 3; t++)
                {
                    try
                    {
                        Sql.BeginTransaction();

                        if (Alterar)
                        {
                            Parcela.Auditoria = Auditoria;
                            Parcela.Alterar();
                        }

                        ECommerce.Auditoria = Auditoria;
                        ECommerce.Alterar();
                        
                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        Sql.Rollback();
                        Thread.Sleep(500);

                        // The fourth consecutive failure rethrows to the caller.
                        if (t >= 3)
                            throw;
                    }
                }
            }
        }
        finally
        {
            // Runs whether or not an exception escaped.
            Parcela = null;
            dt = null;
        }
    }

    #endregion
}
