/*
 * Persists the link between an Aluno and a ProgAcomp, with its entry date, through fitness-schema
 * procedures. It follows the same load path as the other persistence classes: Carregar fetches one
 * row and Preencher maps it. On insert, a FaseInicial assigned beforehand is inserted right after
 * the parent row and pointed at the new id, so the two inserts run in that order.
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
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class ProgAcompAlunoPst : ProgAcompAlunoMdl, DataActionItf
    {
        #region Constants

        /// <summary>
        /// Positional argument tail for the insert and update procedures; its order must match
        /// their parameter order.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = @"@status, @auditoria, @codigo_externo, @aluno_id, @prog_acomp_id, @data_ingresso";

        #endregion

        public DataTable Pesquisar()
        {
            return base.Pesquisar(@"EXEC [fitness].[stp_prog_acomp_aluno_pesquisar]");
        }

        public void Incluir()
        {
            Int32 id = 0;
            this.Incluir(out id);
        }

        public void Incluir(out Int32 NewId)
        {
            // The parent is inserted first so that NewId exists before the initial phase is
            // written.
            base.Incluir(@"EXEC [fitness].[stp_prog_acomp_aluno_incluir] @id OUTPUT, " + ProgAcompAlunoPst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);

            // FaseInicial gets a bare ProgAcompAlunoPst carrying only the new Id; the
            // parameterless constructor does not call Carregar, so no lookup runs. If
            // FaseInicial.Incluir throws, the exception propagates after the parent insert has
            // already run.
            if (FaseInicial != null)
            {
                FaseInicial.ProgAcompAluno = new ProgAcompAlunoPst { Id = NewId };
                FaseInicial.Incluir();
            }
        }

        public void Alterar()
        {
            base.Alterar(@"EXEC [fitness].[stp_prog_acomp_aluno_alterar] @id, " + ProgAcompAlunoPst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        public void Excluir()
        {
            base.Excluir(@"EXEC [fitness].[stp_prog_acomp_aluno_excluir] @id, @auditoria", this.Parametrizar());
        }

        /// <summary>
        /// Succeeds only when Pesquisar returns exactly one row; a null table, no rows or several
        /// rows all throw ExceptionHlp with BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable tbl = null;

            try
            {
                tbl = this.Pesquisar();
                if (tbl != null)
                {
                    if (tbl.Rows.Count.Equals(1))
                    {
                        this.Preencher(tbl.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "ProgAcompAluno");
            }
            finally
            {
                tbl = null;
            }
        }

        /// <summary>
        /// Maps the row into properties and keeps it in Attributes. Aluno and ProgAcomp are built
        /// from their id columns with FillModeEnm.None, and a DBNull id column leaves them null.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull<String>(Row["status"], String.Empty);
            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], String.Empty);
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], String.Empty);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], BaseMdl.FillModeEnm.None);
            this.ProgAcomp = ProgAcompPst.Preencher(Row["prog_acomp_id"], BaseMdl.FillModeEnm.None);
            this.DataIngresso = Sql.IsNull<DateTime>(Row["data_ingresso"], default(DateTime));
        }

        public static ProgAcompAlunoPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            return (RowId == DBNull.Value) ? null : new ProgAcompAlunoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Unlike AlunoContatoPst and AlunoHistoricoPst, each parameter is created with its value
        /// in a single call to a typed helper, rather than declared first and filled in afterwards.
        /// Aluno and ProgAcomp are passed to GetId in place of their ids.
        /// </summary>
        public List<SqlParameter> Parametrizar()
        {

            List<SqlParameter> sP = new List<SqlParameter>();
            sP.Add(Sql.CreateNumericParameter("@id", Id, false));
            sP.Add(Sql.CreateVarcharParameter("@status", 2, Status));
            sP.Add(Sql.CreateVarcharParameter("@auditoria", 255, Auditoria));
            sP.Add(Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno));
            sP.Add(Sql.CreateNumericParameter("@aluno_id", GetId(Aluno), false));
            sP.Add(Sql.CreateNumericParameter("@prog_acomp_id", GetId(ProgAcomp), false));
            sP.Add(Sql.CreateDateParameter("@data_ingresso", DataIngresso));

            return sP;
        }

        #region Builders

        /// <summary>
        /// Sets FillMode to Lib without loading; Incluir uses this form for the parent link it
        /// hands to FaseInicial.
        /// </summary>
        public ProgAcompAlunoPst()
            : base()
        {
            FillMode = BaseMdl.FillModeEnm.Lib;
        }

        /// <summary>
        /// Defaults to Lib, so an id alone loads the record and throws if the record is not found.
        /// </summary>
        public ProgAcompAlunoPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.Lib)
        { }

        /// <summary>
        /// With FillModeEnm.None only Id and FillMode are set; any other mode calls Carregar at
        /// once.
        /// </summary>
        public ProgAcompAlunoPst(int Id, BaseMdl.FillModeEnm FillMode)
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
