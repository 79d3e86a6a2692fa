/*
 * Maps one playlist action row between a DataTable row and PlayListAcaoPst, and runs the fitness
 * playlist-action stored procedures for search, insert, update and delete. Every write passes the
 * full parameter set built by Parametrizar, and the EXEC text names the parameters each procedure
 * takes. Loading goes Carregar, then Pesquisar, then Preencher. The Id constructors start that
 * load unless FillMode is None.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /// <summary>
    /// Persists actions taken by a member on a playlist.
    /// </summary>
    public class PlayListAcaoPst : PlayListAcaoMdl, DataActionItf
    {
        #region Constants

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = @"@status, @auditoria, @playlist_id, @aluno_id, @referencia, @data, @acao";

        #endregion

        public DataTable Pesquisar()
        {
            return base.Pesquisar(@"EXEC [fitness].[stp_playlist_acao_pesquisar]");
        }

        public void Incluir()
        {
            Int32 id = 0;
            this.Incluir(out id);
        }

        public void Incluir(out Int32 NewId)
        {
            // @id is declared OUTPUT in the EXEC text, and the base call returns the generated key
            // through NewId.
            base.Incluir(@"EXEC [fitness].[stp_playlist_acao_incluir] @id OUTPUT, " + PlayListAcaoPst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
        }

        public void Alterar()
        {
            base.Alterar(@"EXEC [fitness].[stp_playlist_acao_alterar] @id, " + PlayListAcaoPst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        public void Excluir()
        {
            base.Excluir(@"EXEC [fitness].[stp_playlist_acao_excluir] @id, @auditoria", this.Parametrizar());
        }

        /// <summary>
        /// Only a single matching row counts as found; any other count throws BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable tbl = null;

            try
            {
                tbl = this.Pesquisar();
                // A null table is handled like a table with zero or several rows, and also reaches
                // the throw below.
                if (tbl != null)
                {
                    if (tbl.Rows.Count.Equals(1))
                    {
                        this.Preencher(tbl.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Ação da PlayList");
            }
            finally
            {
                // Clearing the local only drops the reference. It runs on both the return path and
                // the throw path and changes neither outcome.
                tbl = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            // id has no null fallback, so a DBNull id makes Convert.ToInt32 throw
            // InvalidCastException, although Attributes already holds the row; the other columns
            // fall back to defaults through Sql.IsNull.
            this.Id = Convert.ToInt32(Row["id"]);
            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], String.Empty);
            this.Status = Sql.IsNull<String>(Row["status"], String.Empty);
            this.Playlist = PlayListPst.Preencher(Row["playlist_id"], BaseMdl.FillModeEnm.None);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], BaseMdl.FillModeEnm.None);
            this.Data = Sql.IsNull<DateTime>(Row["data"], default(DateTime));
            this.Referencia = Sql.IsNull<String>(Row["referencia"], String.Empty);
            // A NULL acao is read as enum value 0.
            this.Acao = (Enums.PlayListAcaoEnm)Sql.IsNull<Int16>(Row["acao"], 0);
        }

        /// <summary>
        /// Turns a foreign-key column into an object. DBNull gives null, and any other value
        /// becomes the Id of a new instance. With the default FillMode None the constructor skips
        /// Carregar, so a row id of 7 yields an object with only Id 7 set. Passing Lib loads it and
        /// can throw BIND_NOT_FOUND.
        /// </summary>
        public static PlayListAcaoPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            return (RowId == DBNull.Value) ? null : new PlayListAcaoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// These helpers read the values when the parameter is built, whereas the older classes
        /// build DBNull parameters and fill them only when set.
        /// </summary>
        public List<SqlParameter> Parametrizar()
        {

            List<SqlParameter> sP = new List<SqlParameter>();
            // @id is built on every call, including insert, where the EXEC text declares it
            // OUTPUT.
            sP.Add(Sql.CreateNumericParameter("@id", Id, false));
            sP.Add(Sql.CreateVarcharParameter("@status", 2, Status));
            sP.Add(Sql.CreateVarcharParameter("@auditoria", 255, Auditoria));
            sP.Add(Sql.CreateNumericParameter("@playlist_id", GetId(Playlist), false));
            sP.Add(Sql.CreateNumericParameter("@aluno_id", GetId(Aluno), false));
            sP.Add(Sql.CreateVarcharParameter("@referencia", 255, Referencia));
            sP.Add(Sql.CreateDateTimeParameter("@data", Data));
            // The action is always sent as its smallint value, including 0.
            sP.Add(Sql.CreateSmallIntParameter("@acao", Convert.ToInt16(Acao), false));
            return sP;
        }

        #region Builders

        public PlayListAcaoPst()
            : base()
        {
            FillMode = BaseMdl.FillModeEnm.Lib;
        }

        /// <summary>
        /// This overload uses Lib, so constructing with an id queries at once and throws
        /// BIND_NOT_FOUND unless exactly one row comes back.
        /// </summary>
        public PlayListAcaoPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.Lib)
        { }

        public PlayListAcaoPst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != BaseMdl.FillModeEnm.None)
            {
                this.Carregar();
            }
        }
        #endregion
    }
}
