/*
 * Runs the scheduled charging job and returns an HTML report of what happened. The job first
 * resolves the operator: by external code when one is given, otherwise the active SISTEMA
 * employees, one per company. It then runs the pix recurrence step. Next it asks the stored
 * procedure for due charges and handles each returned row: recurring receivables (tipo 1) or
 * installment-book movements (tipo 2). A row is either written off below a minimum value, charged
 * through CobrarRecorrente or CobrarBoleto, or skipped with the procedure's message. Every save
 * goes through the shared Sql transaction helpers inside a rollback-and-retry loop, and each row
 * ends with an optional student notification and its summary block.
 */
#region Using

using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;

#endregion
namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// RecebId above zero limits the run to that receivable and marks it as forced. OperadorCod
        /// selects the operator by external code; when it is empty, SISTEMA employees are matched
        /// per company. The result is the accumulated HTML report, or only the formatted exception
        /// text if an error escapes the per-row handling.
        /// </summary>
        public string Cobrar(int RecebId = 0, string OperadorCod = "")
        {
            // These references are reset at the start of every row and dropped in the finally
            // block. objFunc is also replaced per row when no operator code is given.
            RecebimentoPst objRec = null;
            FuncionarioPst objFunc = null;
            MovimentoPst objMov = null;
            DataTable dados = null;
            DataTable dFunc = null;
            AlunoPst objAlu = null;
            string ret = "";

            try
            {
                // Without an operator code, objFunc is only used to run the query and is never
                // filled. dFunc keeps every active SISTEMA employee so each row can later pick its
                // own company's entry.
                if (string.IsNullOrEmpty(OperadorCod))
                {
                    objFunc = new FuncionarioPst
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };
                    // Both filters are raw SQL text and neither restricts the company, so dFunc
                    // may hold SISTEMA rows for several companies.
                    objFunc.Filters.Add(new BaseMdl.Filter("[codigo] = 'SISTEMA'", BaseMdl.FilterModeEnm.SQL));
                    objFunc.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL));

                    dFunc = objFunc.Pesquisar();
                }
                else
                {
                    objFunc = new FuncionarioPst
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };
                    // The lookup uses the external code only, with no status filter, and the first
                    // returned row fills objFunc.
                    objFunc.Filters.Add(new BaseMdl.Filter("[codigo_externo]",
                                                           BaseMdl.FilterModeEnm.EqualTo,
                                                           OperadorCod));

                    dFunc = objFunc.Pesquisar();
                    // An unknown code throws here. The outer catch then turns the exception into
                    // the whole return value, so neither the pix step nor any charge runs.
                    if (dFunc != null && dFunc.Rows.Count > 0)
                        objFunc.Preencher(dFunc.Rows[0]);
                    else
                        throw new InvalidOperationException();
                }

                // Atual is read once from the database clock. It is the single timestamp used for
                // the audit tag, write-off dates and history events for the whole run.
                DateTime Atual = Sql.GetDate();
                // A value that Convert.ToInt32 cannot parse throws here and ends in the outer
                // catch before anything is charged.
                int DiasUtilizacao = Convert.ToInt32(Parametro.GetValor("DIAS_UTILIZACAO_RECORRENCIA", true, "")); // Dias de tolerância para cancelamento da acessoria base o próximo vencimento

                // Mensagens recorrencia
                string EmailTextoSucesso = Parametro.GetValor("EMAIL_TEXTO_RECORRENCIA_CONFIRM", true, "");
                // These six texts are read once and passed unchanged to CobrarNotificacao for
                // every row; which one is used is decided there.
                string EmailTextoErro = Parametro.GetValor("EMAIL_TEXTO_RECORRENCIA_ERRO", true, "");
                string EmailTextoCancelar = Parametro.GetValor("EMAIL_TEXTO_RECORRENCIA_CANC", true, "");
                string SmsTextoSucesso = Parametro.GetValor("SMS_TEXTO_RECORRENCIA_CONFIRM", true, "");
                string SmsTextoErro = Parametro.GetValor("SMS_TEXTO_RECORRENCIA_ERRO", true, "");
                string SmsTextoCancelar = Parametro.GetValor("SMS_TEXTO_RECORRENCIA_CANC", true, "");

                // Credencias de envio entre microserviços
                string gwCreds = ContextHlp.GetSettings(SettingKeyList.CREDENCIAIS_GW, true);

                // Identifica se a rotina foi acionada por receb id
                bool forcado = RecebId > 0;

                // Identificando a auditoria da requisição
                string auditoria = $"SISTEMA - {FormatterHlp.FormatDateTimeToString(Atual)} - COBRAR";
                // The tag looks like 'SISTEMA - <formatted Atual> - COBRAR'. It is sent to the
                // procedure and stamped on every record changed in this run. The operator's
                // Usuario replaces SISTEMA only when it is non-empty.
                if (objFunc != null && !string.IsNullOrEmpty(objFunc.Usuario))
                    auditoria = $"{objFunc.Usuario} - {FormatterHlp.FormatDateTimeToString(Atual)} - COBRAR";

                #region ** Iniciando rotina com processamento de pix_recorrencia **
                // The pix result opens the report and everything below is appended to it. An
                // exception reaching the outer catch replaces the whole string, pix part included.
                ret = PixRecorrenciaProcessar();
                ret += "<br /><br />";
                #endregion

                #region "Cobrança recorrente"
                // retyrs is shared by every retry loop in the method. This first loop starts from
                // its initial 0, and each later loop resets it to 0 before use.
                int retyrs = 0;
                // Retry pattern used throughout: after each failure the transaction is rolled back
                // and the thread sleeps 500 ms. retyrs then goes 0, 1, 2, 3 and the fourth failure
                // rethrows, giving at most four attempts and about two seconds of waiting.
                while (true)
                {
                    try
                    {
                        // The procedure call runs in its own transaction and is committed before
                        // any row is handled, so the per-row transactions start independently of
                        // it.
                        Sql.BeginTransaction();

                        // Chamada a procedure de cobrança que enviará os objetos deste tipo a serem cobrados
                        dados = Sql.ExecuteReader("EXEC [comercial].[stp_contrato_cobranca_cobrar] @auditoria, @receb_recorr_id",
                                                    Sql.CreateVarcharParameter("@auditoria", 255, auditoria),
                                                    Sql.CreateNumericParameter("@receb_recorr_id", RecebId, false));

                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        Sql.Rollback();
                        Thread.Sleep(500);
                        // If the fourth attempt fails, the exception leaves the loop and reaches
                        // the outer catch, so no row is processed and the report holds only that
                        // error.
                        if (retyrs >= 3)
                            throw;
                        retyrs++;
                    }
                }
                // Each row is one due charge. tentativas, use_cobranca, empresa_id, tipo_cobranca,
                // empresa_nome, valor and data_vencimento are converted without null checks, so
                // the procedure must fill them. Optional columns go through Sql.IsNull with
                // defaults.
                if (dados != null && dados.Rows.Count > 0)
                {
                    ret += $"COBRANÇA RECORRENTE/CARNET: {Convert.ToString(dados.Rows.Count)} Registros(s):<br /><br />";
                    foreach (DataRow row in dados.Rows)
                    {
                        // Per-row outcome state starts empty or false, so a branch that does
                        // nothing leaves a neutral row. erroAux holds history and
                        // attempt-registration errors, txtReturn the charge text, and bRetAutori
                        // whether a charge was approved.
                        string erroAux = "";
                        string txtReturn = "";
                        bool bRetAutori = false;
                        // TentativasAtuais is only used in the summary text; the attempt counter
                        // itself is updated by TentativaRegistrar further down.
                        int TentativasAtuais = Convert.ToInt32(row["tentativas"]);
                        bool use_cobranca = Convert.ToBoolean(row["use_cobranca"]);
                        int empresa_id = Convert.ToInt32(row["empresa_id"]);
                        // Only 1, which works from a RecebimentoPst, and 2, which works from a
                        // MovimentoPst, are handled. Any other value leaves txtReturn empty and
                        // bRetAutori false, so that row gets no notification.
                        short tipo = Convert.ToInt16(row["tipo_cobranca"]);

                        try
                        {
                            // Clearing these keeps objects from the previous row from being saved
                            // or referenced by this one. objAlu matters most, because a non-null
                            // value is what triggers MudarLimiteAcesso.
                            objRec = null;
                            objMov = null;
                            objAlu = null;
                            // When the procedure marks the row as not chargeable, nothing is
                            // charged and msg_cobranca becomes the outcome. Such rows still reach
                            // the notification step.
                            if (use_cobranca)
                            {
                                // With an operator code, the operator found at the start is reused
                                // for every row.
                                if (string.IsNullOrEmpty(OperadorCod))
                                {
                                    #region "Funcionario"
                                    objFunc = null;
                                    // The lookup depends on the SISTEMA filter above. When the
                                    // company has no such row, objFunc stays null and the history
                                    // records and access-limit changes are written without an
                                    // employee.
                                    var funcRow = dFunc.Select($"empresa_id = {Convert.ToString(empresa_id)}");
                                    // If a company has several SISTEMA employees, only the first
                                    // match is used.
                                    if (funcRow != null && funcRow.Length > 0)
                                    {
                                        objFunc = new FuncionarioPst
                                        {
                                            Id = Convert.ToInt32(funcRow[0]["id"])
                                        };
                                    }
                                    #endregion
                                }

                                if (tipo == 1)
                                {
                                    objRec = new RecebimentoPst(Convert.ToInt32(row["recebimento_id"]));
                                    bool baixaAutomatica = false;

                                    #region ** Baixa automática **
                                    // The minimum-value write-off is only considered for a
                                    // receivable still in status AB. Any other status skips
                                    // straight to the charge call below.
                                    if (objRec.Status == "AB")
                                    {
                                        string baixaAbort = "BAIXA AUTOMATICA POR VALOR MINIMO ESTABELECIDO";

                                        // A missing limit reads as 0, and 0 disables the write-off
                                        // because the check requires valorAbort above zero.
                                        float valorAbort = Sql.IsNull<Single>(row["valor_limite_baixa_auto_recorrente"], 0);
                                        float valorVencPag = Sql.IsNull<Single>(row["valor"], 0);

                                        // Validar se o limite de tentativas manual foi excedido
                                        int resTenMa = Sql.IsNull<Int32>(row["limite_reten_manual"], 0);
                                        int resTenMaHj = Sql.IsNull<Int32>(row["qtd_reten_manual_hoje"], 0);

                                        // The manual retry limit applies only to forced runs, and
                                        // a limit of 0 means no limit. Example: limit 3 with 3
                                        // manual retries today throws, and the per-row catch puts
                                        // the message into txtReturn.
                                        if (forcado)
                                        {
                                            if (resTenMaHj >= resTenMa && resTenMa > 0)
                                                throw new ExceptionHlp(WebMsg.GATEWAY_EXCEDE_TENTAT_MANUAL, Convert.ToString(resTenMa));
                                        }

                                        // Conta estiver com valor abaixo do valor mínimo estabelecido para abortar, não efetua cobrança e da baixa automático via API
                                        if (valorAbort > 0 && valorVencPag <= valorAbort)
                                        {
                                            // Carregar parâmetros para baixa
                                            objRec.Movimento.Carregar();

                                            // Baixar conta pagar
                                            objRec.Auditoria = auditoria;
                                            // Example: with a limit of 5.00, a value of 4.50 or
                                            // exactly 5.00 reaches here. The receivable and its
                                            // movement are marked as settled in memory only; they
                                            // are saved inside the transaction further down.
                                            objRec.Status = "BX";
                                            objRec.DataBaixa = Atual;

                                            // objMov refers to the receivable's own Movimento
                                            // instance, so the movement saved below is the same
                                            // object the receivable holds.
                                            objMov = objRec.Movimento;
                                            objMov.Auditoria = auditoria;
                                            objMov.Saldo = 0;
                                            objMov.DataBaixa = Atual;
                                            // Trim removes the leading space when Observacao was
                                            // empty, so the note reads just 'BAIXA AUTOMATICA...'.
                                            objMov.Observacao = (objMov.Observacao + " " + baixaAbort).Trim();

                                            // Acionar função do financeiro para regularizar o limite de acesso do aluno
                                            // Caso este movimento represente um carnê
                                            if (objMov.Parcelas > 1) // Carnê
                                            {
                                                // Only multi-installment movements extend the
                                                // student's access. For a single installment objAlu
                                                // stays null and the limit change is skipped.
                                                objMov.Aluno.Carregar();
                                                objAlu = objMov.Aluno;
                                                // The division is integer before the conversion to
                                                // double, so Round has nothing to round. For
                                                // example, 45 days gives 1 month, 59 gives 1, 60
                                                // gives 2, and anything under 30 gives 0.
                                                int meses = Convert.ToInt32(Math.Round(Convert.ToDouble(DiasUtilizacao / 30), 0));
                                                // The new limit is the later of the current limit
                                                // and the installment due date, each moved forward
                                                // by the same months. Example: limit 10 March, due
                                                // 20 March, 1 month: 10 April against 20 April, so
                                                // 20 April is kept.
                                                DateTime alunoLim = objAlu.DataLimiteAcesso.AddMonths(meses);
                                                if (alunoLim < objMov.ParcelaVencimento.AddMonths(meses))
                                                {
                                                    alunoLim = objMov.ParcelaVencimento.AddMonths(meses);
                                                }

                                                //Salvar limite de acesso
                                                objAlu.Auditoria = auditoria;
                                                objAlu.DataLimiteAcesso = alunoLim;
                                            }

                                            #region ** Inclusão de histórico **
                                            // The history record is built before the save loop so
                                            // it is inserted in the same transaction as the
                                            // write-off. Funcionario is null when no employee was
                                            // found for the company.
                                            AlunoHistoricoPst objAlunoHistorico = null;
                                            objAlunoHistorico = new AlunoHistoricoPst()
                                            {
                                                Status = "AT",
                                                Auditoria = auditoria,
                                                Aluno = objMov.Aluno,
                                                Funcionario = objFunc,
                                                Tipo = AlunoHistoricoTipoEnm.DES,
                                                Origem = AlunoHistoricoOrigemEnm.SIS,
                                                DataEvento = Atual,
                                                Titulo = "INSPEÇÃO DE COBRANÇA",
                                                Detalhe = $"{baixaAbort}: PARCELA CÓDIGO {objMov.CodigoExterno} NO VALOR DE {FormatterHlp.FormatCurrencyToString(valorVencPag)} E MÍNIMO ESTABELECIDO DE {FormatterHlp.FormatCurrencyToString(valorAbort)}"
                                            };
                                            #endregion

                                            try
                                            {
                                                // bRetAutori is still false here because no charge
                                                // has run for this row, so the save loop always runs
                                                // in this branch.
                                                if (!bRetAutori)
                                                {

                                                    retyrs = 0;
                                                    while (true)
                                                    {
                                                        try
                                                        {
                                                            // Receivable, movement, access limit and history are
                                                            // saved in one transaction, so a failed attempt
                                                            // leaves none of them written.
                                                            Sql.BeginTransaction();
                                                            objRec.Alterar();
                                                            objMov.Alterar();
                                                            // Salvar limite de acesso
                                                            // Caso este movimento represente um carnê
                                                            if (objAlu != null)
                                                            {
                                                                // The previous limit is passed as
                                                                // DataLimiteAcessoAnt alongside the new one.
                                                                // OperadorId 0 is sent when there is no employee.
                                                                objAlu.MudarLimiteAcesso(Auditoria: auditoria,
                                                                                         AlunoId: objAlu.Id,
                                                                                         DataLimiteAcesso: objAlu.DataLimiteAcesso,
                                                                                         DataLimiteAcessoAnt: objAlu.DataLimiteAcessoAnt,
                                                                                         Observacao: "",
                                                                                         OperadorId: objFunc != null ? objFunc.Id : 0);
                                                            }
                                                            objAlunoHistorico.Incluir();
                                                            Sql.Commit();
                                                            break;
                                                        }
                                                        catch
                                                        {
                                                            Sql.Rollback();
                                                            Thread.Sleep(500);
                                                            if (retyrs >= 3)
                                                                throw;
                                                            retyrs++;
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                // A save that fails all four attempts is recorded in
                                                // erroAux instead of ending the row, and the row
                                                // still reports an empty charge outcome.
                                                Sql.Rollback();
                                                erroAux = "Histórico operacional -> " + FormatterHlp.FormatExceptionText(e);
                                            }
                                            finally
                                            {
                                                objAlunoHistorico = null;
                                            }

                                            // This is set whether or not the save succeeded, so
                                            // CobrarRecorrente is not called for this receivable
                                            // in this run.
                                            baixaAutomatica = true;
                                        }
                                    }
                                    #endregion

                                    // Reached when the receivable is not in status AB, has no
                                    // minimum set, or is above the minimum.
                                    if (!baixaAutomatica)
                                    {
                                        // Incluir textos de confirmação / erro e cancelamento
                                        objRec.Empresa.Carregar();
                                        objRec.Aluno.Carregar();

                                        objRec.Contrato.Carregar();
                                        objRec.Contrato.Plano.Carregar();
                                        // The order of these steps matters. The loaded Aluno is
                                        // assigned into Contrato and Movimento after each is
                                        // loaded, so CobrarRecorrente sees the same student
                                        // instance everywhere.
                                        objRec.Contrato.Aluno = objRec.Aluno;

                                        objRec.Movimento.Carregar();
                                        objRec.Movimento.CartaoOperadora.Carregar();
                                        objRec.Movimento.Aluno = objRec.Aluno;
                                        objRec.Movimento.Contrato = objRec.Contrato;

                                        // Procedimentos de cobrança
                                        txtReturn = CobrarRecorrente(objRec,
                                                                        auditoria,
                                                                        Atual,
                                                                        objFunc,
                                                                        DiasUtilizacao,
                                                                        out bRetAutori);

                                        #region "Criando histórico operacional para a cobrança efetuada"
                                        // The history title depends on the outcome. A failed
                                        // attempt stores the charge text alone, while an approval
                                        // prefixes installment, due date and value.
                                        AlunoHistoricoPst objAlunoHistorico2 = null;
                                        try
                                        {
                                            objAlunoHistorico2 = new AlunoHistoricoPst()
                                            {
                                                Status = "AT",
                                                Auditoria = auditoria,
                                                Aluno = objRec.Aluno,
                                                Funcionario = objFunc,
                                                Tipo = AlunoHistoricoTipoEnm.DES,
                                                Origem = AlunoHistoricoOrigemEnm.SIS,
                                                DataEvento = Atual,
                                            };

                                            if (!bRetAutori)
                                            {
                                                objAlunoHistorico2.Titulo = "TENTATIVA DE COBRANÇA";
                                                objAlunoHistorico2.Detalhe = txtReturn;
                                            }
                                            else
                                            {
                                                objAlunoHistorico2.Titulo = "APROVAÇÃO DE COBRANÇA";
                                                objAlunoHistorico2.Detalhe = $"PARCELA {Convert.ToString(objRec.Parcela)}; VENCTO {FormatterHlp.FormatDateToString(objRec.DataVencimento)}; VALOR {FormatterHlp.FormatCurrencyToString(objRec.Valor)}: {txtReturn}";
                                            }

                                            // History is written for both outcomes. A write that
                                            // fails all four attempts goes to erroAux without
                                            // undoing the charge already made.
                                            retyrs = 0;
                                            while (true)
                                            {
                                                try
                                                {
                                                    Sql.BeginTransaction();
                                                    objAlunoHistorico2.Incluir();
                                                    Sql.Commit();
                                                    break;
                                                }
                                                catch
                                                {
                                                    Sql.Rollback();
                                                    Thread.Sleep(500);
                                                    if (retyrs >= 3)
                                                        throw;
                                                    retyrs++;
                                                }
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            Sql.Rollback();
                                            erroAux = "Histórico operacional -> " + FormatterHlp.FormatExceptionText(e);
                                        }
                                        finally
                                        {
                                            objAlunoHistorico2 = null;
                                        }
                                        #endregion

                                        // Registrar mais uma tentativa quando a rotina não foi acionada por recebimento específico
                                        if (RecebId <= 0)
                                        {
                                            // A single attempt without retry, made only on
                                            // unforced runs. Its error is appended to erroAux, so
                                            // a history error recorded above is kept.
                                            try
                                            {
                                                Sql.BeginTransaction();
                                                objRec.TentativaRegistrar();
                                                Sql.Commit();
                                            }
                                            catch (Exception e)
                                            {
                                                Sql.Rollback();
                                                erroAux += "<br />Registrar tentativa -> " + e.Message;
                                            }
                                        }
                                    }
                                }
                                else if (tipo == 2)
                                {
                                    // Cobrar carnê
                                    objMov = new MovimentoPst(Convert.ToInt32(row["movimento_id"]));
                                    // A movement with a boleto PDF URL is charged through
                                    // CobrarBoleto. One without it is only checked against the
                                    // carnê write-off minimum.
                                    AlunoHistoricoPst objAlunoHistorico2 = null;

                                    // Baixar cobrança de carnê foi efetuada com sucesso
                                    if (!string.IsNullOrEmpty(objMov.BolUrlPdf))
                                    {
                                        // Devido as operações de boleto não é possível atualizar o limite de uso do aluno neste momento 
                                        // e será atualizado em momento sincronismo de baixa de pagamento

                                        // Incluir textos de confirmação / erro
                                        objMov.Empresa.Carregar();
                                        objMov.Aluno.Carregar();

                                        objMov.Contrato.Carregar();
                                        objMov.Contrato.Plano.Carregar();
                                        // The loaded Aluno is shared with Contrato before
                                        // CobrarBoleto runs, as in the receivable path.
                                        objMov.Contrato.Aluno = objMov.Aluno;

                                        // Procedimentos de cobrança
                                        txtReturn = CobrarBoleto(objMov,
                                                                    auditoria,
                                                                    Atual,
                                                                    objFunc,
                                                                    DiasUtilizacao,
                                                                    out bRetAutori);

                                        #region "Criando histórico operacional para a cobrança efetuada"

                                        // Unlike the receivable path, this history is inserted
                                        // only when the charge was not approved, so an approved
                                        // boleto charge adds no history record here.
                                        objAlunoHistorico2 = new AlunoHistoricoPst()
                                        {
                                            Status = "AT",
                                            Auditoria = auditoria,
                                            Aluno = objMov.Aluno,
                                            Funcionario = objFunc,
                                            Tipo = AlunoHistoricoTipoEnm.DES,
                                            Origem = AlunoHistoricoOrigemEnm.SIS,
                                            DataEvento = Atual,
                                            Titulo = "INSPEÇÃO DE COBRANÇA",
                                            Detalhe = txtReturn
                                        };

                                        try
                                        {
                                            if (!bRetAutori)
                                            {

                                                retyrs = 0;
                                                while (true)
                                                {
                                                    try
                                                    {
                                                        Sql.BeginTransaction();
                                                        objAlunoHistorico2.Incluir();
                                                        Sql.Commit();
                                                        break;
                                                    }
                                                    catch
                                                    {
                                                        Sql.Rollback();
                                                        Thread.Sleep(500);
                                                        if (retyrs >= 3)
                                                            throw;
                                                        retyrs++;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            Sql.Rollback();
                                            erroAux = "Histórico operacional -> " + FormatterHlp.FormatExceptionText(e);
                                        }
                                        finally
                                        {
                                            objAlunoHistorico2 = null;
                                        }
                                        #endregion

                                    }
                                    else // Boleto gerado será baixado manualmente, validar se valor da conta está abaixo do mínimo estabelecido, se sim dar baixa automático
                                    {
                                        // This is the same write-off rule as the receivable path
                                        // but uses the carnê threshold column. Only the movement
                                        // is changed because this branch has no receivable.
                                        string baixaAbort = "BAIXA AUTOMATICA POR VALOR MINIMO ESTABELECIDO";

                                        // A missing threshold reads as 0 and disables the
                                        // write-off. A movement with no PDF URL and a value above
                                        // the minimum is then left unchanged, with an empty
                                        // outcome.
                                        float valorAbort = Sql.IsNull<Single>(row["valor_limite_baixa_auto_carnet"], 0);
                                        float valorVencPag = Sql.IsNull<Single>(row["valor"], 0);

                                        if (valorAbort > 0 && valorVencPag <= valorAbort)
                                        {
                                            // Baixar conta pagar
                                            objMov.Saldo = 0;
                                            objMov.DataBaixa = Atual;
                                            objMov.Observacao = (objMov.Observacao + " " + baixaAbort).Trim();

                                            // Acionar função do financeiro para regularizar o limite de acesso do aluno
                                            // Caso este movimento represente um carnê
                                            if (objMov.Parcelas > 1) // Carnê
                                            {
                                                objMov.Aluno.Carregar();
                                                objAlu = objMov.Aluno;
                                                int meses = Convert.ToInt32(Math.Round(Convert.ToDouble(DiasUtilizacao / 30), 0));
                                                DateTime alunoLim = objAlu.DataLimiteAcesso.AddMonths(meses);
                                                if (alunoLim < objMov.ParcelaVencimento.AddMonths(meses))
                                                {
                                                    alunoLim = objMov.ParcelaVencimento.AddMonths(meses);
                                                }

                                                // Salvar limite de acesso
                                                objAlu.Auditoria = auditoria;
                                                objAlu.DataLimiteAcesso = alunoLim;
                                            }

                                            #region ** Inclusão de histórico **
                                            AlunoHistoricoPst objAlunoHistorico = null;
                                            objAlunoHistorico = new AlunoHistoricoPst()
                                            {
                                                Status = "AT",
                                                Auditoria = auditoria,
                                                Aluno = objMov.Aluno,
                                                Funcionario = objFunc,
                                                Tipo = AlunoHistoricoTipoEnm.DES,
                                                Origem = AlunoHistoricoOrigemEnm.SIS,
                                                DataEvento = Atual,
                                                Titulo = "INSPEÇÃO DE COBRANÇA",
                                                Detalhe = $"{baixaAbort}: PARCELA CÓDIGO {objMov.CodigoExterno} NO VALOR DE {FormatterHlp.FormatCurrencyToString(valorVencPag)} E MÍNIMO ESTABELECIDO DE {FormatterHlp.FormatCurrencyToString(valorAbort)}"
                                            };
                                            #endregion

                                            try
                                            {
                                                // No charge ran in this branch, so bRetAutori is
                                                // false and the save loop always runs.
                                                if (!bRetAutori)
                                                {

                                                    retyrs = 0;
                                                    while (true)
                                                    {
                                                        try
                                                        {
                                                            Sql.BeginTransaction();
                                                            // Movement, access limit and history are saved in
                                                            // one transaction, so a failed attempt leaves none
                                                            // of them written.
                                                            objMov.Alterar();
                                                            // Salvar limite de acesso
                                                            // Caso este movimento represente um carnê
                                                            if (objAlu != null)
                                                            {
                                                                objAlu.MudarLimiteAcesso(Auditoria: auditoria,
                                                                                         AlunoId: objAlu.Id,
                                                                                         DataLimiteAcesso: objAlu.DataLimiteAcesso,
                                                                                         DataLimiteAcessoAnt: objAlu.DataLimiteAcessoAnt,
                                                                                         Observacao: "",
                                                                                         OperadorId: objFunc != null ? objFunc.Id : 0);
                                                            }
                                                            objAlunoHistorico.Incluir();
                                                            Sql.Commit();
                                                            break;
                                                        }
                                                        catch
                                                        {
                                                            Sql.Rollback();
                                                            Thread.Sleep(500);
                                                            if (retyrs >= 3)
                                                                throw;
                                                            retyrs++;
                                                        }
                                                    }
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                Sql.Rollback();
                                                erroAux = "Histórico operacional -> " + FormatterHlp.FormatExceptionText(e);
                                            }
                                            finally
                                            {
                                                objAlunoHistorico = null;
                                            }
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // A null msg_cobranca falls back to IMPEDIMENTO DE COBRANÇA.
                                txtReturn = Sql.IsNull<string>(row["msg_cobranca"], "IMPEDIMENTO DE COBRANÇA");
                            }
                        }
                        catch (Exception e)
                        {
                            // Exceptions thrown in the row's branches end up here, including the
                            // manual-limit check and the object loads. The message and stack trace
                            // become the row's outcome and the loop moves on to the next row.
                            txtReturn = e.Message + " - " + e.StackTrace;

                            // The rollback closes whatever transaction the failing step may have
                            // left open before the next row begins.
                            Sql.Rollback();
                        }

                        // Example block: company name, then 'Aluno:' with matricula and name, then
                        // 'Valor: <value> do vencimento em <date> com 2 tentativa(s)', then
                        // 'Resumo:' with the outcome. The attempts part is left out when
                        // tentativas is 0.
                        string resumo = $@"{Convert.ToString(row["empresa_nome"])}<br />Aluno: {Convert.ToString(row["matricula"])} {Convert.ToString(row["aluno_nome"])}<br />Valor: {FormatterHlp.FormatCurrencyToString(Convert.ToSingle(row["valor"]))} do vencimento em {FormatterHlp.FormatDateToString(Convert.ToDateTime(row["data_vencimento"]))}{(TentativasAtuais > 0 ? " com " + Convert.ToString(TentativasAtuais) + " tentativa(s)" : "")}<br />Resumo: {txtReturn}";

                        #region "Notificações ao aluno disparadas por baixa de pagamento automática"
                        // Notifications go out only after an approved charge or for rows marked
                        // not chargeable. Automatic write-offs, failed charges and unhandled types
                        // get 'não aplicável'.
                        if (bRetAutori || !use_cobranca)
                        {
                            try
                            {
                                string emailAluno = "";
                                string telCelAluno = "";
                                string textoLog = "";

                                string telEmp = Sql.IsNull<string>(row["empresa_telefone"], "");
                                string emailEmp = Sql.IsNull<string>(row["empresa_email"], "");
                                string smtpEmp = Sql.IsNull<string>(row["empresa_smtp"], "");
                                string smsCred = Sql.IsNull<string>(row["empresa_smss"], "");

                                // Without a company SMTP value, the gateway credentials are split
                                // on '|', the first field is replaced by the company name, and the
                                // fields are rejoined and encrypted. If the credentials are empty
                                // too, smtpEmp stays empty.
                                if (String.IsNullOrEmpty(smtpEmp) && !string.IsNullOrEmpty(gwCreds))
                                {
                                    var gwCredsAux = gwCreds.Split('|');
                                    gwCredsAux[0] = Convert.ToString(row["empresa_nome"]);
                                    smtpEmp = CryptoHlp.Encrypt(string.Join("|", gwCredsAux));
                                }

                                // Enviando email para empresa>aluno
                                if (row["email"] != DBNull.Value)
                                {
                                    // Null or empty e-mail and phone values are passed as empty
                                    // strings, leaving CobrarNotificacao to decide which channels
                                    // apply.
                                    if (!string.IsNullOrEmpty(Convert.ToString(row["email"])))
                                    {
                                        emailAluno = Convert.ToString(row["email"]);
                                    }
                                }

                                // Enviando sms para empresa>aluno
                                if (row["tel_celular"] != DBNull.Value)
                                {
                                    if (!string.IsNullOrEmpty(Convert.ToString(row["tel_celular"])))
                                    {
                                        telCelAluno = Convert.ToString(row["tel_celular"]);
                                    }
                                }

                                // Valor da recorrência ou carnê
                                string valorVenc = $"{FormatterHlp.FormatCurrencyToString(Convert.ToSingle(row["valor"]))} vencto {FormatterHlp.FormatDateToString(Convert.ToDateTime(row["data_vencimento"]))}";

                                // This is a positional call. The texts go in as e-mail success,
                                // error, cancel, then SMS success, value, cancel, error, and they
                                // must match CobrarNotificacao's parameter order or messages are
                                // silently swapped.
                                textoLog = CobrarNotificacao(
                                                Convert.ToInt32(row["empresa_grupo_id"]),
                                                empresa_id,
                                                Convert.ToString(row["empresa_nome"]),
                                                telEmp,
                                                bRetAutori,
                                                use_cobranca,
                                                emailAluno,
                                                EmailTextoSucesso,
                                                EmailTextoErro,
                                                EmailTextoCancelar,
                                                resumo,
                                                emailEmp,
                                                telCelAluno,
                                                SmsTextoSucesso,
                                                valorVenc,
                                                SmsTextoCancelar,
                                                SmsTextoErro,
                                                smtpEmp,
                                                smsCred);

                                // Notificações de sucesso e insucesso
                                resumo += "<br />Notificar aluno: " + textoLog.Trim();
                            }
                            catch (Exception er)
                            {
                                // A notification failure is only recorded in the summary; the row
                                // and the run continue.
                                resumo += "<br />Notificar aluno: " + er.Message;
                            }
                        }
                        else
                        {
                            resumo += "<br />Notificar aluno: não aplicável";
                        }
                        #endregion

                        // Errors are appended last, after the notification line.
                        if (!string.IsNullOrEmpty(erroAux))
                            resumo += "<br />Erro na execução: " + erroAux;

                        // Rows are separated in the report by a '---' line.
                        ret += resumo + "<br />---<br />";
                    }
                }
                else
                {
                    ret += "COBRANÇA RECORRENTE/CARNET: Não há registros<br /><br />";
                }

                #endregion

            }
            catch (Exception e)
            {
                // Failures in the operator lookup, the parameter reads, the pix step, the
                // procedure retries or the summary conversions land here. The report built so far
                // is replaced by the exception text.
                Sql.Rollback();
                ret = FormatterHlp.FormatExceptionText(e);
            }
            finally
            {
                // Only references are dropped here; nothing is closed or rolled back.
                objRec = null;
                objMov = null;
                objFunc = null;
                dados = null;
                dFunc = null;
                objAlu = null;
            }

            // Retorno dos processamentos
            return ret;
        }
    }
}
