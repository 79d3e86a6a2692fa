/*
 * Reads and writes plan items in the [comercial] schema through stored procedures, mapping between
 * a result row and the model's properties. The constructors decide whether to load at once: any
 * FillMode other than DEFAULT runs Carregar, which runs Pesquisar and hands the single returned
 * row to Preencher. Incluir, Alterar, Excluir and Validar all build their arguments with
 * Parametrizar, so every write sends the same typed parameter list. Preparar works on a whole
 * plan, and PlanoPst calls it before saving that plan's items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    /// <summary>
    /// Implementa acesso a dados de Item de Plano
    /// </summary>
    public class PlanoItemPst : PlanoItemMdl, DataActionItf
    {
        /// <summary>
        /// The parameterless constructor sets HAVE_CHILD but never calls Carregar, so a new
        /// instance starts empty; it is used for inserts and for Preparar calls.
        /// </summary>
        public PlanoItemPst()
        {
            FillMode = FillModeEnm.HAVE_CHILD;
        }

        public PlanoItemPst(int Id) : this(Id, FillModeEnm.HAVE_CHILD)
        {
        }

        /// <summary>
        /// Any FillMode other than DEFAULT loads the row at once through Carregar, which throws
        /// when the lookup does not return exactly one row. With DEFAULT only Id is set.
        /// </summary>
        public PlanoItemPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.DEFAULT)
                Carregar();
        }

        /// <summary>
        /// Shared argument tail for the insert, update and validate procedures. Its order must
        /// match the procedures' parameter order, and each name here must be in the list built by
        /// Parametrizar.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @plano_id, @descricao, @valor, @fator, @parcelas, @classe, @codigo_externo, @parcela";

        /// <summary>
        /// Realiza pesquisa de Item de Plano
        /// </summary>
        public DataTable Pesquisar()
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_item_pesquisar]
                ";

            return base.Pesquisar(CommandText);
        }

        /// <summary>
        /// Convenience overload for callers that do not need the generated id.
        /// </summary>
        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_item_incluir] @id OUTPUT
                    , {COMMON_ATTRIBUTES_INSERT_UPDATE}";

            base.Incluir(CommandText, Parametrizar(), out NewId);
        }

        public void Alterar()
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_item_alterar] @id
                    , {COMMON_ATTRIBUTES_INSERT_UPDATE}";

            base.Alterar(CommandText, Parametrizar());
        }

        public void Excluir()
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_item_excluir] @id
                    , @auditoria";

            base.Excluir(CommandText, Parametrizar());
        }

        public void Carregar()
        {
            DataTable _dtbClass = null;

            try
            {
                _dtbClass = Pesquisar();
                if (_dtbClass is object)
                {
                    // Exactly one row is required: zero rows and several rows both fall through to
                    // the not-found exception below.
                    if (_dtbClass.Rows.Count.Equals(1))
                    {
                        Preencher(_dtbClass.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Item de Plano");
            }
            finally
            {
                _dtbClass = null;
            }
        }

        /// <summary>
        /// Copies one result row into the properties and keeps the row itself in Attributes; the
        /// row must contain every column read here, or the indexer throws.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            Auditoria = Sql.IsNull(Row["auditoria"], "");
            // A DBNull plano_id gives a null Plano; otherwise PlanoPst.Preencher with its default
            // FillMode DEFAULT builds a plan holding only the id, without loading it.
            Plano = PlanoPst.Preencher(Row["plano_id"]);
            Descricao = Sql.IsNull(Row["descricao"], "");
            Valor = Sql.IsNull(Row["valor"], 0f);
            Fator = Sql.IsNull(Row["fator"], (short)0);
            Parcelas = Sql.IsNull(Row["parcelas"], (short)0);
            // The classe column is read as a short and cast to the enum, so a null column becomes
            // enum value 0.
            Classe = (Enums.PlanoItemClasseEnm)Sql.IsNull(Row["classe"], (short)0);
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
            Parcela = Sql.IsNull(Row["parcela"], (short)0);
        }

        /// <summary>
        /// Lightweight reference factory: null for DBNull, otherwise a new item with that id,
        /// loaded only when FillMode is not DEFAULT.
        /// </summary>
        public static PlanoItemPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.DEFAULT)
        {
            return RowId == DBNull.Value ? null : new PlanoItemPst(Convert.ToInt32(RowId), FillMode);
        }

        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> parameters = new List<SqlParameter>();

            parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@plano_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@valor", SqlDbType.Float));
            parameters.Add(Sql.CreateParameter("@fator", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@parcelas", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@classe", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            parameters.Add(Sql.CreateParameter("@parcela", SqlDbType.SmallInt));

            if (base.Id > 0)
                Sql.SetValueParameter(parameters, "@id", base.Id);

            if (!string.IsNullOrEmpty(Status))
                Sql.SetValueParameter(parameters, "@status", Status);

            if (!string.IsNullOrEmpty(Auditoria))
                Sql.SetValueParameter(parameters, "@auditoria", Auditoria);

            // A missing Plano or one with a non-positive Id leaves @plano_id as NULL.
            if (Plano is object && Plano.Id > 0)
                Sql.SetValueParameter(parameters, "@plano_id", Plano.Id);

            if (!string.IsNullOrEmpty(Descricao))
                Sql.SetValueParameter(parameters, "@descricao", Descricao.Trim());
            if (!Valor.Equals(0f))
                Sql.SetValueParameter(parameters, "@valor", Valor);

            if (!Fator.Equals(0))
                Sql.SetValueParameter(parameters, "@fator", Fator);

            if (!Parcelas.Equals(0))
                Sql.SetValueParameter(parameters, "@parcelas", Parcelas);

            // Classe is always sent, even at its zero value, converted to smallint.
            Sql.SetValueParameter(parameters, "@classe", Convert.ToInt16(Classe));

            if (!string.IsNullOrEmpty(CodigoExterno))
                Sql.SetValueParameter(parameters, "@codigo_externo", CodigoExterno.Trim());

            if (!Parcela.Equals(0))
                Sql.SetValueParameter(parameters, "@parcela", Parcela);

            return parameters;
        }

        /// <summary>
        /// Passes the literal 3 and NULL ahead of the shared argument list, reusing the same
        /// parameter list as insert and update.
        /// </summary>
        public void Validar()
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_item_validar] 3
                    , NULL
                    , {COMMON_ATTRIBUTES_INSERT_UPDATE}";

            Sql.ExecuteNonQuery(CommandText, Parametrizar());
        }

        /// <summary>
        /// Runs the preparation procedure for the plan given by PlanoId; from this instance it
        /// takes only Auditoria. PlanoPst.Processar calls it before it saves any of the plan's
        /// items.
        /// </summary>
        public void Preparar(int PlanoId)
        {
            string CommandText = $@"
                EXEC [comercial].[stp_plano_item_preparar] @plano_id
                    , @auditoria";

            var parameters = new SqlParameter[] { Sql.CreateParameter("@plano_id", SqlDbType.Int, PlanoId), Sql.CreateVarcharParameter("@auditoria", 255, Auditoria) };

            Sql.ExecuteNonQuery(CommandText, parameters);
        }
    }
}
