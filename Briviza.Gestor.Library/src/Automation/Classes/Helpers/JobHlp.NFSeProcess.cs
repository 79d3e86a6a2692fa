/*
 * Runs one pass of the NFS-e job in three phases. First, records asking for cancellation ("CN")
 * are cancelled; then records asking for emission ("EM") are sent; then open batches ("AG") are
 * queried and their records updated. A dictionary caches one NFSeHlp per configuration id for all
 * phases, a hashtable keyed "config-batch number" keeps the batch ids created in this run, and one
 * MovimentoPst does every read and write, each write in its own Sql transaction. Nothing runs
 * unless UseForced is true or NFSeVerificar reports work. Opcao 1 also calls Atualizar on
 * TECNOSPEED helpers, at most once per run. Per-record errors are appended to the returned text,
 * and an uncaught exception replaces that text.
 */
namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    //!#############################################################!
    //! Classe de tratamento de Jobs para programação em Sistemas   !
    //! Data: 08/01/2015                                            !
    //!#############################################################!

    #region Referências

    using Briviza.Gestor.Library.Business.Classes.Financeiro;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Gateway;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading;

    #endregion

    public partial class JobHlp
    {
        /// <summary>
        /// NFS-e: Processamento de emissão, cancelamento e consulta
        /// </summary>
        /// <returns>Mensagem caso exista exceção</returns>
        public string NFSeProcess(bool UseForced = false, short Opcao = 0)
        {
            #region Objetos

            // Shared by every phase for queries and updates. Its Filters list starts empty and is
            // cleared and refilled before each Pesquisar in phase 3, so filters from one batch
            // never leak into the next.
            MovimentoPst _Mov            = new MovimentoPst { Filters = new List<MovimentoPst.Filter>() };
            
            // Cache of NFSe helpers keyed by nfse_config_id. A config is looked up and a helper
            // built at most once per key, unless phase 2 removes a key to rebuild it. Phases 2 and
            // 3 also walk every entry to run Atualizar and Processar on the TECNOSPEED ones.
            Dictionary<int, NFSeHlp> _New = new Dictionary<int, NFSeHlp>();
            // Maps "configId-batchNumber" (for example "12-345") to the batch id returned by
            // NFSeLoteIncluir. Every record of the same batch therefore reuses one batch row
            // instead of inserting a new one per record.
            Hashtable _NFSeLote           = new Hashtable();

            // Reused for the "CN" rows, then the "EM" rows, then for each Pesquisar result in
            // phase 3. Phase 2 relies on it still holding the "EM" rows when it matches Processar
            // results.
            DataTable dt         = null;
            DataTable _dtLote    = null;
            // Holds the last config lookup; only its rows are read, and it is overwritten on each
            // lookup.
            DataTable _dtConfigs = null;
            
            // Points at the helper of the record or config being handled at the moment; it is
            // reassigned before every use and owns no state of its own.
            NFSeHlp _NFSe = null;
            
            // Accumulates "phase prefix: message; " entries. Each message is added only when the
            // translated text is not already present, so an error repeated on many rows is
            // reported once, under the prefix of its first occurrence.
            string _Mensagem = "";

            #endregion

            // Anything not caught by the inner handlers ends up here and overwrites every message
            // gathered so far. A failure while loading the "AG" batches in phase 3 is rethrown on
            // purpose to reach this handler.
            try
            {
                // Set in phase 2 when Opcao is 1 and at least one helper exists. It stops phase 3
                // from running Atualizar on the helpers a second time in the same pass.
                bool _NaoIncluirLote = false;
                // UseForced short-circuits the NFSeVerificar query; when false and NFSeVerificar
                // returns false, nothing below runs and the method returns an empty string.
                bool _CheckProcess = UseForced;

                if (!_CheckProcess)
                    _CheckProcess = _Mov.NFSeVerificar();
                
                if (_CheckProcess) {
                    // Database time taken once per pass. Every record authorized in phases 2 and 3
                    // gets this same value as its emission date, whatever time the authorization
                    // actually came back.
                    var _DataAtual = Sql.GetDate();

                    #region Fase 1: Processar os cadastros que solicitaram o cancelamento do RPS/NFS-e

                    // Rows of records asking for cancellation. Each row carries the record fields
                    // plus company and config ids used to find the helper configuration.
                    dt = _Mov.NFSeProcessar("CN");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            int _ConfigId = Convert.ToInt32(dr["nfse_config_id"]);
                            int _EmpresaId = Convert.ToInt32(dr["empresa_id"]);
                            string _EmpresaNome = Convert.ToString(dr["empresa_nome"]);
                            int _EmpresaGrupoId = Convert.ToInt32(dr["empresa_grupo_id"]);

                            // One NFSeHlp is built per config id and cached in _New for the whole
                            // run; later phases reuse it, except that emission replaces a Recife
                            // helper built for CANCELAR with one built for GERAR.
                            if (!_New.ContainsKey(_ConfigId)) {
                                // Only queried when the config has no cached helper. The first
                                // config row whose NFSeHlp constructor succeeds wins. A row whose
                                // constructor throws is logged and the next row is tried, so a
                                // failing config leaves the key absent.
                                _dtConfigs = _Mov.NFSeConfigPesquisar(_EmpresaGrupoId, _EmpresaId, _ConfigId);
                                if (_dtConfigs != null && _dtConfigs.Rows.Count > 0) {
                                    foreach (DataRow _dr in _dtConfigs.Rows) {
                                        if (!_New.ContainsKey(_ConfigId))
                                        {
                                            try {
                                                int _NFSePadrao = Convert.ToInt32(_dr["padrao"]);
                                                // The helper is built with the CANCELAR action.
                                                // Phase 2 checks this action to decide whether a
                                                // cached Recife helper must be rebuilt for GERAR.
                                                _New.Add(_ConfigId, new NFSeHlp(
                                                    Sql, (NFSeHlp.NFSePadraoEnm)_NFSePadrao, _ConfigId, -1, NFSeHlp.NFSeAcaoEnm.CANCELAR
                                                ));
                                            } catch (Exception ae) {
                                                // Constructor failures do not stop the loop; the
                                                // message is translated, deduplicated and added to
                                                // the returned text.
                                                string _MsgTmp = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ae));
                                                if (!_Mensagem.Contains(_MsgTmp))
                                                    _Mensagem += "Erro na fase de cancelamento ao instanciar configuração de NFS-e: " + _MsgTmp + "; ";
                                            }
                                        }
                                    }
                                }
                            }

                            // When no helper could be built for the config, the row is skipped
                            // with no database change, and the record keeps its stored state.
                            if (_New.ContainsKey(_ConfigId)) {
                                _NFSe = _New[_ConfigId];

                                // All stored fields are read up front because NFSeAlterar rewrites
                                // the whole record. Only the fields changed by the cancellation
                                // differ from what was loaded.
                                int _Id = Sql.IsNull<int>(dr["nfse_id"], 0);
                                string _Auditoria = Sql.IsNull<string>(dr["auditoria"], "");
                                string _Status = Sql.IsNull<string>(dr["nfse_status"], "");
                                DateTime _DataRPS = Sql.IsNull<DateTime>(dr["nfse_data_rps"], new DateTime());
                                DateTime _DataEmissao = Sql.IsNull<DateTime>(dr["nfse_data_emissao"], new DateTime());
                                DateTime _DataCancel = Sql.IsNull<DateTime>(dr["nfse_data_cancel"], new DateTime());
                                string _Num = Sql.IsNull<string>(dr["nfse_num"], "");
                                string _CodVerif = Sql.IsNull<string>(dr["nfse_codverif"], "");
                                string _Observacao = Sql.IsNull<string>(dr["nfse_observacao"], "");
                                // When the row has no series, the company id is formatted to three
                                // digits; for example empresa_id 7 gives "007".
                                string _Serie = Sql.IsNull<string>(dr["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(dr["empresa_id"])));
                                string _Situacao = Sql.IsNull<string>(dr["nfse_situacao"], "");
                                string _ChaveCancel = Sql.IsNull<string>(dr["nfse_chave_cancel"], "");
                                string _Tipo = Sql.IsNull<string>(dr["nfse_tipo"], "1");
                                string _Motivo = Sql.IsNull<string>(dr["nfse_motivo"], "");
                                string _XMLImpressao = Sql.IsNull<string>(dr["nfse_xml_impressao"], "");
                                int _RpsNum = Sql.IsNull<int>(dr["nfse_rps_num"], 0);
                                int _LoteId = Sql.IsNull<int>(dr["nfse_lote_id"], 0);

                                string _Resumo = Sql.IsNull<string>(dr["nfse_resumo"], "");
                                float _Valor = Convert.ToSingle(dr["valor"]);

                                string _LoteProtocolo = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["nfse_lote_protocolo"], ""));
                                int _LoteNumero = Sql.IsNull<int>(dr["nfse_lote_numero"], 0);

                                string _AlunoNome = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_nome"], "")).Replace(System.Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string _AlunoCPF = Sql.IsNull<string>(dr["aluno_nfse_cpf"], "").Replace(System.Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string _AlunoEndereco = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_endereco"], "RUA DAS FLORES")).Replace(System.Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string _AlunoBairro = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_bairro"], "SANTO ANTONIO")).Replace(System.Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string _AlunoCidade = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_municipio"], "RECIFE")).Replace(System.Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string _AlunoUF = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_uf"], "PE")).Replace(System.Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");
                                string _AlunoCEP = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_cep"], "50010110")).Replace(System.Environment.NewLine, " ").Replace('\n', '¬').Replace("¬", " ");

                                // Only the RECIFE and TECNOSPEED standards are handled; a helper
                                // of any other standard leaves the row untouched.
                                if (_NFSe.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.RECIFE) {
                                    #region Emissão padrão RECIFE

                                    // Both placeholders receive the stored NFS-e number: one
                                    // through Sql.IsNull, the other through Convert.ToString,
                                    // which turns DBNull into an empty string.
                                    _NFSe.Parametrizar("{RPSNUM}", _Num);
                                    _NFSe.Parametrizar("{NFSENUM}", Convert.ToString(dr["nfse_num"]));

                                    Exception _Exception = null;
                                    // In the RECIFE flow, Cancelar returns the cancellation key
                                    // through an out parameter and reports failure through the out
                                    // exception instead of throwing.
                                    _NFSe.Cancelar(out _ChaveCancel, out _Exception);

                                    // The new note is appended to the stored observation with a ";
                                    // " separator. A record with no observation gets no leading
                                    // separator.
                                    if (!string.IsNullOrEmpty(_Observacao)) _Observacao += "; ";

                                    // A failed cancellation is saved with status "AT" and
                                    // situation AUTORIZADA, with the translated error appended to
                                    // the observation. Success saves "CA", CANCELADA and the
                                    // returned key.
                                    if (_Exception != null) {
                                        _Status = "AT";

                                        _Observacao += FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(
                                            _Exception
                                        ));
                                        _Situacao = "AUTORIZADA";
                                    }
                                    else {
                                        _Status = "CA";

                                        _Observacao += "CHAVE CANCEL: " + _ChaveCancel;
                                        _Situacao = "CANCELADA";
                                    }

                                    // Each record is saved in its own transaction. A failed save
                                    // rolls back only that record, adds its message and the loop
                                    // moves on to the next row.
                                    try {
                                        Sql.BeginTransaction();
                                        _Mov.NFSeAlterar(
                                         _Id, _Status, _Auditoria, _ConfigId, _DataRPS, _DataEmissao, _DataCancel, _Num,
                                         _CodVerif, _Observacao, _Serie, _Situacao, _ChaveCancel, _Tipo, _Motivo,
                                         _XMLImpressao, _RpsNum, _LoteId
                                        );
                                        Sql.Commit();
                                    }
                                    catch (Exception ex) {
                                        Sql.Rollback();
                                        string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                        if (!_Mensagem.Contains(_MsgErr))
                                            _Mensagem += "Erro na fase de cancelamento (RECIFE): " + _MsgErr + "; ";
                                    }

                                    #endregion
                                }
                                else if (_NFSe.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.TECNOSPEED) {
                                    #region Emissão padrão TecnoSpeed

                                    Exception _Exception = null;
                                    // Unlike RECIFE, the TECNOSPEED cancellation receives the
                                    // stored cancellation key as input rather than returning one.
                                    _NFSe.Cancelar(_ChaveCancel, out _Exception);

                                    // On failure the observation is replaced by the translated
                                    // error, not appended, and status and situation keep their
                                    // stored values. On success "; CAN: " plus the key is appended
                                    // and the record becomes "CA"/CANCELADA.
                                    if (_Exception != null) {
                                        _Observacao = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(
                                            _Exception
                                        ));
                                    }
                                    else {
                                        _Status = "CA";

                                        _Observacao += "; CAN: " + _ChaveCancel;
                                        _Situacao = "CANCELADA";
                                    }

                                    // The record is saved even when cancellation failed, so the
                                    // error text reaches the database either way.
                                    try {
                                        Sql.BeginTransaction();
                                        _Mov.NFSeAlterar(
                                          _Id, _Status, _Auditoria, _ConfigId, _DataRPS, _DataEmissao, _DataCancel, _Num,
                                          _CodVerif, _Observacao, _Serie, _Situacao, _ChaveCancel, _Tipo, _Motivo,
                                          _XMLImpressao, _RpsNum, _LoteId
                                        );
                                        Sql.Commit();
                                    }
                                    catch (Exception ex) {
                                        Sql.Rollback();
                                        string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                        if (!_Mensagem.Contains(_MsgErr))
                                            _Mensagem += "Erro na fase de cancelamento (TECNOSPEED): " + _MsgErr + "; ";
                                    }

                                    #endregion
                                }
                            }
                        }
                    }

                    #endregion

                    #region Fase 2: Processar os cadastros que solicitaram a emissão do RPS/NFS-e

                    // Rows of records asking for emission. The same rows are reused after the loop
                    // to match the batch results from Processar, so the write-back of batch number
                    // and RPS number below must happen first.
                    dt = _Mov.NFSeProcessar("EM");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // The ids are read again per row because each row may belong to a
                            // different company and configuration.
                            int _ConfigId = Convert.ToInt32(dr["nfse_config_id"]);
                            int _EmpresaId = Convert.ToInt32(dr["empresa_id"]);
                            string _EmpresaNome = Convert.ToString(dr["empresa_nome"]);
                            int _EmpresaGrupoId = Convert.ToInt32(dr["empresa_grupo_id"]);

                            if (_New.ContainsKey(_ConfigId) && _New[_ConfigId].NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.RECIFE && _New[_ConfigId].NFSeConfigAcao == NFSeHlp.NFSeAcaoEnm.CANCELAR)
                                _New.Remove(_ConfigId);
                            if (!_New.ContainsKey(_ConfigId))  {
                                // Same lookup rule as phase 1: the first config row whose helper
                                // builds is cached, here with the GERAR action, and failures are
                                // logged and skipped.
                                _dtConfigs = _Mov.NFSeConfigPesquisar(_EmpresaGrupoId, _EmpresaId, _ConfigId);
                                if (_dtConfigs != null && _dtConfigs.Rows.Count > 0) {
                                    foreach (DataRow _dr in _dtConfigs.Rows) {
                                        if (!_New.ContainsKey(_ConfigId)) {
                                            try {
                                                int _NFSePadrao = Convert.ToInt32(_dr["padrao"]);
                                                _New.Add(_ConfigId, new NFSeHlp(
                                                    Sql, (NFSeHlp.NFSePadraoEnm)_NFSePadrao, _ConfigId, -1, NFSeHlp.NFSeAcaoEnm.GERAR
                                                ));
                                            }
                                            catch (Exception ae) {
                                                string _MsgTmp = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ae));
                                                if (!_Mensagem.Contains(_MsgTmp))
                                                    _Mensagem += "Erro na fase de emissão ao instanciar configuração de NFS-e: " + _MsgTmp + "; ";
                                            }
                                        }
                                    }
                                }
                            }

                            // Rows whose configuration produced no helper are left untouched and
                            // remain pending for the next pass.
                            if (_New.ContainsKey(_ConfigId)) {
                                _NFSe = _New[_ConfigId];

                                // Stored fields are loaded so that NFSeAlterar can rewrite the
                                // full record with only the emission results changed.
                                int _Id = Sql.IsNull<int>(dr["nfse_id"], 0);
                                string _Auditoria = Sql.IsNull<string>(dr["auditoria"], "");
                                string _Status = Sql.IsNull<string>(dr["nfse_status"], "");
                                DateTime _DataRPS = Sql.IsNull<DateTime>(dr["nfse_data_rps"], new DateTime());
                                DateTime _DataEmissao = Sql.IsNull<DateTime>(dr["nfse_data_emissao"], new DateTime());
                                DateTime _DataCancel = Sql.IsNull<DateTime>(dr["nfse_data_cancel"], new DateTime());
                                string _Num = Sql.IsNull<string>(dr["nfse_num"], "");
                                string _CodVerif = Sql.IsNull<string>(dr["nfse_codverif"], "");
                                string _Observacao = Sql.IsNull<string>(dr["nfse_observacao"], "");
                                string _Serie = Sql.IsNull<string>(dr["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(dr["empresa_id"])));
                                string _Situacao = Sql.IsNull<string>(dr["nfse_situacao"], "");
                                string _ChaveCancel = Sql.IsNull<string>(dr["nfse_chave_cancel"], "");
                                string _Tipo = Sql.IsNull<string>(dr["nfse_tipo"], "1");
                                string _Motivo = Sql.IsNull<string>(dr["nfse_motivo"], "");
                                string _XMLImpressao = Sql.IsNull<string>(dr["nfse_xml_impressao"], "");
                                int _RpsNum = Sql.IsNull<int>(dr["nfse_rps_num"], 0);
                                int _LoteId = Sql.IsNull<int>(dr["nfse_lote_id"], 0);

                                string _Resumo = Sql.IsNull<string>(dr["nfse_resumo"], "");
                                float _Valor = Convert.ToSingle(dr["valor"]);

                                string _LoteProtocolo = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["nfse_lote_protocolo"], ""));
                                int _LoteNumero = Sql.IsNull<int>(dr["nfse_lote_numero"], 0);

                                // Unlike phase 1, missing address fields default to empty strings
                                // here. The length checks below then swap in the company's data or
                                // fixed literals.
                                string _AlunoNome = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_nome"], ""));
                                string _AlunoCPF = Sql.IsNull<string>(dr["aluno_nfse_cpf"], "");
                                string _AlunoEndereco = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_endereco"], ""));
                                string _AlunoBairro = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_bairro"], ""));
                                string _AlunoCidade = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_municipio"], ""));
                                string _AlunoUF = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_uf"], ""));
                                string _AlunoCEP = FormatterHlp.NormalizeText(Sql.IsNull<string>(dr["aluno_nfse_cep"], ""));

                                // Title and description come from the helper configuration. The
                                // description is a template whose "{plano_descritivo}" and
                                // "{parcela_vencimento}" markers are filled from this row's plan
                                // description and due date.
                                string _Titulo = FormatterHlp.NormalizeText(_NFSe.Titulo);
                                string _Discriminacao = _NFSe.Discriminacao;
                                _Discriminacao = _Discriminacao.Replace("{plano_descritivo}", Sql.IsNull<string>(dr["plano_descricao"], ""));
                                _Discriminacao = _Discriminacao.Replace("{parcela_vencimento}", FormatterHlp.FormatDateToString(
                                    Convert.ToDateTime(dr["parcela_vencimento"])
                                ));
                                // A single Replace pass over non-overlapping pairs: a run of four
                                // spaces becomes two, and a run of two becomes one.
                                _Discriminacao = _Discriminacao.Replace("  ", " ");
                                _Discriminacao = FormatterHlp.NormalizeText(_Discriminacao).Trim();

                                // A stored RPS number of zero means none was assigned yet, so the
                                // helper supplies the next one. A nonzero number is reused on a
                                // retried emission.
                                if (_RpsNum == 0) _RpsNum = _NFSe.PrepararRpsNum();
                                // Each tomador address field falls back in two steps: first to the
                                // company value in NFSeInfo, then to a fixed literal. Street,
                                // district and city fall back when 3 characters or shorter; UF
                                // must be exactly 2 and CEP exactly 8. For example a bairro of
                                // "AB" takes empresa_bairro. The company values are used as read,
                                // without NormalizeText.
                                if (_AlunoEndereco.Length <= 3) {
                                    _AlunoEndereco = Sql.IsNull<string>(_NFSe.NFSeInfo["empresa_endereco"], "");
                                    if (_AlunoEndereco.Length <= 3) _AlunoEndereco = "RUA DAS FLORES";
                                }
                                if (_AlunoBairro.Length <= 3) {
                                    _AlunoBairro = Sql.IsNull<string>(_NFSe.NFSeInfo["empresa_bairro"], "");
                                    if (_AlunoBairro.Length <= 3) _AlunoBairro = "SANTO ANTONIO";
                                }
                                if (_AlunoCidade.Length <= 3) {
                                    _AlunoCidade = Sql.IsNull<string>(_NFSe.NFSeInfo["empresa_municipio"], "");
                                    if (_AlunoCidade.Length <= 3) _AlunoCidade = "RECIFE";
                                }
                                if (_AlunoUF.Length != 2) {
                                    _AlunoUF = Sql.IsNull<string>(_NFSe.NFSeInfo["empresa_uf"], "");
                                    if (_AlunoUF.Length != 2) _AlunoUF = "PE";
                                }
                                if (_AlunoCEP.Length != 8) {
                                    _AlunoCEP = Sql.IsNull<string>(_NFSe.NFSeInfo["empresa_cep"], "");
                                    if (_AlunoCEP.Length != 8) _AlunoCEP = "50010110";
                                }

                                // RECIFE fills the helper template with the "{...}" placeholders
                                // below and emits synchronously. TECNOSPEED instead queues the RPS
                                // into a batch that Processar handles after the loop.
                                if (_NFSe.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.RECIFE) {
                                    #region Emissão padrão RECIFE

                                    _NFSe.Parametrizar("{RPSNUM}", Convert.ToString(_RpsNum));
                                    _NFSe.Parametrizar("{RPSSERIE}", string.Format("{0:000}", Convert.ToString(_EmpresaId)));
                                    // The date and time text has its space replaced by "T",
                                    // turning a "date time" string into a "dateTtime" string.
                                    _NFSe.Parametrizar("{DATA_EMISSAO}", FormatterHlp.FormatDateTimeToString(_DataRPS, true, true).Replace(" ", "T"));                                    
                                    _NFSe.Parametrizar("{TOMADOR_RAZAO_SOCIAL}", _AlunoNome);

                                    // The document length decides the tomador type. More than 11
                                    // characters, such as a 14-digit CNPJ, fills the CNPJ tag and
                                    // blanks CPF; 11 or fewer fill CPF and blank CNPJ. A formatted
                                    // CPF with dots and dash is longer than 11 and would land in
                                    // the CNPJ tag.
                                    if (_AlunoCPF.Length > 11) {
                                        _NFSe.Parametrizar("{TOMADOR_CNPJ}", _AlunoCPF);
                                        _NFSe.Parametrizar("{TOMADOR_CPF}", "");
                                    }
                                    else {
                                        _NFSe.Parametrizar("{TOMADOR_CNPJ}", "");
                                        _NFSe.Parametrizar("{TOMADOR_CPF}", _AlunoCPF);
                                    }

                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_RUA}", _AlunoEndereco);
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_NUM}", "-");
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_COMP}", "-");
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_BAIRRO}", _AlunoBairro);
                                    // The municipality tag receives the IBGE code that the helper
                                    // resolves from UF and city name, not the city name itself.
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_MUNICIPIO}", _NFSe.ObterMunicipioIbge(_AlunoUF, _AlunoCidade));
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_UF}", _AlunoUF);
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_CEP}", _AlunoCEP);
                                    _NFSe.Parametrizar("{DISCRIMINACAO_TITULO}", _Titulo);
                                    _NFSe.Parametrizar("{DISCRIMINACAO_TEXTO}", _Discriminacao);
                                    // The formatted amount has its dots removed and commas turned
                                    // into dots. A result such as "1.234,56" becomes "1234.56",
                                    // with a dot as decimal separator and no thousands separator.
                                    _NFSe.Parametrizar("{VALOR_SERVICOS}", FormatterHlp.FormatCurrencyToString(_Valor).Replace(".", "").Replace(",", "."));

                                    Exception _Exception = null;
                                    // Emitir returns the NFS-e number and verification code
                                    // through out parameters and reports failure through the out
                                    // exception.
                                    _NFSe.Emitir(out _Num, out _CodVerif, out _Exception);

                                    // A failed emission is saved as "PD"/ERRO with the translated
                                    // error replacing the observation. Success saves
                                    // "AT"/AUTORIZADA, an observation listing RPS, number and
                                    // code, and the pass start time as emission date.
                                    if (_Exception != null) {
                                        _Status = "PD";
                                        _Observacao = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(
                                            _Exception
                                        ));
                                        _Situacao = "ERRO";
                                    }
                                    else {
                                        _Status = "AT";
                                        _Observacao = "RPS: " + _RpsNum.ToString() + "; NUM: " + _Num + "; COD: " + _CodVerif;
                                        _Situacao = "AUTORIZADA";
                                        _DataEmissao = _DataAtual;
                                    }

                                    // The result is saved per record in its own transaction,
                                    // whether the emission succeeded or not.
                                    try {
                                        Sql.BeginTransaction();
                                        _Mov.NFSeAlterar(
                                          _Id, _Status, _Auditoria, _ConfigId, _DataRPS, _DataEmissao, _DataCancel, _Num,
                                          _CodVerif, _Observacao, _Serie, _Situacao, _ChaveCancel, _Tipo, _Motivo,
                                          _XMLImpressao, _RpsNum, _LoteId
                                        );
                                        Sql.Commit();
                                    }
                                    catch (Exception ex) {
                                        Sql.Rollback();
                                        string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                        if (!_Mensagem.Contains(_MsgErr))
                                            _Mensagem += "Erro na fase de emissão (RECIFE): " + _MsgErr + "; ";
                                    }

                                    #endregion
                                }
                                else if (_NFSe.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.TECNOSPEED) {
                                    #region Emissão padrão TecnoSpeed

                                    // Preparar is called before any placeholder is set, and the
                                    // tax rates are read back with Coletar further on. The calls
                                    // must stay in this order.
                                    _NFSe.Preparar();

                                    _NFSe.Parametrizar("{NUMERO_RPS}", Convert.ToString(_RpsNum));
                                    // Here the company id is formatted as a number, so 7 becomes
                                    // "007", matching the default series used when reading the
                                    // rows.
                                    _NFSe.Parametrizar("{SERIE_RPS}", string.Format("{0:000}", _EmpresaId));
                                    _NFSe.Parametrizar("{DATA_EMISSAO_RPS}", FormatterHlp.FormatDateTimeToString(_DataRPS, true, true).Replace(" ", "T"));
                                    _NFSe.Parametrizar("{COMPETENCIA_RPS}", FormatterHlp.FormatDateToString(_DataRPS, true));
                                    _NFSe.Parametrizar("{TOMADOR_RAZAO_SOCIAL}", _AlunoNome);
                                    _NFSe.Parametrizar("{TOMADOR_CPF_CNPJ}", _AlunoCPF);
                                    _NFSe.Parametrizar("{TOMADOR_INSC_ESTADUAL}", "-");
                                    _NFSe.Parametrizar("{TOMADOR_INSC_MUNICIPAL}", "-");

                                    _NFSe.Parametrizar("{TOMADOR_TIPO_LOGRADOURO}", "RUA");
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO}", _AlunoEndereco);
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_NUMERO}", "-");
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_COMPLEMENTO}", "-");
                                    _NFSe.Parametrizar("{TOMADOR_ENDERECO_BAIRRO}", _AlunoBairro);
                                    _NFSe.Parametrizar("{TOMADOR_CODIGO_MUNICIPIO}", _NFSe.ObterMunicipioIbge(_AlunoUF, _AlunoCidade));
                                    _NFSe.Parametrizar("{TOMADOR_NOME_MUNICIPIO}", _AlunoCidade);
                                    _NFSe.Parametrizar("{TOMADOR_UF}", _AlunoUF);
                                    _NFSe.Parametrizar("{TOMADOR_CEP}", _AlunoCEP);
                                    _NFSe.Parametrizar("{TOMADOR_PAIS}", "1058");

                                    // Phone and e-mail of the tomador are fixed literals; nothing
                                    // from the row feeds these three tags.
                                    string _AlunoDDD = "81";
                                    string _AlunoFone = "988889999";

                                    _NFSe.Parametrizar("{TOMADOR_DDD}", _AlunoDDD);
                                    _NFSe.Parametrizar("{TOMADOR_TELEFONE}", _AlunoFone);
                                    _NFSe.Parametrizar("{TOMADOR_EMAIL}", "aluno@escola.example");

                                    // Serviço
                                    _NFSe.Parametrizar("{DISCRIMINACAO_TITULO}", (_Titulo + " " + _Discriminacao).Trim());

                                    // Conteúdo para cálculos
                                    float _PISAliq = Convert.ToSingle(_NFSe.Coletar("{ALIQUOTA_PIS}").Replace(".", ","));
                                    // Each rate read with Coletar has its dots turned into commas
                                    // before Convert.ToSingle, which parses with the current
                                    // thread culture. The value is read as a decimal only when
                                    // that culture uses a comma separator; "0.65" then becomes
                                    // 0.65.
                                    float _COFINSAliq = Convert.ToSingle(_NFSe.Coletar("{ALIQUOTA_COFINS}").Replace(".", ","));
                                    float _INSSAliq = Convert.ToSingle(_NFSe.Coletar("{ALIQUOTA_INSS}").Replace(".", ","));
                                    float _IRAliq = Convert.ToSingle(_NFSe.Coletar("{ALIQUOTA_IR}").Replace(".", ","));
                                    float _CSLLAliq = Convert.ToSingle(_NFSe.Coletar("{ALIQUOTA_CSLL}").Replace(".", ","));
                                    float _ISSAliq = Convert.ToSingle(_NFSe.Coletar("{ALIQUOTA_ISS}").Replace(".", ","));
                                    // ISS is withheld only when the collected flag is exactly "1".
                                    // The declared mode is parsed as a short and selects both the
                                    // ISS calculation and the ISS tags below.
                                    bool _ISSRetido = _NFSe.Coletar("{ISS_RETIDO}") == "1";
                                    short _ISSDeclarado = Convert.ToInt16(_NFSe.Coletar("{ISS_DECLARADO}"));

                                    _Valor = Convert.ToSingle(dr["valor"]);

                                    // Cálculos dos impostos
                                    float _PISValor = (_PISAliq * _Valor) / 100;
                                    // Each tax is rate times value divided by 100. For a value of
                                    // 500 and a PIS rate of 0.65, PIS is 3.25. ISS is computed
                                    // only in declared mode 1 and is zero in every other mode.
                                    float _COFINSValor = (_COFINSAliq * _Valor) / 100;
                                    float _INSSValor = (_INSSAliq * _Valor) / 100;
                                    float _IRValor = (_IRAliq * _Valor) / 100;
                                    float _CSLLValor = (_CSLLAliq * _Valor) / 100;
                                    float _ISSValor = (_ISSDeclarado == 1 ? (_ISSAliq * _Valor) / 100 : 0);

                                    // Cálculos das deduções
                                    float _ValorDeducoes = _ISSDeclarado == 4 ? 0 : _PISValor + _COFINSValor + _INSSValor + _IRValor + _ISSValor;
                                    // Deductions add PIS, COFINS, INSS, IR and ISS, leaving CSLL
                                    // out, and are forced to zero in declared mode 4. For example
                                    // 500 with PIS 3.25 and COFINS 15 gives 18.25. Service value,
                                    // base and net value all stay equal to the gross value.
                                    float _ValorServicos = _Valor;
                                    float _BaseCalculo = _Valor;
                                    float _ValorISSRetido = (_ISSRetido ? _ISSValor : 0);
                                    float _ValorLiquido = _Valor;

                                    _NFSe.Parametrizar("{VALOR_PIS}", FormatterHlp.FormatCurrencyToString(_PISValor).Replace(".", "").Replace(",", "."));
                                    _NFSe.Parametrizar("{VALOR_COFINS}", FormatterHlp.FormatCurrencyToString(_COFINSValor).Replace(".", "").Replace(",", "."));
                                    _NFSe.Parametrizar("{VALOR_INSS}", FormatterHlp.FormatCurrencyToString(_INSSValor).Replace(".", "").Replace(",", "."));
                                    _NFSe.Parametrizar("{VALOR_IR}", FormatterHlp.FormatCurrencyToString(_IRValor).Replace(".", "").Replace(",", "."));
                                    _NFSe.Parametrizar("{VALOR_CSLL}", FormatterHlp.FormatCurrencyToString(_CSLLValor).Replace(".", "").Replace(",", "."));
                                    _NFSe.Parametrizar("{VALOR_DEDUCOES}", FormatterHlp.FormatCurrencyToString(_ValorDeducoes).Replace(".", "").Replace(",", "."));
                                    _NFSe.Parametrizar("{VALOR_SERVICOS}", FormatterHlp.FormatCurrencyToString(_ValorServicos).Replace(".", "").Replace(",", "."));
                                    _NFSe.Parametrizar("{BASE_CALCULO}", FormatterHlp.FormatCurrencyToString(_BaseCalculo).Replace(".", "").Replace(",", "."));
                                    // Modes 1 and 4 send the ISS rate and amounts; in mode 4 the
                                    // ISS amount is zero, because it is only computed in mode 1.
                                    // Mode 2 sends "0.00" for all three tags, and any other mode
                                    // sends them empty.
                                    if (_ISSDeclarado == 1 || _ISSDeclarado == 4) {
                                        _NFSe.Parametrizar("{ALIQUOTA_ISS}", FormatterHlp.FormatCurrencyToString(_ISSAliq).Replace(".", "").Replace(",", "."));
                                        _NFSe.Parametrizar("{VALOR_ISS}", FormatterHlp.FormatCurrencyToString(_ISSValor).Replace(".", "").Replace(",", "."));
                                        _NFSe.Parametrizar("{VALOR_ISS_RETIDO}", FormatterHlp.FormatCurrencyToString(_ValorISSRetido).Replace(".", "").Replace(",", "."));
                                    }
                                    else if (_ISSDeclarado == 2) {
                                        _NFSe.Parametrizar("{ALIQUOTA_ISS}", "0.00");
                                        _NFSe.Parametrizar("{VALOR_ISS}", "0.00");
                                        _NFSe.Parametrizar("{VALOR_ISS_RETIDO}", "0.00");
                                    }
                                    else {
                                        _NFSe.Parametrizar("{ALIQUOTA_ISS}", "");
                                        _NFSe.Parametrizar("{VALOR_ISS}", "");
                                        _NFSe.Parametrizar("{VALOR_ISS_RETIDO}", "");
                                    }
                                    _NFSe.Parametrizar("{VALOR_LIQUIDO_NFSE}", FormatterHlp.FormatCurrencyToString(_ValorLiquido).Replace(".", "").Replace(",", "."));

                                    Exception _Exception = null;
                                    // TECNOSPEED emission only queues the RPS and returns the
                                    // batch number it was placed in. Authorization is learned
                                    // later from Processar and from the phase 3 queries.
                                    _NFSe.Emitir(out _LoteNumero, out _Exception);

                                    // On failure only the message is recorded; the record is not
                                    // saved, so it stays pending for the next pass with its stored
                                    // RPS number, if any.
                                    if (_Exception != null) {
                                        string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(_Exception));
                                        if (!_Mensagem.Contains(_MsgErr))
                                            _Mensagem += "Erro na fase de emissão (TECNOSPEED): " + _MsgErr + "; ";
                                    }
                                    else {
                                        // Atualiza o registro
                                        dr["nfse_lote_numero"] = _LoteNumero;
                                        // The batch number and RPS number are written into the
                                        // in-memory row only. The dt.Select below uses them to
                                        // find which rows belong to each batch that Processar
                                        // reports.
                                        dr["nfse_rps_num"] = _RpsNum;
                                    }

                                    #endregion
                                }
                            }
                        }

                        // With Opcao 1, every TECNOSPEED helper runs Atualizar after the emission
                        // loop. Marking that it happened keeps phase 3 from doing it again.
                        if (Opcao == 1) {
                            _NaoIncluirLote = _New.Count > 0;
                            foreach (KeyValuePair<int, NFSeHlp> kv in _New)
                            {
                                _NFSe = kv.Value;
                                if (_NFSe.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.TECNOSPEED)
                                    _NFSe.Atualizar();
                            }
                        }
                        // Each TECNOSPEED helper is processed once per pass. Processar returns a
                        // map from batch number to a result array, and each result is applied to
                        // every emitted row of that config and batch.
                        foreach (KeyValuePair<int, NFSeHlp> kv in _New)
                        {
                            _NFSe = kv.Value;
                            if (_NFSe.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.TECNOSPEED) {
                                Dictionary<int, string[]> _Retorno;
                                _NFSe.Processar(out _Retorno);
                                if (_Retorno != null && _Retorno.Count > 0) {
                                    // Atualizando os registros
                                    foreach (KeyValuePair<int, string[]> kvl in _Retorno)
                                    {
                                        string[] _Items = kvl.Value;
                                        // Rows match by config id and by the batch number written
                                        // back after emission. Rows whose emission failed keep
                                        // their stored batch number and so do not match a freshly
                                        // returned one.
                                        DataRow[] _Rows = dt.Select("nfse_config_id = " + Convert.ToString(_NFSe.NFSeConfigId) + " AND nfse_lote_numero = " + Convert.ToString(kvl.Key));
                                        if (_Rows.Length > 0) {
                                            foreach (DataRow dr in _Rows) {
                                                int _Id = Sql.IsNull<int>(dr["nfse_id"], 0);
                                                string _Auditoria = Sql.IsNull<string>(dr["auditoria"], "");
                                                int _ConfigId = Convert.ToInt32(dr["nfse_config_id"]);
                                                string _Status = Sql.IsNull<string>(dr["nfse_status"], "");
                                                DateTime _DataRPS = Sql.IsNull<DateTime>(dr["nfse_data_rps"], new DateTime());
                                                DateTime _DataEmissao = Sql.IsNull<DateTime>(dr["nfse_data_emissao"], new DateTime());
                                                DateTime _DataCancel = Sql.IsNull<DateTime>(dr["nfse_data_cancel"], new DateTime());
                                                string _Num = Sql.IsNull<string>(dr["nfse_num"], "");
                                                string _CodVerif = Sql.IsNull<string>(dr["nfse_codverif"], "");
                                                string _Observacao = Sql.IsNull<string>(dr["nfse_observacao"], "");
                                                string _Serie = Sql.IsNull<string>(dr["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(dr["empresa_id"])));
                                                string _Situacao = Sql.IsNull<string>(dr["nfse_situacao"], "");
                                                string _ChaveCancel = Sql.IsNull<string>(dr["nfse_chave_cancel"], "");
                                                string _Tipo = Sql.IsNull<string>(dr["nfse_tipo"], "1");
                                                string _Motivo = Sql.IsNull<string>(dr["nfse_motivo"], "");
                                                string _XMLImpressao = Sql.IsNull<string>(dr["nfse_xml_impressao"], "");
                                                int _RpsNum = Sql.IsNull<int>(dr["nfse_rps_num"], 0);
                                                int _LoteId = Sql.IsNull<int>(dr["nfse_lote_id"], 0);

                                                string _Resumo = Sql.IsNull<string>(dr["nfse_resumo"], "");

                                                // Key shared by all rows of the same config and
                                                // batch number, for example config 12 and batch 345
                                                // give "12-345".
                                                string _IndexName = Convert.ToString(_NFSe.NFSeConfigId) + "-" + Convert.ToString(kvl.Key);

                                                // A result code of "AG" or "EN" means the batch was
                                                // accepted. Any other code is treated as an error
                                                // whose text sits at position 3 of the array.
                                                if (_Items[0] == "AG" || _Items[0] == "EN") {
                                                    // The batch row is inserted only for the first
                                                    // record of each batch. Its new id is cached under
                                                    // the shared key, so the other records of the batch
                                                    // reuse it. A failed insert leaves the key absent,
                                                    // and the next row of the same batch tries again.
                                                    if (!_NFSeLote.ContainsKey(_IndexName)) {
                                                        try {
                                                            Sql.BeginTransaction();
                                                            int _IdTmp = 0;
                                                            _Mov.NFSeLoteIncluir(Convert.ToInt32(dr["empresa_id"]), _Items[1], Convert.ToInt32(_Items[2]), _Items[0], out _IdTmp);
                                                            _NFSeLote.Add(_IndexName, _IdTmp);
                                                            Sql.Commit();
                                                        }
                                                        catch (Exception ex) {
                                                            Sql.Rollback();
                                                            _Observacao = "Erro ao gerar Lote: " + FormatterHlp.TranslateNFSeMessage(ex.Message);
                                                            string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                            if (!_Mensagem.Contains(_MsgErr))
                                                                _Mensagem += "Erro na fase 2 (TECNOSPEED): " + _MsgErr + "; ";
                                                        }
                                                    }
                                                    // Records are linked to the batch only when its id
                                                    // is known. "EN" marks them authorized; "AG" marks
                                                    // them waiting; an unknown batch id stores 0.
                                                    if (_NFSeLote.ContainsKey(_IndexName)) {
                                                        _LoteId = Convert.ToInt32(_NFSeLote[_IndexName]);
                                                        if (_Items[0] == "EN") {
                                                            _Status = "AT";
                                                            _Situacao = "AUTORIZADA";
                                                            _Motivo = "EMISSAO NORMAL";

                                                            // When the result carries more than four items,
                                                            // positions 4 to 8 give the NFS-e number,
                                                            // verification code, cancellation key, print XML and
                                                            // reason, in that order.
                                                            if (_Items.Length > 4) {
                                                                _Num = _Items[4];
                                                                _CodVerif = _Items[5];
                                                                _ChaveCancel = _Items[6];
                                                                _XMLImpressao = _Items[7];
                                                                _Motivo = _Items[8];
                                                            }
                                                        }
                                                        else {
                                                            _Status = "AG";
                                                            _Situacao = "AGUARDANDO";
                                                        }
                                                    }
                                                    else
                                                        _LoteId = 0;
                                                }
                                                else {
                                                    // A rejected batch clears the record's batch link,
                                                    // marks it ERRO and stores the translated reason in
                                                    // both the observation and the returned message. The
                                                    // status field keeps its stored value.
                                                    _LoteId = 0;
                                                    _Situacao = "ERRO";
                                                    _Observacao = "Erro ao gerar Lote: " + FormatterHlp.TranslateNFSeMessage(_Items[3]);
                                                    string _MsgErr = FormatterHlp.TranslateNFSeMessage(_Items[3]);
                                                    if (!_Mensagem.Contains(_MsgErr))
                                                        _Mensagem += "Erro na fase 3 (TECNOSPEED): " + _MsgErr + "; ";
                                                }

                                                // Every matched row is saved, whether the batch was
                                                // accepted, waiting or rejected, each in its own
                                                // transaction.
                                                try {
                                                    Sql.BeginTransaction();
                                                    _Mov.NFSeAlterar(
                                                      _Id, _Status, _Auditoria, _ConfigId, _DataRPS, _DataEmissao, _DataCancel, _Num,
                                                      _CodVerif, _Observacao, _Serie, _Situacao, _ChaveCancel, _Tipo, _Motivo,
                                                      _XMLImpressao, _RpsNum, _LoteId
                                                    );
                                                    Sql.Commit();
                                                }
                                                catch (Exception ex) {
                                                    Sql.Rollback();
                                                    string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                    if (!_Mensagem.Contains(_MsgErr))
                                                        _Mensagem += "Erro na fase de gerar lote (TECNOSPEED): " + _MsgErr + "; ";
                                                }
                                            }
                                        }
                                    }
                                }

                                // A 250 ms pause follows each TECNOSPEED helper that ran
                                // Processar, spacing successive calls to the service.
                                Thread.Sleep(250);
                            }
                        }
                    }

                    #endregion

                    #region Fase 3: Consultar a situação do lote e atualizar o status do RPS/NFS-e
                    
                    // Loading the waiting batches is the only failure in this method that is
                    // rethrown. It rolls back, then ends the pass through the outer handler, which
                    // replaces any message already gathered.
                    try {
                        Sql.BeginTransaction();
                        _dtLote = _Mov.NFSeLoteProcessar("AG");
                        Sql.Commit();
                    }
                    catch {
                        Sql.Rollback();
                        throw;
                    }

                    if (_dtLote != null && _dtLote.Rows.Count > 0) {
                        // When phase 2 did not already refresh the helpers, Opcao 1 first builds a
                        // GERAR helper for every config referenced by a waiting batch and runs
                        // Atualizar on each TECNOSPEED one.
                        if (Opcao == 1 && !_NaoIncluirLote) {
                            // Preparando as configurações

                            foreach (DataRow dr in _dtLote.Rows) {
                                int _ConfigId = Convert.ToInt32(dr["nfse_config_id"]);
                                int _EmpresaId = Convert.ToInt32(dr["empresa_id"]);
                                int _EmpresaGrupoId = Convert.ToInt32(dr["empresa_grupo_id"]);

                                if (!_New.ContainsKey(_ConfigId)) {
                                    // Same lookup rule as in the other phases: the first config
                                    // row that builds a helper wins, and failures are logged and
                                    // skipped.
                                    _dtConfigs = _Mov.NFSeConfigPesquisar(_EmpresaGrupoId, _EmpresaId, _ConfigId);
                                    if (_dtConfigs != null && _dtConfigs.Rows.Count > 0) {
                                        foreach (DataRow _dr in _dtConfigs.Rows) {
                                            if (!_New.ContainsKey(_ConfigId)) {
                                                try {
                                                    int _NFSePadrao = Convert.ToInt32(_dr["padrao"]);
                                                    _New.Add(_ConfigId, new NFSeHlp(
                                                        Sql, (NFSeHlp.NFSePadraoEnm)_NFSePadrao, _ConfigId, -1, NFSeHlp.NFSeAcaoEnm.GERAR
                                                    ));
                                                }
                                                catch (Exception ae) {
                                                    string _MsgTmp = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ae));
                                                    if (!_Mensagem.Contains(_MsgTmp))
                                                        _Mensagem += "Erro na fase de consulta do lote ao instanciar configuração de NFS-e para atualizar arquivos: " + _MsgTmp + "; ";
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Atualizando os arquivos
                            foreach (KeyValuePair<int, NFSeHlp> kv in _New)
                            {
                                // Every cached helper is visited, including ones left from phases
                                // 1 and 2, but only TECNOSPEED helpers are refreshed.
                                _NFSe = kv.Value;
                                if (_NFSe.NFSeConfigPadrao == NFSeHlp.NFSePadraoEnm.TECNOSPEED)
                                    _NFSe.Atualizar();
                            }
                        }
                        // Each waiting batch is handled on its own. _Status starts from the stored
                        // batch status and changes to "EN" only when records were actually
                        // updated; _Motivo collects the notes saved with the batch.
                        foreach (DataRow dr in _dtLote.Rows)
                        {
                            int _ConfigId = Convert.ToInt32(dr["nfse_config_id"]);

                            int _Id = Convert.ToInt32(dr["id"]);
                            string _Status = Convert.ToString(dr["status"]);
                            int _EmpresaId = Convert.ToInt32(dr["empresa_id"]);
                            string _EmpresaNome = Convert.ToString(dr["empresa_nome"]);
                            int _EmpresaGrupoId = Convert.ToInt32(dr["empresa_grupo_id"]);

                            // The batch number is read but unused. _Motivo starts empty per batch,
                            // so the duplicate removal below works only within one batch in one
                            // pass.
                            int _Numero = Convert.ToInt32(dr["numero"]);
                            string _Protocolo = Sql.IsNull<string>(dr["protocolo"], "");
                            string _Motivo = "";

                            // A batch without a protocol is not queried, so it keeps its status
                            // and empty note and is not written.
                            if (!string.IsNullOrEmpty(_Protocolo)) {
                                if (!_New.ContainsKey(_ConfigId)) {
                                    _dtConfigs = _Mov.NFSeConfigPesquisar(_EmpresaGrupoId, _EmpresaId, _ConfigId);
                                    if (_dtConfigs != null && _dtConfigs.Rows.Count > 0) {
                                        foreach (DataRow _dr in _dtConfigs.Rows) {
                                            if (!_New.ContainsKey(_ConfigId)) {
                                                try {
                                                    int _NFSePadrao = Convert.ToInt32(_dr["padrao"]);
                                                    _New.Add(_ConfigId, new NFSeHlp(
                                                        Sql, (NFSeHlp.NFSePadraoEnm)_NFSePadrao, _ConfigId, -1, NFSeHlp.NFSeAcaoEnm.GERAR
                                                    ));
                                                }
                                                catch (Exception ae) {
                                                    string _MsgTmp = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ae));
                                                    if (!_Mensagem.Contains(_MsgTmp))
                                                        _Mensagem += "Erro na fase de consulta do lote ao instanciar configuração de NFS-e: " + _MsgTmp + "; ";
                                                }
                                            }
                                        }
                                    }
                                }

                                if (_New.ContainsKey(_ConfigId)) {
                                    _NFSe = _New[_ConfigId];

                                    string _Situacao = "";
                                    List<string[]> _Data = null;

                                    // The protocol query returns a situation text and a list of
                                    // result arrays. The situation decides which branch updates
                                    // the records.
                                    _NFSe.Consultar(_Protocolo, out _Situacao, out _Data);

                                    // "EMPROCESSAMENTO" means the service has not finished.
                                    // Nothing is changed, and the batch stays "AG" with no note,
                                    // so the next pass queries it again.
                                    if (_Situacao != "EMPROCESSAMENTO") {
                                        // "MODORPS" makes the code query each record of the batch
                                        // by its RPS number. The records are those with status
                                        // 'AT' whose nfse_lote_id equals this batch id.
                                        if (_Situacao == "MODORPS") {
                                            // Filters are cleared before being refilled, so a
                                            // previous batch's batch id is never combined with
                                            // this one.
                                            if (_Mov.Filters != null) _Mov.Filters.Clear();
                                            else _Mov.Filters = new List<MovimentoPst.Filter>();
                                            _Mov.Filters.Add(new MovimentoPst.Filter(
                                                "[status] = 'AT'", MovimentoPst.FilterModeEnm.CustomExpression
                                            ));
                                            _Mov.Filters.Add(new MovimentoPst.Filter(
                                                "[nfse_lote_id]", MovimentoPst.FilterModeEnm.IntegerEquals, _Id
                                            ));
                                            _Mov.View = MovimentoPst.ViewList.Pesquisar;

                                            dt = _Mov.Pesquisar();

                                            if (dt != null && dt.Rows.Count > 0) {
                                                foreach (DataRow drTmp in dt.Rows)
                                                {
                                                    int _nfse_id = Sql.IsNull<int>(drTmp["nfse_id"], 0);
                                                    string _nfse_auditoria = Sql.IsNull<string>(drTmp["auditoria"], "");
                                                    string _nfse_status = Sql.IsNull<string>(drTmp["nfse_status"], "");
                                                    DateTime _nfse_data_rps = Sql.IsNull<DateTime>(drTmp["nfse_data_rps"], new DateTime());
                                                    DateTime _nfse_data_emissao = Sql.IsNull<DateTime>(drTmp["nfse_data_emissao"], new DateTime());
                                                    DateTime _nfse_data_cancel = Sql.IsNull<DateTime>(drTmp["nfse_data_cancel"], new DateTime());
                                                    string _nfse_num = Sql.IsNull<string>(drTmp["nfse_num"], "");
                                                    string _nfse_codverif = Sql.IsNull<string>(drTmp["nfse_codverif"], "");
                                                    string _nfse_observacao = Sql.IsNull<string>(drTmp["nfse_observacao"], "");
                                                    string _nfse_serie = Sql.IsNull<string>(drTmp["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(drTmp["empresa_id"])));
                                                    string _nfse_situacao = Sql.IsNull<string>(drTmp["nfse_situacao"], "");
                                                    string _nfse_chave_cancel = Sql.IsNull<string>(drTmp["nfse_chave_cancel"], "");
                                                    string _nfse_tipo = Sql.IsNull<string>(drTmp["nfse_tipo"], "1");
                                                    string _nfse_motivo = Sql.IsNull<string>(drTmp["nfse_motivo"], "");
                                                    string _nfse_xml_impressao = Sql.IsNull<string>(drTmp["nfse_xml_impressao"], "");
                                                    int _nfse_rps_num = Sql.IsNull<int>(drTmp["nfse_rps_num"], 0);

                                                    string _nfse_resumo = Sql.IsNull<string>(drTmp["nfse_resumo"], "");

                                                    _Situacao = "";
                                                    _Data = null;

                                                    // The per-RPS query reuses the situation and data
                                                    // variables, so after this loop they hold the last
                                                    // record's answer.
                                                    _NFSe.ConsultarPorRPS(
                                                        Convert.ToString(_nfse_rps_num), _nfse_serie, _nfse_tipo, out _Situacao, out _Data
                                                    );

                                                    // A record whose own RPS query is still processing
                                                    // is skipped and saved later; the batch is only
                                                    // marked "EN" once some record is saved.
                                                    if (_Situacao != "EMPROCESSAMENTO") {
                                                        if (_Data != null && _Data.Count > 0) {
                                                            // Only the first result array is used. Positions 1,
                                                            // 2, 4, 5 and 6 give number, verification code,
                                                            // cancellation key, print XML and reason; the series
                                                            // stays the stored one.
                                                            string[] _ItemTmp = _Data[0];

                                                            // Atualizando os campos                                                
                                                            _nfse_num = _ItemTmp[1];
                                                            _nfse_codverif = _ItemTmp[2];
                                                            _nfse_chave_cancel = _ItemTmp[4];
                                                            _nfse_xml_impressao = _ItemTmp[5];
                                                            _nfse_motivo = _ItemTmp[6];
                                                        }

                                                        // "SUCESSO" authorizes the record with the pass
                                                        // start time as emission date and a fixed reason.
                                                        // Every other finished situation marks it "PD"/ERRO
                                                        // and keeps the returned reason.
                                                        if (_Situacao == "SUCESSO") {
                                                            _nfse_situacao = "AUTORIZADA";
                                                            _nfse_status = "AT";
                                                            _nfse_motivo = "EMISSAO NORMAL";
                                                            _nfse_data_emissao = _DataAtual;
                                                        }
                                                        else {
                                                            _nfse_situacao = "ERRO";
                                                            _nfse_status = "PD";
                                                        }

                                                        // An empty reason is replaced by a fixed "not
                                                        // informed" text before translation, so the stored
                                                        // reason is never empty.
                                                        if (string.IsNullOrEmpty(_nfse_motivo)) _nfse_motivo = "MOTIVO NAO INFORMADO";
                                                        _nfse_motivo = FormatterHlp.TranslateNFSeMessage(_nfse_motivo);

                                                        // The note "situation: reason" is first removed from
                                                        // the batch note, then appended once. For example
                                                        // "SUCESSO: <r>" followed by "ERRO: <s>" gives
                                                        // "SUCESSO: <r>; ERRO: <s>", and repeating "ERRO:
                                                        // <s>" does not add it again.
                                                        string _AvisoTemp = _Situacao + ": " + _nfse_motivo;
                                                        _Motivo = _Motivo.Replace(_AvisoTemp, "");
                                                        if (!string.IsNullOrEmpty(_Motivo))
                                                            _Motivo = _Motivo.Trim() + "; " + _AvisoTemp;
                                                        else
                                                            _Motivo = _AvisoTemp;

                                                        // The record is saved with this batch id as its
                                                        // batch link, in its own transaction.
                                                        try {
                                                            Sql.BeginTransaction();
                                                            _Mov.NFSeAlterar(
                                                              _nfse_id, _nfse_status, _nfse_auditoria, _ConfigId, _nfse_data_rps, _nfse_data_emissao, _nfse_data_cancel, _nfse_num,
                                                              _nfse_codverif, _nfse_observacao, _nfse_serie, _nfse_situacao, _nfse_chave_cancel, _nfse_tipo, _nfse_motivo,
                                                              _nfse_xml_impressao, _nfse_rps_num, _Id
                                                            );
                                                            Sql.Commit();

                                                            // Reached only after a successful save, so the batch
                                                            // becomes "EN" when at least one of its records was
                                                            // updated.
                                                            _Status = "EN";
                                                        }
                                                        catch (Exception ex) {
                                                            Sql.Rollback();
                                                            string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                            if (!_Mensagem.Contains(_MsgErr))
                                                                _Mensagem += "Erro na fase de consulta do lote (TECNOSPEED): " + _MsgErr + "; ";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (_Data != null && _Data.Count > 0) {
                                            // Stays true unless no RPS could be matched or the
                                            // service reports a missing RPS. When false, the batch
                                            // is not marked "EN" and is queried again next pass.
                                            bool _ProcessarConsulta = true;

                                            if (_Mov.Filters != null) _Mov.Filters.Clear();
                                            else _Mov.Filters = new List<MovimentoPst.Filter>();
                                            _Mov.Filters.Add(new MovimentoPst.Filter(
                                                "[status] = 'AT'", MovimentoPst.FilterModeEnm.CustomExpression
                                            ));
                                            _Mov.Filters.Add(new MovimentoPst.Filter(
                                                "[nfse_lote_id]", MovimentoPst.FilterModeEnm.IntegerEquals, _Id
                                            ));
                                            _Mov.View = MovimentoPst.ViewList.Pesquisar;

                                            dt = _Mov.Pesquisar();

                                            // With no 'AT' record linked to the batch, nothing is
                                            // updated, yet the batch is still marked "EN" because
                                            // _ProcessarConsulta stays true.
                                            if (dt != null && dt.Rows.Count > 0) {
                                                // Procurar por RPS na relação que retorna uma relação com os respectivos RPS
                                                Dictionary<DataRow, string[]> _Rows = new Dictionary<DataRow, string[]>();
                                                foreach (string[] dataTmp in _Data)
                                                {
                                                    // Results without an RPS number are ignored. The
                                                    // number is parsed to Int64 and back to text, so
                                                    // "00042" matches rows with nfse_rps_num 42. A
                                                    // non-numeric value makes the conversion throw.
                                                    if (!string.IsNullOrEmpty(dataTmp[0])) {
                                                        DataRow[] drRows = dt.Select("nfse_rps_num = " + Convert.ToString(Convert.ToInt64(dataTmp[0])));
                                                        if (drRows.Length > 0)
                                                            _Rows.Add(drRows[0], dataTmp);
                                                    }
                                                }
                                                // When no returned RPS number matches any row of the
                                                // batch, a batch with a single row is paired with the
                                                // first returned item; otherwise no row is updated and
                                                // the batch stays open for the next run.
                                                if (_Rows.Count == 0) {
                                                    // Caso não encontre a relação nos RPS indexados, irá apenas processar o primeiro item.
                                                    string[] dataTmp = _Data[0];
                                                    if (dt.Rows.Count == 1)
                                                        _Rows.Add(dt.Rows[0], dataTmp);
                                                    else
                                                        _ProcessarConsulta = false;
                                                }

                                                // Every paired row is updated from its own result
                                                // array, unlike the MODORPS branch, which uses only
                                                // the first array of each per-RPS answer.
                                                if (_Rows.Count > 0) {
                                                    foreach (KeyValuePair<DataRow, string[]> kvRow in _Rows)
                                                    {
                                                        DataRow drTmp = kvRow.Key;
                                                        string[] dataTmp = kvRow.Value;

                                                        int _nfse_id = Sql.IsNull<int>(drTmp["nfse_id"], 0);
                                                        string _nfse_auditoria = Sql.IsNull<string>(drTmp["auditoria"], "");
                                                        string _nfse_status = Sql.IsNull<string>(drTmp["nfse_status"], "");
                                                        DateTime _nfse_data_rps = Sql.IsNull<DateTime>(drTmp["nfse_data_rps"], new DateTime());
                                                        DateTime _nfse_data_emissao = Sql.IsNull<DateTime>(drTmp["nfse_data_emissao"], new DateTime());
                                                        DateTime _nfse_data_cancel = Sql.IsNull<DateTime>(drTmp["nfse_data_cancel"], new DateTime());
                                                        string _nfse_num = Sql.IsNull<string>(drTmp["nfse_num"], "");
                                                        string _nfse_codverif = Sql.IsNull<string>(drTmp["nfse_codverif"], "");
                                                        string _nfse_observacao = Sql.IsNull<string>(drTmp["nfse_observacao"], "");
                                                        string _nfse_serie = Sql.IsNull<string>(drTmp["nfse_serie"], string.Format("{0:000}", Convert.ToInt32(drTmp["empresa_id"])));
                                                        string _nfse_situacao = Sql.IsNull<string>(drTmp["nfse_situacao"], "");
                                                        string _nfse_chave_cancel = Sql.IsNull<string>(drTmp["nfse_chave_cancel"], "");
                                                        string _nfse_tipo = Sql.IsNull<string>(drTmp["nfse_tipo"], "");
                                                        string _nfse_motivo = Sql.IsNull<string>(drTmp["nfse_motivo"], "");
                                                        string _nfse_xml_impressao = Sql.IsNull<string>(drTmp["nfse_xml_impressao"], "");
                                                        int _nfse_rps_num = Sql.IsNull<int>(drTmp["nfse_rps_num"], 0);

                                                        string _nfse_resumo = Sql.IsNull<string>(drTmp["nfse_resumo"], "");

                                                        // Here the series also comes from the result
                                                        // (position 3), and missing items become empty
                                                        // strings.
                                                        _nfse_num = dataTmp[1] ?? "";
                                                        _nfse_codverif = dataTmp[2] ?? "";
                                                        _nfse_serie = dataTmp[3] ?? "";
                                                        _nfse_chave_cancel = dataTmp[4] ?? "";
                                                        _nfse_xml_impressao = dataTmp[5] ?? "";
                                                        _nfse_motivo = dataTmp[6] ?? "";

                                                        // Success authorizes the record with the pass start
                                                        // time as emission date.
                                                        if (_Situacao == "SUCESSO") {
                                                            _nfse_situacao = "AUTORIZADA";
                                                            _nfse_status = "AT";
                                                            _nfse_motivo = "EMISSAO NORMAL";
                                                            _nfse_data_emissao = _DataAtual;
                                                        }
                                                        else {
                                                            // A reason containing "INEXISTENTE", in any case,
                                                            // keeps the record's stored status and stops the
                                                            // batch from being marked "EN". The returned fields
                                                            // are still saved, so the batch is queried again
                                                            // next pass.
                                                            if (!_nfse_motivo.ToUpperInvariant().Contains("INEXISTENTE")) {
                                                                _nfse_situacao = "ERRO";
                                                                _nfse_status = "PD";
                                                            }
                                                            else
                                                                _ProcessarConsulta = false;
                                                        }

                                                        // The reason is defaulted and translated, then
                                                        // folded into the batch note, as in the MODORPS
                                                        // branch.
                                                        if (string.IsNullOrEmpty(_nfse_motivo)) _nfse_motivo = "MOTIVO NAO INFORMADO";
                                                        _nfse_motivo = FormatterHlp.TranslateNFSeMessage(_nfse_motivo);

                                                        string _AvisoTemp = _Situacao + ": " + _nfse_motivo;
                                                        _Motivo = _Motivo.Replace(_AvisoTemp, "");
                                                        if (!string.IsNullOrEmpty(_Motivo))
                                                            _Motivo = _Motivo.Trim() + "; " + _AvisoTemp;
                                                        else
                                                            _Motivo = _AvisoTemp;

                                                        // Each record is saved with this batch id, in its
                                                        // own transaction. A failed save does not reset
                                                        // _ProcessarConsulta, so the batch can still be
                                                        // marked "EN".
                                                        try {
                                                            Sql.BeginTransaction();
                                                            _Mov.NFSeAlterar(
                                                              _nfse_id, _nfse_status, _nfse_auditoria, _ConfigId, _nfse_data_rps, _nfse_data_emissao, _nfse_data_cancel, _nfse_num,
                                                              _nfse_codverif, _nfse_observacao, _nfse_serie, _nfse_situacao, _nfse_chave_cancel, _nfse_tipo, _nfse_motivo,
                                                              _nfse_xml_impressao, _nfse_rps_num, _Id
                                                            );
                                                            Sql.Commit();
                                                        }
                                                        catch (Exception ex) {
                                                            Sql.Rollback();
                                                            string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                                            if (!_Mensagem.Contains(_MsgErr))
                                                                _Mensagem += "Erro na fase de consulta do lote (TECNOSPEED): " + _MsgErr + "; ";
                                                        }
                                                    }
                                                }
                                            }

                                            // Se case tenha encontrado registros na consulta de remessas válidas, não irá atualizar o lote novamente, pois foi feito nesse processo.
                                            if (_ProcessarConsulta) _Status = "EN";
                                        }
                                        else {
                                            // When the query finished with no result data, the
                                            // situation text itself becomes the batch note. The
                                            // status stays "AG", but the non-empty note means the
                                            // batch row is written.
                                            _Motivo = _Motivo.Replace(_Situacao, "");
                                            if (!string.IsNullOrEmpty(_Motivo))
                                                _Motivo = _Motivo.Trim() + "; " + _Situacao;
                                            else
                                                _Motivo = _Situacao;
                                        }
                                    }
                                }
                            }

                            // A batch still "AG" is written only when this run gave it a reason
                            // (a query that failed keeps it "AG" with the error), and it is picked
                            // up again by NFSeLoteProcessar("AG") on the next run.
                            if (_Status != "AG" || !string.IsNullOrEmpty(_Motivo)) {
                                // The batch status and note are saved in their own transaction. A
                                // failure is reported but does not stop the remaining batches.
                                try {
                                    Sql.BeginTransaction();
                                    _Mov.NFSeLoteAlterar(_Id, _Status, _Motivo);
                                    Sql.Commit();
                                }
                                catch (Exception ex) {
                                    Sql.Rollback();
                                    string _MsgErr = FormatterHlp.TranslateNFSeMessage(FormatterHlp.FormatExceptionText(ex));
                                    if (!_Mensagem.Contains(_MsgErr))
                                        _Mensagem += "Erro na fase de atualizar o lote (TECNOSPEED): " + _MsgErr + "; ";
                                }
                            }
                        }
                    }

                    #endregion
                }
            }
            catch (Exception ex) {
                // Only the untranslated text of this exception is returned; every message gathered
                // earlier in the pass is discarded.
                _Mensagem = FormatterHlp.FormatExceptionText(ex);
            }
            finally {
                // The references are cleared whether the pass ended normally or by an exception.
                _NFSeLote = null;
                _dtLote = null;
                _dtConfigs = null;

                _New = null;
                _NFSe = null;
            }

            // Empty when the pass found no work or every step succeeded. Otherwise it holds the ";
            // "-separated list of distinct error messages, or the text of the exception that ended
            // the pass.
            return _Mensagem;
        }
    }
}
