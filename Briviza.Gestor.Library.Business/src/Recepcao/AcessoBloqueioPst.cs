/*
 * Reads and writes one entry block row through the recepcao stored procedures, and answers related
 * lookups for block types, a member's balance and pending blocks by contract. Parametrizar turns
 * the object's fields into SQL parameters for insert and update, sending NULL for any field left
 * empty, zero or at its default. Preencher does the reverse, copying a returned row into the
 * fields and into related objects built in Empty mode, which for the motive means only its Id is
 * set. Constructors given an id and a non-Empty fill mode call Carregar at once, so they throw
 * unless the search returns exactly one row.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Recepcao
{
	/// <summary>
	/// Persistence for an entry block on a member: insert, update, delete and load, plus lookups
	/// for block types, balance and pending blocks.
	/// </summary>
	public class AcessoBloqueioPst : AcessoBloqueioMdl, DataActionItf
    {
        #region Atributos privados

        /// <summary>
        /// Shared tail of the insert and update calls. Its order must match the procedures'
        /// argument lists, and the insert appends an extra validation flag after it.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @tipo, @motivo_id, @data_inicio, @data_final, @aluno_id, @operador_id, @observacao, @contrato_id, @codigo_externo, @data_registro, @autorizador_id";

        #endregion

        #region Métodos privados

        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parametros = new List<SqlParameter>();

            Parametros.Add(this.Sql.CreateParameter("@id", SqlDbType.Int));
            Parametros.Add(this.Sql.CreateParameter("@status", SqlDbType.VarChar, System.DBNull.Value, 2));
            Parametros.Add(this.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, System.DBNull.Value, 255));
            // @tipo is the only field always sent with a value, whatever Tipo holds, which fits
            // Preencher reading tipo without a NULL check.
            Parametros.Add(this.Sql.CreateParameter("@tipo", SqlDbType.SmallInt, System.Convert.ToInt16(this.Tipo)));
            Parametros.Add(this.Sql.CreateParameter("@motivo_id", SqlDbType.Int, System.DBNull.Value));
            // The two period bounds are typed as Date, so any time of day in DataInicio or
            // DataFinal is dropped when sent, while @data_registro below is DateTime and keeps it.
            Parametros.Add(this.Sql.CreateParameter("@data_inicio", SqlDbType.Date, System.DBNull.Value));
            Parametros.Add(this.Sql.CreateParameter("@data_final", SqlDbType.Date, System.DBNull.Value));
            Parametros.Add(this.Sql.CreateParameter("@aluno_id", SqlDbType.Int, System.DBNull.Value));
            Parametros.Add(this.Sql.CreateParameter("@operador_id", SqlDbType.Int, System.DBNull.Value));
            Parametros.Add(this.Sql.CreateParameter("@observacao", SqlDbType.VarChar, System.DBNull.Value, 1024));
            Parametros.Add(this.Sql.CreateParameter("@contrato_id", SqlDbType.Int, System.DBNull.Value));
            Parametros.Add(this.Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, System.DBNull.Value, 25));
            Parametros.Add(this.Sql.CreateParameter("@data_registro", SqlDbType.DateTime, System.DBNull.Value));
            Parametros.Add(this.Sql.CreateParameter("@autorizador_id", SqlDbType.Int, System.DBNull.Value));

            // @id is created without a value, so for a new row (Id 0) it stays unset and the
            // OUTPUT parameter carries the new key back.
            if (this.Id > 0)
                this.Sql.SetValueParameter(Parametros, "@id", this.Id);

            // An empty Status is sent as NULL, not as an empty string, and the same holds for
            // every text field here.
            if (!string.IsNullOrEmpty(this.Status))
                this.Sql.SetValueParameter(Parametros, "@status", this.Status);
            if (!string.IsNullOrEmpty(this.Auditoria))
                this.Sql.SetValueParameter(Parametros, "@auditoria", this.Auditoria);
            if (this.Motivo != null && this.Motivo.Id > 0)
                this.Sql.SetValueParameter(Parametros, "@motivo_id", this.Motivo.Id);
            // new DateTime() is 01/01/0001 00:00, the value Preencher gives a NULL date, so such a
            // date goes back as NULL.
            if (this.DataInicio != new System.DateTime())
                this.Sql.SetValueParameter(Parametros, "@data_inicio", this.DataInicio);
            if (this.DataFinal != new System.DateTime())
                this.Sql.SetValueParameter(Parametros, "@data_final", this.DataFinal);
            if (this.Aluno != null && this.Aluno.Id > 0)
                this.Sql.SetValueParameter(Parametros, "@aluno_id", this.Aluno.Id);
            if (this.Operador != null && this.Operador.Id > 0)
                this.Sql.SetValueParameter(Parametros, "@operador_id", this.Operador.Id);
            if (!string.IsNullOrEmpty(this.Observacao))
                this.Sql.SetValueParameter(Parametros, "@observacao", this.Observacao);
            if (this.Contrato != null && this.Contrato.Id > 0)
                this.Sql.SetValueParameter(Parametros, "@contrato_id", this.Contrato.Id);
            if (!string.IsNullOrEmpty(this.CodigoExterno))
                this.Sql.SetValueParameter(Parametros, "@codigo_externo", this.CodigoExterno);
            if (this.DataRegistro != new System.DateTime())
                this.Sql.SetValueParameter(Parametros, "@data_registro", this.DataRegistro);
            if (this.Autorizador != null && this.Autorizador.Id > 0)
                this.Sql.SetValueParameter(Parametros, "@autorizador_id", this.Autorizador.Id);

            // The list is built fresh on each call, so no parameter object is shared between two
            // commands.
            return Parametros;
        }
        #endregion

        #region Métodos públicos

        public bool UseAfetaSaldo { get; set; }

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [recepcao].[stp_acesso_bloqueio_pesquisar]");
        }

        /// <summary>
        /// Inserts with validation on. The new key ends up only in the local NewId, so a caller
        /// that needs it must use an out overload.
        /// </summary>
        public void Incluir()
        {
            int NewId = 0;
            this.Incluir(out NewId);            
        }

        public void Incluir(out int NewId, bool UseValidar)
        {
            // UseValidar is written into the SQL text as the literal 0 or 1, not as a parameter.
            // For example, true becomes "..., 1".
            base.Incluir(
                "EXEC [recepcao].[stp_acesso_bloqueio_incluir] " +
                "@id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE + ", " + 
                System.Convert.ToString(System.Convert.ToInt16(UseValidar)),
                this.Parametrizar(), 
                out NewId, 
                false);
        }

        public void Incluir(out int NewId)
        {
            // The default insert always runs with validation on.
            this.Incluir(out NewId, true);
        }


        public void Alterar()
        {
            base.Alterar(
                "EXEC [recepcao].[stp_acesso_bloqueio_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, 
                this.Parametrizar());
        }

        public void Excluir()
        {
            // This overload always sends validation as 1 and also passes the balance flag, so it
            // calls the procedure with one more argument than Excluir(bool).
            this.Sql.ExecuteNonQuery(
                "EXEC [recepcao].[stp_acesso_bloqueio_excluir] @id, @auditoria, @autorizador_id, 1, @use_afetar_saldo",
                new SqlParameter[] {
                    this.Sql.CreateNumericParameter("@id", this.Id, false),
                    this.Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                    this.Sql.CreateNumericParameter("@autorizador_id", (this.Autorizador == null) ? 0 : this.Autorizador.Id, false),
                    this.Sql.CreateBitParameter("@use_afetar_saldo", this.UseAfetaSaldo)
                });
        }

        /// <summary>
        /// Unlike Excluir(), the validation flag is a bit parameter chosen by the caller and no
        /// balance flag is passed, so the procedure gets four arguments.
        /// </summary>
        public void Excluir(bool UseValidar)
        {
            this.Sql.ExecuteNonQuery(
                "EXEC [recepcao].[stp_acesso_bloqueio_excluir] @id, @auditoria, @autorizador_id, @use_validar",
                new SqlParameter[] {
                    this.Sql.CreateNumericParameter("@id", this.Id, false),
                    this.Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                    this.Sql.CreateNumericParameter("@autorizador_id", (this.Autorizador == null) ? 0 : this.Autorizador.Id, false),
                    this.Sql.CreateBitParameter("@use_validar", UseValidar)
                });
        }

        /// <summary>
        /// Fills this object from the single row that Pesquisar returns. The constructors that take
        /// an id and a non-Empty mode depend on it.
        /// </summary>
        public void Carregar()
        {
            DataTable Dt = null;
            try
            {
                Dt = this.Pesquisar();

                // Exactly one row is required. Otherwise BIND_NOT_FOUND is thrown naming
                // "Bloqueio".
                if (Dt != null && Dt.Rows.Count.Equals(1))
                    this.Preencher(Dt.Rows[0]);
                else
                    throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[1] { "Bloqueio" });
            }
            finally
            {
                Dt = null;
            }

        }

        public void Preencher(DataRow Row)
        {
            // The whole row is kept in Attributes besides the typed fields.
            this.Attributes = Row;

            this.Id = System.Convert.ToInt32(Row["id"]);
            this.Status = this.Sql.IsNull<string>(Row["status"], "");
            this.Auditoria = this.Sql.IsNull<string>(Row["auditoria"], "");
            // tipo and operador_id are converted directly, with no DBNull check, so NULL in either
            // column throws while filling.
            this.Tipo = System.Convert.ToInt16(Row["tipo"]);
            // Motivo gets only its Id, because Empty mode skips the query in the motive's
            // constructor, and a NULL motivo_id leaves Motivo null.
            this.Motivo = AcessoBloqueioMotivoPst.Preencher(Row["motivo_id"], FillModeEnm.Empty);
            // NULL dates become default(DateTime). Parametrizar treats that same value as "unset"
            // and sends NULL back, so the round trip is preserved.
            this.DataInicio = this.Sql.IsNull<System.DateTime>(Row["data_inicio"], new System.DateTime());
            this.DataFinal = this.Sql.IsNull<System.DateTime>(Row["data_final"], new System.DateTime());
            // Aluno, Contrato and Autorizador pass the raw column to their Preencher, so a DBNull
            // id reaches them as is, while Operador is given an int already converted.
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.Empty);
            this.Operador = FuncionarioPst.Preencher(System.Convert.ToInt32(Row["operador_id"]), FillModeEnm.Empty);
            this.Observacao = this.Sql.IsNull<string>(Row["observacao"], "");
            this.Contrato = ContratoPst.Preencher(Row["contrato_id"], FillModeEnm.Empty);
            this.CodigoExterno = this.Sql.IsNull<string>(Row["codigo_externo"], "");
            this.DataRegistro = this.Sql.IsNull<System.DateTime>(Row["data_registro"], new System.DateTime());
            this.Autorizador = FuncionarioPst.Preencher(Row["autorizador_id"], FillModeEnm.Empty);
        }

        /// <summary>
        /// Turns a foreign key column into a block. DBNull gives null, the default Empty mode sets
        /// Id without querying, and any other mode loads the row and may throw.
        /// </summary>
        public static AcessoBloqueioPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Empty)
        {
            return (RowId == System.DBNull.Value) ? null : new AcessoBloqueioPst(System.Convert.ToInt32(RowId), FillMode);
        }


        /// <summary>
        /// Lists the block types. The result does not depend on any field of this object.
        /// </summary>
        public DataTable TipoListar()
        {
            return this.Sql.ExecuteReader("EXEC [recepcao].[stp_acesso_bloqueio_tipo_listar]");
        }

        /// <summary>
        /// Aluno.Id is sent as a raw Int parameter, without the checks Parametrizar applies, so an
        /// Aluno with Id 0 is still sent as 0.
        /// </summary>
        public int SaldoObter()
        {
            // Requires Aluno to be non-null. A NULL or DBNull result from the procedure cannot be
            // converted and throws here.
            return System.Convert.ToInt32(this.Sql.ExecuteScalar(
                "EXEC [recepcao].[stp_acesso_bloqueio_saldo_obter] @aluno_id",
                new SqlParameter[] {
                    this.Sql.CreateParameter("@aluno_id", SqlDbType.Int, this.Aluno.Id)
                }
            ));
        }

        /// <summary>
        /// The date compared against comes from a database function evaluated inside the query, not
        /// from the client clock. ContratoId is sent as given, even when it is 0.
        /// </summary>
        public bool VerificarBloqueioPendenciaExiste(int ContratoId)
        {
            object rslt = this.Sql.ExecuteScalar(
                "SELECT [recepcao].[stf_acesso_bloqueio_pendencia_existe](@contrato_id, [dbahelper].[stf_get_current_date]())",
                new SqlParameter[] {
                    this.Sql.CreateNumericParameter("@contrato_id", ContratoId, false),
                });

            // A NULL result means false. Otherwise any non-zero value is true.
            return (rslt != System.DBNull.Value) && System.Convert.ToBoolean(System.Convert.ToInt16(rslt));
        }
        #endregion

        #region Construtores

        #region Construtor padrão
        /// <summary>
        /// Creates an empty block with Id 0 for filling and inserting. Nothing is loaded here, even
        /// though FillMode is Full.
        /// </summary>
        public AcessoBloqueioPst()
        {
            this.FillMode = FillModeEnm.Full;
        }

        /// <summary>
        /// Loads at once in Full mode and throws BIND_NOT_FOUND unless the search returns exactly
        /// one row.
        /// </summary>
        public AcessoBloqueioPst(int Id) : this(Id, FillModeEnm.Full) { }

        public AcessoBloqueioPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;
            // Only Empty skips Carregar, which is how the static Preencher builds an unloaded
            // object by default.
            if (this.FillMode != FillModeEnm.Empty)
                this.Carregar();
        }
        #endregion

        #endregion
    }
}
