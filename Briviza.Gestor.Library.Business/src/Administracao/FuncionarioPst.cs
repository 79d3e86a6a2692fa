/*
 * Reads and writes employee records through stored procedures in the administracao schema, on top
 * of the FuncionarioMdl properties. Writes share one parameter builder, Parametrizar, which turns
 * empty strings and default dates into NULL. Reads go through Pesquisar and Preencher, which map
 * one result row back onto the properties and the related company, group, photo and role objects.
 * Login, access activation and the filtered searches work by setting the inherited Filters and
 * OrderBy on an instance before calling Pesquisar, so those values stay on that instance
 * afterwards. Constructors that take an id load the record at once unless the fill mode is Nulo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    /// <summary>
    /// Employee persistence object: the inherited model properties are the state that the insert,
    /// update and delete procedures read, and that Preencher fills from a row.
    /// </summary>
    public class FuncionarioPst : FuncionarioMdl, DataActionItf
    {
        // === PARAMETRIZAÇÃO INTERNO =========================================================================================

        public string Pessoa { get; set; } = "Funcionário";

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @nome, @usuario, @senha," +
                                                 "@email, @codigo_externo, @foto_id, @recebe_avaliacao, @codigo, @grupo_id, " +
                                                 "@biometria_1, @biometria_2, @acesso_biometria, @abrangencia, @data_nascimento, @tel_residencia, @tel_recado, @tel_celular, @codigo_acesso, @meta_faturamento, " +
                                                 " @meta_conversao, @meta_retencao, @endereco, @observacao, @token_fcm, @url_meet, @data_limite_acesso, @cpf, @uf, @responsavel_nome, @conselho, @cargo_id";

        // === PARAMETRIZAÇÃO STP =========================================================================================

        /// <summary>
        /// Pesquisar gives the columns the lists show (stp_funcionario_pesquisar 0), without the
        /// user, password or access code; unset, the whole row that the class's own loading reads.
        /// </summary>
        public bool UseLista { get; set; }

        /// <summary>
        /// Both variants run the same procedure; any Filters and OrderBy already set on the
        /// instance are what select the rows.
        /// </summary>
        public DataTable Pesquisar()
        {
            if (UseLista)
                return Pesquisar("EXEC [administracao].[stp_funcionario_pesquisar] 0");
            return Pesquisar("EXEC [administracao].[stp_funcionario_pesquisar] 1");
        }

        /// <summary>
        /// Insert for callers that do not need the generated id; it is discarded.
        /// </summary>
        public void Incluir()
        {
            Incluir(out int i);
        }

        /// <summary>
        /// Prepares the photo before the insert, so that Parametrizar can pick up its TempId as the
        /// foto_id; the value PreIncluir returns is not used here.
        /// </summary>
        public void Incluir(out int NewId)
        {
            if (Foto != null)
            {
                Foto.PreIncluir(); // Usado para miniaturas que receberão reescrita
            }

            // NewId comes back from the @id OUTPUT argument and is then used to save the work
            // schedules under the new employee.
            Incluir("EXEC [administracao].[stp_funcionario_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
            RegistrarHorario(NewId);
        }

        /// <summary>
        /// Update path. PreIncluir's return value is kept, so the photo id it hands back can be
        /// removed once the row has been updated.
        /// </summary>
        public void Alterar()
        {
            int FotoId = 0;
            if (Foto != null)
            {
                FotoId = Foto.PreIncluir();
            }

            // Schedules are rewritten under the current Id after the row update, in the same call.
            Alterar("EXEC [administracao].[stp_funcionario_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
            RegistrarHorario(Id);

            // Deletion only happens after the update and the schedules were saved, so if either
            // throws, the photo id held in FotoId is left untouched.
            if (FotoId > 0)
            {
                Foto.Excluir(FotoId);
            }
        }

        public void Excluir()
        {
            if (Foto != null && Foto.Id > 0)
            {
                Foto.Excluir(Foto.Id);
            }

            Excluir("EXEC [administracao].[stp_funcionario_excluir] @id, @auditoria", Parametrizar());
        }

        /// <summary>
        /// Loads with the default not-found message, naming the record with Pessoa.
        /// </summary>
        public void Carregar()
        {
            Carregar(GlobalMsg.BIND_NOT_FOUND);
        }

        /// <summary>
        /// Fills this instance from the first row Pesquisar returns; any further rows are ignored.
        /// No rows, or a null table, raise ExceptionHlp with the given message array and parameter,
        /// and an empty parameter falls back to Pessoa (for example "Funcionário").
        /// </summary>
        public void Carregar(string[] BIND_NOT_FOUND, string MessageParam = "")
        {
            DataTable Reader = null;

            try
            {
                Reader = Pesquisar();

                if (Reader != null && Reader.Rows.Count > 0)
                {
                    Preencher(Reader.Rows[0]);
                }
                else
                {
                    if (string.IsNullOrEmpty(MessageParam))
                    {
                        MessageParam = Pessoa;
                    }

                    throw new ExceptionHlp(BIND_NOT_FOUND, MessageParam);
                }
            }
            finally
            {
                Reader = null;
            }
        }

        /// <summary>
        /// Maps a full employee row onto this instance. Every column read here must be present in
        /// the row, or the indexer throws. NULL text becomes "" and NULL dates become new
        /// DateTime(), which Parametrizar later sends back as NULL, so a load-then-save round trip
        /// keeps those columns NULL.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            // Keeps the raw row so that columns without a property stay reachable.
            Attributes = Row;
            // The id column is converted directly and throws on DBNull, unlike the other columns.
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            Auditoria = Sql.IsNull(Row["auditoria"], "");
            Nome = Sql.IsNull(Row["nome"], "");
            Usuario = Sql.IsNull(Row["usuario"], "");
            Senha = Sql.IsNull(Row["senha"], "");
            EMail = Sql.IsNull(Row["email"], "");
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
            // The photo follows this instance's fill mode, while the group below is always built
            // with Minimo.
            Foto = ArquivoPst.Preencher(Row["foto_id"], FillMode);
            // Only an exact "S" sets the flag; NULL defaults to "N", and "s" or any other value
            // gives false.
            RecebeAvaliacao = Sql.IsNull(Row["recebe_avaliacao"], "N").Equals("S");

            Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            Codigo = Sql.IsNull(Row["codigo"], "");
            Grupo = GrupoPst.Preencher(Row["grupo_id"], BaseMdl.FillModeEnm.Minimo);
            Biometria1 = Sql.IsNull(Row["biometria_1"], "");
            Biometria2 = Sql.IsNull(Row["biometria_2"], "");
            AcessoBiometria = Sql.IsNull(Row["acesso_biometria"], false);
            // The smallint column is cast to the enum; NULL becomes 0.
            Abrangencia = (Classes.Enums.SincAbrangenciaEnm)Sql.IsNull(Row["abrangencia"], (short)0);
            DataNascimento = Sql.IsNull(Row["data_nascimento"], new DateTime());
            TelResidencia = Sql.IsNull(Row["tel_residencia"], "");
            TelRecado = Sql.IsNull(Row["tel_recado"], "");
            TelCelular = Sql.IsNull(Row["tel_celular"], "");
            CodigoAcesso = Sql.IsNull(Row["codigo_acesso"], "");
            // The three goals are only assigned when the column is not NULL; a NULL goal leaves
            // the property with whatever value it held before this call.
            if (Row["meta_faturamento"] != DBNull.Value)
            {
                MetaFaturamento = Convert.ToSingle(Row["meta_faturamento"]);
            }
            if (Row["meta_conversao"] != DBNull.Value)
            {
                MetaConversao = Convert.ToSingle(Row["meta_conversao"]);
            }
            if (Row["meta_retencao"] != DBNull.Value)
            {
                MetaRetencao = Convert.ToSingle(Row["meta_retencao"]);
            }
            Endereco = Sql.IsNull(Row["endereco"], "");
            Observacao = Sql.IsNull(Row["observacao"], "");
            TokenFcm = Sql.IsNull(Row["token_fcm"], "");
            UrlMeet = Sql.IsNull(Row["url_meet"], "");
            DataLimiteAcesso = Sql.IsNull(Row["data_limite_acesso"], new DateTime());
            Cpf = Sql.IsNull(Row["cpf"], "");
            Uf = Sql.IsNull(Row["uf"], "");
            ResponsavelNome = Sql.IsNull(Row["responsavel_nome"], "");
            Conselho = Sql.IsNull(Row["conselho"], "");

            // The role name comes from the cargo_nome column of this same row; it is only set when
            // CargoPst.Preencher gives a non-null role.
            Cargo = CargoPst.Preencher(Row["cargo_id"]);
            if (Cargo != null)
            {
                Cargo.Nome = Sql.IsNull(Row["cargo_nome"], "");
            }
        }

        /// <summary>
        /// Builds an employee reference from a foreign-key value. DBNull gives null. With the
        /// default Nulo fill mode nothing is loaded, so for example Preencher(5) returns an
        /// instance whose Id is 5 and whose other fields are unset.
        /// </summary>
        public static FuncionarioPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.Nulo)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }

            return new FuncionarioPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Builds the full named parameter set used by insert, update and delete. Each parameter
        /// starts as DBNull, or "N" for the evaluation flag, and receives a value only when the
        /// property is non-empty, non-default or non-zero. Most strings are trimmed; token_fcm,
        /// url_meet, cpf, uf, responsavel_nome and conselho are sent as they are.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parameters = new List<SqlParameter>();

            // Biometria1 itself is rewritten to "" when null, so the length below can be read;
            // this changes the property on the instance.
            if (string.IsNullOrEmpty(Biometria1))
            {
                Biometria1 = "";
            }

            // Size is the larger of the Biometria1 length and 8192: a 500-character value gives
            // 8192, a 10000-character value gives 10000. Both biometric parameters use this size.
            int VarSize = Biometria1.Length;
            if (VarSize < 8192)
            {
                VarSize = 8192;
            }

            Parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@nome", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@usuario", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@senha", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@email", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            Parameters.Add(Sql.CreateParameter("@foto_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@recebe_avaliacao", SqlDbType.VarChar, "N", 1));

            Parameters.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@codigo", SqlDbType.VarChar, DBNull.Value, 25));
            Parameters.Add(Sql.CreateParameter("@grupo_id", SqlDbType.Int));

            Parameters.Add(Sql.CreateParameter("@biometria_1", SqlDbType.VarChar, DBNull.Value, VarSize));
            Parameters.Add(Sql.CreateParameter("@biometria_2", SqlDbType.VarChar, DBNull.Value, VarSize));
            Parameters.Add(Sql.CreateParameter("@acesso_biometria", SqlDbType.Bit));
            Parameters.Add(Sql.CreateParameter("@abrangencia", SqlDbType.SmallInt));
            Parameters.Add(Sql.CreateParameter("@data_nascimento", SqlDbType.Date));
            Parameters.Add(Sql.CreateParameter("@tel_residencia", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@tel_recado", SqlDbType.VarChar, DBNull.Value, 25));
            Parameters.Add(Sql.CreateParameter("@tel_celular", SqlDbType.VarChar, DBNull.Value, 25));
            Parameters.Add(Sql.CreateParameter("@codigo_acesso", SqlDbType.VarChar, DBNull.Value, 25));
            Parameters.Add(Sql.CreateParameter("@meta_faturamento", SqlDbType.Float, DBNull.Value));
            Parameters.Add(Sql.CreateParameter("@meta_conversao", SqlDbType.Float, DBNull.Value));
            Parameters.Add(Sql.CreateParameter("@meta_retencao", SqlDbType.Float, DBNull.Value));
            Parameters.Add(Sql.CreateParameter("@endereco", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, 2048));
            Parameters.Add(Sql.CreateParameter("@token_fcm", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@url_meet", SqlDbType.VarChar, DBNull.Value, 255));

            Parameters.Add(Sql.CreateParameter("@data_limite_acesso", SqlDbType.Date));

            Parameters.Add(Sql.CreateParameter("@cpf", SqlDbType.VarChar, DBNull.Value, 25));
            Parameters.Add(Sql.CreateParameter("@uf", SqlDbType.VarChar, DBNull.Value, 2));
            Parameters.Add(Sql.CreateParameter("@responsavel_nome", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@conselho", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@cargo_id", SqlDbType.Int));

            // A zero or negative Id leaves @id as DBNull.
            if (Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@id", Id);
            }
            if (!string.IsNullOrEmpty(Status))
            {
                Sql.SetValueParameter(Parameters, "@status", Status.Trim());
            }
            if (!string.IsNullOrEmpty(Auditoria))
            {
                Sql.SetValueParameter(Parameters, "@auditoria", Auditoria.Trim());
            }
            if (!string.IsNullOrEmpty(Nome))
            {
                Sql.SetValueParameter(Parameters, "@nome", Nome.Trim());
            }
            if (!string.IsNullOrEmpty(Usuario))
            {
                Sql.SetValueParameter(Parameters, "@usuario", Usuario.Trim());
            }
            if (!string.IsNullOrEmpty(Senha))
            {
                Sql.SetValueParameter(Parameters, "@senha", Senha.Trim());
            }
            if (!string.IsNullOrEmpty(EMail))
            {
                Sql.SetValueParameter(Parameters, "@email", EMail.Trim());
            }
            if (!string.IsNullOrEmpty(CodigoExterno))
            {
                Sql.SetValueParameter(Parameters, "@codigo_externo", CodigoExterno.Trim());
            }
            // A TempId set by the photo's preparation takes priority over its stored Id; with
            // neither positive, foto_id stays NULL.
            int FotoId = 0;
            if (Foto != null)
            {
                if (Foto.TempId > 0)
                {
                    FotoId = Foto.TempId;   // INCLUSÃO, POR ARQUIVO FÍSICO
                }
                else if (Foto.Id > 0)
                {
                    FotoId = Foto.Id;       // AO ALTERAR O MODEL, SE USAR FOTO QUE NÃO É PASSÍVEL DE MUDANÇA, ALTERA PELA ID DO MODEL
                }
            }
            if (FotoId > 0)
            {
                Sql.SetValueParameter(Parameters, "@foto_id", FotoId);
            }
            if (RecebeAvaliacao)
            {
                Sql.SetValueParameter(Parameters, "@recebe_avaliacao", "S");
            }

            // Related ids are sent only when the object exists and its Id is not zero, so a
            // missing company, group or role goes as NULL.
            if (Empresa != null)
            {
                if (Empresa.Id != 0)
                {
                    Sql.SetValueParameter(Parameters, "@empresa_id", Empresa.Id);
                }
            }
            if (!string.IsNullOrEmpty(Codigo))
            {
                Sql.SetValueParameter(Parameters, "@codigo", Codigo.Trim());
            }
            if (Grupo != null)
            {
                if (Grupo.Id != 0)
                {
                    Sql.SetValueParameter(Parameters, "@grupo_id", Grupo.Id);
                }
            }
            if (!string.IsNullOrEmpty(Biometria1))
            {
                Sql.SetValueParameter(Parameters, "@biometria_1", Biometria1.Trim());
            }
            if (!string.IsNullOrEmpty(Biometria2))
            {
                Sql.SetValueParameter(Parameters, "@biometria_2", Biometria2.Trim());
            }
            // Both values are always sent, converted to Int16; a false flag goes as 0 and the
            // default enum value as 0.
            Sql.SetValueParameter(Parameters, "@acesso_biometria", Convert.ToInt16(AcessoBiometria));
            Sql.SetValueParameter(Parameters, "@abrangencia", Convert.ToInt16(Abrangencia));
            // new DateTime() is the "no date" marker, matching what Preencher puts in for NULL.
            if (!DataNascimento.Equals(new DateTime()))
            {
                Sql.SetValueParameter(Parameters, "@data_nascimento", DataNascimento);
            }
            if (!string.IsNullOrEmpty(TelResidencia))
            {
                Sql.SetValueParameter(Parameters, "@tel_residencia", TelResidencia.Trim());
            }
            if (!string.IsNullOrEmpty(TelRecado))
            {
                Sql.SetValueParameter(Parameters, "@tel_recado", TelRecado.Trim());
            }
            if (!string.IsNullOrEmpty(TelCelular))
            {
                Sql.SetValueParameter(Parameters, "@tel_celular", TelCelular.Trim());
            }
            if (!string.IsNullOrEmpty(CodigoAcesso))
            {
                Sql.SetValueParameter(Parameters, "@codigo_acesso", CodigoAcesso.Trim());
            }
            // Goals are always sent, so an unset goal goes as its default numeric value and not as
            // NULL.
            Sql.SetValueParameter(Parameters, "@meta_faturamento", MetaFaturamento);
            Sql.SetValueParameter(Parameters, "@meta_conversao", MetaConversao);
            Sql.SetValueParameter(Parameters, "@meta_retencao", MetaRetencao);
            if (!string.IsNullOrEmpty(Endereco))
            {
                Sql.SetValueParameter(Parameters, "@endereco", Endereco.Trim());
            }
            if (!string.IsNullOrEmpty(Observacao))
            {
                Sql.SetValueParameter(Parameters, "@observacao", Observacao.Trim());
            }
            if (!string.IsNullOrEmpty(TokenFcm))
            {
                Sql.SetValueParameter(Parameters, "@token_fcm", TokenFcm);
            }

            if (!string.IsNullOrEmpty(UrlMeet))
            {
                Sql.SetValueParameter(Parameters, "@url_meet", UrlMeet);
            }

            if (!DataLimiteAcesso.Equals(new DateTime()))
            {
                Sql.SetValueParameter(Parameters, "@data_limite_acesso", DataLimiteAcesso);
            }
            if (!string.IsNullOrEmpty(Cpf))
            {
                Sql.SetValueParameter(Parameters, "@cpf", Cpf);
            }
            if (!string.IsNullOrEmpty(Uf))
            {
                Sql.SetValueParameter(Parameters, "@uf", Uf);
            }
            if (!string.IsNullOrEmpty(ResponsavelNome))
            {
                Sql.SetValueParameter(Parameters, "@responsavel_nome", ResponsavelNome);
            }
            if (!string.IsNullOrEmpty(Conselho))
            {
                Sql.SetValueParameter(Parameters, "@conselho", Conselho);
            }
            if (Cargo != null)
            {
                if (Cargo.Id != 0)
                {
                    Sql.SetValueParameter(Parameters, "@cargo_id", Cargo.Id);
                }
            }

            return Parameters;
        }

        /// <summary>
        /// Writes a login or access log line for the current Id. The text is trimmed and one
        /// trailing comma is removed: "a=1, b=2," becomes "a=1, b=2". Any exception, including a
        /// null Log, is caught and written through ContextHlp.WriteLog, so a failed log never stops
        /// the calling flow.
        /// </summary>
        public void IncluirLog(string Log, string Host)
        {
            try
            {
                string StringQuery = Log.Trim();
                if (StringQuery.EndsWith(","))
                {
                    StringQuery = StringQuery.Substring(0, StringQuery.Length - 1);
                }

                string Query = "EXEC [administracao].[stp_funcionario_incluir_log] @funcionario_id, @log, @host";
                Sql.ExecuteNonQuery(Query, new SqlParameter("@funcionario_id", Id), new SqlParameter("@log", StringQuery), new SqlParameter("@host", Host));
            }
            catch (Exception ex)
            {
                ContextHlp.WriteLog(DateTime.Now, "Erro ao incluir LOG de funcionario", ex.Message, LogClasseList.FuncionarioPst, "S", "");
            }
        }

        /// <summary>
        /// Passes the company, date range and the two text filters straight to the log query
        /// procedure.
        /// </summary>
        public DataTable ObterLOG(int EmpresaId, DateTime DtInicio, DateTime DtFinal, string TxtLog, string TxtDet)
        {
            List<SqlParameter> Params = new List<SqlParameter>();
            Params.Add(Sql.CreateNumericParameter("@empresa_id", EmpresaId));
            Params.Add(Sql.CreateDateParameter("@dt_inicio", DtInicio));
            Params.Add(Sql.CreateDateParameter("@dt_final", DtFinal));
            Params.Add(Sql.CreateVarcharParameter("@txt_log", 255, TxtLog));
            Params.Add(Sql.CreateVarcharParameter("@txt_det", 255, TxtDet));

            return Sql.ExecuteReader("EXEC [administracao].[stp_funcionario_obter_log] @empresa_id, @dt_inicio, @dt_final, @txt_log, @txt_det", Params);
        }

        /// <summary>
        /// Parameters are added by name, so their order in the list does not need to match the
        /// order in the EXEC text.
        /// </summary>
        public DataTable ObterTransferenciaCarteiraLOG(int EmpresaId, DateTime DtInicio, DateTime DtFinal, string Nome, string Tipo)
        {
            List<SqlParameter> Params = new List<SqlParameter>();
            Params.Add(Sql.CreateNumericParameter("@empresa_id", EmpresaId));
            Params.Add(Sql.CreateDateParameter("@data_final", DtFinal));
            Params.Add(Sql.CreateDateParameter("@data_inicio", DtInicio));
            Params.Add(Sql.CreateVarcharParameter("@nome", 255, Nome));
            Params.Add(Sql.CreateVarcharParameter("@tipo", 25, Tipo));

            return Sql.ExecuteReader("EXEC [administracao].[stp_funcionario_obter_transferencia_carteira_log] @empresa_id, @nome, @data_inicio, @data_final, @tipo", Params);
        }

        public DataTable ObterMeta(int FuncionarioId)
        {
            List<SqlParameter> Params = new List<SqlParameter>();
            Params.Add(Sql.CreateNumericParameter("@funcionario_id", FuncionarioId));

            return Sql.ExecuteReader("EXEC [administracao].[stp_funcionario_obter_meta] @funcionario_id", Params);
        }

        /// <summary>
        /// Sets one column of the employee table directly. Square brackets are removed from the
        /// column name before it is wrapped in a single pair, so the name stays one bracketed
        /// identifier. VarChar values are sent with the given Size; other types are sent without a
        /// size.
        /// </summary>
        public void EditarAtributo(int FuncionarioId, string Atributo, SqlDbType Tipo, object Valor, short Size = 0)
        {
            Atributo = Atributo.Replace("[", "");
            Atributo = Atributo.Replace("]", "");

            if (Tipo == SqlDbType.VarChar)
            {
                Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [" + Atributo + "] = @valor WHERE [id] = @funcionario_id",
                          Sql.CreateNumericParameter("@funcionario_id", FuncionarioId),
                          Sql.CreateParameter("@valor", Tipo, Valor, Size));
            }
            else
            {
                Sql.ExecuteNonQuery("UPDATE [administracao].[tbl_funcionario] SET [" + Atributo + "] = @valor WHERE [id] = @funcionario_id",
                          Sql.CreateNumericParameter("@funcionario_id", FuncionarioId),
                          Sql.CreateParameter("@valor", Tipo, Valor));
            }
        }

        /// <summary>
        /// Registers the employee for synchronization with the fixed operation code 'U'.
        /// </summary>
        public void RegistrarSinc(int FuncionarioId)
        {
            Sql.ExecuteNonQuery("EXEC [sinc].[stp_sinc_funcionario_registrar] @funcionario_id, 'U'", Sql.CreateNumericParameter("@funcionario_id", FuncionarioId));
        }

        /// <summary>
        /// Login that always validates the license.
        /// </summary>
        public void AutenticarAcesso(string Log, string HostIp, int EmpresaId, Core.Classes.Helpers.AppsList App, out string Advertencia)
        {
            AutenticarAcesso(Log, HostIp, EmpresaId, App, true, out Advertencia);
        }

        /// <summary>
        /// Login in two steps. It first looks for an active employee of the given company whose
        /// user name or e-mail matches Usuario, case- and accent-insensitive, with a case- and
        /// accent-sensitive password match. If none is found, it retries across the company's
        /// group, accepting only employees with abrangencia 1. Neither match raises LOGIN_NEGADO.
        /// On success the company, group and photo are loaded, the license may be checked, the Sql
        /// credentials are set and the log is written, in that order.
        /// </summary>
        public void AutenticarAcesso(string Log, string HostIp, int EmpresaId, Core.Classes.Helpers.AppsList App, bool UseValidarLicenca, out string Advertencia)
        {
            DataTable Reader = null;

            try
            {
                // 1. Tenta localizar primeiro sem a frente de loja

                Filters = new List<BaseMdl.Filter>();
                Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                // Custom filter: the value bound to @usuario may equal either the user column or
                // the e-mail column.
                Filters.Add(new BaseMdl.Filter("@usuario IN ([usuario] COLLATE Latin1_general_CI_AI, [email] COLLATE Latin1_general_CI_AI)", BaseMdl.FilterModeEnm.CustomParam) { FixedParamName = "@usuario", FieldValue = Usuario });
                Filters.Add(new BaseMdl.Filter("[senha] COLLATE Latin1_General_CS_AS", BaseMdl.FilterModeEnm.Equal, Senha));
                Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, EmpresaId));

                // Preencher on success overwrites Usuario and Senha with the stored values, and
                // those are what IdentificarSql hands on below.
                Reader = Pesquisar();
                if (Reader != null && Reader.Rows.Count > 0)
                {
                    Preencher(Reader.Rows[0]);
                }
                else
                {
                    Filters.Clear();
                    Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                    Filters.Add(new BaseMdl.Filter("@usuario IN ([usuario] COLLATE Latin1_general_CI_AI, [email] COLLATE Latin1_general_CI_AI)", BaseMdl.FilterModeEnm.CustomParam) { FixedParamName = "@usuario", FieldValue = Usuario });
                    Filters.Add(new BaseMdl.Filter("[senha] COLLATE Latin1_General_CS_AS", BaseMdl.FilterModeEnm.Equal, Senha));
                    // The group id is read from an EmpresaPst built for the requested company, so
                    // a company whose EmpresaGrupo is null makes this line throw.
                    Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, new EmpresaPst(EmpresaId).EmpresaGrupo.Id));
                    // Only employees whose abrangencia is 1, treating NULL as 0, may log in
                    // through another company of the group.
                    Filters.Add(new BaseMdl.Filter("ISNULL([abrangencia], 0)", BaseMdl.FilterModeEnm.Equal, "1"));

                    // 2. Tenta localizar com abrangencia global
                    Reader = Pesquisar();
                    if (Reader != null && Reader.Rows.Count > 0)
                    {
                        Preencher(Reader.Rows[0]);
                    }
                    else
                    {
                        throw new ExceptionHlp(GlobalMsg.LOGIN_NEGADO, "usuário (" + Usuario + ")");
                    }
                }

                // Pronto para autenticar
                Empresa.Carregar();
                Grupo.Carregar();
                if (Foto != null)
                {
                    Foto.Carregar();
                }

                Advertencia = "";
                // An EmpresaId of 0 falls back to the company loaded from the employee row; the
                // license is only checked when the resulting id is positive.
                if (UseValidarLicenca)
                {
                    if (EmpresaId.Equals(0))
                    {
                        EmpresaId = Empresa.Id;
                    }
                    if (EmpresaId > 0)
                    {
                        ValidarLicenca(out Advertencia, App, EmpresaId);
                    }
                }

                // Vincula as credenciais do SQL ao login do usuario
                IdentificarSql();

                // Grava o LOG de autenticacao
                IncluirLog(Log, HostIp);
            }
            finally
            {
                Reader = null;
            }
        }

        /// <summary>
        /// Hands this instance's user name and password to Sql as its UserName and Password, so it
        /// must run after the row has been loaded.
        /// </summary>
        public void IdentificarSql()
        {
            Sql.UserName = Usuario;
            Sql.Password = Senha;
        }

        /// <summary>
        /// Returns the active employees of the company whose e-mail matches, case- and
        /// accent-insensitive, newest first, without loading any of them into this instance.
        /// </summary>
        public DataTable LembrarAcesso(string EMail, int EmpresaId)
        {
            Filters = new List<BaseMdl.Filter>();
            Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
            Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, EmpresaId));
            Filters.Add(new BaseMdl.Filter("[email] COLLATE LATIN1_GENERAL_CI_AI", BaseMdl.FilterModeEnm.Equal, EMail));
            OrderBy = "id DESC";

            return Pesquisar();
        }

        /// <summary>
        /// Activates access through the ativar procedure. Usuario, Senha and EMail here are the
        /// method's parameters and hide the properties of the same names. Empty user or password go
        /// as NULL; the e-mail goes as given.
        /// </summary>
        public void AtivarAcesso(string Log, string HostIp, string Usuario, string Senha, string EMail, int EmpresaId)
        {
            SqlParameter[] Parameters = null;

            try
            {
                Parameters = new SqlParameter[] {Sql.CreateParameter("@usuario", SqlDbType.VarChar, DBNull.Value, 255),
                                                 Sql.CreateParameter("@senha", SqlDbType.VarChar, DBNull.Value, 255),
                                                 Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                                                 Sql.CreateParameter("@email", SqlDbType.VarChar, EMail, 255)
                                                };

                if (!string.IsNullOrEmpty(Usuario))
                {
                    Parameters[0].Value = Usuario.Trim();
                }
                if (!string.IsNullOrEmpty(Senha))
                {
                    Parameters[1].Value = Senha.Trim();
                }

                Object Obj = Sql.ExecuteScalar("EXEC [administracao].[stp_funcionario_ativar] @usuario, @senha, @empresa_id, @email", Parameters);
                // A non-null scalar is taken as the activated employee's id; only then is Id set
                // and the log written, so a null result leaves the instance unchanged.
                if (Obj != null)
                {
                    Id = Convert.ToInt32(Obj);
                    IncluirLog(Log, HostIp);
                }
            }
            finally
            {
                Parameters = null;
            }
        }

        /// <summary>
        /// Lists the companies linked to the current Id; UseTodas is forwarded as the procedure's
        /// bit flag.
        /// </summary>
        public DataTable EmpresaPesquisar(bool UseTodas = false)
        {
            List<SqlParameter> FuncionarioParams = new List<SqlParameter>();
            FuncionarioParams.Add(Sql.CreateParameter("@funcionario_id", SqlDbType.Int, Id));
            FuncionarioParams.Add(Sql.CreateParameter("@use_todas", SqlDbType.Bit, UseTodas));

            return Sql.ExecuteReader("EXEC [administracao].[stp_funcionario_empresa_pesquisar] @funcionario_id, @use_todas", FuncionarioParams);
        }

        /// <summary>
        /// Notification query for the current Id, run through SqlNotify rather than Sql.
        /// </summary>
        public DataTable Notificar(bool Broadcast, int EmpresaId)
        {
            List<SqlParameter> FuncionarioParams = new List<SqlParameter>();
            FuncionarioParams.Add(Sql.CreateParameter("@funcionario_id", SqlDbType.Int, Id));
            FuncionarioParams.Add(Sql.CreateParameter("@broadcast", SqlDbType.Bit, Broadcast));
            FuncionarioParams.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId));

            // Este string é usado para criar o dependency, por isso está sendo passado a SqlNotify
            return SqlNotify.ExecuteReader("EXEC [administracao].[stp_funcionario_notificar] @funcionario_id, @broadcast, @empresa_id", FuncionarioParams);
        }

        /// <summary>
        /// Runs the recreate procedure with this instance's Id and Auditoria.
        /// </summary>
        public void Recriar()
        {
            Sql.ExecuteNonQuery("EXEC [administracao].[stp_funcionario_recriar] @funcionario_id, @auditoria",
                      Sql.CreateParameter("@funcionario_id", SqlDbType.Int, Id),
                      Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255));
        }

        // Gera a réplica de uma foto para ser usada e no futuro descartada con quanto na base de dados, pois por segurança é dispendioso para oerformance clonr uma imagem na base de dados pra usar provisoriamente
        public Bitmap ObterReplicaFoto(ArquivoPst Foto)
        {
            // A null photo gives null; otherwise the caller gets the clone ImageClone returns. The
            // Foto parameter hides the property of the same name.
            Bitmap Replica = null;
            if (Foto != null)
            {
                Replica = Foto.ImageClone();
            }
            return Replica;
        }

        /// <summary>
        /// Rewrites the work schedules. A null list leaves stored schedules as they are, while an
        /// empty list clears them and adds nothing. Clearing uses this instance's Id, and each
        /// schedule is saved under FuncionarioId.
        /// </summary>
        public void RegistrarHorario(int FuncionarioId)
        {
            if (FuncionarioHorarioList != null)
            {
                // Limpa os horários pois se inlui todos em sequencia
                new FuncionarioHorarioPst().Preparar(Id);

                foreach (FuncionarioHorarioPst Horario in FuncionarioHorarioList)
                {
                    // The owner is a bare FuncionarioPst with only Id set; the parameterless
                    // constructor does not load it.
                    Horario.Funcionario = new FuncionarioPst() { Id = FuncionarioId };
                    Horario.Incluir();
                }
            }
        }

        /// <summary>
        /// Delegates to the company's license check, passing the code of the loaded group, so Grupo
        /// must already be set; Advertencia carries back whatever warning that check produces.
        /// </summary>
        public void ValidarLicenca(out string Advertencia, Core.Classes.Helpers.AppsList App, int EmpresaId)
        {
            try
            {
                Advertencia = "";

                EmpresaPst EmpresaObj = new EmpresaPst(EmpresaId, BaseMdl.FillModeEnm.Minimo);
                EmpresaObj.ValidarLicenca(Grupo.Codigo, App, out Advertencia);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Calls the access-limit procedure for the current Id with the transaction code and
        /// factor.
        /// </summary>
        public void AtualizarLimiteAcesso(string Auditoria, string MovimentoTransacao, short Fator)
        {
            Sql.ExecuteNonQuery("EXEC [administracao].[stp_funcionario_atualizar_limite_acesso] @funcionario_id, @auditoria, @transacao, @fator",
                                 Sql.CreateParameter("@funcionario_id", SqlDbType.Int, Id),
                                 Sql.CreateParameter("@auditoria", SqlDbType.VarChar, this.Auditoria, 255),
                                 Sql.CreateParameter("@transacao", SqlDbType.VarChar, MovimentoTransacao, 25),
                                 Sql.CreateParameter("@fator", SqlDbType.SmallInt, Fator));
        }

        /// <summary>
        /// Counts active employees whose given column matches Valor, case- and accent-insensitive,
        /// so "JOSE" also matches "josé". A positive EmpresaId limits the count to that company; 0
        /// counts across all of them. The rows are fetched through Pesquisar and counted in memory.
        /// </summary>
        public int ContarRegistro(string Coluna, string Valor, int EmpresaId = 0)
        {
            Coluna = Coluna?.Replace("[", "").Replace("]", "");

            Filters = new List<BaseMdl.Filter>();
            Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
            Filters.Add(new BaseMdl.Filter("[" + Coluna + "] COLLATE LATIN1_GENERAL_CI_AI", BaseMdl.FilterModeEnm.Equal, Valor));  // Faz a pesquisa com ignorando os acentos, por exemlo consultor "à" igual a "a"

            if (EmpresaId > 0)
            {
                Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, EmpresaId));
            }

            OrderBy = "id DESC";
            return Pesquisar().Rows.Count;
        }

        /// <summary>
        /// Searches active employees of a company in list mode, on a separate instance so this
        /// one's Filters are untouched. Empty or null entries in Grupos are skipped, and a
        /// non-numeric entry throws from Convert.ToInt32. With no usable ids no group filter is
        /// added, and every active employee of the company is returned.
        /// </summary>
        public DataTable PesquisarGrupos(int EmpresaId, string[] Grupos)
        {

            List<object> GrupoList = new List<object>();
            FuncionarioPst Pst = null;

            try
            {
                foreach (string Grupo in Grupos)
                {
                    if (!string.IsNullOrEmpty(Grupo))
                    {
                        GrupoList.Add(Convert.ToInt32(Grupo));
                    }
                }

                Pst = new FuncionarioPst() { UseLista = true };
                Pst.Filters = new List<BaseMdl.Filter>();
                Pst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
                Pst.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, EmpresaId));
                if (GrupoList.Count > 0)
                {
                    Pst.Filters.Add(new BaseMdl.Filter("[grupo_id]", GrupoList));
                }

                return Pst.Pesquisar();
            }
            finally
            {
                Pst = null;
                GrupoList = null;
            }
        }

        /// <summary>
        /// Active employees of the company that have a non-empty user name, returned with full rows
        /// because UseLista is left false.
        /// </summary>
        public DataTable PesquisarOperadores(int EmpresaId)
        {
            try
            {
                FuncionarioPst Pst = new FuncionarioPst();
                Pst.Filters = new List<BaseMdl.Filter>();
                Pst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
                Pst.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, EmpresaId));
                Pst.Filters.Add(new BaseMdl.Filter("LEN(ISNULL([usuario], '')) > 0", BaseMdl.FilterModeEnm.Custom));

                return Pst.Pesquisar();
            }
            finally
            {

            }
        }

        /// <summary>
        /// Active employees of the company whose code is exactly 'SISTEMA'.
        /// </summary>
        public DataTable PesquisarAgentes(int EmpresaId)
        {
            try
            {
                FuncionarioPst Pst = new FuncionarioPst();
                Pst.Filters = new List<BaseMdl.Filter>();
                Pst.Filters.Add(new BaseMdl.Filter("[codigo] = 'SISTEMA'", BaseMdl.FilterModeEnm.Custom));
                Pst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
                Pst.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, EmpresaId));

                return Pst.Pesquisar();
            }
            finally
            {

            }
        }

        /// <summary>
        /// Consultants of the company, from their own procedure rather than from Filters.
        /// </summary>
        public DataTable PesquisarConsultores(int EmpresaId)
        {
            List<SqlParameter> Params = new List<SqlParameter>();
            Params.Add(Sql.CreateNumericParameter("@empresa_id", EmpresaId));
            return Sql.ExecuteReader("EXEC [administracao].[stp_funcionario_pesquisar_consultores] @empresa_id", Params);
        }

        /// <summary>
        /// Teachers of the company, from their own procedure.
        /// </summary>
        public DataTable PesquisarProfessores(int EmpresaId)
        {
            List<SqlParameter> Params = new List<SqlParameter>();
            Params.Add(Sql.CreateNumericParameter("@empresa_id", EmpresaId));
            return Sql.ExecuteReader("EXEC [administracao].[stp_funcionario_pesquisar_professores] @empresa_id", Params);
        }
        // -- FUNÇÃO ----------------------------------------------------------------

        public FuncionarioPst() : base()
        {
            // A new empty instance uses Minimo, which decides how Preencher fills the photo;
            // nothing is loaded.
            FillMode = BaseMdl.FillModeEnm.Minimo;
        }

        /// <summary>
        /// Loading by id with Minimo as the fill mode.
        /// </summary>
        public FuncionarioPst(int Id) : this(Id, BaseMdl.FillModeEnm.Minimo)
        {

        }

        /// <summary>
        /// Sets Id and the fill mode before Carregar, because Preencher reads FillMode for the
        /// photo. Any other mode than Nulo loads at once and throws the not-found error when no row
        /// comes back.
        /// </summary>
        public FuncionarioPst(int Id, BaseMdl.FillModeEnm FillMode) : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != BaseMdl.FillModeEnm.Nulo)
            {
                Carregar();
            }
        }
    }
}
