/*
 * Maps one follow-up programme phase between a DataTable row and ProgAcompFasePst, and runs the
 * fitness phase stored procedures for search, insert, update and delete. Parametrizar builds
 * thirteen parameters: @id plus the twelve fields named in the shared EXEC tail. Every write
 * passes that full set. Reading goes Carregar, then Pesquisar, then Preencher, and the Id
 * constructors call Carregar unless FillMode is None. Unlike the enrolment and action classes,
 * phases carry no auditoria column in either direction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /// <summary>
    /// Persists one phase of a follow-up programme.
    /// </summary>
    public class ProgAcompFasePst : ProgAcompFaseMdl, DataActionItf
    {
        #region Constants

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = @"@status, @codigo_externo, @descricao, @prog_acomp_id, @ordem, @use_parq, @use_perimetria, @questionario, @use_revisao_treino, @use_feedback, @lembrete_aluno, @lembrete_professor";

        #endregion

        public DataTable Pesquisar()
        {
            return base.Pesquisar(@"EXEC [fitness].[stp_prog_acomp_fase_pesquisar]");
        }

        public void Incluir()
        {
            Int32 id = 0;
            this.Incluir(out id);
        }

        public void Incluir(out Int32 NewId)
        {
            // The generated key comes back through NewId from the @id OUTPUT parameter.
            base.Incluir(@"EXEC [fitness].[stp_prog_acomp_fase_incluir] @id OUTPUT, " + ProgAcompFasePst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
        }

        public void Alterar()
        {
            base.Alterar(@"EXEC [fitness].[stp_prog_acomp_fase_alterar] @id, " + ProgAcompFasePst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        public void Excluir()
        {
            // Delete passes only @id, since phases carry no audit field.
            base.Excluir(@"EXEC [fitness].[stp_prog_acomp_fase_excluir] @id", this.Parametrizar());
        }

        /// <summary>
        /// Throws unless the search returns exactly one row.
        /// </summary>
        public void Carregar()
        {
            DataTable tbl = null;

            try
            {
                tbl = this.Pesquisar();
                // A null table falls through to the same throw as a result with zero rows or
                // several rows.
                if (tbl != null)
                {
                    if (tbl.Rows.Count.Equals(1))
                    {
                        this.Preencher(tbl.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "ProgAcompFase");
            }
            finally
            {
                tbl = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            // id has no null fallback: a DBNull id makes Convert.ToInt32 throw
            // InvalidCastException before any other field is set, though Attributes already holds
            // the row.
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull<String>(Row["status"], String.Empty);
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], String.Empty);
            this.Descricao = Sql.IsNull<String>(Row["descricao"], String.Empty);
            this.ProgAcomp = ProgAcompPst.Preencher(Row["prog_acomp_id"], BaseMdl.FillModeEnm.None);
            // A NULL ordem is read as 0, and NULL flags are read as false.
            this.Ordem = Sql.IsNull<Int16>(Row["ordem"], 0);
            this.UseParq = Sql.IsNull<Boolean>(Row["use_parq"], false);
            this.UsePerimetria = Sql.IsNull<Boolean>(Row["use_perimetria"], false);
            // Questionario and both reminder texts default to the empty string, and are written
            // back through 1024-character varchar parameters.
            this.Questionario = Sql.IsNull<String>(Row["questionario"], String.Empty);
            this.UseRevisaoTreino = Sql.IsNull<Boolean>(Row["use_revisao_treino"], false);
            this.UseFeedback = Sql.IsNull<Boolean>(Row["use_feedback"], false);
            this.LembreteAluno = Sql.IsNull<String>(Row["lembrete_aluno"], String.Empty);
            this.LembreteProfessor = Sql.IsNull<String>(Row["lembrete_professor"], String.Empty);
        }

        public static ProgAcompFasePst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            // DBNull gives null. Any other value gives an instance with that Id, loaded only when
            // FillMode is not None, so the default leaves every field except Id unset.
            return (RowId == DBNull.Value) ? null : new ProgAcompFasePst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {

            List<SqlParameter> sP = new List<SqlParameter>();


            // The spare parameters are ignored by procedures whose text does not name them.
            sP.Add(Sql.CreateNumericParameter("@id", Id, false));
            // Status is declared with size 2 and codigo_externo with size 25, against 255 for
            // descricao and 1024 for the free-text fields.
            sP.Add(Sql.CreateVarcharParameter("@status", 2, Status));
            sP.Add(Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno));
            sP.Add(Sql.CreateVarcharParameter("@descricao", 255, Descricao));
            sP.Add(Sql.CreateNumericParameter("@prog_acomp_id", GetId(ProgAcomp), false));
            // Ordem is the only numeric field built with true, where the other id parameters pass
            // false.
            sP.Add(Sql.CreateSmallIntParameter("@ordem", Ordem, true));
            // The four use_ flags are sent as bit parameters from the booleans. A phase read with
            // NULL flags writes them back as false.
            sP.Add(Sql.CreateBitParameter("@use_parq", UseParq));
            sP.Add(Sql.CreateBitParameter("@use_perimetria", UsePerimetria));
            sP.Add(Sql.CreateVarcharParameter("@questionario", 1024, Questionario));
            sP.Add(Sql.CreateBitParameter("@use_revisao_treino", UseRevisaoTreino));
            sP.Add(Sql.CreateBitParameter("@use_feedback", UseFeedback));
            sP.Add(Sql.CreateVarcharParameter("@lembrete_aluno", 1024, LembreteAluno));
            sP.Add(Sql.CreateVarcharParameter("@lembrete_professor", 1024, LembreteProfessor));
            return sP;
        }

        #region Builders

        /// <summary>
        /// Sets FillMode Lib without an Id, so no load runs.
        /// </summary>
        public ProgAcompFasePst()
            : base()
        {
            FillMode = BaseMdl.FillModeEnm.Lib;
        }

        /// <summary>
        /// Lib makes this overload query immediately. An id that does not match exactly one row
        /// throws BIND_NOT_FOUND from the constructor.
        /// </summary>
        public ProgAcompFasePst(int Id)
            : this(Id, BaseMdl.FillModeEnm.Lib)
        { }

        /// <summary>
        /// Loads at once unless FillMode is None.
        /// </summary>
        public ProgAcompFasePst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // For example, new ProgAcompFasePst(5, BaseMdl.FillModeEnm.None) returns an object
            // with Id 5 and default fields, without calling Carregar.
            if (this.FillMode != BaseMdl.FillModeEnm.None)
            {
                this.Carregar();
            }
        }
        #endregion
    }
}
