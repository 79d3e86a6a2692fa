/*
 * Saves, loads and deletes member feedback ratings through stored procedures in the administracao
 * schema. Each verb builds the same parameter list from the object's current properties and hands
 * it, with the EXEC text, to the base class. Carregar runs the search and fills the object from
 * the returned row, so every property is replaced by the database values. The constructors that
 * take an id call Carregar at once unless the mode is NoFill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    /// <summary>
    /// Persistence class for member feedback ratings, one row per rating.
    /// </summary>
    public class OpiniaoPst : OpiniaoMdl, DataActionItf
    {
        #region Verbos

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE
            = "@status, @empresa_id, @data_opiniao, @tipo, @funcionario_id, @aluno_id, @opiniao, @observacao, @codigo_externo";

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [administracao].[stp_opiniao_pesquisar]");
        }

        public void Incluir(out Int32 NewId)
        {
            base.Incluir("EXEC [administracao].[stp_opiniao_incluir]  @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE ,
                Parametrizar(), out NewId);
        }

        /// <summary>
        /// Same insert for callers that do not need the new id; it is discarded.
        /// </summary>
        public void Incluir()
        {
            Int32 NewId = 0;
            Incluir(out NewId);
        }

        /// <summary>
        /// The row to change is chosen by the current Id, and every column is rewritten from the
        /// object's properties, not only the changed ones.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [administracao].[stp_opiniao_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE ,
                Parametrizar());
        }

        public void Excluir()
        {
            // The delete reuses the full parameter list, so it also carries values the procedure
            // text does not name.
            base.Excluir("EXEC [administracao].[stp_opiniao_excluir] @id", Parametrizar());
        }

        /// <summary>
        /// Requires exactly one row from the search; anything else throws the not-found error.
        /// </summary>
        public void Carregar()
        {
            DataTable dt = null;
            try
            {
                dt = Pesquisar();

                // A null table falls through to the same not-found error as zero or several rows.
                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND,
                    new String[] { "Opinião" });
            }
            finally
            {
                // Clearing dt here only drops the local reference, whether the method returns or
                // throws.
                dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull<String>(Row["status"], "");
            // empresa_id is read without a NULL check, so a NULL in that column throws here. Only
            // the id is set on the company, with nothing loaded.
            this.Empresa = new EmpresaPst() { 
                Id = Convert.ToInt32(Row["empresa_id"]) 
            };
            // A NULL date becomes default(DateTime) instead of throwing.
            this.DataOpiniao = Sql.IsNull<DateTime>(Row["data_opiniao"], default(DateTime));
            this.Tipo = (OpiniaoTipoEnm)Convert.ToInt16(Row["tipo"]);
            // A NULL id gives null; otherwise the object carries only the id and is not loaded.
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"], FillModeEnm.NoFill);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.NoFill);
            // Opiniao and Tipo are cast straight from the smallint with no null handling.
            this.Opiniao = (OpiniaoEnm)Convert.ToInt16(Row["opiniao"]);
            // NULL text columns are read as empty strings.
            this.Observacao = Sql.IsNull<String>(Row["observacao"], "");
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
        }

        /// <summary>
        /// A database NULL gives null; the default NoFill mode does not query.
        /// </summary>
        public static OpiniaoPst Preencher(Object RowId, FillModeEnm FillMode = FillModeEnm.NoFill)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new OpiniaoPst(Convert.ToInt32(RowId), FillMode);
        }

        private List<SqlParameter> Parametrizar()
        {
            // The parameters are always the same ten, and their order does not matter because each
            // is bound by name. The enum properties are sent as their smallint values.
            List<SqlParameter> Parameters = new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", base.Id),
                Sql.CreateVarcharParameter("@status", 2, this.Status),
                Sql.CreateNumericParameter("@empresa_id", base.GetId(this.Empresa)),
                Sql.CreateDateTimeParameter("@data_opiniao", this.DataOpiniao),
                Sql.CreateSmallIntParameter("@tipo", Convert.ToInt16(this.Tipo), true),
                Sql.CreateNumericParameter("@funcionario_id", base.GetId(this.Funcionario)),
                Sql.CreateNumericParameter("@aluno_id", base.GetId(this.Aluno)),
                Sql.CreateSmallIntParameter("@opiniao", Convert.ToInt16(this.Opiniao), true),
                Sql.CreateVarcharParameter("@observacao", 1024, this.Observacao),
                Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno)
            };
            return Parameters;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Builds an empty rating without touching the database, for filling in and then calling
        /// Incluir.
        /// </summary>
        public OpiniaoPst()
        {
            this.FillMode = FillModeEnm.PostOnly;
        }

        /// <summary>
        /// A bare id loads at once in PostOnly mode.
        /// </summary>
        public OpiniaoPst(Int32 Id)
            : this(Id, FillModeEnm.PostOnly)
        { }

        public OpiniaoPst(Int32 Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Constructing with an id that has no row throws the not-found error from Carregar.
            if (this.FillMode != FillModeEnm.NoFill)
                Carregar();
        }

        #endregion
    }
}
