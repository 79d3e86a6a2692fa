/*
 * Reads and writes access records in the recepcao schema, each tied to an empresa, an aluno or
 * funcionario, a type and an operator. The CRUD path matches the other persistence classes:
 * Parametrizar builds parameters from the AcessoMdl fields, and Incluir, Alterar and Excluir pass
 * them to the base class. Carregar loads one row through Pesquisar and Preencher. Pesquisar reads
 * the View property to choose its source view, so View also affects Carregar. The other methods
 * are thin wrappers, each binding its own arguments to one stored procedure for entry validation,
 * RegistrarPonto, hour and ranking queries, biometric data and the facial table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Recepcao.Model;

namespace Briviza.Gestor.Library.Business.Classes.Recepcao
{
    public class AcessoPst : AcessoMdl, DataActionItf
    {
        /// <summary>
        /// Chooses the view that Pesquisar queries. ANALITICO is 0, which is also the value on a
        /// new object, and selects viw_acesso. CONSOLIDADO selects viw_acesso_empresa.
        /// </summary>
        public enum ViewList
        {
            ANALITICO = 0,
            CONSOLIDADO = 1
        }

        public ViewList View { get; set; }

        /// <summary>
        /// The view name is passed to the procedure as a quoted string literal argument. Any View
        /// value other than CONSOLIDADO falls back to viw_acesso.
        /// </summary>
        public DataTable Pesquisar()
        {
            string ViewName = "'[recepcao].[viw_acesso]'";
            if(View == ViewList.CONSOLIDADO)
                ViewName = "'[recepcao].[viw_acesso_empresa]'";

            return base.Pesquisar("EXEC [recepcao].[stp_acesso_pesquisar] " + ViewName);
        }

        /// <summary>
        /// Positional argument tail shared by the insert and update procedures. The order must
        /// match both procedure signatures, and each name must exist in the list that Parametrizar
        /// builds.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE =
            "@status, " +
            "@auditoria, " +
            "@empresa_id, " +
            "@data_acesso, " +
            "@aluno_id, " +
            "@funcionario_id, " +
            "@tipo, " +
            "@observacao, " +
            "@operador_id, " +
            "@codigo_externo";

        public void Incluir(out int NewId)
        {
            base.Incluir(
                "EXEC [recepcao].[stp_acesso_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                Parametrizar(), out NewId);
        }
        /// <summary>
        /// Convenience overload that discards the new key.
        /// </summary>
        public void Incluir()
        {
            Int32 NewId = 0;
            this.Incluir(out NewId);
        }
        public void Alterar()
        {
            base.Alterar(
                "EXEC [recepcao].[stp_acesso_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                Parametrizar());
        }
        public void Excluir()
        {
            base.Excluir(
                "EXEC [recepcao].[stp_acesso_excluir] @id, @auditoria",
                Parametrizar());
        }
        /// <summary>
        /// Goes through Pesquisar, so the current View applies. Exactly one row is required; a null
        /// table, no rows or several rows all throw ExceptionHlp with BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable Tbl = null;

            try
            {
                Tbl = this.Pesquisar();

                if (Tbl != null && Tbl.Rows.Count.Equals(1))
                    this.Preencher(Tbl.Rows[0]);
                else
                    throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Acesso");
            }
            finally
            {
                Tbl = null;
            }
        }

        /// <summary>
        /// NULL columns fall back to defaults: Tipo to 0 and text to an empty string. The empresa,
        /// aluno, funcionario and operador are requested in ID fill mode. Both funcionario_id and
        /// operador_id map to FuncionarioPst.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = this.Sql.IsNull<String>(Row["status"], "");
            this.Auditoria = this.Sql.IsNull<String>(Row["auditoria"], "");
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"], BaseMdl.FillModeEnm.ID);
            this.DataAcesso = this.Sql.IsNull<DateTime>(Row["data_acesso"], new DateTime());
            this.Aluno = Briviza.Gestor.Library.Business.Classes.Fitness.AlunoPst.Preencher(Row["aluno_id"], BaseMdl.FillModeEnm.ID);
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"], BaseMdl.FillModeEnm.ID);
            this.Tipo = this.Sql.IsNull<Int16>(Row["tipo"], 0);
            this.Observacao = this.Sql.IsNull<String>(Row["observacao"], "");
            this.Operador = FuncionarioPst.Preencher(Row["operador_id"], BaseMdl.FillModeEnm.ID);
            this.CodigoExterno = this.Sql.IsNull<String>(Row["codigo_externo"], "");
        }

        /// <summary>
        /// A DBNull key returns null. Otherwise the object is built in the given mode, which loads
        /// at once unless the mode is ID.
        /// </summary>
        public static AcessoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.ID)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new AcessoPst(Convert.ToInt32(RowId), FillMode);
        }
        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Params = new List<SqlParameter>();

            Params.Add(this.Sql.CreateParameter("@id", SqlDbType.Int));
            Params.Add(this.Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Params.Add(this.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Params.Add(this.Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            Params.Add(this.Sql.CreateParameter("@data_acesso", SqlDbType.DateTime));
            Params.Add(this.Sql.CreateParameter("@aluno_id", SqlDbType.Int));
            Params.Add(this.Sql.CreateParameter("@funcionario_id", SqlDbType.Int));
            Params.Add(this.Sql.CreateParameter("@tipo", SqlDbType.Int));
            Params.Add(this.Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, 255));
            Params.Add(this.Sql.CreateParameter("@operador_id", SqlDbType.Int));
            Params.Add(this.Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));

            if (this.Id > 0)
                this.Sql.SetValueParameter(Params, "@id", this.Id);
            if (this.Empresa != null && this.Empresa.Id > 0)
                this.Sql.SetValueParameter(Params, "@empresa_id", this.Empresa.Id);
            if (!string.IsNullOrEmpty(this.Status))
                this.Sql.SetValueParameter(Params, "@status", this.Status);
            if (!string.IsNullOrEmpty(this.Auditoria))
                this.Sql.SetValueParameter(Params, "@auditoria", this.Auditoria);
            // A default DateTime counts as unset, so @data_acesso keeps the state it was created
            // with.
            if (this.DataAcesso != new DateTime())
                this.Sql.SetValueParameter(Params, "@data_acesso", this.DataAcesso);
            if (this.Aluno != null && this.Aluno.Id > 0)
                this.Sql.SetValueParameter(Params, "@aluno_id", this.Aluno.Id);
            if (this.Funcionario != null && this.Funcionario.Id > 0)
                this.Sql.SetValueParameter(Params, "@funcionario_id", this.Funcionario.Id);
            if (this.Tipo > 0)
                this.Sql.SetValueParameter(Params, "@tipo", this.Tipo);
            if (!string.IsNullOrEmpty(this.Observacao))
                this.Sql.SetValueParameter(Params, "@observacao", this.Observacao);
            if (this.Operador != null && this.Operador.Id > 0)
                this.Sql.SetValueParameter(Params, "@operador_id", this.Operador.Id);
            if (!string.IsNullOrEmpty(this.CodigoExterno))
                this.Sql.SetValueParameter(Params, "@codigo_externo", this.CodigoExterno);

            return Params;
        }

        /// <summary>
        /// This method and the query methods after it use only their own arguments, not the
        /// object's fields or View. They can therefore be called on an object built with the
        /// parameterless constructor.
        /// </summary>
        public DataTable Detalhar(Int32 Id)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_detalhar] @id",
                base.Sql.CreateParameter("@id", SqlDbType.Int, Id));
        }
        public DataTable Preparar(Int32 EmpresaId, Int32 UserId)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_preparar] @empresa_id, @user_id",
                base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                base.Sql.CreateParameter("@user_id", SqlDbType.Int, UserId));
        }
        public DataTable Listar(Int32 EmpresaId)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_listar] @empresa_id",
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId));
        }
        /// <summary>
        /// Digitacao is bound as varchar(25).
        /// </summary>
        public DataTable Localizar(Int32 EmpresaId, String Digitacao)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_localizar] @empresa_id, @digitacao",
                base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                base.Sql.CreateParameter("@digitacao", SqlDbType.VarChar, Digitacao, 25));
        }
        /// <summary>
        /// Returns the validation procedure's single scalar through MensagemDisplayCatraca. A
        /// DBNull result leaves the empty string, and a null result also gives an empty string
        /// because Convert.ToString(null) returns string.Empty. UserType and AccessType are sent as
        /// smallint.
        /// </summary>
        public void ValidarEntrada(Int16 UserType, Int32 UserId, Int16 AccessType, Int32 EmpresaId, String Observacao, out String MensagemDisplayCatraca)
        {
            MensagemDisplayCatraca           = "";
            object Mensagem                  = new Object();

            Mensagem = base.Sql.ExecuteScalar("EXEC [recepcao].[stp_acesso_validar_entrada] @user_type, @user_id, @access_type, @empresa_id, @observacao",
                base.Sql.CreateParameter("@user_type", SqlDbType.SmallInt, UserType),
                base.Sql.CreateParameter("@user_id", SqlDbType.Int, UserId),
                base.Sql.CreateParameter("@access_type", SqlDbType.SmallInt, AccessType),
                base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                base.Sql.CreateVarcharParameter("@observacao", 255, Observacao));

            if (Mensagem != DBNull.Value)
                MensagemDisplayCatraca       = Convert.ToString(Mensagem);
        }
        
        public DataTable ListarPessoas(int EmpresaId)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_listar_pessoas] @empresa_id",
                base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId));
        }
        public DataTable ListarClubes(Int32 EmpresaGrupoId, Int32 EmpresaId)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_listar_clubes] @empresa_grupo_id, @empresa_id",
                base.Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int, EmpresaGrupoId),
                base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId));
        }
        /// <summary>
        /// The command text supplies NULL as the third argument and a literal 1 as the last.
        /// DataAcesso is bound with SqlDbType.Date and HoraAcesso separately as Time, so the hour
        /// comes from HoraAcesso and not from DataAcesso.
        /// </summary>
        public void RegistrarPonto(Int32 EmpresaId, DateTime DataAcesso, Int32 FuncionarioId, Int16 Tipo, TimeSpan HoraAcesso, String Obs = "")
        {
            base.Sql.ExecuteNonQuery("EXEC [recepcao].[stp_acesso_empresa_registrar] @empresa_id, @data_acesso, NULL, @funcionario_id, @tipo, @hora, @observacao, 1",
                base.Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                base.Sql.CreateParameter("@data_acesso", SqlDbType.Date, DataAcesso),
                base.Sql.CreateParameter("@tipo", SqlDbType.SmallInt, Tipo),
                base.Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId),
                base.Sql.CreateParameter("@hora", SqlDbType.Time, HoraAcesso),
                base.Sql.CreateVarcharParameter("@observacao", 255, Obs));
        }
        /// <summary>
        /// ReferenciaDesc is bound as varchar(100), the hour bounds as smallint and the two dates
        /// as date parameters.
        /// </summary>
        public DataTable HoraPesquisar(Int32 EmpresaId, String ReferenciaDesc, Int16 HoraInicio, Int16 HoraFinal, DateTime DataInicio, DateTime DataFinal)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_hora_pesquisar] @empresa_id, @referencia_desc, @hora_inicio, @hora_final, @data_inicio, @data_final",
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateVarcharParameter("@referencia_desc", Convert.ToInt16(100), ReferenciaDesc),
                base.Sql.CreateSmallIntParameter("@hora_inicio", HoraInicio, true),
                base.Sql.CreateSmallIntParameter("@hora_final", HoraFinal, true),
                base.Sql.CreateDateParameter("@data_inicio", DataInicio),
                base.Sql.CreateDateParameter("@data_final", DataFinal));
        }
        /// <summary>
        /// UseAtivo is sent as a bit and MaxRank as a smallint.
        /// </summary>
        public DataTable RankingPesquisar(Int32 EmpresaId, DateTime DataInicio, DateTime DataFinal, Boolean UseAtivo, Int16 MaxRank)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_ranking_pesquisar] @empresa_id, @data_inicio, @data_final, @use_ativo, @max_rank",
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateDateParameter("@data_inicio", DataInicio),
                base.Sql.CreateDateParameter("@data_final", DataFinal),                
                base.Sql.CreateBitParameter("@use_ativo", UseAtivo),
                base.Sql.CreateSmallIntParameter("@max_rank", MaxRank));
        }
        
        /// <summary>
        /// Each biometric string gets a varchar size equal to FormatterHlp.GreaterNumber applied to
        /// its length and 255, converted by Convert.ToInt16, which throws OverflowException above
        /// 32767. Both strings must be non-null, because their Length is read before the call.
        /// </summary>
        public DataTable UltimaBiometriaIncluir(int EmpresaId, int AlunoId, int FuncionarioId, String Biometria1, String Biometria2)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_ultima_biometria_incluir] @empresa_id, @aluno_id, @funcionario_id, @biometria_1, @biometria_2",
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateNumericParameter("@aluno_id", AlunoId),
                base.Sql.CreateNumericParameter("@funcionario_id", FuncionarioId),
                base.Sql.CreateVarcharParameter("@biometria_1", Convert.ToInt16(FormatterHlp.GreaterNumber(Biometria1.Length, 255)), Biometria1),
                base.Sql.CreateVarcharParameter("@biometria_2", Convert.ToInt16(FormatterHlp.GreaterNumber(Biometria2.Length, 255)), Biometria2));
        }
        public DataTable UltimaBiometriaObter(int EmpresaId, int UltBioId)
        {
            return base.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_ultima_biometria_obter] @empresa_id, @ult_bio_id",
                base.Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                base.Sql.CreateNumericParameter("@ult_bio_id", UltBioId, true));
        }

        /// <summary>
        /// Removes every row of recepcao.tbl_facial with TRUNCATE, regardless of this object's
        /// fields and of any empresa.
        /// </summary>
        public void RedefinirIdFacial()
        {
            base.Sql.ExecuteNonQuery("TRUNCATE TABLE [recepcao].[tbl_facial]");
        }

        /// <summary>
        /// Builds an empty object without querying. FULL is recorded as the fill mode, but Carregar
        /// is not called.
        /// </summary>
        public AcessoPst()
        {
            this.FillMode = BaseMdl.FillModeEnm.FULL;
        }
        public AcessoPst(Int32 Id)
            : this(Id, BaseMdl.FillModeEnm.FULL) { }
        /// <summary>
        /// Any mode except ID runs Carregar immediately.
        /// </summary>
        public AcessoPst(Int32 Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != BaseMdl.FillModeEnm.ID)
                this.Carregar();
        }
    }
}
