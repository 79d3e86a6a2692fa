/*
 * Maps one student record to and from the database. It loads a row from a view through the search
 * procedure, fills the properties from it, and builds one shared parameter list for the insert,
 * update and validate procedures. Updates also write history entries and log lines when the name,
 * the biometric data or the photo changed. The rest are thin wrappers around stored procedures for
 * login, credits, transfers, cancellations and searches. Preencher must run before Alterar so the
 * change history has snapshots to compare. Foto.PreIncluir and VisitanteAlterar must run before
 * Parametrizar, because it reads the photo and visitor ids they leave behind.
 */
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Drawing;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /// <summary>
    /// Most members work through state on this object: Id, Auditoria and the related objects.
    /// Search methods set base.Filters and base.OrderBy just before calling Pesquisar, so each call
    /// replaces the filters left by the previous one.
    /// </summary>
    public class AlunoPst : AlunoMdl, DataActionItf
    {
        /// <summary>
        /// The shared tail of the parameter list for the insert, alter and validate procedures,
        /// each of which prepends its own leading arguments. Every name here must have a matching
        /// parameter built in Parametrizar. The procedures receive their arguments in this order,
        /// so adding a column means changing this text, Parametrizar and the procedures together.
        /// </summary>
        const string COMMON_ATTRIBUTES_INSERT_UPDATE =
            "@status, @auditoria, @codigo, @codigo_externo, @empresa_id, @nome, @rg, @cpf, @sexo, @data_nascimento, @email, @data_limite_acesso, @data_ultimo_acesso, @tel_residencia, @tel_recado, @tel_celular, @tel_emergencia, @nome_contato_emergencia, @tel_responsavel, @tel_celular_responsavel, @nome_responsavel, @cpf_responsavel, @endereco, @bairro, @municipio, @uf, @cep, @estado_civil, @foto_id, @data_limite_acesso_ant, @data_ult_contrato, @data_ult_canc_contrato, @tipo, @contrato_observacao, @data_ult_transf_plano, @acesso_biometria, @endereco_complemento, @visitante_id, @biometria_1, @biometria_2, @consultor_id, @ult_contrato_id, @ult_ficha_treino_id, @aluno_contato_id, @abrangencia, @token_plano_id, @codigo_acesso, @professor_id, @senha, @profissao, @observacao, @gympass_id, @token_fcm, @rotina_treino_id, @aviso_catraca";

        /// <summary>
        /// Snapshots of the name, both biometric strings and the photo id, taken at the end of
        /// Preencher. Alterar compares the current values with them to decide which history entries
        /// to write. An object that was never filled keeps null or 0 here.
        /// </summary>
        private string _NomeOriginal;
        private string _Biometria1Original;
        private string _Biometria2Original;
        private int _FotoIdOriginal;

        /// <summary>
        /// Chooses which database view Pesquisar passes to the search procedure. PADRAO and any
        /// value not tested in Pesquisar fall back to the plain student view.
        /// </summary>
        public enum ViewList
        {
            PADRAO,
            TMK_TREINO,
            AVL_TREINO,
            REL_GERAL,
            PRG_ACOMP,
            ECM_CARTAO,
            EST_TREINO,
            /// <summary>
            /// The columns a list of students shows (viw_aluno_lista), without password or access code.
            /// </summary>
            LISTA,
        }

        public ViewList View { get; set; }
        /// <summary>
        /// The employee credited with history entries and log lines in Alterar. While it is null,
        /// Alterar still saves the row but records no history at all.
        /// </summary>
        public FuncionarioPst Editor { get; set; }

        /// <summary>
        /// Turns View into a quoted view name and hands it to the search procedure as a literal in
        /// the command text. Whatever base.Filters and base.OrderBy hold at that moment are
        /// whatever the caller set just before.
        /// </summary>
        public DataTable Pesquisar()
        {
            // The local name hides the View property inside this method, so every `this.View`
            // below reads the property, not this string.
            string View = "'[fitness].[viw_aluno]'"; //VIW_PADRAO
            if (this.View == ViewList.TMK_TREINO)
            {
                View = "'[fitness].[viw_aluno_tmk_treino]'";
            }
            else if (this.View == ViewList.AVL_TREINO)
            {
                View = "'[fitness].[viw_aluno_avl_treino]'";
            }
            else if (this.View == ViewList.REL_GERAL)
            {
                View = "'[fitness].[viw_aluno_rel_geral]'";
            }
            else if (this.View == ViewList.PRG_ACOMP)
            {
                View = "'[fitness].[viw_aluno_prg_acomp]'";
            }
            else if (this.View == ViewList.ECM_CARTAO)
            {
                View = "'[fitness].[viw_aluno_mod_cartao]'";
            }
            else if (this.View == ViewList.EST_TREINO)
            {
                View = "'[fitness].[viw_aluno_wod_estagio]'";
            }
            else if (this.View == ViewList.LISTA)
            {
                View = "'[fitness].[viw_aluno_lista]'";
            }
            // The quotes are part of the literal, so the command text becomes, for example, EXEC
            // [fitness].[stp_aluno_pesquisar] '[fitness].[viw_aluno_lista]' when View is LISTA.
            return base.Pesquisar("EXEC [fitness].[stp_aluno_pesquisar] " + View);
        }

        /// <summary>
        /// Convenience overload for callers that don't need the new id; it is discarded.
        /// </summary>
        public void Incluir()
        {
            int NewId = 0;
            this.Incluir(out NewId);
        }

        /// <summary>
        /// Prepares the photo and the visitor first, then inserts the student. The order matters
        /// because Parametrizar reads Foto.TempId and Visitante.Id, which those two steps can
        /// change.
        /// </summary>
        public void Incluir(out int NewId)
        {
            // The value PreIncluir returns is ignored here, unlike in Alterar, where it names a
            // photo to delete after the update.
            if (Foto != null)
            {
                Foto.PreIncluir();
            }
            // Passing true lets VisitanteAlterar insert a visitor that has no id yet. Its new id
            // is stored on Visitante, so Parametrizar sends it as @visitante_id for this student.
            VisitanteAlterar(true);
            // The command text declares @id as OUTPUT, and base.Incluir is what hands its value
            // back through NewId.
            base.Incluir("EXEC [fitness].[stp_aluno_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
        }

        /// <summary>
        /// Saves the row, then writes up to three history entries and log lines, one each for a
        /// name, biometric or photo change. All three need Editor, and the comparisons rely on the
        /// snapshots taken in Preencher.
        /// </summary>
        public void Alterar()
        {
            AlunoHistoricoPst AlunoHist = null;
            try
            {
                int FotoId = 0;

                // PreIncluir runs before Parametrizar so the photo id the update sends is already
                // settled. The id it returns is kept for deletion after the update succeeds.
                if (Foto != null)
                {
                    FotoId = Foto.PreIncluir();
                }
                // Passing false means a visitor without an id is neither inserted nor updated
                // here. Only an existing visitor is refreshed with the student's data.
                VisitanteAlterar(false);
                base.Alterar("EXEC [fitness].[stp_aluno_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
                // This runs only after base.Alterar returned. If the update throws, the photo
                // named by FotoId is not deleted.
                if ((FotoId > 0) && (Foto != null))
                {
                    Foto.Excluir(FotoId);
                }
                // An empty snapshot means Preencher never ran or loaded an empty name, so there is
                // nothing to compare against and no entry is written.
                if ((!string.IsNullOrEmpty(_NomeOriginal)) && (Editor != null))
                {
                    // The comparison ignores case. A change from "ana souza" to "ANA SOUZA" writes
                    // no history, although the trimmed new spelling is still saved by the update
                    // above.
                    if (!_NomeOriginal.Equals(Nome, StringComparison.InvariantCultureIgnoreCase))
                    {
                        AlunoHist = new AlunoHistoricoPst();
                        AlunoHist.Status = "AT";
                        AlunoHist.Auditoria = Auditoria;
                        AlunoHist.Aluno = this;
                        AlunoHist.Funcionario = Editor;
                        AlunoHist.Tipo = AlunoHistoricoTipoEnm.GERAL;
                        AlunoHist.Origem = AlunoHistoricoOrigemEnm.ACADEMIA;
                        AlunoHist.DataEvento = base.Sql.GetDate();
                        AlunoHist.Titulo = "ALTERAÇÃO DE NOME";
                        AlunoHist.Detalhe = "MUDOU DE " + _NomeOriginal + " PARA " + Nome;
                        AlunoHist.Incluir();
                        // The log line repeats the change with the student's Codigo and the host
                        // name from ContextHlp, separately from the history row inserted just
                        // above.
                        Editor.IncluirLog("ALTERAÇÃO DE NOME DO ALUNO " + Codigo + ": DE " + _NomeOriginal + " PARA " + Nome, ContextHlp.GetHostName());
                    }
                }
                // Parametrizar already ran inside base.Alterar and replaced a null Biometria1 with
                // "". These ordinal comparisons therefore see that normalised value against the
                // snapshot.
                if ((_Biometria1Original != Biometria1) || (_Biometria2Original != Biometria2))
                {
                    if (Editor != null)
                    {
                        AlunoHist = new AlunoHistoricoPst();
                        AlunoHist.Status = "AT";
                        AlunoHist.Auditoria = Auditoria;
                        AlunoHist.Aluno = this;
                        AlunoHist.Funcionario = Editor;
                        AlunoHist.Tipo = AlunoHistoricoTipoEnm.GERAL;
                        AlunoHist.Origem = AlunoHistoricoOrigemEnm.ACADEMIA;
                        AlunoHist.DataEvento = base.Sql.GetDate();
                        AlunoHist.Titulo = "ALTERAÇÃO DE BIOMETRIA";

                        // If either string is still non-empty, the detail names the first one that
                        // changed. Only when both are now empty is the entry recorded as a
                        // removal. For example, originals "A" and "B" with current "A" and "C"
                        // take the second branch.
                        if ((!string.IsNullOrEmpty(Biometria1)) || (!string.IsNullOrEmpty(Biometria2)))
                        {
                            if (_Biometria1Original != Biometria1)
                            {
                                AlunoHist.Detalhe = "BIOMETRIA 1 CADASTRADA: " + Biometria1;
                            }
                            else if (_Biometria2Original != Biometria2)
                            {
                                AlunoHist.Detalhe = "BIOMETRIA 2 CADASTRADA: " + Biometria2;
                            }
                            else
                            {
                                AlunoHist.Detalhe = "BIOMETRIA 1 OU 2 MODIFICADA";
                            }
                        }
                        else
                        {
                            AlunoHist.Detalhe = "BIOMETRIA REMOVIDA";
                        }
                        AlunoHist.Incluir();
                        // Split(':')[0] keeps only the text before the first colon. The log line
                        // reads, for example, "...: BIOMETRIA 1 CADASTRADA" without the biometric
                        // string, and a photo entry likewise omits the file name.
                        Editor.IncluirLog("ALTERAÇÃO DE BIOMETRIA DO ALUNO " + Codigo + ": " + AlunoHist.Detalhe.Split(':')[0], ContextHlp.GetHostName());
                    }
                }
                // A photo entry is written when Foto.Id differs from the snapshot, or when a
                // positive TempId differs from Id. With a snapshot of 10, Id 10 and TempId 25, the
                // second test fires. When Foto is null, the first test compares the snapshot with
                // itself, so neither test can fire.
                if ((_FotoIdOriginal != ((Foto != null) ? Foto.Id : _FotoIdOriginal))
                    || ((Foto != null) && (Foto.Id != Foto.TempId) && (Foto.TempId > 0)))
                {
                    if (Editor != null)
                    {
                        AlunoHist = new AlunoHistoricoPst();
                        AlunoHist.Status = "AT";
                        AlunoHist.Auditoria = Auditoria;
                        AlunoHist.Aluno = this;
                        AlunoHist.Funcionario = Editor;
                        AlunoHist.Tipo = AlunoHistoricoTipoEnm.GERAL;
                        AlunoHist.Origem = AlunoHistoricoOrigemEnm.ACADEMIA;
                        AlunoHist.DataEvento = base.Sql.GetDate();
                        AlunoHist.Titulo = "ALTERAÇÃO DE FOTO";

                        // IsRemoveOnly on an existing photo is recorded as a removal, the same as
                        // having no photo object.
                        if ((Foto != null) && (!Foto.IsRemoveOnly))
                        {
                            AlunoHist.Detalhe = "FOTO CADASTRADA: " + Foto.Nome;
                        }
                        else
                        {
                            AlunoHist.Detalhe = "FOTO REMOVIDA";
                        }
                        AlunoHist.Incluir();
                        Editor.IncluirLog("ALTERAÇÃO DE FOTO DO ALUNO " + Codigo + ": " + AlunoHist.Detalhe.Split(':')[0], ContextHlp.GetHostName());
                    }
                }
            }
            finally
            {
                AlunoHist = null;
            }
        }

        /// <summary>
        /// Deletes the photo before the student row. If the row delete then throws, the photo has
        /// already been removed.
        /// </summary>
        public void Excluir()
        {
            if ((Foto != null) && (Foto.Id > 0))
            {
                Foto.Excluir(Foto.Id);
            }
            base.Excluir("EXEC [fitness].[stp_aluno_excluir] @id, @auditoria", this.Parametrizar());
        }

        /// <summary>
        /// Loads with the standard "not found" message, no row filter and the "Aluno" label.
        /// </summary>
        public void Carregar()
        {
            this.Carregar(GlobalMsg.BIND_NOT_FOUND);
        }

        /// <summary>
        /// Runs Pesquisar and fills this object from the first row. Throws ExceptionHlp with the
        /// given messages and MessageParam when the search returns no rows or a null table.
        /// </summary>
        public void Carregar(string[] BIND_NOT_FOUND, string RowFilter = "", string MessageParam = "Aluno")
        {
            DataTable DataTable = null;
            try
            {
                DataTable = this.Pesquisar();
                if ((DataTable != null) && (DataTable.Rows.Count > 0))
                {
                    // With several rows and a filter, the filtered rows are preferred. If the
                    // filter matches none, the unfiltered first row is used instead of failing. In
                    // AutenticarAcesso, rows ordered by id DESC with the filter "empresa_id = 5"
                    // yield the newest row of company 5, or else the newest row in the group.
                    if ((DataTable.Rows.Count > 1) && (!string.IsNullOrEmpty(RowFilter)))
                    {
                        DataTable.DefaultView.RowFilter = RowFilter;
                        if (DataTable.DefaultView.Count > 0)
                        {
                            DataTable = DataTable.DefaultView.ToTable();
                        }
                    }
                    this.Preencher(DataTable.Rows[0]);
                }
                else
                {
                    throw new ExceptionHlp(BIND_NOT_FOUND, MessageParam);
                }
            }
            finally
            {
                DataTable = null;
            }
        }

        /// <summary>
        /// Copies one row into the properties. Every column read here must exist in the row, since
        /// the DataRow indexer throws ArgumentException for an unknown name. Database NULLs become
        /// "", DateTime.MinValue, false or the defaults shown, and Parametrizar later turns those
        /// same values back into NULL.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            // The whole row is kept, so columns this method does not map stay reachable through
            // Attributes.
            this.Attributes = Row;

            Id = Convert.ToInt32(Row["id"]);
            this.Status = base.Sql.IsNull(Row["status"], "");
            this.Auditoria = base.Sql.IsNull(Row["auditoria"], "");
            this.Codigo = base.Sql.IsNull(Row["codigo"], "");
            this.CodigoExterno = base.Sql.IsNull(Row["codigo_externo"], "");
            // Related records are built from their id columns by each type's static Preencher,
            // which receives the raw value, including DBNull.
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            this.Nome = base.Sql.IsNull(Row["nome"], "");
            this.Rg = base.Sql.IsNull(Row["rg"], "");
            this.Cpf = base.Sql.IsNull(Row["cpf"], "");
            this.Sexo = base.Sql.IsNull(Row["sexo"], "");
            this.DataNascimento = base.Sql.IsNull(Row["data_nascimento"], DateTime.MinValue);
            this.Email = base.Sql.IsNull(Row["email"], "");
            this.DataLimiteAcesso = base.Sql.IsNull(Row["data_limite_acesso"], DateTime.MinValue);
            this.DataUltimoAcesso = base.Sql.IsNull(Row["data_ultimo_acesso"], DateTime.MinValue);
            // Unlike the other related objects, the photo receives this object's FillMode.
            this.Foto = ArquivoPst.Preencher(Row["foto_id"], FillMode);
            this.TelResidencia = base.Sql.IsNull(Row["tel_residencia"], "");
            this.TelRecado = base.Sql.IsNull(Row["tel_recado"], "");
            this.TelCelular = base.Sql.IsNull(Row["tel_celular"], "");
            this.TelEmergencia = base.Sql.IsNull(Row["tel_emergencia"], "");
            this.NomeContatoEmergencia = base.Sql.IsNull(Row["nome_contato_emergencia"], "");
            this.TelResponsavel = base.Sql.IsNull(Row["tel_responsavel"], "");
            this.TelCelularResponsavel = base.Sql.IsNull(Row["tel_celular_responsavel"], "");
            this.NomeResponsavel = base.Sql.IsNull(Row["nome_responsavel"], "");
            this.CpfResponsavel = base.Sql.IsNull(Row["cpf_responsavel"], "");
            this.Endereco = base.Sql.IsNull(Row["endereco"], "");
            this.Bairro = base.Sql.IsNull(Row["bairro"], "");
            this.Municipio = base.Sql.IsNull(Row["municipio"], "");
            this.Uf = base.Sql.IsNull(Row["uf"], "");
            this.Cep = base.Sql.IsNull(Row["cep"], "");
            this.EnderecoComplemento = base.Sql.IsNull(Row["endereco_complemento"], "");
            // A NULL marital status becomes enum value 0, which Parametrizar sends back as NULL.
            this.EstadoCivil = (EstadoCivilEnm)base.Sql.IsNull(Row["estado_civil"], (short)0);
            this.DataLimiteAcessoAnt = base.Sql.IsNull(Row["data_limite_acesso_ant"], DateTime.MinValue);
            this.DataUltContrato = base.Sql.IsNull(Row["data_ult_contrato"], DateTime.MinValue);
            this.DataUltCancContrato = base.Sql.IsNull(Row["data_ult_canc_contrato"], DateTime.MinValue);
            // A NULL type becomes TABELADO. Parametrizar always sends a type, so saving a row
            // loaded with NULL here writes TABELADO.
            this.Tipo = (TipoAlunoEnm)base.Sql.IsNull(Row["tipo"], Convert.ToInt16(TipoAlunoEnm.TABELADO));
            this.ContratoObservacao = base.Sql.IsNull(Row["contrato_observacao"], "");
            this.DataUltTransfPlano = base.Sql.IsNull(Row["data_ult_transf_plano"], DateTime.MinValue);
            this.Profissao = base.Sql.IsNull(Row["profissao"], "");
            this.Observacao = base.Sql.IsNull(Row["observacao"], "");
            this.Visitante = VisitantePst.Preencher(Row["visitante_id"]);
            this.AcessoBiometria = base.Sql.IsNull(Row["acesso_biometria"], false);
            this.Biometria1 = base.Sql.IsNull(Row["biometria_1"], "");
            this.Biometria2 = base.Sql.IsNull(Row["biometria_2"], "");
            this.Consultor = FuncionarioPst.Preencher(Row["consultor_id"]);
            this.UltAlunoContato = AlunoContatoPst.Preencher(Row["aluno_contato_id"]);
            this.UltContrato = ContratoPst.Preencher(Row["ult_contrato_id"]);
            this.UltAlunoFichaTreino = AlunoFichaTreinoPst.Preencher(Row["ult_ficha_treino_id"]);
            // Defaults to LOCAL and converts only a non-null value, because the column is read
            // directly instead of through Sql.IsNull.
            this.Abrangencia = SincAbrangenciaEnm.LOCAL;
            if (Row["abrangencia"] != DBNull.Value)
            {
                this.Abrangencia = (SincAbrangenciaEnm)Convert.ToInt16(Row["abrangencia"]);
            }
            this.TokenPlano = PlanoPst.Preencher(Row["token_plano_id"]);
            this.CodigoAcesso = base.Sql.IsNull(Row["codigo_acesso"], "");
            this.Professor = FuncionarioPst.Preencher(Row["professor_id"]);
            this.Senha = base.Sql.IsNull(Row["senha"], "");
            this.GympassID = base.Sql.IsNull(Row["gympass_id"], "");
            this.TokenFcm = base.Sql.IsNull(Row["token_fcm"], "");
            this.RotinaTreino = RotinaTreinoPst.Preencher(Row["rotina_treino_id"]);
            this.AvisoCatraca = base.Sql.IsNull(Row["aviso_catraca"], "");

            // The snapshots are taken after every property is set, so they match what was just
            // loaded. _FotoIdOriginal keeps its earlier value when the row has no photo.
            _NomeOriginal = Nome;
            _Biometria1Original = Biometria1;
            _Biometria2Original = Biometria2;
            if (Foto != null)
            {
                _FotoIdOriginal = Foto.Id;
            }
        }

        /// <summary>
        /// Returns null for a DBNull id, so a NULL foreign key gives no object. Otherwise the new
        /// object loads itself unless the mode is Mini, the default, in which case only Id is set.
        /// </summary>
        public static AlunoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Mini)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }
            return new AlunoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Creates every parameter first with no value or DBNull, then fills only those with a
        /// meaningful value. Empty strings, DateTime.MinValue, zero enum values and missing or
        /// non-positive related ids all reach the procedure as NULL. SqlClient binds these by name,
        /// so their order need not match COMMON_ATTRIBUTES_INSERT_UPDATE.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> PList = new List<SqlParameter>();
            int BiometriaStringSize;

            // Side effect: a null Biometria1 is replaced by "" on the object itself, which
            // Alterar's biometric comparison then sees.
            if (string.IsNullOrEmpty(Biometria1)) { Biometria1 = ""; }
            BiometriaStringSize = Biometria1.Length;
            // Both biometric parameters get the same size: at least 8192, or Biometria1's length
            // when longer. A 10000-character Biometria1 gives both parameters size 10000.
            if (BiometriaStringSize < 8192) { BiometriaStringSize = 8192; }

            // @id stays unset for a new record (Id 0). The insert command marks it OUTPUT so the
            // procedure can return the new id.
            PList.Add(base.Sql.CreateParameter("@id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            PList.Add(base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@codigo", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@nome", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@rg", SqlDbType.VarChar, DBNull.Value, 30));
            PList.Add(base.Sql.CreateParameter("@cpf", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@sexo", SqlDbType.VarChar, DBNull.Value, 1));
            PList.Add(base.Sql.CreateParameter("@data_nascimento", SqlDbType.Date));
            PList.Add(base.Sql.CreateParameter("@email", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@data_limite_acesso", SqlDbType.Date));
            PList.Add(base.Sql.CreateParameter("@data_ultimo_acesso", SqlDbType.DateTime));
            PList.Add(base.Sql.CreateParameter("@tel_residencia", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@tel_recado", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@tel_celular", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@tel_emergencia", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@nome_contato_emergencia", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@tel_responsavel", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@tel_celular_responsavel", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@nome_responsavel", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@cpf_responsavel", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@endereco", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@bairro", SqlDbType.VarChar, DBNull.Value, 100));
            PList.Add(base.Sql.CreateParameter("@municipio", SqlDbType.VarChar, DBNull.Value, 100));
            PList.Add(base.Sql.CreateParameter("@uf", SqlDbType.VarChar, DBNull.Value, 2));
            PList.Add(base.Sql.CreateParameter("@cep", SqlDbType.VarChar, DBNull.Value, 8));
            PList.Add(base.Sql.CreateParameter("@estado_civil", SqlDbType.SmallInt));
            PList.Add(base.Sql.CreateParameter("@foto_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@data_limite_acesso_ant", SqlDbType.Date));
            PList.Add(base.Sql.CreateParameter("@data_ult_contrato", SqlDbType.Date));
            PList.Add(base.Sql.CreateParameter("@data_ult_canc_contrato", SqlDbType.Date));
            PList.Add(base.Sql.CreateParameter("@tipo", SqlDbType.SmallInt));
            PList.Add(base.Sql.CreateParameter("@contrato_observacao", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@data_ult_transf_plano", SqlDbType.Date));
            PList.Add(base.Sql.CreateParameter("@acesso_biometria", SqlDbType.Bit));
            PList.Add(base.Sql.CreateParameter("@endereco_complemento", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@visitante_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@biometria_1", SqlDbType.VarChar, DBNull.Value, BiometriaStringSize));
            PList.Add(base.Sql.CreateParameter("@biometria_2", SqlDbType.VarChar, DBNull.Value, BiometriaStringSize));
            PList.Add(base.Sql.CreateParameter("@aluno_contato_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@consultor_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@ult_contrato_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@ult_ficha_treino_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@abrangencia", SqlDbType.SmallInt));
            PList.Add(base.Sql.CreateParameter("@token_plano_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@codigo_acesso", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@professor_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@senha", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@profissao", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@gympass_id", SqlDbType.VarChar, DBNull.Value, 25));
            PList.Add(base.Sql.CreateParameter("@token_fcm", SqlDbType.VarChar, DBNull.Value, 255));
            PList.Add(base.Sql.CreateParameter("@rotina_treino_id", SqlDbType.Int));
            PList.Add(base.Sql.CreateParameter("@aviso_catraca", SqlDbType.VarChar, DBNull.Value, 25));

            if (Id > 0)
            {
                base.Sql.SetValueParameter(PList, "@id", Id);
            }
            if (!string.IsNullOrEmpty(Status))
            {
                base.Sql.SetValueParameter(PList, "@status", Status);
            }
            if (!string.IsNullOrEmpty(Auditoria))
            {
                base.Sql.SetValueParameter(PList, "@auditoria", Auditoria);
            }
            if (!string.IsNullOrEmpty(Codigo))
            {
                base.Sql.SetValueParameter(PList, "@codigo", Codigo);
            }
            if (!string.IsNullOrEmpty(CodigoExterno))
            {
                base.Sql.SetValueParameter(PList, "@codigo_externo", CodigoExterno);
            }
            if ((Empresa != null) && (Empresa.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@empresa_id", Empresa.Id);
            }
            if (!string.IsNullOrEmpty(Nome))
            {
                base.Sql.SetValueParameter(PList, "@nome", Nome.Trim());
            }
            if (!string.IsNullOrEmpty(Rg))
            {
                base.Sql.SetValueParameter(PList, "@rg", Rg.Trim());
            }
            if (!string.IsNullOrEmpty(Cpf))
            {
                base.Sql.SetValueParameter(PList, "@cpf", Cpf.Trim());
            }
            if (!string.IsNullOrEmpty(Sexo))
            {
                base.Sql.SetValueParameter(PList, "@sexo", Sexo.Trim());
            }
            if (!DataNascimento.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(PList, "@data_nascimento", DataNascimento);
            }
            if (!string.IsNullOrEmpty(Email))
            {
                base.Sql.SetValueParameter(PList, "@email", Email.Trim().ToLowerInvariant());
            }
            if (!DataLimiteAcesso.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(PList, "@data_limite_acesso", DataLimiteAcesso);
            }
            if (!DataUltimoAcesso.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(PList, "@data_ultimo_acesso", DataUltimoAcesso);
            }
            if (!string.IsNullOrEmpty(TelResidencia))
            {
                base.Sql.SetValueParameter(PList, "@tel_residencia", TelResidencia.Trim());
            }
            if (!string.IsNullOrEmpty(TelRecado))
            {
                base.Sql.SetValueParameter(PList, "@tel_recado", TelRecado.Trim());
            }
            if (!string.IsNullOrEmpty(TelCelular))
            {
                base.Sql.SetValueParameter(PList, "@tel_celular", TelCelular.Trim());
            }
            if (!string.IsNullOrEmpty(TelEmergencia))
            {
                base.Sql.SetValueParameter(PList, "@tel_emergencia", TelEmergencia.Trim());
            }
            if (!string.IsNullOrEmpty(NomeContatoEmergencia))
            {
                base.Sql.SetValueParameter(PList, "@nome_contato_emergencia", NomeContatoEmergencia.Trim());
            }
            if (!string.IsNullOrEmpty(TelResponsavel))
            {
                base.Sql.SetValueParameter(PList, "@tel_responsavel", TelResponsavel.Trim());
            }
            if (!string.IsNullOrEmpty(TelCelularResponsavel))
            {
                base.Sql.SetValueParameter(PList, "@tel_celular_responsavel", TelCelularResponsavel.Trim());
            }
            if (!string.IsNullOrEmpty(NomeResponsavel))
            {
                base.Sql.SetValueParameter(PList, "@nome_responsavel", NomeResponsavel.Trim());
            }
            if (!string.IsNullOrEmpty(CpfResponsavel))
            {
                base.Sql.SetValueParameter(PList, "@cpf_responsavel", CpfResponsavel.Trim());
            }
            if (!string.IsNullOrEmpty(Endereco))
            {
                base.Sql.SetValueParameter(PList, "@endereco", Endereco.Trim());
            }
            if (!string.IsNullOrEmpty(Bairro))
            {
                base.Sql.SetValueParameter(PList, "@bairro", Bairro.Trim());
            }
            if (!string.IsNullOrEmpty(Municipio))
            {
                base.Sql.SetValueParameter(PList, "@municipio", Municipio.Trim());
            }
            if (!string.IsNullOrEmpty(Uf))
            {
                // The state code is trimmed and upper-cased, so " sp" is stored as "SP".
                base.Sql.SetValueParameter(PList, "@uf", Uf.Trim().ToUpperInvariant());
            }
            if (!string.IsNullOrEmpty(Cep))
            {
                base.Sql.SetValueParameter(PList, "@cep", Cep.Trim());
            }
            if (EstadoCivil != 0)
            {
                base.Sql.SetValueParameter(PList, "@estado_civil", Convert.ToInt16(EstadoCivil));
            }
            // A positive TempId wins over Id. TempId 25 with Id 10 sends 25, TempId 0 with Id 10
            // sends 10, and both 0 sends NULL.
            int FotoId = 0;
            if (Foto != null)
            {
                if (Foto.TempId > 0)
                {
                    FotoId = Foto.TempId;
                }
                if ((FotoId == 0) && (Foto.Id > 0))
                {
                    FotoId = Foto.Id;
                }
            }
            if (FotoId > 0)
            {
                base.Sql.SetValueParameter(PList, "@foto_id", FotoId);
            }
            if (!DataLimiteAcessoAnt.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(PList, "@data_limite_acesso_ant", DataLimiteAcessoAnt);
            }
            if (!DataUltContrato.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(PList, "@data_ult_contrato", DataUltContrato);
            }
            if (!DataUltCancContrato.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(PList, "@data_ult_canc_contrato", DataUltCancContrato);
            }
            // Tipo, AcessoBiometria and Abrangencia are always sent, never NULL, because they have
            // no empty value here.
            base.Sql.SetValueParameter(PList, "@tipo", Convert.ToInt16(Tipo));
            if (!string.IsNullOrEmpty(ContratoObservacao))
            {
                base.Sql.SetValueParameter(PList, "@contrato_observacao", ContratoObservacao.Trim());
            }
            if (!DataUltTransfPlano.Equals(DateTime.MinValue))
            {
                base.Sql.SetValueParameter(PList, "@data_ult_transf_plano", DataUltTransfPlano);
            }
            base.Sql.SetValueParameter(PList, "@acesso_biometria", AcessoBiometria);
            // From here on, several strings (complement, access code, password, profession, notes
            // and the rest) are sent untrimmed, unlike the fields above.
            if (!string.IsNullOrEmpty(EnderecoComplemento))
            {
                base.Sql.SetValueParameter(PList, "@endereco_complemento", EnderecoComplemento);
            }
            if ((Visitante != null) && (Visitante.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@visitante_id", Visitante.Id);
            }
            if (!string.IsNullOrEmpty(Biometria1))
            {
                base.Sql.SetValueParameter(PList, "@biometria_1", Biometria1.Trim());
            }
            if (!string.IsNullOrEmpty(Biometria2))
            {
                base.Sql.SetValueParameter(PList, "@biometria_2", Biometria2.Trim());
            }
            if ((UltAlunoContato != null) && (UltAlunoContato.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@aluno_contato_id", UltAlunoContato.Id);
            }
            if ((Consultor != null) && (Consultor.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@consultor_id", Consultor.Id);
            }
            if ((UltContrato != null) && (UltContrato.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@ult_contrato_id", UltContrato.Id);
            }
            if ((UltAlunoFichaTreino != null) && (UltAlunoFichaTreino.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@ult_ficha_treino_id", UltAlunoFichaTreino.Id);
            }     
            base.Sql.SetValueParameter(PList, "@abrangencia", Convert.ToInt16(Abrangencia));
            if ((TokenPlano != null) && (TokenPlano.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@token_plano_id", TokenPlano.Id);
            }
            if (!string.IsNullOrEmpty(CodigoAcesso))
            {
                base.Sql.SetValueParameter(PList, "@codigo_acesso", CodigoAcesso);
            }
            if ((Professor != null) && (Professor.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@professor_id", Professor.Id);
            }
            if (!string.IsNullOrEmpty(Senha))
            {
                base.Sql.SetValueParameter(PList, "@senha", Senha);
            }
            if (!string.IsNullOrEmpty(Profissao))
            {
                base.Sql.SetValueParameter(PList, "@profissao", Profissao);
            }
            if (!string.IsNullOrEmpty(Observacao))
            {
                base.Sql.SetValueParameter(PList, "@observacao", Observacao);
            }
            if (!string.IsNullOrEmpty(GympassID))
            {
                base.Sql.SetValueParameter(PList, "@gympass_id", GympassID);
            }
            if (!string.IsNullOrEmpty(TokenFcm))
            {
                base.Sql.SetValueParameter(PList, "@token_fcm", TokenFcm);
            }
            if ((RotinaTreino != null) && (RotinaTreino.Id > 0))
            {
                base.Sql.SetValueParameter(PList, "@rotina_treino_id", RotinaTreino.Id);
            }
            if (!string.IsNullOrEmpty(AvisoCatraca))
            {
                base.Sql.SetValueParameter(PList, "@aviso_catraca", AvisoCatraca);
            }

            return PList;
        }

        /// <summary>
        /// Runs the validate procedure with the same parameters as insert and update. It returns
        /// nothing, so a rejection can only come back as an exception from ExecuteNonQuery.
        /// </summary>
        public void Validar(string Action = "")
        {
            string Query = "EXEC [fitness].[stp_aluno_validar] @action, @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;
            // With no explicit action, the code derives it from Id: 1 when the record exists, 0
            // for a new one. For example, Id 42 gives "EXEC [fitness].[stp_aluno_validar] 1, @id,
            // ...".
            if (string.IsNullOrEmpty(Action))
            {
                if (Id > 0)
                {
                    Query = Query.Replace("@action", "1");
                }
                else
                {
                    Query = Query.Replace("@action", "0");
                }
            }
            else
            {
                // The action is parsed as an integer and printed back, so only a number reaches
                // the command text. A value such as "x" throws FormatException before any query
                // runs.
                Query = Query.Replace("@action", Convert.ToString(Convert.ToInt32(Action)));
            }
            base.Sql.ExecuteNonQuery(Query, this.Parametrizar());
        }

        /// <summary>
        /// Logs a student in with the Email and Senha already set on this object. It loads the
        /// newest active match in the company group, preferring EmpresaId, then loads the related
        /// records, sets the SQL identity and writes an access log line.
        /// </summary>
        public void AutenticarAcesso(string Log, string HostIp, int EmpresaGrupoId, int EmpresaId)
        {
            base.Filters = new List<Filter>();
            base.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
            base.Filters.Add(new Filter("[email] COLLATE Latin1_general_CI_AI", FilterModeEnm.Equal, Email));
            base.Filters.Add(new Filter("[senha] COLLATE Latin1_General_CS_AS", FilterModeEnm.Equal, Senha));
            base.Filters.Add(new Filter("[empresa_grupo_id]", FilterModeEnm.Equal, EmpresaGrupoId));
            // Newest id first, so the first row is the most recently created match, which Carregar
            // falls back to when EmpresaId has no row.
            base.OrderBy = "id DESC";
            // No match throws LOGIN_NEGADO with the e-mail in the message, so nothing after this
            // line runs for a failed login.
            this.Carregar(GlobalMsg.LOGIN_NEGADO, "empresa_id = " + Convert.ToString(EmpresaId), "e-mail (" + Email + ")");
            // Empresa is loaded without a null check, unlike the optional related objects after
            // it.
            this.Empresa.Carregar();
            if (Foto != null)
            {
                Foto.Carregar();
            }
            if (Visitante != null)
            {
                Visitante.Carregar();
            }
            if (Consultor != null)
            {
                Consultor.Carregar();
            }
            if (Professor != null)
            {
                Professor.Carregar();
            }
            // IdentificarSql needs Email and Senha, which Carregar has just refreshed from the
            // row.
            this.IdentificarSql();
            this.IncluirLog(Log, HostIp);
        }

        public void IdentificarSql()
        {
            base.Sql.UserName = this.Email.Split('@')[0];
            base.Sql.Password = this.Senha;
        }

        /// <summary>
        /// Returns the matching active rows of one company, most recent access first, without
        /// loading them into this object. The EMail argument is used in place of this.Email.
        /// </summary>
        public DataTable LembrarAcesso(string EMail, int EmpresaId)
        {
            base.Filters = new List<Filter>();
            base.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
            base.Filters.Add(new Filter("[empresa_id]", FilterModeEnm.Equal, EmpresaId));
            base.Filters.Add(new Filter("[email] COLLATE LATIN1_GENERAL_CI_AI", FilterModeEnm.Equal, EMail));
            base.OrderBy = "data_ultimo_acesso DESC";
            return this.Pesquisar();
        }

        /// <summary>
        /// Counts active rows whose given column equals Valor, ignoring case and accents,
        /// optionally within one company. The count is the number of rows the search returned.
        /// </summary>
        public int ContarRegistro(string Coluna, string Valor, int EmpresaId = 0)
        {
            base.Filters = new List<Filter>();
            base.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
            // Brackets are stripped from the column name before it is wrapped in new ones, and
            // null becomes an empty name. "cpf" gives "[cpf] COLLATE LATIN1_GENERAL_CI_AI".
            base.Filters.Add(new Filter("[" + (Coluna ?? "").Replace("[", "").Replace("]", "") + "] COLLATE LATIN1_GENERAL_CI_AI", FilterModeEnm.Equal, Valor));
            // A company id of 0 or less skips the company filter and counts across all companies.
            if (EmpresaId > 0)
            {
                base.Filters.Add(new Filter("[empresa_id]", FilterModeEnm.Equal, EmpresaId));
            }
            base.OrderBy = "data_ultimo_acesso DESC";
            return this.Pesquisar().Rows.Count;
        }

        /// <summary>
        /// Activates access through the activate procedure and, on success, takes the returned
        /// aluno_id as this object's Id before logging. The Senha argument hides the property of
        /// the same name.
        /// </summary>
        public void AtivarAcesso(string Log, string HostIp, string Usuario, string Senha, int EmpresaId)
        {
            SqlParameter[] SqlParams = null;
            try
            {
                SqlParams = new SqlParameter[] { base.Sql.CreateParameter("@email", SqlDbType.VarChar, DBNull.Value, 255)
                , base.Sql.CreateParameter("@senha", SqlDbType.VarChar, DBNull.Value, 25)
                , base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId) };
                // An empty user or password is sent as NULL, not as "".
                if (!string.IsNullOrEmpty(Usuario))
                {
                    SqlParams[0].Value = Usuario;
                }
                if (!string.IsNullOrEmpty(Senha))
                {
                    SqlParams[1].Value = Senha;
                }

                // Success is judged only by whether the procedure returns at least one row.
                DataTable AlunoTable = base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_ativar] @email, @senha, @empresa_id", SqlParams);
                if ((AlunoTable != null) && (AlunoTable.Rows.Count > 0))
                {
                    base.Id = Convert.ToInt32(AlunoTable.Rows[0]["aluno_id"]);
                    this.IncluirLog(Log, HostIp);
                }
                else
                {
                    // An empty result throws a generic message, so neither Id nor the log is
                    // touched.
                    throw new ExceptionHlp("Operação realizada com críticas.");
                }
            }
            finally
            {
                SqlParams = null;
            }
        }

        /// <summary>
        /// Reads log entries between two dates, filtered by the two text arguments, and passes them
        /// to the procedure as given.
        /// </summary>
        public DataTable ObterLOG(DateTime DtInicio, DateTime DtFinal, string TxtLog, string TxtDet)
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_log] " +
                "@dt_inicio, @dt_final, @txt_log, @txt_det"
                , new List<SqlParameter>()
                { base.Sql.CreateDateParameter("@dt_inicio", DtInicio)
                , base.Sql.CreateDateParameter("@dt_final", DtFinal)
                , base.Sql.CreateVarcharParameter("@txt_log", 255, TxtLog)
                , base.Sql.CreateVarcharParameter("@txt_det", 255, TxtDet) });
        }

        /// <summary>
        /// Writes one access log line for the current Id. Parameter types are inferred from the
        /// values, since no SqlDbType is given.
        /// </summary>
        public void IncluirLog(string Log, string Host)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_incluir_log] @aluno_id, @log, @host"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id)
                    , new SqlParameter("@log", Log)
                    , new SqlParameter("@host", Host) });
        }

        /// <summary>
        /// This method and the Obter* readers below each pass only this object's Id and return the
        /// procedure's result as is. Id must therefore be set first.
        /// </summary>
        public DataTable Notificar()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_notificar] @aluno_id"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id) });
        }

        /// <summary>
        /// The advanced criteria returned here are the table ObterFiltroAvancado expects as
        /// CriterioTable, with id, tipo, expressao and campo columns.
        /// </summary>
        public DataTable ObterCriterioAvanc()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_criterio_avanc]");
        }

        public DataTable ObterPlanos()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_planos] @aluno_id"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id) });
        }

        public DataTable ObterBloqueios()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_bloqueios] @aluno_id"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id) });
        }

        public DataTable ObterDatas()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_datas] @aluno_id"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id) });
        }

        public DataTable ObterTreinos(bool UseGraf)
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_treinos] @aluno_id, @use_graf"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id)
                , new SqlParameter("@use_graf", UseGraf) });
        }

        public DataTable ObterAvaliacoes()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_avaliacoes] @aluno_id"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id) });
        }

        public DataTable ObterProgAcompFases()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_prog_acomp_fases] @aluno_id"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id) });
        }

        public DataTable ObterProgAcompIngressos()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_prog_acomp_ingressos] @aluno_id"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id) });
        }

        public DataTable ObterInfo()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_obter_info] @aluno_id"
                , new SqlParameter[] { new SqlParameter("@aluno_id", Id) });
        }

        /// <summary>
        /// Credits Dias to this student, using this object's Id and Auditoria plus the employee
        /// given.
        /// </summary>
        public void Creditar(int FuncionarioId, short Dias, string Observacao)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_creditar] @auditoria, @aluno_id, @funcionario_id, @dias, @observacao"
                , new SqlParameter[] { base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateParameter("@aluno_id", SqlDbType.Int, Id)
                , base.Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId)
                , base.Sql.CreateParameter("@dias", SqlDbType.SmallInt, Dias)
                , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, Observacao, 1024) });
        }

        /// <summary>
        /// Moves credit between two students given by id. Neither is taken from this object, which
        /// supplies only Auditoria.
        /// </summary>
        public void TransferirCredito(int FuncionarioId, int AlunoDebitoId, int AlunoCreditoId, int ContratoId, string Observacao)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_transferir_credito] @auditoria, " +
                "@aluno_debito_id, @aluno_credito_id, @funcionario_id, @contrato_id, @observacao"
            ,new SqlParameter[] { base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateParameter("@aluno_debito_id", SqlDbType.Int, AlunoDebitoId)
                , base.Sql.CreateParameter("@aluno_credito_id", SqlDbType.Int, AlunoCreditoId)
                , base.Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId)
                , base.Sql.CreateParameter("@contrato_id", SqlDbType.Int, ContratoId)
                , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, Observacao, 1024) });
        }

        /// <summary>
        /// Merges one student into another. The Auditoria argument hides the property, so nothing
        /// from this object's fields is sent.
        /// </summary>
        public void Unificar(int FuncionarioId, int AlunoOrigemId, int AlunoDestinoId, string Auditoria, string Observacao)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_unificar] @funcionario_id, @aluno_origem_id"
                + ", @aluno_destino_id, @auditoria, @observacao"
                , new SqlParameter[] { base.Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId)
                , base.Sql.CreateParameter("@aluno_origem_id", SqlDbType.Int, AlunoOrigemId)
                , base.Sql.CreateParameter("@aluno_destino_id", SqlDbType.Int, AlunoDestinoId)
                , base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, Observacao, 1024) });
        }

        /// <summary>
        /// Runs the transfer procedure, then, only when a fee is given, inserts each movement in
        /// the list with that fee and a fresh audit text. Each movement's Id is updated with its
        /// new row id.
        /// </summary>
        public void Transferir(int FuncionarioId, int EmpresaDestinoId, string Observacao
            , TaxaPst TaxaTransf, List<MovimentoPst> MovimentoList, bool UseAdmissao)
        {
            // A destination company of 0 or less and an empty note are sent as NULL.
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_transferir] @auditoria, @aluno_id"
                    + ", @funcionario_id, @empresa_destino_id, @observacao, @use_admissao"
                    , new SqlParameter[] { base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateParameter("@aluno_id", SqlDbType.Int, Id)
                , base.Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId)
                , base.Sql.CreateParameter("@empresa_destino_id", SqlDbType.Int, (EmpresaDestinoId > 0)
                    ? (object)EmpresaDestinoId : DBNull.Value)
                , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, string.IsNullOrEmpty(Observacao)
                    ? DBNull.Value : (object)Observacao, 1024)
                , base.Sql.CreateParameter("@use_admissao", SqlDbType.Bit, UseAdmissao) });
            // With a null fee the movement list is never read, so it may also be null then.
            if (TaxaTransf != null)
            {
                // Audit text is the SQL user name, the server's current date and time, and
                // "INCLUIR", shared by every movement in this call.
                string mAuditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - INCLUIR";
                foreach (MovimentoPst Movimento in MovimentoList)
                {
                    int NewMovId = 0;
                    Movimento.Auditoria = mAuditoria;
                    Movimento.Taxa = TaxaTransf;
                    Movimento.Incluir(out NewMovId);
                    Movimento.Id = NewMovId;
                }
            }
        }

        /// <summary>
        /// Runs the activate-club procedure for this student and then inserts each movement,
        /// whether or not a fee is given. MovimentoList must not be null here, since the loop
        /// always reads it.
        /// </summary>
        public void AtivarClube(int FuncionarioId, string Observacao, TaxaPst TaxaTransf, List<MovimentoPst> MovimentoList, float Valor)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_ativar_clube] @auditoria, @aluno_id, @funcionario_id, @observacao, @valor"
                , new SqlParameter[] { base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateParameter("@aluno_id", SqlDbType.Int, Id)
                , base.Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId)
                , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, string.IsNullOrEmpty(Observacao)
                    ? DBNull.Value : (object)Observacao, 1024)
                , base.Sql.CreateParameter("@valor", SqlDbType.Float, Valor)});
            // Movements are tied to the last contract by id only. Without a last contract they get
            // a contract object with Id 0.
            int ContratoId = 0;
            if (UltContrato != null)
            {
                ContratoId = UltContrato.Id;
            }
            foreach (MovimentoPst Movimento in MovimentoList)
            {
                int NewMovId = 0;
                // Unlike Transferir, the movements reuse this object's Auditoria text.
                Movimento.Auditoria = Auditoria;
                Movimento.Taxa = TaxaTransf;
                Movimento.Contrato = new ContratoPst() { Id = ContratoId };
                Movimento.Incluir(out NewMovId);
                Movimento.Id = NewMovId;
            }        
        }

        /// <summary>
        /// Same as the three-argument overload, discarding the new contract's id.
        /// </summary>
        public void Matricular(out int NewId, ContratoPst Contrato)
        {
            int DefaultNewId = 0;
            this.Matricular(out NewId, Contrato, out DefaultNewId);
        }

        /// <summary>
        /// Inserts the student and then its first contract. Contrato must not be null; if it is,
        /// the student row is already inserted when the call fails.
        /// </summary>
        public void Matricular(out int NewId, ContratoPst Contrato, out int ContratoNewId)
        {
            this.Incluir(out NewId);
            // Id is set before the contract is linked, so the contract sees the new student's id.
            base.Id = NewId;
            Contrato.Aluno = this;
            Contrato.Incluir(out ContratoNewId);
        }

        /// <summary>
        /// Same as the two-argument overload, discarding the new contract's id.
        /// </summary>
        public void Renovar(ContratoPst Contrato)
        {
            int DefaultNewId = 0;
            this.Renovar(Contrato, out DefaultNewId);
        }

        /// <summary>
        /// Saves the student's changes through Alterar, with its history entries, and then inserts
        /// the new contract linked to it.
        /// </summary>
        public void Renovar(ContratoPst Contrato, out int ContratoNewId)
        {
            this.Alterar();
            Contrato.Aluno = this;
            Contrato.Incluir(out ContratoNewId);
        }

        /// <summary>
        /// Keeps the linked visitor record in step with the student. The visitor must exist with a
        /// status and a registration date. Its personal, contact and address fields are overwritten
        /// with the student's, and it is then inserted or updated.
        /// </summary>
        private void VisitanteAlterar(bool UseIncluir)
        {
            if ((Visitante != null) && (!string.IsNullOrEmpty(Visitante.Status)))
            {
                // A visitor without a registration date is left untouched, including its id.
                if (!Visitante.DataCadastro.Equals(DateTime.MinValue))
                {
                    Visitante.Auditoria = this.Auditoria;
                    Visitante.Empresa = this.Empresa;
                    Visitante.Nome = this.Nome;
                    Visitante.Rg = this.Rg;
                    Visitante.Cpf = this.Cpf;
                    Visitante.Sexo = this.Sexo;
                    Visitante.DataNascimento = this.DataNascimento;
                    Visitante.Email = this.Email;
                    Visitante.TelResidencia = this.TelResidencia;
                    Visitante.TelRecado = this.TelRecado;
                    Visitante.TelCelular = this.TelCelular;
                    Visitante.Endereco = this.Endereco;
                    Visitante.Bairro = this.Bairro;
                    Visitante.Municipio = this.Municipio;
                    Visitante.EnderecoComplemento = this.EnderecoComplemento;
                    Visitante.Cep = this.Cep;
                    Visitante.EstadoCivil = this.EstadoCivil;
                    Visitante.Consultor = this.Consultor;
                    Visitante.Uf = this.Uf;            
                    
                    // Only Incluir (UseIncluir true) creates a missing visitor. The new id goes
                    // back onto Visitante so the student's @visitante_id points to it, and
                    // RegistrarUltimoContato receives the same id.
                    if (UseIncluir && (Visitante.Id <= 0))
                    {
                        int NewId = 0;
                        Visitante.Incluir(out NewId);
                        Visitante.Id = NewId;
                        Visitante.UseTransientId = true;
                        Visitante.RegistrarUltimoContato(NewId);
                    }
                    else
                    {
                        // From Alterar, a visitor with no id is neither inserted nor updated. Its
                        // fields are still overwritten in memory.
                        if (Visitante.Id > 0)
                        {
                            Visitante.Alterar();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a copy of the image of the photo passed in, not of this.Foto, since the
        /// parameter hides the property. A null photo gives null.
        /// </summary>
        public Bitmap ObterReplicaFoto(ArquivoPst Foto)
        {
            Bitmap RetFoto = null;
            if (Foto != null)
            {
                RetFoto = Foto.ImageClone();
            }
            return RetFoto;
        }

        /// <summary>
        /// Builds the filter list for one advanced-search criterion chosen from CriterioTable. It
        /// reads the row's tipo, its mode ("expressao") and its field expression ("campo"), and
        /// parses the typed values for that type. Unusable input or an unknown combination throws
        /// ExceptionHlp.
        /// </summary>
        public List<Filter> ObterFiltroAvancado(DataTable CriterioTable, string CriterioSel
            , string Busca, string BuscaIni, string BuscaFin, bool BuscaOpcao)
        {
            List<Filter> RetList = new List<Filter>();
            // BuscaEmpty starts true and becomes false when nothing was typed, or when only one
            // end of a range was typed. So it is true only when the input can be used.
            bool ParseError = false, BuscaEmpty = true;

            // The single & and | evaluate both sides, which changes nothing here because every
            // operand is an IsNullOrEmpty call.
            if (string.IsNullOrEmpty(Busca) & string.IsNullOrEmpty(BuscaIni) & string.IsNullOrEmpty(BuscaFin))
            {
                BuscaEmpty = false;
            }
            // Exactly one range end given: BuscaIni "10" with an empty BuscaFin sets the flag to
            // false, while both ends, or neither, leave it unchanged.
            if ((!string.IsNullOrEmpty(BuscaIni) | !string.IsNullOrEmpty(BuscaFin))
                && (string.IsNullOrEmpty(BuscaIni) | string.IsNullOrEmpty(BuscaFin)))
            {
                BuscaEmpty = false;
            }
            // "-1" stands for no criterion chosen. Then the list stays empty if nothing was typed,
            // and typed input without a criterion throws.
            if (!CriterioSel.Equals("-1"))
            {
                // The selected id is placed straight into a DataTable filter expression. A lookup
                // that doesn't return exactly one row is treated as an invalid condition.
                DataRow[] Criterio = CriterioTable.Select("id = " + CriterioSel);
                try
                {
                    if (Criterio != null)
                    {
                        if (Criterio.Length.Equals(1))
                        {
                            // Unusable input is accepted only for tipo 2, whose value comes from
                            // BuscaOpcao, not the text boxes. For example, tipo 8 with only
                            // BuscaIni "10" throws EXCEPT_ADVANCED_NO_CRITERIA here.
                            if ((!BuscaEmpty) & (!(Convert.ToInt16(Criterio[0]["tipo"]) == 2)))
                            {
                                throw new ExceptionHlp(GlobalMsg.EXCEPT_ADVANCED_NO_CRITERIA);
                            }
                            // The mode picks the filter form: 0 compares for equality, 1 binds the
                            // value to @busca inside the row's own expression, 2 is a range
                            // between BuscaIni and BuscaFin, and 3 is accepted only by tipo 2.
                            int BuscaModo = Convert.ToInt32(Criterio[0]["expressao"]);
                            // Backticks in the stored field expression become single quotes before
                            // use.
                            string BuscaCampo = Convert.ToString(Criterio[0]["campo"]);

                            switch (Convert.ToInt16(Criterio[0]["tipo"]))
                            {
                                case 22: //STRING
                                    if (BuscaModo.Equals(0))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.Equal, Busca));
                                    }
                                    else if (BuscaModo.Equals(1))
                                    {
                                        // Mode 1 passes the text through FormatToLikeExpression
                                        // and binds it as @busca, so the criterion's expression
                                        // must refer to that parameter name.
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.EXPRESSION_WITH_PARAM)
                                        {
                                            FixedParamName = "@busca",
                                            FieldValue = FormatterHlp.FormatToLikeExpression(Busca)
                                        });
                                    }
                                    else if (BuscaModo.Equals(2))
                                    {
                                        // Text ranges compare BuscaIni and BuscaFin as raw
                                        // strings, while the date and integer cases below parse
                                        // both ends first.
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.Between, BuscaIni, BuscaFin));
                                    }
                                    else
                                    {
                                        ParseError = true;
                                    }
                                    break;
                                // Date and integer values are converted by FormatterHlp, so badly
                                // typed input fails there, before any filter is added.
                                case 31:    //DATE
                                    if (BuscaModo.Equals(0))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.Equal, FormatterHlp.FormatStringToDate(Busca, "de busca")));
                                    }
                                    else if (BuscaModo.Equals(1))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.EXPRESSION_WITH_PARAM)
                                        {
                                            FixedParamName = "@busca",
                                            FieldValue = FormatterHlp.FormatStringToDate(Busca, "de busca")
                                        });
                                    }
                                    else if (BuscaModo.Equals(2))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.Between
                                            , FormatterHlp.FormatStringToDate(BuscaIni, "de busca inicial")
                                            , FormatterHlp.FormatStringToDate(BuscaFin, "de busca final")));
                                    }
                                    else
                                    {
                                        ParseError = true;
                                    }
                                    break;
                                // Example: tipo 8, mode 2, BuscaIni "10", BuscaFin "20" adds one
                                // Between filter from 10 to 20.
                                case 8: //INT32
                                    if (BuscaModo.Equals(0))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.Equal
                                            , FormatterHlp.FormatStringToInt32(Busca, "de busca", true)));
                                    }
                                    else if (BuscaModo.Equals(1))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.EXPRESSION_WITH_PARAM)
                                        {
                                            FixedParamName = "@busca",
                                            FieldValue = FormatterHlp.FormatStringToInt32(Busca, "de busca", true)
                                        });
                                    }
                                    else if (BuscaModo.Equals(2))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.Between
                                            , FormatterHlp.FormatStringToInt32(BuscaIni, "de busca inicial", true)
                                            , FormatterHlp.FormatStringToInt32(BuscaFin, "de busca final", true)));
                                    }
                                    else
                                    {
                                        ParseError = true;
                                    }
                                    break;
                                case 16: //INT16
                                    if (BuscaModo.Equals(0))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.Equal
                                            , FormatterHlp.FormatStringToInt16(Busca, "de busca", true)));
                                    }
                                    else if (BuscaModo.Equals(1))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.EXPRESSION_WITH_PARAM)
                                        {
                                            FixedParamName = "@busca",
                                            FieldValue = FormatterHlp.FormatStringToInt16(Busca, "de busca", true)
                                        });
                                    }
                                    else if (BuscaModo.Equals(2))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.Between
                                            , FormatterHlp.FormatStringToInt16(BuscaIni, "de busca inicial", true)
                                            , FormatterHlp.FormatStringToInt16(BuscaFin, "de busca final", true)));
                                    }
                                    else
                                    {
                                        ParseError = true;
                                    }
                                    break;
                                // For tipo 2, BuscaOpcao is bound to @busca whatever was typed in
                                // the text boxes.
                                case 2: //BIT
                                    if (BuscaModo.Equals(3))
                                    {
                                        RetList.Add(new Filter(BuscaCampo.Replace("`", "'"), FilterModeEnm.EXPRESSION_WITH_PARAM)
                                        {
                                            FixedParamName = "@busca",
                                            FieldValue = BuscaOpcao
                                        });
                                    }
                                    else
                                    {
                                        ParseError = true;
                                    }
                                    break;
                                // A tipo other than the five handled here counts as an invalid
                                // condition.
                                default:
                                    ParseError = true;
                                    break;
                            }
                        }
                        else
                        {
                            ParseError = true;
                        }
                    }
                    else
                    {
                        ParseError = true;
                    }
                }
                finally
                {
                    Criterio = null;
                }
            }
            else if (BuscaEmpty)
            {
                throw new ExceptionHlp(GlobalMsg.EXCEPT_ADVANCED_CRITERIA_NO_TYPED);
            }

            // Every case that added nothing ends here, after the finally block, with one shared
            // "invalid condition" message.
            if (ParseError)
            {
                throw new ExceptionHlp(GlobalMsg.EXCEPT_INVALID_CONDITION);
            }
            return RetList;
        }

        /// <summary>
        /// Cancels without naming a contract: NULL goes in the contract position and a fixed 1 as
        /// the last argument. The procedure's scalar is returned as the cancellation transaction
        /// text.
        /// </summary>
        public void Cancelar(DateTime DtCanc, float ValorCanc, int AutorizadorId, string Obs, out string TransacaoCanc)
        {
            TransacaoCanc = "";
            object Result = base.Sql.ExecuteScalar("EXEC [fitness].[stp_aluno_cancelar] @aluno_id, @auditoria, @data_cancelamento, @valor_canc, @autorizador_id, @observacao, NULL, 1"
                , new SqlParameter[] { base.Sql.CreateParameter("@aluno_id", SqlDbType.Int, Id)
                , base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateParameter("@data_cancelamento", SqlDbType.Date, DtCanc)
                , base.Sql.CreateParameter("@valor_canc", SqlDbType.Float, ValorCanc)
                , base.Sql.CreateParameter("@autorizador_id", SqlDbType.Int, AutorizadorId)
                , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, Obs, 255) });
            // DBNull leaves "". A missing result (null) also gives "", since Convert.ToString of a
            // null object returns an empty string.
            if (Result != DBNull.Value)
            {
                TransacaoCanc = Convert.ToString(Result);
            }
        }

        /// <summary>
        /// Same as the previous overload but for one contract. Obs must not be null, because its
        /// Length sets the parameter size.
        /// </summary>
        public void Cancelar(DateTime DtCanc, float ValorCanc, int AutorizadorId, string Obs, int ContratoId, out string TransacaoCanc)
        {
            TransacaoCanc = "";        
            // The note's parameter size is its own length when longer than 1, otherwise 255. A
            // 600-character note gets size 600, and "" gets 255.
            object Result = base.Sql.ExecuteScalar("EXEC [fitness].[stp_aluno_cancelar] @aluno_id, @auditoria, @data_cancelamento, @valor_canc, @autorizador_id, @observacao" +
                ", @contrato_id, 1"
                , new SqlParameter[] { base.Sql.CreateParameter("@aluno_id", SqlDbType.Int, Id)
                , base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateParameter("@data_cancelamento", SqlDbType.Date, DtCanc)
                , base.Sql.CreateParameter("@valor_canc", SqlDbType.Float, ValorCanc)
                , base.Sql.CreateParameter("@autorizador_id", SqlDbType.Int, AutorizadorId)
                , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, Obs, Obs.Length > 1 ? Obs.Length : 255)
                , base.Sql.CreateParameter("@contrato_id", SqlDbType.Int, ContratoId) });
            if (Result != DBNull.Value)
            {
                TransacaoCanc = Convert.ToString(Result);
            }
        }

        /// <summary>
        /// Reverses a cancellation for one contract of this student, recording the authorising
        /// employee and note.
        /// </summary>
        public void Descancelar(int AutorizadorId, string Obs, int ContratoId)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_descancelar] @aluno_id, @auditoria, @autorizador_id, @observacao, @contrato_id"
                , new SqlParameter[] { base.Sql.CreateParameter("@aluno_id", SqlDbType.Int, Id)
                , base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateParameter("@autorizador_id", SqlDbType.Int, AutorizadorId)
                , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, Obs, 255)
                , base.Sql.CreateParameter("@contrato_id", SqlDbType.Int, ContratoId) });
        }

        /// <summary>
        /// Counts active students of one company under the given option. The date argument is a
        /// server function written into the command text, not a value sent from here. A DBNull
        /// result makes Convert.ToInt32 throw InvalidCastException.
        /// </summary>
        public int ContarAtivo(int EmpresaId, short Opcao)
        {
            return Convert.ToInt32(base.Sql.ExecuteScalar("EXEC [fitness].[stp_aluno_ativo_pesquisar] @empresa_id, [dbahelper].[stf_get_current_date](), @opcao"
                , new SqlParameter[] { base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false)
                , base.Sql.CreateSmallIntParameter("@opcao", Opcao, true) }));
        }

        /// <summary>
        /// A new dictionary of status codes to labels is built on every call, so callers may change
        /// it freely. This one has keys 0 to 6.
        /// </summary>
        public Dictionary<short, string> ObterSituacaoDic()
        {
            return new Dictionary<short, string>() { { 0, "liberado" }, { 1, "vencido" }
                , { 2, "bloqueado" }, { 3, "cancelado" }, { 4, "suspenso" }, { 5, "indefinido" }, { 6, "visitante" } };
        }

        /// <summary>
        /// Training status labels, keys 0 to 4.
        /// </summary>
        public Dictionary<short, string> ObterSituacaoTreinoDic()
        {
            return new Dictionary<short, string>() { { 0, "vigente" }, { 1, "pendente" }, { 2, "vencido" }
            , { 3, "completo" }, { 4, "sem treino" } };
        }

        /// <summary>
        /// Assessment status labels, keys 0 to 3.
        /// </summary>
        public Dictionary<short, string> ObterSituacaoAvaliacaoDic()
        {
            return new Dictionary<short, string>() { { 0, "vigente" }, { 1, "vencida" }, { 2, "inativa" }
            , { 3, "inexistente" } };
        }

        /// <summary>
        /// Follow-up programme status labels, keys 0 to 5.
        /// </summary>
        public Dictionary<short, string> ObterSituacaoProgAcompDic() 
        {
            return new Dictionary<short, string>() { { 0, "não ingresso" }, { 1, "ingresso" }
            , { 2, "fase agendada" }, { 3, "fase atrasada" }, { 4, "concluído" }, { 5, "abandono" } };
        }

        /// <summary>
        /// Calls the procedure once per student id, in list order, and collects the ids as text
        /// with a trailing comma: ids 3 and 8 give "3,8,". An id that doesn't convert to an integer
        /// throws after the earlier students were already moved.
        /// </summary>
        public void TransferirConsultor(List<object> AlunoList, int ConsultorId, string Auditoria, bool UseAfetaContrato, out string Alunos)
        {
            Alunos = "";
            foreach (object AlunoId in AlunoList)
            {
                Alunos += Convert.ToString(AlunoId) + ",";
                base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_transferir_consultor] @aluno_id, @auditoria, @consultor_id, @use_afeta_contrato"
                    , new SqlParameter[] { base.Sql.CreateParameter("@aluno_id", SqlDbType.Int, Convert.ToInt32(AlunoId))
                        , base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                        , base.Sql.CreateNumericParameter("@consultor_id", ConsultorId, false)
                        , base.Sql.CreateBitParameter("@use_afeta_contrato", UseAfetaContrato)});
            }
        }

        /// <summary>
        /// Same per-student loop as TransferirConsultor, for the teacher, with the same
        /// trailing-comma list.
        /// </summary>
        public void TransferirProfessor(List<object> AlunoList, int ProfessorId, string Auditoria, out string Alunos)
        {
            Alunos = "";
            foreach (object AlunoId in AlunoList)
            {
                Alunos += Convert.ToString(AlunoId) + ",";
                base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_transferir_professor] @aluno_id, @auditoria, @professor_id"
                    , new SqlParameter[] { base.Sql.CreateParameter("@aluno_id", SqlDbType.Int, Convert.ToInt32(AlunoId))
                        , base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                        , base.Sql.CreateNumericParameter("@professor_id", ProfessorId, false)});
            }
        }

        /// <summary>
        /// Changes an access limit for the student given by AlunoId, not this object. The previous
        /// limit and the operator are passed along for the procedure.
        /// </summary>
        public void MudarLimiteAcesso(string Auditoria, int AlunoId, DateTime DataLimiteAcesso, DateTime DataLimiteAcessoAnt
            ,string Observacao, int OperadorId)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_mudar_limite] @auditoria, @aluno_id, @data_limite_acesso, @data_limite_acesso_ant"
                            + ", @observacao, @operador_id"
                , new SqlParameter[] { base.Sql.CreateVarcharParameter("@auditoria", 255, Auditoria)
                , base.Sql.CreateNumericParameter("@aluno_id", AlunoId, false)
                , base.Sql.CreateDateParameter("@data_limite_acesso", DataLimiteAcesso)
                , base.Sql.CreateDateParameter("@data_limite_acesso_ant", DataLimiteAcessoAnt)
                , base.Sql.CreateVarcharParameter("@observacao", 1024, Observacao)
                , base.Sql.CreateNumericParameter("@operador_id", OperadorId, false) });
        }

        /// <summary>
        /// Returns the procedure's integer result for the given student code, or 0 when it returns
        /// DBNull or no row.
        /// </summary>
        public int LiberarHoje(string AlunoCod)
        {
            object Result = base.Sql.ExecuteScalar("EXEC [fitness].[stp_aluno_liberar_hoje] @aluno_cod"
                , new SqlParameter[] { base.Sql.CreateVarcharParameter("@aluno_cod", 25, AlunoCod) });
            if (Result != DBNull.Value)
            {
                return Convert.ToInt32(Result);
            }
            return 0;
        }

        /// <summary>
        /// Sends this student's Id with the given code and contract note. The parameters hide the
        /// properties of the same names, so the defaults send "" instead of the current values.
        /// </summary>
        public void Codificar(string Codigo = "", string ContratoObservacao = "")
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_codificar] @aluno_id, @codigo, @contrato_observacao"
                , new SqlParameter[] { Sql.CreateNumericParameter("@aluno_id", Id, false)
                , Sql.CreateVarcharParameter("@codigo", 25, Codigo)
                , Sql.CreateVarcharParameter("@contrato_observacao", 255, ContratoObservacao) });
        }

        /// <summary>
        /// The attributes ValidarAtributo knows how to check.
        /// </summary>
        public enum ValidarAtributoList
        {
            EMAIL, CPF
        }

        /// <summary>
        /// Asks a database function to check an e-mail or CPF value. The answer is true whenever
        /// the function returns anything other than DBNull.
        /// </summary>
        public bool ValidarAtributo(ValidarAtributoList Atributo, string Conteudo)
        {
            // Starting at DBNull makes any attribute without a branch below return false.
            object Result = DBNull.Value;
            if (Atributo == ValidarAtributoList.EMAIL)
            {
                Result = base.Sql.ExecuteScalar("SELECT [dbahelper].[stf_get_check_email](@email)"
                            , new List<SqlParameter>() { base.Sql.CreateVarcharParameter("@email", 255, Conteudo) });
            }
            if (Atributo == ValidarAtributoList.CPF)
            {
                Result = base.Sql.ExecuteScalar("SELECT [dbahelper].[stf_get_check_cpf](@cpf)"
                            , new List<SqlParameter>() { base.Sql.CreateVarcharParameter("@cpf", 255, Conteudo) });
            }
            return !(Result == DBNull.Value);
        }

        /// <summary>
        /// Searches platform access records, turning three of the text filters into LIKE patterns
        /// first and passing the rest through. Empty values are passed unchanged.
        /// </summary>
        public DataTable PlataformaAcessoPesquisar(int EmpresaGrupoId, int EmpresaId, int TipoPlataforma
            , string AlunoCod, string AlunoNome, string PlataformaAlunoId, string ContratoPlataformaStatus)
        {
            string AlunoCodLike = AlunoCod;
            string AlunoNomeLike = AlunoNome;
            string PlataformaAlunoIdLike = PlataformaAlunoId;

            // Student code "123" becomes "%123", matching codes that end with it.
            if (!string.IsNullOrEmpty(AlunoCod))
            {
                AlunoCodLike = "%" + AlunoCod;
            }
            if (!string.IsNullOrEmpty(AlunoNome))
            {
                // Name "Ana" becomes "Ana%", matching names that start with it.
                AlunoNomeLike = AlunoNome + "%";
            }
            if (!string.IsNullOrEmpty(PlataformaAlunoId))
            {
                // The platform id "77" becomes "%77%", matching ids that contain it anywhere.
                PlataformaAlunoIdLike = "%" + PlataformaAlunoId + "%";
            }

            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_plataforma_pesquisar] @empresa_grupo_id"
                + ", @empresa_id, @tipo_plataforma, @aluno_cod, @aluno_nome, @plataforma_aluno_id, @contrato_plataforma_status"
                , new SqlParameter[] { base.Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId, false)
                , base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false)
                , base.Sql.CreateNumericParameter("@tipo_plataforma", TipoPlataforma, false)
                , base.Sql.CreateVarcharParameter("@aluno_cod", 25, AlunoCodLike)
                , base.Sql.CreateVarcharParameter("@aluno_nome", 255, AlunoNomeLike)
                , base.Sql.CreateVarcharParameter("@plataforma_aluno_id", 25, PlataformaAlunoIdLike)
                , base.Sql.CreateVarcharParameter("@contrato_plataforma_status", 25, ContratoPlataformaStatus) });
        }

        /// <summary>
        /// Sets one column of one student row directly with an UPDATE, outside the alter procedure.
        /// No history or log is written. Atributo must not be null.
        /// </summary>
        public void EditarAtributo(int AlunoId, string Atributo, SqlDbType Tipo, object Valor, short Size = 0)
        {
            // Brackets are removed so the column name can be wrapped in exactly one pair below.
            Atributo = Atributo.Replace("[", "");
            Atributo = Atributo.Replace("]", "");
            // Only VarChar values get an explicit size; other types let CreateParameter choose.
            if (Tipo == SqlDbType.VarChar)
            {
                base.Sql.ExecuteNonQuery("UPDATE [fitness].[tbl_aluno] SET [" + Atributo + "] = @valor WHERE [id] = @aluno_id"
                    , new SqlParameter[] { base.Sql.CreateNumericParameter("@aluno_id", AlunoId, false)
                        , base.Sql.CreateParameter("@valor", Tipo, Valor, Size) });
            }
            else
            {
                base.Sql.ExecuteNonQuery("UPDATE [fitness].[tbl_aluno] SET [" + Atributo + "] = @valor WHERE [id] = @aluno_id"
                    , new SqlParameter[] { base.Sql.CreateNumericParameter("@aluno_id", AlunoId, false)
                        , base.Sql.CreateParameter("@valor", Tipo, Valor) });
            }
        }

        /// <summary>
        /// Registers the given student with the synchronisation procedure, using the fixed 'U'
        /// argument from the command text.
        /// </summary>
        public void RegistrarSinc(int AlunoId)
        {
            base.Sql.ExecuteNonQuery("EXEC [sinc].[stp_sinc_aluno_registrar] @aluno_id, 'U'"
                    , new SqlParameter[] { base.Sql.CreateNumericParameter("@aluno_id", AlunoId, false) });
        }

        /// <summary>
        /// Asks the procedure to recompute the access limit of the student given by id.
        /// </summary>
        public void RevisarLimiteAcesso(int AlunoId)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_acesso_revisar] @aluno_id"
                    , new SqlParameter[] { base.Sql.CreateNumericParameter("@aluno_id", AlunoId, false) });
        }

        /// <summary>
        /// Sends the auto-registration data to its procedure and returns what it selects. No field
        /// of this object is used.
        /// </summary>
        public DataTable GympassAutoCadastrar(string Auditoria, int EmpresaId, string PrimeiroNome
            , string UltimoNome, string Email, string Telefone, string GympassId)
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_gympass_auto_cadastrar] @auditoria, @empresa_id, @primeiro_nome"
                    + ", @ultimo_nome, @email, @telefone, @gympass_id"
                    , new SqlParameter[] { base.Sql.CreateVarcharParameter("@auditoria", 255, Auditoria)
                , base.Sql.CreateNumericParameter("@empresa_id", EmpresaId, false)
                , base.Sql.CreateVarcharParameter("@primeiro_nome", 255, PrimeiroNome)
                , base.Sql.CreateVarcharParameter("@ultimo_nome", 255, UltimoNome)
                , base.Sql.CreateVarcharParameter("@email", 255, Email)
                , base.Sql.CreateVarcharParameter("@telefone", 25, Telefone)
                , base.Sql.CreateVarcharParameter("@gympass_id", 25, GympassId) });
        }  

        /// <summary>
        /// Lists club entries for this student's Id.
        /// </summary>
        public DataTable ClubeListar()
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_aluno_clube_listar] @aluno_id"
                    , new SqlParameter[] { base.Sql.CreateNumericParameter("@aluno_id", Id, false) });
        }

        /// <summary>
        /// Creates an empty object in Auto mode without loading anything.
        /// </summary>
        public AlunoPst()
        {
            base.FillMode = FillModeEnm.Auto;
        }

        /// <summary>
        /// Loads the student immediately, since Auto is not Mini. A missing id throws from
        /// Carregar.
        /// </summary>
        public AlunoPst(int Id)
            : this(Id, FillModeEnm.Auto)
        {
        }

        /// <summary>
        /// Loads the student unless FillMode is Mini, in which case only Id is set. This
        /// constructor does not chain to the default one and sets FillMode itself.
        /// </summary>
        public AlunoPst(int Id, FillModeEnm FillMode)
        {
            base.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.Mini)
            {
                this.Carregar();
            }
        }

        /// <summary>
        /// Same as the two-argument constructor, but View is set before Carregar, so the load reads
        /// from the chosen view instead of the default one.
        /// </summary>
        public AlunoPst(int Id, FillModeEnm FillMode, ViewList View)
            : this()
        {
            this.View = View;
            base.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.Mini)
            {
                this.Carregar();
            }
        }
    }
}
