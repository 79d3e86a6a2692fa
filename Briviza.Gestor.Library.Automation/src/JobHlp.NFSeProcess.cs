/*
 * Runs one pass of NFS-e (service invoice) processing through a gateway helper, in three steps
 * that share state: it cancels invoices selected with "CN", issues invoices selected with "EM",
 * and then polls batches still waiting ("AG"). Per-config NFSeHlp instances are built lazily and
 * cached in one dictionary for the whole pass, so a helper built for a config in an earlier step
 * is the one later steps use. Recife configs get their answer inline from Emitir and Cancelar.
 * Tecnospeed configs queue invoices, are drained through Processar into batch records, and are
 * settled later by Consultar or ConsultarPorRPS. Each invoice or batch write runs in its own
 * transaction on Sql, and most errors are collected into the returned string instead of stopping
 * the loop.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Gateway;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// Runs one pass of the job in three phases: cancel, issue and then poll open batches.
        /// Returns the accumulated error summary, an empty string when nothing failed, or only the
        /// last exception's text when something escapes the inner handlers.
        /// </summary>
        public string NFSeProcess(bool UseForced = false, Int16 Opcao = 0)
        {
            // Filled by Processar for each gateway config. The key is a batch number and the value
            // is the status array whose slots the batch loop reads by position.
            Dictionary<int, string[]> nfse_lotes_result = null;
            // Receives the id of each batch row that NFSeLoteIncluir creates. It is declared once
            // for the whole pass and overwritten by every insert, so its value means something
            // only right after the call that set it, when it is copied into nfse_lotes_list.
            int nfse_lote_novo_id = 0;

            // Filters starts as an empty list. Phase 3 clears and refills it before each
            // Pesquisar, so the filters of one batch query never carry over to the next.
            var movimento_pst = new MovimentoPst { Filters = new List<MovimentoPst.Filter>() };
            // One NFSeHlp per nfse_config_id, shared by all three phases. The action (Cancelar or
            // Emitir) is fixed by whichever phase creates the instance first, so a config first
            // built during cancellation is reused for issuing.
            var nfse_configs_instances = new Dictionary<int, NFSeHlp>();
            // Maps "configId-batchNumber" to the new batch id. This makes sure a batch is inserted
            // only once even when several invoices share it.
            var nfse_lotes_list = new Hashtable();

            // nfse_emissoes is reassigned as the pass goes on. Phase 1 holds the cancel rows in
            // it, phase 2 replaces them with the issue rows that the batch matching later selects
            // from, and phase 3 replaces those with each batch's authorized invoices.
            DataTable nfse_emissoes = null;
            // Holds the waiting batches read at the start of phase 3. Each row gives the config,
            // the company and the protocol used to poll that batch.
            DataTable nfse_lote = null;
            // Holds the rows of the most recent NFSeConfigPesquisar call. It is read only inside
            // the loops that build the helper instances.
            DataTable nfse_configs = null;

            // Points to the cached helper currently in use. Each loop assigns it from the
            // dictionary before calling it.
            NFSeHlp nfse_config = null;

            // Errors are appended as "prefix: message; ". The same message text is added only
            // once, even if it comes from another phase.
            string result = "";
            // Per-item writes catch their own errors. Any other failure jumps straight to the
            // catch at the end and stops the rest of the pass, for example a failed Convert on a
            // row value or an exception from Processar, Consultar or a gateway preparation call.
            try
            {
                // Set when Opcao == 1 has already refreshed the gateway configs in phase 2. This
                // keeps phase 3 from refreshing them a second time.
                bool FixingErrors = false;
                // UseForced skips the NFSeVerificar check and runs the job regardless.
                bool bNFSeVerificar = (UseForced) ? UseForced : movimento_pst.NFSeVerificar();
                // When the check returns false and UseForced is false, none of the phases run and
                // the method returns the empty result.
                if (bNFSeVerificar)
                {
                    // Server time is read once, so every invoice authorized in this run gets the
                    // same emission date.
                    DateTime dtServidor = Sql.GetDate();

                    // ======================================================================
                    // FASE 1: CANCELAR NFS-E
                    // ======================================================================
                    nfse_emissoes = movimento_pst.NFSeProcessar("CN");
                    // A null or empty result skips the cancel loop and goes straight to phase 2.
                    if (nfse_emissoes != null && nfse_emissoes.Rows.Count > 0)
                    {
                        foreach (DataRow nfse_emissao in nfse_emissoes.Rows)
                        {
                            // Convert.ToInt32 throws on a DBNull cell, so a row missing any of
                            // these ids ends the pass through the outer catch rather than being
                            // skipped.
                            int nfse_config_id = Convert.ToInt32(nfse_emissao["nfse_config_id"]);
                            int empresa_id = Convert.ToInt32(nfse_emissao["empresa_id"]);
                            string empresa_nome = Convert.ToString(nfse_emissao["empresa_nome"]);
                            int empresa_grupo_id = Convert.ToInt32(nfse_emissao["empresa_grupo_id"]);
                            // A config is looked up and built only on its first use. Later rows
                            // with the same id reuse the cached instance.
                            if (!nfse_configs_instances.ContainsKey(nfse_config_id))
                            {
                                // The lookup is narrowed by group, company and config id. A null
                                // or empty result leaves the cache without this id, and the row is
                                // then skipped by the check below.
                                nfse_configs = movimento_pst.NFSeConfigPesquisar(empresa_grupo_id, empresa_id, nfse_config_id);
                                if (nfse_configs != null && nfse_configs.Rows.Count > 0)
                                {
                                    foreach (DataRow nfse_config_row in nfse_configs.Rows)
                                    {
                                        // The query can return several rows for one id, but only
                                        // the first one that builds without error is kept.
                                        if (!nfse_configs_instances.ContainsKey(nfse_config_id))
                                        {
                                            try
                                            {
                                                int padrao = Convert.ToInt32(nfse_config_row["padrao"]);
                                                // The padrao column is cast to NFSeHlp.NFSePadraoEnm
                                                // and passed to the constructor. The branches below
                                                // choose the gateway path by the helper's
                                                // NFSeConfigPadrao.
                                                nfse_configs_instances.Add(nfse_config_id, new NFSeHlp(Sql, (NFSeHlp.NFSePadraoEnm)padrao, nfse_config_id, -1, NFSeHlp.NFSeAcaoEnm.Cancelar));
                                            }
                                            catch (Exception ex)
                                            {
                                                // A config that fails to build is reported and left
                                                // out of the cache. Its invoices are then skipped
                                                // silently by the ContainsKey check below.
                                                string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                // The check is a substring test on the whole result
                                                // string. A message is also dropped when it already
                                                // appears inside a longer message or after a
                                                // different prefix. For example, once "...: Timeout;
                                                // " is in result, a later "Timeout" from any phase
                                                // adds nothing.
                                                if (!result.Contains(small_error_message))
                                                {
                                                    result += "Erro na fase de cancelamento ao instanciar configuração de NFS-e: " + small_error_message + "; ";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (nfse_configs_instances.ContainsKey(nfse_config_id))
                            {
                                nfse_config = nfse_configs_instances[nfse_config_id];

                                // Every column is read again for each row, with the fallback given
                                // as the second argument, because NFSeAlterar takes the full set
                                // of invoice fields and each one has to be passed back whether it
                                // changed or not.
                                int nfse_id = Sql.IsNull(nfse_emissao["nfse_id"], 0);
                                string auditoria = Sql.IsNull(nfse_emissao["auditoria"], "");
                                string status = Sql.IsNull(nfse_emissao["nfse_status"], "");
                                // The fallback for the three dates is the default DateTime value,
                                // so a missing date is passed to NFSeAlterar as that value.
                                DateTime nfse_data_rps = Sql.IsNull(nfse_emissao["nfse_data_rps"], new DateTime());
                                DateTime nfse_data_emissao = Sql.IsNull(nfse_emissao["nfse_data_emissao"], new DateTime());
                                DateTime nfse_data_cancel = Sql.IsNull(nfse_emissao["nfse_data_cancel"], new DateTime());
                                string nfse_num = Sql.IsNull(nfse_emissao["nfse_num"], "");
                                string nfse_codverif = Sql.IsNull(nfse_emissao["nfse_codverif"], "");
                                string nfse_observacao = Sql.IsNull(nfse_emissao["nfse_observacao"], "");
                                // With no series, the company id is zero-padded to three digits,
                                // so company 7 gives "007".
                                string nfse_serie = Sql.IsNull(nfse_emissao["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(nfse_emissao["empresa_id"])));
                                string nfse_situacao = Sql.IsNull(nfse_emissao["nfse_situacao"], "");
                                string nfse_chave_cancel = Sql.IsNull(nfse_emissao["nfse_chave_cancel"], "");
                                // A missing type loads as "1" here and in phase 2, and
                                // ConsultarPorRPS in phase 3 receives it the same way.
                                string nfse_tipo = Sql.IsNull(nfse_emissao["nfse_tipo"], "1");
                                string nfse_motivo = Sql.IsNull(nfse_emissao["nfse_motivo"], "");
                                string nfse_xml_impressao = Sql.IsNull(nfse_emissao["nfse_xml_impressao"], "");
                                int nfse_rps_num = Sql.IsNull(nfse_emissao["nfse_rps_num"], 0);
                                int nfse_lote_id = Sql.IsNull(nfse_emissao["nfse_lote_id"], 0);
                                string nfse_resumo = Sql.IsNull(nfse_emissao["nfse_resumo"], "");
                                float valor = Convert.ToSingle(nfse_emissao["valor"]);
                                // The protocol goes through NormalizeText like the name and
                                // address fields before it is used.
                                string nfse_lote_protocolo = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["nfse_lote_protocolo"], ""));
                                int nfse_lote_numero = Sql.IsNull(nfse_emissao["nfse_lote_numero"], 0);

                                // Newlines become spaces. A stray '\n' is first mapped to '¬' and
                                // then to a space.
                                string aluno_nome = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_nome"], "")).Replace(Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                // The tax id skips NormalizeText, and only the newline replacement
                                // is applied to it.
                                string aluno_cpf = Sql.IsNull(nfse_emissao["aluno_nfse_cpf"], "").Replace(Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                // In this phase the address fallbacks are given straight to the
                                // column read, so they apply only to a null cell. A cell that
                                // holds an empty or short string stays as stored.
                                string aluno_endereco = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_endereco"], "RUA DAS FLORES")).Replace(Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string aluno_bairro = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_bairro"], "SANTO ANTONIO")).Replace(Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string aluno_municipio = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_municipio"], "RECIFE")).Replace(Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string aluno_uf = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_uf"], "PE")).Replace(Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string aluno_cep = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_cep"], "50010110")).Replace(Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");

                                // Only the Recife and Tecnospeed standards are handled. Rows for
                                // any other standard are left untouched.
                                if (nfse_config.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.Recife)
                                {
                                    // {RPSNUM} receives the invoice number, not the RPS number, in
                                    // this phase.
                                    nfse_config.Parametrizar("{RPSNUM}", nfse_num);
                                    // Convert.ToString returns an empty string for a DBNull cell.
                                    // Both tags therefore carry the stored invoice number, or
                                    // empty text when there is none.
                                    nfse_config.Parametrizar("{NFSENUM}", Convert.ToString(nfse_emissao["nfse_num"]));
                                    Exception exCancelamento = null;
                                    // Cancelar reports a failure through exCancelamento instead of
                                    // throwing. It can also set nfse_chave_cancel through the ref
                                    // argument, and the success branch below records that key.
                                    nfse_config.Cancelar(ref nfse_chave_cancel, ref exCancelamento);
                                    // The previous observation is kept, and the new outcome is
                                    // appended after "; ".
                                    if (!String.IsNullOrEmpty(nfse_observacao))
                                    {
                                        // For example, the observation "RPS: 12" becomes "RPS: 12;
                                        // " here, and then "RPS: 12; CHAVE CANCEL: ABC" on
                                        // success. An empty observation gets no separator.
                                        nfse_observacao += "; ";
                                    }
                                    // A failed cancellation puts the invoice back to authorized
                                    // and records the reason, so it is not left marked for
                                    // cancellation.
                                    if (exCancelamento != null)
                                    {
                                        status = "AT"; // Autorizada
                                        // The translated error is appended after any earlier text,
                                        // so repeated failed cancellations build up in the
                                        // observation one after another.
                                        nfse_observacao += FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(exCancelamento));
                                        nfse_situacao = "AUTORIZADA";
                                    }
                                    else
                                    {
                                        status = "CA"; // Cancelada com Sucesso
                                        // The key recorded here is the value Cancelar returned
                                        // through the ref argument.
                                        nfse_observacao += "CHAVE CANCEL: " + nfse_chave_cancel;
                                        nfse_situacao = "CANCELADA";
                                    }
                                    try
                                    {
                                        // Each invoice update is its own transaction, so one
                                        // failed write does not undo the others.
                                        Sql.BeginTransaction();
                                        // The argument list is the same in every NFSeAlterar call
                                        // in this method. Here only status, observation, situation
                                        // and the cancel key can differ from the loaded values,
                                        // and the last argument keeps the row's own batch id.
                                        movimento_pst.NFSeAlterar(nfse_id, status, auditoria, nfse_config_id, nfse_data_rps, nfse_data_emissao
                                                , nfse_data_cancel, nfse_num, nfse_codverif, nfse_observacao, nfse_serie, nfse_situacao, nfse_chave_cancel
                                                , nfse_tipo, nfse_motivo, nfse_xml_impressao, nfse_rps_num, nfse_lote_id);
                                        // Commit runs only after NFSeAlterar returns. If the write
                                        // throws, the catch rolls this invoice back and the loop
                                        // moves on to the next row.
                                        Sql.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        Sql.Rollback();
                                        // The formatted and translated exception text is both the
                                        // dedupe key and the message stored in result.
                                        string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                        if (!result.Contains(small_error_message))
                                        {
                                            result += "Erro na fase de cancelamento (RECIFE): " + small_error_message + "; ";
                                        }
                                    }
                                }
                                else if (nfse_config.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.Tecnospeed)
                                {
                                    Exception exCancelamento = null;
                                    // This overload takes the key by value, so nfse_chave_cancel
                                    // keeps the loaded value. That loaded value is what gets
                                    // appended to the observation and saved.
                                    nfse_config.Cancelar(nfse_chave_cancel, ref exCancelamento);
                                    // On a gateway failure, status and situation keep their loaded
                                    // values. The observation is replaced, not appended.
                                    if (exCancelamento != null)
                                    {
                                        nfse_observacao = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(exCancelamento));
                                    }
                                    else
                                    {
                                        status = "CA"; // Cancelada com Sucesso
                                        // On success the key is appended with a leading "; ", even
                                        // when the observation was empty.
                                        nfse_observacao += "; CAN: " + nfse_chave_cancel;
                                        nfse_situacao = "CANCELADA";
                                    }
                                    try
                                    {
                                        // The Tecnospeed row is written after both outcomes. On
                                        // failure the write carries only the new observation,
                                        // because status and situation still hold their loaded
                                        // values.
                                        Sql.BeginTransaction();
                                        movimento_pst.NFSeAlterar(nfse_id, status, auditoria, nfse_config_id, nfse_data_rps, nfse_data_emissao
                                                , nfse_data_cancel, nfse_num, nfse_codverif, nfse_observacao, nfse_serie, nfse_situacao, nfse_chave_cancel
                                                , nfse_tipo, nfse_motivo, nfse_xml_impressao, nfse_rps_num, nfse_lote_id);
                                        Sql.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        Sql.Rollback();
                                        string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                        if (!result.Contains(small_error_message))
                                        {
                                            result += "Erro na fase de cancelamento (TECNOSPEED): " + small_error_message + "; ";
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // ======================================================================
                    // FASE 2: EMITIR NFS-E
                    // ======================================================================
                    nfse_emissoes = movimento_pst.NFSeProcessar("EM");
                    // Everything down to the end of the batch loop sits inside this check. A pass
                    // with no "EM" rows therefore neither refreshes nor drains any Tecnospeed
                    // config, and FixingErrors stays false. The issue rows stay in nfse_emissoes
                    // after the loop, because the batch matching selects from this same table.
                    if (nfse_emissoes != null && nfse_emissoes.Rows.Count > 0)
                    {
                        foreach (DataRow nfse_emissao in nfse_emissoes.Rows)
                        {
                            // The same Convert.ToInt32 reads as in phase 1 apply here, so a row
                            // missing one of these ids ends the pass.
                            int nfse_config_id = Convert.ToInt32(nfse_emissao["nfse_config_id"]);
                            int empresa_id = Convert.ToInt32(nfse_emissao["empresa_id"]);
                            string empresa_nome = Convert.ToString(nfse_emissao["empresa_nome"]);
                            int empresa_grupo_id = Convert.ToInt32(nfse_emissao["empresa_grupo_id"]);
                            if (!nfse_configs_instances.ContainsKey(nfse_config_id))
                            {
                                // A config is looked up here only when phase 1 did not already
                                // cache it. A config that failed to build in phase 1 is tried
                                // again in this phase.
                                nfse_configs = movimento_pst.NFSeConfigPesquisar(empresa_grupo_id, empresa_id, nfse_config_id);
                                if (nfse_configs != null && nfse_configs.Rows.Count > 0)
                                {
                                    foreach (DataRow nfse_config_row in nfse_configs.Rows)
                                    {
                                        if (!nfse_configs_instances.ContainsKey(nfse_config_id))
                                        {
                                            try
                                            {
                                                int padrao = Convert.ToInt32(nfse_config_row["padrao"]);
                                                nfse_configs_instances.Add(nfse_config_id, new NFSeHlp(Sql, (NFSeHlp.NFSePadraoEnm)padrao, nfse_config_id, -1, NFSeHlp.NFSeAcaoEnm.Emitir));
                                            }
                                            catch (Exception ex)
                                            {
                                                string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                if (!result.Contains(small_error_message))
                                                {
                                                    result += "Erro na fase de emissão ao instanciar configuração de NFS-e: " + small_error_message + "; ";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (nfse_configs_instances.ContainsKey(nfse_config_id))
                            {
                                nfse_config = nfse_configs_instances[nfse_config_id];

                                // As in phase 1, every field is loaded so the Recife branch can
                                // pass the full set back to NFSeAlterar.
                                int nfse_id = Sql.IsNull(nfse_emissao["nfse_id"], 0);
                                string auditoria = Sql.IsNull(nfse_emissao["auditoria"], "");
                                string status = Sql.IsNull(nfse_emissao["nfse_status"], "");
                                DateTime nfse_data_rps = Sql.IsNull(nfse_emissao["nfse_data_rps"], new DateTime());
                                DateTime nfse_data_emissao = Sql.IsNull(nfse_emissao["nfse_data_emissao"], new DateTime());
                                DateTime nfse_data_cancel = Sql.IsNull(nfse_emissao["nfse_data_cancel"], new DateTime());
                                string nfse_num = Sql.IsNull(nfse_emissao["nfse_num"], "");
                                string nfse_codverif = Sql.IsNull(nfse_emissao["nfse_codverif"], "");
                                string nfse_observacao = Sql.IsNull(nfse_emissao["nfse_observacao"], "");
                                // With no series, the company id is zero-padded to three digits,
                                // so company 7 gives "007".
                                string nfse_serie = Sql.IsNull(nfse_emissao["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(nfse_emissao["empresa_id"])));
                                string nfse_situacao = Sql.IsNull(nfse_emissao["nfse_situacao"], "");
                                string nfse_chave_cancel = Sql.IsNull(nfse_emissao["nfse_chave_cancel"], "");
                                string nfse_tipo = Sql.IsNull(nfse_emissao["nfse_tipo"], "1");
                                string nfse_motivo = Sql.IsNull(nfse_emissao["nfse_motivo"], "");
                                string nfse_xml_impressao = Sql.IsNull(nfse_emissao["nfse_xml_impressao"], "");
                                int nfse_rps_num = Sql.IsNull(nfse_emissao["nfse_rps_num"], 0);
                                int nfse_lote_id = Sql.IsNull(nfse_emissao["nfse_lote_id"], 0);
                                string nfse_resumo = Sql.IsNull(nfse_emissao["nfse_resumo"], "");
                                float valor = Convert.ToSingle(nfse_emissao["valor"]);
                                string nfse_lote_protocolo = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["nfse_lote_protocolo"], ""));
                                int nfse_lote_numero = Sql.IsNull(nfse_emissao["nfse_lote_numero"], 0);

                                // Unlike the cancel phase, missing address fields load as empty
                                // here. The length checks below then fill them from the company
                                // data or from fixed fallbacks.
                                string aluno_nome = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_nome"], ""));
                                // The tax id keeps its stored characters. Its length alone decides
                                // the CPF or CNPJ tag in the Recife branch.
                                string aluno_cpf = Sql.IsNull(nfse_emissao["aluno_nfse_cpf"], "");
                                string aluno_endereco = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_endereco"], ""));
                                string aluno_bairro = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_bairro"], ""));
                                string aluno_municipio = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_municipio"], ""));
                                string aluno_uf = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_uf"], ""));
                                string aluno_cep = FormatterHlp.NormalizeText(Sql.IsNull(nfse_emissao["aluno_nfse_cep"], ""));

                                // The title and the description template come from the config
                                // helper, not from the row. Every invoice of one config starts
                                // from the same template before its placeholders are filled.
                                string titulo = FormatterHlp.NormalizeText(nfse_config.Titulo);
                                string discriminacao = nfse_config.Discriminacao;
                                // The description template has two placeholders, the plan
                                // description and the installment due date. Double spaces left by
                                // an empty substitution are collapsed before normalizing.
                                discriminacao = discriminacao.Replace("{plano_descritivo}", Sql.IsNull(nfse_emissao["plano_descricao"], ""));
                                // parcela_vencimento is converted without a null check, so a null
                                // due date throws here and aborts the whole run.
                                discriminacao = discriminacao.Replace("{parcela_vencimento}", FormatterHlp.FormatDateToString(Convert.ToDateTime(nfse_emissao["parcela_vencimento"])));
                                // Replace makes a single pass over pairs of spaces, so "Plano  X"
                                // becomes "Plano X". A run of three or four spaces ends up as two,
                                // not one.
                                discriminacao = FormatterHlp.NormalizeText(discriminacao.Replace("  ", " ")).Trim();

                                // An RPS number is reserved only when the row has none. This lets
                                // a retried invoice keep its original number.
                                if (nfse_rps_num == 0)
                                {
                                    // For Recife the reserved number is saved by the NFSeAlterar
                                    // below. For Tecnospeed it goes only into the in-memory row,
                                    // and it reaches the database through the batch loop's
                                    // NFSeAlterar when a batch matches.
                                    nfse_rps_num = nfse_config.PrepararRpsNum();
                                }
                                // Three characters or fewer counts as missing. The value then
                                // falls back first to the company's own address and finally to a
                                // fixed default.
                                if (aluno_endereco.Length <= 3)
                                {
                                    // The company value comes from the helper's NFSeInfo through
                                    // the same fallback read. A missing value becomes empty text,
                                    // which fails the length check and takes the fixed default.
                                    aluno_endereco = Sql.IsNull(nfse_config.NFSeInfo["empresa_endereco"], "");
                                    // For example, a stored street of "R." (two characters) is
                                    // replaced by the company street. If that is also three
                                    // characters or fewer, the fixed default is used.
                                    if (aluno_endereco.Length <= 3)
                                    {
                                        aluno_endereco = "RUA DAS FLORES";
                                    }
                                }
                                if (aluno_bairro.Length <= 3)
                                {
                                    aluno_bairro = Sql.IsNull(nfse_config.NFSeInfo["empresa_bairro"], "");
                                    // The district follows the same rule: three characters or
                                    // fewer first takes the company district, then the fixed
                                    // default.
                                    if (aluno_bairro.Length <= 3)
                                    {
                                        aluno_bairro = "SANTO ANTONIO";
                                    }
                                }
                                if (aluno_municipio.Length <= 3)
                                {
                                    aluno_municipio = Sql.IsNull(nfse_config.NFSeInfo["empresa_municipio"], "");
                                    // A city of three characters or fewer is replaced the same
                                    // way. The city chosen here also decides the municipality code
                                    // sent below.
                                    if (aluno_municipio.Length <= 3)
                                    {
                                        aluno_municipio = "RECIFE";
                                    }
                                }
                                // A state must be exactly two letters and a postal code exactly
                                // eight digits. Anything else falls back to the company value,
                                // then to the default.
                                if (aluno_uf.Length != 2)
                                {
                                    // For example, a spelled-out state name or a blank value fails
                                    // the two-character check and takes the company state instead.
                                    aluno_uf = Sql.IsNull(nfse_config.NFSeInfo["empresa_uf"], "");
                                    if (aluno_uf.Length != 2)
                                    {
                                        aluno_uf = "PE";
                                    }
                                }
                                if (aluno_cep.Length != 8)
                                {
                                    // A postal code written with a hyphen has nine characters and
                                    // fails the check, and so does one that lost a leading zero
                                    // with seven. Both take the company code or the default.
                                    aluno_cep = Sql.IsNull(nfse_config.NFSeInfo["empresa_cep"], "");
                                    if (aluno_cep.Length != 8)
                                    {
                                        aluno_cep = "50010110";
                                    }
                                }

                                if (nfse_config.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.Recife)
                                {
                                    // The RPS number kept from the row or just reserved goes to
                                    // {RPSNUM}. Phase 1 put the invoice number in the same tag, so
                                    // each phase sets it itself before calling the gateway.
                                    nfse_config.Parametrizar("{RPSNUM}", Convert.ToString(nfse_rps_num));
                                    // Formatting a string with {0:000} does not pad it, so the
                                    // series here is the company id as plain text, such as "7"
                                    // rather than "007".
                                    nfse_config.Parametrizar("{RPSSERIE}", string.Format("{0:000}", Convert.ToString(empresa_id)));
                                    // The date is sent as "date T time" by swapping the space for
                                    // 'T'.
                                    nfse_config.Parametrizar("{DATA_EMISSAO}", FormatterHlp.FormatDateTimeToString(nfse_data_rps, true, true).Replace(" ", "T"));
                                    // The name was normalized when it was loaded, but unlike phase
                                    // 1 its newlines are not replaced here.
                                    nfse_config.Parametrizar("{TOMADOR_RAZAO_SOCIAL}", aluno_nome);
                                    // More than 11 characters is taken as a company tax id (CNPJ)
                                    // and 11 or fewer as a person's (CPF). Only one of the two
                                    // tags gets a value and the other is cleared.
                                    if (aluno_cpf.Length > 11)
                                    {
                                        // For example, a 14-character value goes to {TOMADOR_CNPJ}
                                        // and an 11-character value to {TOMADOR_CPF}.
                                        nfse_config.Parametrizar("{TOMADOR_CNPJ}", aluno_cpf);
                                        nfse_config.Parametrizar("{TOMADOR_CPF}", "");
                                    }
                                    else
                                    {
                                        nfse_config.Parametrizar("{TOMADOR_CNPJ}", "");
                                        nfse_config.Parametrizar("{TOMADOR_CPF}", aluno_cpf);
                                    }
                                    // The address tags get the values after the fallbacks above,
                                    // so none of them are sent shorter than the checks allow.
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_RUA}", aluno_endereco);
                                    // The street number and complement are sent as "-" for every
                                    // invoice, whatever the row holds.
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_NUM}", "-");
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_COMP}", "-");
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_BAIRRO}", aluno_bairro);
                                    // The municipality tag gets what ObterMunicipioIbge returns
                                    // for the state and city name, so the fallbacks above also
                                    // decide this code.
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_MUNICIPIO}", nfse_config.ObterMunicipioIbge(aluno_uf, aluno_municipio));
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_UF}", aluno_uf);
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_CEP}", aluno_cep);
                                    // Recife receives the title and the description in separate
                                    // tags. The Tecnospeed branch joins them into one tag.
                                    nfse_config.Parametrizar("{DISCRIMINACAO_TITULO}", titulo);
                                    nfse_config.Parametrizar("{DISCRIMINACAO_TEXTO}", discriminacao);
                                    // Strips thousands separators and turns the decimal comma into
                                    // a point, so "1.234,50" becomes "1234.50". This assumes
                                    // FormatCurrencyToString uses comma decimals.
                                    nfse_config.Parametrizar("{VALOR_SERVICOS}", FormatterHlp.FormatCurrencyToString(valor).Replace(".", "").Replace(",", "."));
                                    Exception exEmissao = null;
                                    // Emitir fills nfse_num and nfse_codverif through ref
                                    // arguments and reports a failure through exEmissao rather
                                    // than by throwing.
                                    nfse_config.Emitir(ref nfse_num, ref nfse_codverif, ref exEmissao);
                                    // Recife answers synchronously. A failure leaves the invoice
                                    // pending with the error as its observation, so the next run
                                    // will try again.
                                    if (exEmissao != null)
                                    {
                                        status = "PD";
                                        // The observation is replaced, not appended, so only the
                                        // latest failure is kept on the invoice.
                                        nfse_observacao = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(exEmissao));
                                        nfse_situacao = "ERRO";
                                    }
                                    else
                                    {
                                        status = "AT"; // Autorizada
                                        // For example, RPS 15 issued as invoice 230 with code AB12
                                        // gives "RPS: 15; NUM: 230; COD: AB12". Any earlier
                                        // observation is dropped.
                                        nfse_observacao = "RPS: " + nfse_rps_num.ToString() + "; NUM: " + nfse_num + "; COD: " + nfse_codverif;
                                        nfse_situacao = "AUTORIZADA";
                                        // Only a successful issue sets the emission date, using
                                        // the server time read at the start.
                                        nfse_data_emissao = dtServidor;
                                    }
                                    try
                                    {
                                        Sql.BeginTransaction();
                                        // The RPS number is written after a failure too. The check
                                        // above then finds it non-zero on the next pass and reuses
                                        // it instead of reserving another.
                                        movimento_pst.NFSeAlterar(nfse_id, status, auditoria, nfse_config_id, nfse_data_rps, nfse_data_emissao
                                                , nfse_data_cancel, nfse_num, nfse_codverif, nfse_observacao, nfse_serie, nfse_situacao, nfse_chave_cancel
                                                , nfse_tipo, nfse_motivo, nfse_xml_impressao, nfse_rps_num, nfse_lote_id);
                                        Sql.Commit();
                                    }
                                    catch (Exception ex)
                                    {
                                        Sql.Rollback();
                                        // A write failure leaves the gateway result unsaved for
                                        // this invoice. Only its message reaches result, with the
                                        // Recife issue prefix.
                                        string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                        if (!result.Contains(small_error_message))
                                        {
                                            result += "Erro na fase de emissão (RECIFE): " + small_error_message + "; ";
                                        }
                                    }
                                }
                                else if (nfse_config.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.Tecnospeed)
                                {
                                    // Preparar runs before the tags are set for each invoice of
                                    // this config.
                                    nfse_config.Preparar();
                                    // The RPS number here is the one kept from the row or reserved
                                    // above. After a successful queue it is also copied into the
                                    // row for the batch loop.
                                    nfse_config.Parametrizar("{NUMERO_RPS}", Convert.ToString(nfse_rps_num));
                                    // The series is the company id zero-padded to three digits,
                                    // such as "007", matching the stored series.
                                    nfse_config.Parametrizar("{SERIE_RPS}", string.Format("{0:000}", empresa_id));
                                    // The RPS date uses the same "date T time" form as the Recife
                                    // branch. The competence tag is built from the same RPS date
                                    // through FormatDateToString.
                                    nfse_config.Parametrizar("{DATA_EMISSAO_RPS}", FormatterHlp.FormatDateTimeToString(nfse_data_rps, true, true).Replace(" ", "T"));
                                    nfse_config.Parametrizar("{COMPETENCIA_RPS}", FormatterHlp.FormatDateToString(nfse_data_rps, true));
                                    nfse_config.Parametrizar("{TOMADOR_RAZAO_SOCIAL}", aluno_nome);
                                    // One tag takes the tax id as stored. There is no length-based
                                    // CPF or CNPJ split as in the Recife branch.
                                    nfse_config.Parametrizar("{TOMADOR_CPF_CNPJ}", aluno_cpf);
                                    nfse_config.Parametrizar("{TOMADOR_INSC_ESTADUAL}", "-");
                                    nfse_config.Parametrizar("{TOMADOR_INSC_MUNICIPAL}", "-");
                                    // The street type, the two registrations, the address number
                                    // and the complement get fixed values here, the same for every
                                    // invoice.
                                    nfse_config.Parametrizar("{TOMADOR_TIPO_LOGRADOURO}", "RUA");
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO}", aluno_endereco);
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_NUMERO}", "-");
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_COMPLEMENTO}", "-");
                                    nfse_config.Parametrizar("{TOMADOR_ENDERECO_BAIRRO}", aluno_bairro);
                                    // The code comes from the state and city after the fallbacks,
                                    // and the city name itself is sent in its own tag as well.
                                    nfse_config.Parametrizar("{TOMADOR_CODIGO_MUNICIPIO}", nfse_config.ObterMunicipioIbge(aluno_uf, aluno_municipio));
                                    nfse_config.Parametrizar("{TOMADOR_NOME_MUNICIPIO}", aluno_municipio);
                                    nfse_config.Parametrizar("{TOMADOR_UF}", aluno_uf);
                                    nfse_config.Parametrizar("{TOMADOR_CEP}", aluno_cep);
                                    nfse_config.Parametrizar("{TOMADOR_PAIS}", "1058");
                                    string tomador_ddd = "81";
                                    string tomador_telefone = "988889999";
                                    // The area code, phone and email tags get the same fixed
                                    // values for every invoice, not data from the row.
                                    nfse_config.Parametrizar("{TOMADOR_DDD}", tomador_ddd);
                                    nfse_config.Parametrizar("{TOMADOR_TELEFONE}", tomador_telefone);
                                    nfse_config.Parametrizar("{TOMADOR_EMAIL}", "aluno@email.example");
                                    // When the title is empty, Trim drops the leading space, so
                                    // only the description is sent.
                                    nfse_config.Parametrizar("{DISCRIMINACAO_TITULO}", (titulo + " " + discriminacao).Trim());
                                    // The rates are read with their point swapped for a comma, so
                                    // Convert.ToSingle parses correctly only under a culture that
                                    // uses comma decimals.
                                    float aliquota_pis = Convert.ToSingle(nfse_config.Coletar("{ALIQUOTA_PIS}").Replace(".", ","));
                                    float aliquota_cofins = Convert.ToSingle(nfse_config.Coletar("{ALIQUOTA_COFINS}").Replace(".", ","));
                                    float aliquota_inss = Convert.ToSingle(nfse_config.Coletar("{ALIQUOTA_INSS}").Replace(".", ","));
                                    float aliquota_ir = Convert.ToSingle(nfse_config.Coletar("{ALIQUOTA_IR}").Replace(".", ","));
                                    float aliquota_csll = Convert.ToSingle(nfse_config.Coletar("{ALIQUOTA_CSLL}").Replace(".", ","));
                                    float aliquota_iss = Convert.ToSingle(nfse_config.Coletar("{ALIQUOTA_ISS}").Replace(".", ","));
                                    // Each flag is true only when Coletar returns exactly "1". Any
                                    // other value counts as false.
                                    bool is_iss_retido = (nfse_config.Coletar("{ISS_RETIDO}") == "1");
                                    bool is_iss_declarado = (nfse_config.Coletar("{ISS_DECLARADO}") == "1");
                                    // Each tax is rate × service value / 100. For example, 0.65%
                                    // of 1000.00 gives a PIS of 6.50.
                                    float valor_servicos_para_calculo_pis = Convert.ToSingle(nfse_emissao["valor"]);
                                    float valor_pis = aliquota_pis * valor_servicos_para_calculo_pis / 100;
                                    float valor_cofins = aliquota_cofins * valor_servicos_para_calculo_pis / 100;
                                    float valor_inss = aliquota_inss * valor_servicos_para_calculo_pis / 100;
                                    float valor_ir = aliquota_ir * valor_servicos_para_calculo_pis / 100;
                                    float valor_csll = aliquota_csll * valor_servicos_para_calculo_pis / 100;
                                    // ISS is calculated only when the config declares it.
                                    // Otherwise it stays 0 and the ISS tags are sent empty.
                                    float valor_iss = is_iss_declarado ? aliquota_iss * valor_servicos_para_calculo_pis / 100 : 0;
                                    // CSLL is not part of the deductions sum.
                                    float valor_deducoes = valor_pis + valor_cofins + valor_inss + valor_ir + valor_iss;
                                    // For example, with ISS declared on 1000.00 and rates PIS
                                    // 0.65, COFINS 3, ISS 5 and zero INSS and IR, the deductions
                                    // are 6.50 + 30.00 + 50.00 = 86.50. Service value and
                                    // calculation base both stay at the gross 1000.00.
                                    float valor_servicos = valor_servicos_para_calculo_pis;
                                    float base_calculo = valor_servicos_para_calculo_pis;
                                    // Retained ISS is non-zero only when the config both declares
                                    // and retains ISS. If it is retained but not declared,
                                    // valor_iss is already 0 and so is this.
                                    float valor_iss_retido = is_iss_retido ? valor_iss : 0;
                                    // The net value sent equals the gross service value; the
                                    // deductions are not subtracted from it.
                                    float valor_liquido_nfse = valor_servicos_para_calculo_pis;
                                    // Every amount uses the same conversion as the Recife value.
                                    // It turns the formatted currency text into point-decimal text
                                    // with no thousands separator.
                                    nfse_config.Parametrizar("{VALOR_PIS}", FormatterHlp.FormatCurrencyToString(valor_pis).Replace(".", "").Replace(",", "."));
                                    nfse_config.Parametrizar("{VALOR_COFINS}", FormatterHlp.FormatCurrencyToString(valor_cofins).Replace(".", "").Replace(",", "."));
                                    nfse_config.Parametrizar("{VALOR_INSS}", FormatterHlp.FormatCurrencyToString(valor_inss).Replace(".", "").Replace(",", "."));
                                    nfse_config.Parametrizar("{VALOR_IR}", FormatterHlp.FormatCurrencyToString(valor_ir).Replace(".", "").Replace(",", "."));
                                    nfse_config.Parametrizar("{VALOR_CSLL}", FormatterHlp.FormatCurrencyToString(valor_csll).Replace(".", "").Replace(",", "."));
                                    nfse_config.Parametrizar("{VALOR_DEDUCOES}", FormatterHlp.FormatCurrencyToString(valor_deducoes).Replace(".", "").Replace(",", "."));
                                    nfse_config.Parametrizar("{VALOR_SERVICOS}", FormatterHlp.FormatCurrencyToString(valor_servicos).Replace(".", "").Replace(",", "."));
                                    nfse_config.Parametrizar("{BASE_CALCULO}", FormatterHlp.FormatCurrencyToString(base_calculo).Replace(".", "").Replace(",", "."));
                                    if (is_iss_declarado)
                                    {
                                        // The ISS rate goes through the currency formatter and the
                                        // same conversion as the amounts.
                                        nfse_config.Parametrizar("{ALIQUOTA_ISS}", FormatterHlp.FormatCurrencyToString(aliquota_iss).Replace(".", "").Replace(",", "."));
                                        nfse_config.Parametrizar("{VALOR_ISS}", FormatterHlp.FormatCurrencyToString(valor_iss).Replace(".", "").Replace(",", "."));
                                        nfse_config.Parametrizar("{VALOR_ISS_RETIDO}", FormatterHlp.FormatCurrencyToString(valor_iss_retido).Replace(".", "").Replace(",", "."));
                                    }
                                    else
                                    {
                                        nfse_config.Parametrizar("{ALIQUOTA_ISS}", "");
                                        nfse_config.Parametrizar("{VALOR_ISS}", "");
                                        nfse_config.Parametrizar("{VALOR_ISS_RETIDO}", "");
                                    }
                                    // The net tag gets the gross service value, the same figure as
                                    // {VALOR_SERVICOS} and {BASE_CALCULO}.
                                    nfse_config.Parametrizar("{VALOR_LIQUIDO_NFSE}", FormatterHlp.FormatCurrencyToString(valor_liquido_nfse).Replace(".", "").Replace(",", "."));
                                    Exception exEmissao = null;
                                    // Tecnospeed only queues the invoice here and returns the
                                    // batch number. The status is settled later, when Processar
                                    // runs.
                                    nfse_config.Emitir(ref nfse_lote_numero, ref exEmissao);
                                    // No NFSeAlterar runs for Tecnospeed in this loop. A failed
                                    // queue is only recorded in result, and the invoice row keeps
                                    // its loaded values in memory and in the database.
                                    if (exEmissao != null)
                                    {
                                        string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(exEmissao));
                                        if (!result.Contains(small_error_message))
                                        {
                                            result += "Erro na fase de emissão (TECNOSPEED): " + small_error_message + "; ";
                                        }
                                    }
                                    else
                                    {
                                        // The batch and RPS numbers are written into the in-memory
                                        // row, not the database. The Select in the batch loop
                                        // relies on them to match invoices to the returned batch
                                        // numbers.
                                        nfse_emissao["nfse_lote_numero"] = nfse_lote_numero;
                                        nfse_emissao["nfse_rps_num"] = nfse_rps_num;
                                    }
                                }
                            }
                        }

                        // Opcao 1 refreshes every gateway config before the batches are processed.
                        // Setting FixingErrors stops phase 3 from doing the same refresh again.
                        if (Opcao == 1)
                        {
                            // FixingErrors becomes true when at least one helper is cached, even
                            // if none is Tecnospeed and Atualizar never runs. For example, a pass
                            // with only a Recife config sets it to true, and phase 3 then skips
                            // its own refresh too.
                            FixingErrors = nfse_configs_instances.Count > 0;
                            foreach (KeyValuePair<int, NFSeHlp> entry in nfse_configs_instances)
                            {
                                nfse_config = entry.Value;
                                if (nfse_config.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.Tecnospeed)
                                {
                                    // Only Tecnospeed helpers are refreshed. Recife helpers are
                                    // left as they are.
                                    nfse_config.Atualizar();
                                }
                            }
                        }

                        // Processar runs for each cached Tecnospeed helper. That includes helpers
                        // built with the Cancelar action in phase 1 and helpers whose invoices all
                        // failed to queue.
                        foreach (KeyValuePair<int, NFSeHlp> entry in nfse_configs_instances)
                        {
                            nfse_config = entry.Value;
                            if (nfse_config.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.Tecnospeed)
                            {
                                // The dictionary is passed by ref and read right after each call,
                                // so only the current config's result is matched against the rows.
                                nfse_config.Processar(ref nfse_lotes_result);
                                if (nfse_lotes_result != null && nfse_lotes_result.Count > 0)
                                {
                                    foreach (KeyValuePair<int, string[]> entry2 in nfse_lotes_result)
                                    {
                                        string[] result_array = entry2.Value;
                                        // Matches rows in this run's emission table by config and
                                        // batch number. Rows from failed issues keep their old
                                        // batch number and normally do not match.
                                        DataRow[] rows = nfse_emissoes.Select("nfse_config_id = " + Convert.ToString(nfse_config.NFSeConfigId) + " AND nfse_lote_numero = " + Convert.ToString(entry2.Key));
                                        if (rows.Length > 0)
                                        {
                                            foreach (DataRow nfse_emissao in rows)
                                            {
                                                int nfse_id = Sql.IsNull(nfse_emissao["nfse_id"], 0);
                                                string auditoria = Sql.IsNull(nfse_emissao["auditoria"], "");
                                                // The config id comes from the row, which the Select
                                                // has already matched to the helper's id.
                                                int nfse_config_id = Convert.ToInt32(nfse_emissao["nfse_config_id"]);
                                                string status = Sql.IsNull(nfse_emissao["nfse_status"], "");
                                                DateTime nfse_data_rps = Sql.IsNull(nfse_emissao["nfse_data_rps"], new DateTime());
                                                DateTime nfse_data_emissao = Sql.IsNull(nfse_emissao["nfse_data_emissao"], new DateTime());
                                                DateTime nfse_data_cancel = Sql.IsNull(nfse_emissao["nfse_data_cancel"], new DateTime());
                                                string nfse_num = Sql.IsNull(nfse_emissao["nfse_num"], "");
                                                string nfse_codverif = Sql.IsNull(nfse_emissao["nfse_codverif"], "");
                                                string nfse_observacao = Sql.IsNull(nfse_emissao["nfse_observacao"], "");
                                                string nfse_serie = Sql.IsNull(nfse_emissao["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(nfse_emissao["empresa_id"])));
                                                string nfse_situacao = Sql.IsNull(nfse_emissao["nfse_situacao"], "");
                                                string nfse_chave_cancel = Sql.IsNull(nfse_emissao["nfse_chave_cancel"], "");
                                                string nfse_tipo = Sql.IsNull(nfse_emissao["nfse_tipo"], "1");
                                                string nfse_motivo = Sql.IsNull(nfse_emissao["nfse_motivo"], "");
                                                string nfse_xml_impressao = Sql.IsNull(nfse_emissao["nfse_xml_impressao"], "");
                                                int nfse_rps_num = Sql.IsNull(nfse_emissao["nfse_rps_num"], 0);
                                                int nfse_lote_id = Sql.IsNull(nfse_emissao["nfse_lote_id"], 0);
                                                string nfse_resumo = Sql.IsNull(nfse_emissao["nfse_resumo"], "");
                                                // The key pairs the config id with the batch number,
                                                // for example "12-345". Equal batch numbers from two
                                                // configs therefore produce two separate batch
                                                // records.
                                                string key = (Convert.ToString(nfse_config.NFSeConfigId) + "-" + Convert.ToString(entry2.Key));

                                                // Slot 0 holds the batch status. "AG" (waiting) and
                                                // "EN" (issued) both create the batch record; any
                                                // other value is treated as an error, with the
                                                // message in slot 3.
                                                if (result_array[0] == "AG" || result_array[0] == "EN")
                                                {
                                                    // Only the first row of a batch inserts the record.
                                                    // Later rows with the same key go straight to
                                                    // linking.
                                                    if (!nfse_lotes_list.ContainsKey(key))
                                                    {
                                                        try
                                                        {
                                                            Sql.BeginTransaction();
                                                            // Slot 1 and slot 2 are passed to the insert, and
                                                            // slot 2 must parse as an integer. The new id comes
                                                            // back through nfse_lote_novo_id.
                                                            movimento_pst.NFSeLoteIncluir(Convert.ToInt32(nfse_emissao["empresa_id"]), result_array[1], Convert.ToInt32(result_array[2]), result_array[0], ref nfse_lote_novo_id);
                                                            // The key is added before Commit. If Commit throws,
                                                            // the key remains cached even though the insert was
                                                            // rolled back.
                                                            nfse_lotes_list.Add(key, nfse_lote_novo_id);
                                                            Sql.Commit();
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            Sql.Rollback();
                                                            // On an insert failure the invoice observation gets
                                                            // the translated raw exception message, and result
                                                            // gets the formatted text. The row then normally
                                                            // falls into the unlinked branch below with its
                                                            // status left as loaded.
                                                            nfse_observacao = "Erro ao gerar Lote: " + FormatterHlp.TranslateNFSeMessage(ex.Message);
                                                            string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                            if (!result.Contains(small_error_message))
                                                            {
                                                                result += "Erro na fase 2 (TECNOSPEED): " + small_error_message + "; ";
                                                            }
                                                        }
                                                    }
                                                    // Only rows whose batch record exists get linked to
                                                    // it. Otherwise the batch link is cleared.
                                                    if (nfse_lotes_list.ContainsKey(key))
                                                    {
                                                        // The stored value is the new batch id from the
                                                        // insert, converted back from the Hashtable's object
                                                        // value.
                                                        nfse_lote_id = Convert.ToInt32(nfse_lotes_list[key]);
                                                        if (result_array[0] == "EN")
                                                        {
                                                            status = "AT"; // Autorizada
                                                            nfse_situacao = "AUTORIZADA";
                                                            // This default reason stays only when the array
                                                            // carries no invoice data. Otherwise slot 8 replaces
                                                            // it below.
                                                            nfse_motivo = "EMISSAO NORMAL";
                                                            // Invoice data is present only when the array has
                                                            // more than four slots, and it is read from slots 4
                                                            // through 8.
                                                            if (result_array.Length > 4)
                                                            {
                                                                nfse_num = result_array[4];
                                                                nfse_codverif = result_array[5];
                                                                nfse_chave_cancel = result_array[6];
                                                                nfse_xml_impressao = result_array[7];
                                                                nfse_motivo = result_array[8];
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The batch record was inserted with the status from
                                                            // slot 0, so a waiting batch is stored as "AG", and
                                                            // phase 3 reads it again by that status.
                                                            status = "AG"; // Processando
                                                            nfse_situacao = "AGUARDANDO";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // This branch is reached when the insert failed, so
                                                        // the invoice is written with no batch link.
                                                        nfse_lote_id = 0;
                                                    }
                                                }
                                                else
                                                {
                                                    // A gateway error unlinks the invoice from any
                                                    // batch. The status is not changed, so it stays as
                                                    // it was loaded.
                                                    nfse_lote_id = 0;
                                                    nfse_situacao = "ERRO";
                                                    // Slot 3 holds the gateway message. It goes into the
                                                    // invoice observation with a prefix, and once into
                                                    // result.
                                                    nfse_observacao = "Erro ao gerar Lote: " + FormatterHlp.TranslateNFSeMessage(result_array[3]);
                                                    string small_error_message = FormatterHlp.TranslateNFSeMessage(result_array[3]);
                                                    if (!result.Contains(small_error_message))
                                                    {
                                                        result += "Erro na fase 3 (TECNOSPEED): " + small_error_message + "; ";
                                                    }
                                                }

                                                try
                                                {
                                                    Sql.BeginTransaction();
                                                    // Each matched row is written here whatever the
                                                    // branch above. nfse_lote_id is then either the new
                                                    // batch id or zero.
                                                    movimento_pst.NFSeAlterar(nfse_id, status, auditoria, nfse_config_id, nfse_data_rps, nfse_data_emissao
                                                            , nfse_data_cancel, nfse_num, nfse_codverif, nfse_observacao, nfse_serie, nfse_situacao, nfse_chave_cancel
                                                            , nfse_tipo, nfse_motivo, nfse_xml_impressao, nfse_rps_num, nfse_lote_id);
                                                    Sql.Commit();
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A failed write leaves this invoice as it was in
                                                    // the database, while the batch record inserted for
                                                    // it stays committed.
                                                    Sql.Rollback();
                                                    string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                    if (!result.Contains(small_error_message))
                                                    {
                                                        result += "Erro na fase de gerar lote (TECNOSPEED): " + small_error_message + "; ";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // ======================================================================
                    // FASE 3: CONSULTAR LOTES PROCESSANDO
                    // ======================================================================
                    try
                    {
                        Sql.BeginTransaction();
                        // Reads every batch still waiting. Unlike the per-invoice writes, a
                        // failure here is rethrown and ends the whole run.
                        nfse_lote = movimento_pst.NFSeLoteProcessar("AG");
                        Sql.Commit();
                    }
                    catch
                    {
                        Sql.Rollback();
                        throw;
                    }
                    // With no waiting batches phase 3 has nothing more to do, and the collected
                    // result is returned.
                    if (nfse_lote != null && nfse_lote.Rows.Count > 0)
                    {
                        // Refreshes the gateway configs of all waiting batches, unless phase 2
                        // already did this.
                        if (Opcao == 1 && !FixingErrors)
                        {
                            // This loop only makes sure a helper exists for each waiting batch's
                            // config, so the refresh below also reaches configs that phases 1 and
                            // 2 never touched. Helpers built here use the Emitir action and stay
                            // cached for the polling loop.
                            foreach (DataRow nfse_lote_row in nfse_lote.Rows)
                            {
                                int nfse_config_id = Convert.ToInt32(nfse_lote_row["nfse_config_id"]);
                                int empresa_id = Convert.ToInt32(nfse_lote_row["empresa_id"]);
                                int empresa_grupo_id = Convert.ToInt32(nfse_lote_row["empresa_grupo_id"]);
                                if (!nfse_configs_instances.ContainsKey(nfse_config_id))
                                {
                                    nfse_configs = movimento_pst.NFSeConfigPesquisar(empresa_grupo_id, empresa_id, nfse_config_id);
                                    if (nfse_configs != null && nfse_configs.Rows.Count > 0)
                                    {
                                        foreach (DataRow nfse_config_row in nfse_configs.Rows)
                                        {
                                            if (!nfse_configs_instances.ContainsKey(nfse_config_id))
                                            {
                                                try
                                                {
                                                    int padrao = Convert.ToInt32(nfse_config_row["padrao"]);
                                                    nfse_configs_instances.Add(nfse_config_id, new NFSeHlp(Sql, (NFSeHlp.NFSePadraoEnm)padrao, nfse_config_id, -1, NFSeHlp.NFSeAcaoEnm.Emitir));
                                                }
                                                catch (Exception ex)
                                                {
                                                    string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                    if (!result.Contains(small_error_message))
                                                    {
                                                        result += "Erro na fase de consulta do lote ao instanciar configuração de NFS-e para atualizar arquivos: " + small_error_message + "; ";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The refresh covers every cached Tecnospeed helper, not only those of
                            // waiting batches.
                            foreach (KeyValuePair<int, NFSeHlp> entry in nfse_configs_instances)
                            {
                                nfse_config = entry.Value;
                                if (nfse_config.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.Tecnospeed)
                                {
                                    nfse_config.Atualizar();
                                }
                            }
                        }

                        foreach (DataRow nfse_lote_row in nfse_lote.Rows)
                        {
                            int nfse_config_id = Convert.ToInt32(nfse_lote_row["nfse_config_id"]);
                            // The id, status and numero columns identify the batch record.
                            // config_lote_status starts as the stored status, and at the end it
                            // decides whether the batch is written back.
                            int config_lote_id = Convert.ToInt32(nfse_lote_row["id"]);
                            string config_lote_status = Convert.ToString(nfse_lote_row["status"]);
                            int empresa_id = Convert.ToInt32(nfse_lote_row["empresa_id"]);
                            string empresa_nome = Convert.ToString(nfse_lote_row["empresa_nome"]);
                            int empresa_grupo_id = Convert.ToInt32(nfse_lote_row["empresa_grupo_id"]);
                            int lote_numero = Convert.ToInt32(nfse_lote_row["numero"]);
                            string protocolo = Sql.IsNull(nfse_lote_row["protocolo"], "");
                            // It starts empty for every batch, so the observation passed to
                            // NFSeLoteAlterar holds only what this pass collected.
                            string lote_observacao = "";
                            // Batches without a protocol are not queried. Their status stays "AG",
                            // so they are not updated in this run.
                            if (!String.IsNullOrEmpty(protocolo))
                            {
                                // This is the same lazy build as in the other phases. With Opcao 1
                                // the refresh loop above has usually created the helper already.
                                if (!nfse_configs_instances.ContainsKey(nfse_config_id))
                                {
                                    nfse_configs = movimento_pst.NFSeConfigPesquisar(empresa_grupo_id, empresa_id, nfse_config_id);
                                    if (nfse_configs != null && nfse_configs.Rows.Count > 0)
                                    {
                                        foreach (DataRow nfse_config_row in nfse_configs.Rows)
                                        {
                                            if (!nfse_configs_instances.ContainsKey(nfse_config_id))
                                            {
                                                try
                                                {
                                                    int padrao = Convert.ToInt32(nfse_config_row["padrao"]);
                                                    nfse_configs_instances.Add(nfse_config_id, new NFSeHlp(Sql, (NFSeHlp.NFSePadraoEnm)padrao, nfse_config_id, -1, NFSeHlp.NFSeAcaoEnm.Emitir));
                                                }
                                                catch (Exception ex)
                                                {
                                                    string small_error_message = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                    if (!result.Contains(small_error_message))
                                                    {
                                                        result += "Erro na fase de consulta do lote ao instanciar configuração de NFS-e: " + small_error_message + "; ";
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                if (nfse_configs_instances.ContainsKey(nfse_config_id))
                                {
                                    nfse_config = nfse_configs_instances[nfse_config_id];
                                    string status_total = "";
                                    List<string[]> arquivos_processados = null;
                                    // Consultar fills status_total and the processed files through
                                    // ref arguments. Both start empty here, so a call that sets
                                    // neither leaves an empty status. That is neither
                                    // "EMPROCESSAMENTO" nor "MODORPS", so it takes the files
                                    // branch, and with no files the batch stays waiting.
                                    nfse_config.Consultar(protocolo, ref status_total, ref arquivos_processados);
                                    // "EMPROCESSAMENTO" means the gateway is still working, so
                                    // nothing is changed and the batch stays waiting.
                                    if (status_total != "EMPROCESSAMENTO")
                                    {
                                        // "MODORPS" means the batch has to be checked one RPS at a
                                        // time. Each authorized invoice linked to this batch is
                                        // queried with its own number, series and type.
                                        if (status_total == "MODORPS")
                                        {
                                            // Filters are reused across queries, so they are
                                            // cleared before each new search.
                                            if (movimento_pst.Filters != null)
                                            {
                                                movimento_pst.Filters.Clear();
                                            }
                                            else
                                            {
                                                movimento_pst.Filters = new List<MovimentoPst.Filter>();
                                            }
                                            // Only invoices already marked authorized ("AT") that
                                            // are linked to this batch are picked up.
                                            movimento_pst.Filters.Add(new MovimentoPst.Filter("[status] = 'AT'", MovimentoPst.FilterModeEnm.Where));
                                            // The filter uses the batch record id, config_lote_id,
                                            // not the gateway batch number.
                                            movimento_pst.Filters.Add(new MovimentoPst.Filter("[nfse_lote_id]", MovimentoPst.FilterModeEnm.Equal, config_lote_id));
                                            movimento_pst.View = MovimentoPst.ViewList.NFSe;
                                            // Pesquisar replaces nfse_emissoes, whose phase 2 rows
                                            // are no longer needed at this point.
                                            nfse_emissoes = movimento_pst.Pesquisar();
                                            if (nfse_emissoes != null && nfse_emissoes.Rows.Count > 0)
                                            {
                                                foreach (DataRow nfse_emissao in nfse_emissoes.Rows)
                                                {
                                                    int nfse_id = Sql.IsNull(nfse_emissao["nfse_id"], 0);
                                                    string auditoria = Sql.IsNull(nfse_emissao["auditoria"], "");
                                                    string status = Sql.IsNull(nfse_emissao["nfse_status"], "");
                                                    DateTime nfse_data_rps = Sql.IsNull(nfse_emissao["nfse_data_rps"], new DateTime());
                                                    DateTime nfse_data_emissao = Sql.IsNull(nfse_emissao["nfse_data_emissao"], new DateTime());
                                                    DateTime nfse_data_cancel = Sql.IsNull(nfse_emissao["nfse_data_cancel"], new DateTime());
                                                    string nfse_num = Sql.IsNull(nfse_emissao["nfse_num"], "");
                                                    string nfse_codverif = Sql.IsNull(nfse_emissao["nfse_codverif"], "");
                                                    string nfse_observacao = Sql.IsNull(nfse_emissao["nfse_observacao"], "");
                                                    string nfse_serie = Sql.IsNull(nfse_emissao["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(nfse_emissao["empresa_id"])));
                                                    string nfse_situacao = Sql.IsNull(nfse_emissao["nfse_situacao"], "");
                                                    string nfse_chave_cancel = Sql.IsNull(nfse_emissao["nfse_chave_cancel"], "");
                                                    string nfse_tipo = Sql.IsNull(nfse_emissao["nfse_tipo"], "1");
                                                    string nfse_motivo = Sql.IsNull(nfse_emissao["nfse_motivo"], "");
                                                    string nfse_xml_impressao = Sql.IsNull(nfse_emissao["nfse_xml_impressao"], "");
                                                    int nfse_rps_num = Sql.IsNull(nfse_emissao["nfse_rps_num"], 0);
                                                    string nfse_resumo = Sql.IsNull(nfse_emissao["nfse_resumo"], "");
                                                    // Both outputs are reset before each per-RPS query,
                                                    // so a value from the batch query or the previous
                                                    // invoice cannot carry into this one.
                                                    status_total = "";
                                                    arquivos_processados = null;
                                                    // The query sends the row's RPS number as text, its
                                                    // stored series and its type. A missing series falls
                                                    // back to the company id padded to three digits.
                                                    nfse_config.ConsultarPorRPS(Convert.ToString(nfse_rps_num), nfse_serie, nfse_tipo, ref status_total, ref arquivos_processados);
                                                    // An invoice still in processing is skipped without
                                                    // a write. The batch then changes status only if
                                                    // another of its invoices is written.
                                                    if (status_total != "EMPROCESSAMENTO")
                                                    {
                                                        if (arquivos_processados != null && arquivos_processados.Count > 0)
                                                        {
                                                            // Only the first returned file is used. Its
                                                            // positions are 1=number, 2=verification code,
                                                            // 4=cancel key, 5=print XML and 6=reason.
                                                            string[] arquivo_processado = arquivos_processados[0];
                                                            nfse_num = arquivo_processado[1];
                                                            nfse_codverif = arquivo_processado[2];
                                                            nfse_chave_cancel = arquivo_processado[4];
                                                            nfse_xml_impressao = arquivo_processado[5];
                                                            nfse_motivo = arquivo_processado[6];
                                                        }

                                                        // Any final status other than "SUCESSO" marks the
                                                        // invoice as an error and sets it back to pending,
                                                        // so it will be issued again.
                                                        if (status_total == "SUCESSO")
                                                        {
                                                            nfse_situacao = "AUTORIZADA";
                                                            status = "AT"; // Autorizada
                                                            nfse_motivo = "EMISSAO NORMAL";
                                                            // A success takes the server time read at the start
                                                            // of the pass as the emission date. The error branch
                                                            // keeps the loaded date.
                                                            nfse_data_emissao = dtServidor;
                                                        }
                                                        else
                                                        {
                                                            nfse_situacao = "ERRO";
                                                            status = "PD"; // Pendente
                                                        }

                                                        if (String.IsNullOrEmpty(nfse_motivo))
                                                        {
                                                            // A missing reason gets a fixed text, so the batch
                                                            // observation always has something after the status.
                                                            nfse_motivo = "MOTIVO NAO INFORMADO";
                                                        }

                                                        nfse_motivo = FormatterHlp.TranslateNFSeMessage(nfse_motivo);
                                                        // For example, status "SUCESSO" with reason "EMISSAO
                                                        // NORMAL" gives "SUCESSO: EMISSAO NORMAL". Every
                                                        // successful invoice of one batch produces that same
                                                        // text.
                                                        string small_error_message = status_total + ": " + nfse_motivo;
                                                        // The same "status: reason" text is first removed
                                                        // and then appended once, so the batch observation
                                                        // does not repeat it.
                                                        lote_observacao = lote_observacao.Replace(small_error_message, "");
                                                        if (!String.IsNullOrEmpty(lote_observacao))
                                                        {
                                                            lote_observacao = lote_observacao.Trim() + "; " + small_error_message;
                                                        }
                                                        else
                                                        {
                                                            lote_observacao = small_error_message;
                                                        }

                                                        try
                                                        {
                                                            Sql.BeginTransaction();
                                                            // The batch link is set to the batch record id, so
                                                            // the invoice stays tied to the batch it was polled
                                                            // through.
                                                            movimento_pst.NFSeAlterar(nfse_id, status, auditoria, nfse_config_id, nfse_data_rps, nfse_data_emissao
                                                            , nfse_data_cancel, nfse_num, nfse_codverif, nfse_observacao, nfse_serie, nfse_situacao, nfse_chave_cancel
                                                            , nfse_tipo, nfse_motivo, nfse_xml_impressao, nfse_rps_num, config_lote_id);
                                                            Sql.Commit();
                                                            // The batch is marked issued only after a successful
                                                            // invoice write. If every write fails, it stays "AG"
                                                            // and is polled again.
                                                            config_lote_status = "EN"; // Emitido
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            Sql.Rollback();
                                                            string ss = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                            if (!result.Contains(ss))
                                                            {
                                                                result += "Erro na fase de consulta do lote (TECNOSPEED): " + ss + "; ";
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A finished batch that returned files settles every
                                            // authorized invoice in it. A batch with no files only
                                            // records the status text in its observation.
                                            if (arquivos_processados != null && arquivos_processados.Count > 0)
                                            {
                                                // The filter reset and search are the same as in the
                                                // per-RPS branch: authorized invoices linked to this
                                                // batch record.
                                                if (movimento_pst.Filters != null)
                                                {
                                                    movimento_pst.Filters.Clear();
                                                }
                                                else
                                                {
                                                    movimento_pst.Filters = new List<MovimentoPst.Filter>();
                                                }
                                                movimento_pst.Filters.Add(new MovimentoPst.Filter("[status] = 'AT'", MovimentoPst.FilterModeEnm.Where));
                                                movimento_pst.Filters.Add(new MovimentoPst.Filter("[nfse_lote_id]", MovimentoPst.FilterModeEnm.Equal, config_lote_id));
                                                movimento_pst.View = MovimentoPst.ViewList.NFSe;
                                                nfse_emissoes = movimento_pst.Pesquisar();
                                                if (nfse_emissoes != null && nfse_emissoes.Rows.Count > 0)
                                                {
                                                    // Maps each matched invoice row to the file that
                                                    // carries its RPS number. Rows with no matching file
                                                    // are not written.
                                                    Dictionary<DataRow, string[]> emissoes = new Dictionary<DataRow, string[]>();
                                                    foreach (string[] arquivo in arquivos_processados)
                                                    {
                                                        // A file with an empty slot 0 is skipped, because it
                                                        // has no RPS number to match.
                                                        if (!String.IsNullOrEmpty(arquivo[0]))
                                                        {
                                                            // Slot 0 is the RPS number. It is matched to an
                                                            // invoice row and must parse as a long, or the run
                                                            // aborts.
                                                            DataRow[] nfse_emissao_rows = nfse_emissoes.Select("nfse_rps_num = " + Convert.ToString(Convert.ToInt64(arquivo[0])));
                                                            // When several rows share the RPS number, only the
                                                            // first one gets the file.
                                                            if (nfse_emissao_rows.Length > 0)
                                                            {
                                                                // If two files carry the same RPS number, Add throws
                                                                // on the duplicate row.
                                                                emissoes.Add(nfse_emissao_rows[0], arquivo);
                                                            }
                                                        }
                                                    }
                                                    // When no file matches any RPS number, the first
                                                    // file is applied only to a batch of one invoice.
                                                    if (emissoes.Count == 0 && nfse_emissoes.Rows.Count == 1)
                                                    {
                                                        // For example, a one-invoice batch whose file
                                                        // carries a different RPS number still gets that
                                                        // file. With two or more invoices nothing is
                                                        // applied.
                                                        emissoes.Add(nfse_emissoes.Rows[0], arquivos_processados[0]);
                                                    }
                                                    if (emissoes.Count > 0)
                                                    {
                                                        foreach (KeyValuePair<DataRow, string[]> emissao in emissoes)
                                                        {
                                                            DataRow nfse_emissao = emissao.Key;
                                                            string[] arquivo = emissao.Value;

                                                            int nfse_id = Sql.IsNull(nfse_emissao["nfse_id"], 0);
                                                            string auditoria = Sql.IsNull(nfse_emissao["auditoria"], "");
                                                            string status = Sql.IsNull(nfse_emissao["nfse_status"], "");
                                                            DateTime nfse_data_rps = Sql.IsNull(nfse_emissao["nfse_data_rps"], new DateTime());
                                                            DateTime nfse_data_emissao = Sql.IsNull(nfse_emissao["nfse_data_emissao"], new DateTime());
                                                            DateTime nfse_data_cancel = Sql.IsNull(nfse_emissao["nfse_data_cancel"], new DateTime());
                                                            string nfse_num = Sql.IsNull(nfse_emissao["nfse_num"], "");
                                                            string nfse_codverif = Sql.IsNull(nfse_emissao["nfse_codverif"], "");
                                                            string nfse_observacao = Sql.IsNull(nfse_emissao["nfse_observacao"], "");
                                                            string nfse_serie = Sql.IsNull(nfse_emissao["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(nfse_emissao["empresa_id"])));
                                                            string nfse_situacao = Sql.IsNull(nfse_emissao["nfse_situacao"], "");
                                                            string nfse_chave_cancel = Sql.IsNull(nfse_emissao["nfse_chave_cancel"], "");
                                                            // Unlike the other phases, the type here loads as
                                                            // empty when missing rather than "1".
                                                            string nfse_tipo = Sql.IsNull(nfse_emissao["nfse_tipo"], "");
                                                            string nfse_motivo = Sql.IsNull(nfse_emissao["nfse_motivo"], "");
                                                            string nfse_xml_impressao = Sql.IsNull(nfse_emissao["nfse_xml_impressao"], "");
                                                            int nfse_rps_num = Sql.IsNull(nfse_emissao["nfse_rps_num"], 0);
                                                            string nfse_resumo = Sql.IsNull(nfse_emissao["nfse_resumo"], "");

                                                            // Each null file slot becomes empty text, so these
                                                            // fields are always overwritten from the file, even
                                                            // with empty values.
                                                            nfse_num = arquivo[1] ?? "";
                                                            nfse_codverif = arquivo[2] ?? "";
                                                            // In this branch the series is overwritten from slot
                                                            // 3, which the RPS branch does not do.
                                                            nfse_serie = arquivo[3] ?? "";
                                                            nfse_chave_cancel = arquivo[4] ?? "";
                                                            nfse_xml_impressao = arquivo[5] ?? "";
                                                            nfse_motivo = arquivo[6] ?? "";

                                                            // The outcome depends on the batch status from
                                                            // Consultar, not on the individual file. Every
                                                            // invoice in the map gets the same result.
                                                            if (status_total == "SUCESSO")
                                                            {
                                                                nfse_situacao = "AUTORIZADA";
                                                                status = "AT"; // Autorizada
                                                                nfse_motivo = "EMISSAO NORMAL";
                                                                nfse_data_emissao = dtServidor;
                                                            }
                                                            else
                                                            {
                                                                nfse_situacao = "ERRO";
                                                                status = "PD"; // Pendente
                                                            }

                                                            if (String.IsNullOrEmpty(nfse_motivo))
                                                            {
                                                                nfse_motivo = "MOTIVO NAO INFORMADO";
                                                            }

                                                            nfse_motivo = FormatterHlp.TranslateNFSeMessage(nfse_motivo);
                                                            string small_error_message = status_total + ": " + nfse_motivo;
                                                            lote_observacao = lote_observacao.Replace(small_error_message, "");
                                                            if (!String.IsNullOrEmpty(lote_observacao))
                                                            {
                                                                lote_observacao = lote_observacao.Trim() + "; " + small_error_message;
                                                            }
                                                            else
                                                            {
                                                                lote_observacao = small_error_message;
                                                            }
                                                            try
                                                            {
                                                                Sql.BeginTransaction();
                                                                // The write uses the batch record id, as in the
                                                                // per-RPS branch, with the series taken from the
                                                                // file.
                                                                movimento_pst.NFSeAlterar(nfse_id, status, auditoria, nfse_config_id, nfse_data_rps, nfse_data_emissao
                                                                , nfse_data_cancel, nfse_num, nfse_codverif, nfse_observacao, nfse_serie, nfse_situacao, nfse_chave_cancel
                                                                , nfse_tipo, nfse_motivo, nfse_xml_impressao, nfse_rps_num, config_lote_id);
                                                                Sql.Commit();
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                Sql.Rollback();
                                                                string ss = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                                if (!result.Contains(ss))
                                                                {
                                                                    result += "Erro na fase de consulta do lote (TECNOSPEED): " + ss + "; ";
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // The batch is closed as issued even if some invoice
                                                // writes failed, so it is not polled again.
                                                config_lote_status = "EN"; // Emitido
                                            }
                                            else
                                            {
                                                // For example, if the status text is already the
                                                // whole observation, the Replace empties it and the
                                                // text is set again, so repeated polls keep one
                                                // copy.
                                                lote_observacao = lote_observacao.Replace(status_total, "");
                                                if (!String.IsNullOrEmpty(lote_observacao))
                                                {
                                                    lote_observacao = lote_observacao.Trim() + "; " + status_total;
                                                }
                                                else
                                                {
                                                    lote_observacao = status_total;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Batches whose status changed from "AG" are written back, as is a
                            // batch still waiting that this run gave an observation (a query
                            // that failed keeps it "AG" with the error).
                            if (config_lote_status != "AG" || !String.IsNullOrEmpty(lote_observacao))
                            {
                                try
                                {
                                    Sql.BeginTransaction();
                                    // The batch gets its final status and this pass's observation
                                    // in one write, separate from the invoice writes above.
                                    movimento_pst.NFSeLoteAlterar(config_lote_id, config_lote_status, lote_observacao);
                                    Sql.Commit();
                                }
                                catch (Exception ex)
                                {
                                    // A failed batch write rolls back only this update. The
                                    // invoices already committed for the batch stay as written.
                                    Sql.Rollback();
                                    string ss = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                    if (!result.Contains(ss))
                                    {
                                        result += "Erro na fase de atualizar o lote (TECNOSPEED): " + ss + "; ";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An unhandled exception replaces every error collected so far with its own text.
                result = FormatterHlp.FormatExceptionText(ex);
            }
            finally
            {
                // Clearing these references does not change result, which is already set before
                // the finally runs and is returned afterwards.
                nfse_lotes_list = null;
                nfse_lote = null;
                nfse_configs = null;
                nfse_configs_instances = null;
                nfse_config = null;
            }
            // When errors were collected, the returned text ends with "; " after the last message.
            return result;
        }
    }
}
