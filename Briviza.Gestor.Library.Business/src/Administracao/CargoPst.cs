/*
 * Maps one Cargo row to and from stored procedures in the administracao schema. Pesquisar,
 * Incluir, Alterar and Excluir pass a fixed EXEC text to the inherited method of the same name,
 * and the write commands share the list that Parametrizar builds from the current properties. A
 * constructor given an Id and any mode but EMPTY runs Carregar, which copies the single row from
 * Pesquisar into the properties through Preencher(DataRow).
 */
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class CargoPst : CargoMdl, DataActionItf
    {
        #region Constants

        /// <summary>
        /// Every name here is one that Parametrizar creates, and that list is the only parameter
        /// source passed with these commands.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @nome, @codigo_externo";

        #endregion

        #region Database Operation

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [administracao].[stp_cargo_pesquisar]");
        }

        public void Incluir()
        {
            int NewId = 0;
            // The generated id is dropped; use the out overload to get it.
            Incluir(out NewId);
        }

        public void Incluir(out Int32 NewId)
        {
            // Only the insert marks @id as OUTPUT, and Parametrizar gives @id no value while Id is
            // 0 or less.
            base.Incluir(
                            "EXEC [administracao].[stp_cargo_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                            Parametrizar(), out NewId, false
                        );
        }

        public void Alterar()
        {
            base.Alterar("EXEC [administracao].[stp_cargo_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        public void Excluir()
        {
            // Only @id and @auditoria are named in the command, yet the full Parametrizar list is
            // passed.
            base.Excluir("EXEC [administracao].[stp_cargo_excluir] @id, @auditoria", Parametrizar());
        }

        public void Carregar()
        {
            DataTable Table = null;

            try
            {
                Table = Pesquisar();

                // Exactly one row is required: a null table, zero rows or several rows all end in
                // BIND_NOT_FOUND with the label Cargo.
                if ((Table != null) && (Table.Rows.Count.Equals(1)))
                {
                    Preencher(Table.Rows[0]);
                    return;
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[] { "Cargo" });
            }
            finally
            {
                Table = null;
            }
        }

        #endregion

        #region Fill Methods

        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            // Convert.ToInt32 throws on DBNull, so id must be present; Convert.ToString turns a
            // DBNull status, auditoria or nome into an empty string.
            Id = Convert.ToInt32(Row["id"]);
            Status = Convert.ToString(Row["status"]);
            Auditoria = Convert.ToString(Row["auditoria"]);
            // EMPTY mode is requested for the company; in this class's own constructor that mode
            // skips the database load.
            Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.EMPTY);
            Nome = Convert.ToString(Row["nome"]);
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Preenche o objeto com os dados encontrado com o ID informado.
        /// </summary>
        public static CargoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.EMPTY)
        {
            // DBNull gives null. Other values go through Convert.ToInt32, so a null reference
            // gives Id 0 and "7" gives Id 7; with the default EMPTY mode no query runs and only Id
            // is set.
            if (RowId == DBNull.Value)
                return null;

            return new CargoPst(Convert.ToInt32(RowId), FillMode);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Valida e cria os parametros para passar em uma QUERY do Banco de Dados.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Result = new List<SqlParameter>();

            // Each parameter is created first, with DBNull for the text ones and no value given
            // for the int ones, and it is overwritten below only when its property passes the
            // check. Text sizes are 2 for status, 255 for auditoria and nome, and 25 for
            // codigo_externo.
            Result.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            Result.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Result.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Result.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            Result.Add(Sql.CreateParameter("@nome", SqlDbType.VarChar, DBNull.Value, 255));
            Result.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));

            if (Id > 0)
                Sql.SetValueParameter(Result, "@id", Id);

            if (!(String.IsNullOrEmpty(Status)))
                Sql.SetValueParameter(Result, "@status", Status);

            if (!(String.IsNullOrEmpty(Auditoria)))
                Sql.SetValueParameter(Result, "@auditoria", Auditoria);

            // A missing Empresa and an Empresa whose Id is 0 or less both leave @empresa_id
            // unassigned.
            if ((Empresa != null) && (Empresa.Id > 0))
                Sql.SetValueParameter(Result, "@empresa_id", Empresa.Id);

            if (!(String.IsNullOrEmpty(Nome)))
                Sql.SetValueParameter(Result, "@nome", Nome);

            if (!(String.IsNullOrEmpty(CodigoExterno)))
                Sql.SetValueParameter(Result, "@codigo_externo", CodigoExterno);

            return Result;
        }

        #endregion

        #region Class Constructor

        /// <summary>
        /// Sets FULL but calls nothing, so no load happens here.
        /// </summary>
        public CargoPst() { FillMode = FillModeEnm.FULL; }

        public CargoPst(Int32 Id) : this(Id, FillModeEnm.FULL)
        {
        }

        public CargoPst(Int32 Id, FillModeEnm FillMode)
        {
            // Id is stored before Carregar runs; any mode but EMPTY, including the FULL set by the
            // Id-only constructor, loads at once and throws unless exactly one row comes back.
            base.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.EMPTY)
                Carregar();
        }

        #endregion
    }
}
