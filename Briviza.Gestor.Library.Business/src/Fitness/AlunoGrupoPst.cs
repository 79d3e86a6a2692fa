/*
 * Persists one AlunoGrupo record (nome, titular, use_controle_acesso, limite_membros) together
 * with its member ids. Inserts and updates write the group row first and then call Processar with
 * the group's id. Processar runs the member preparation procedure and then one inclusion per id in
 * MembroList. Excluir calls only the group procedure, and ObterMembros reads member rows straight
 * from their own procedure by Id.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Data.SqlClient;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /*-------------------
     * Stored Procedures:
     * 
     * [fitness].[stp_aluno_grupo_pesquisar]
     * [fitness].[stp_aluno_grupo_incluir]
     * [fitness].[stp_aluno_grupo_alterar]
     * [fitness].[stp_aluno_grupo_excluir]
     * 
     * [fitness].[stp_aluno_grupo_membro_obter]
     * [fitness].[stp_aluno_grupo_membro_preparar]
     * [fitness].[stp_aluno_grupo_membro_incluir]
     ------------------*/

    public class AlunoGrupoPst : AlunoGrupoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @nome, @titular_id, @use_controle_acesso, @limite_membros";

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_aluno_grupo_pesquisar]");
        }

        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            Incluir("EXEC [fitness].[stp_aluno_grupo_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE + "",
                Parametrizar(), out NewId);

            // Runs after the insert with the NewId the procedure returned, so member rows are
            // written against the key just created.
            Processar(NewId);
        }

        public void Alterar()
        {
            Alterar("EXEC [fitness].[stp_aluno_grupo_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE + "",
                Parametrizar());

            // Runs on every update with the current Id, whether or not MembroList changed.
            Processar(this.Id);
        }

        public void Excluir()
        {
            // No member procedure is called here.
            Excluir("EXEC [fitness].[stp_aluno_grupo_excluir] @id, @auditoria",
                Parametrizar());
        }

        public void Carregar()
        {
            DataTable Result = null;

            try
            {
                Result = this.Pesquisar();

                if (Result != null &&
                    Result.Rows.Count.Equals(1))
                    this.Preencher(Result.Rows[0]);
                else
                    throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Agrupamento de Aluno");
            }
            finally
            {
                if (Result != null)
                {
                    Result = null;
                }
            }
        }

        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull(Row["status"], "");
            this.Auditoria = Sql.IsNull(Row["auditoria"], "");
            this.Nome = Sql.IsNull(Row["nome"], "");
            // titular_id becomes an AlunoPst via its static Preencher with NoFill.
            this.Titular = AlunoPst.Preencher(Row["titular_id"], BaseMdl.FillModeEnm.NoFill);
            this.UseControleAcesso = Sql.IsNull(Row["use_controle_acesso"], false);
            // The Convert.ToInt16 default is a short, matching the smallint parameter sent for
            // @limite_membros.
            this.LimiteMembros = Sql.IsNull(Row["limite_membros"], Convert.ToInt16(0));
        }

        public static AlunoGrupoPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.NoFill)
        {
            if (RowId == DBNull.Value)
                return null;

            return new AlunoGrupoPst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Param = new List<SqlParameter>
                {
                    Sql.CreateNumericParameter("@id", this.Id),
                    Sql.CreateVarcharParameter("@status", 2, this.Status),
                    Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                    Sql.CreateVarcharParameter("@nome", 255, this.Nome),
                    Sql.CreateNumericParameter("@titular_id", GetId(this.Titular)),
                    Sql.CreateBitParameter("@use_controle_acesso", this.UseControleAcesso),
                    Sql.CreateSmallIntParameter("@limite_membros", this.LimiteMembros, true)
                };

            return Param;
        }

        /// <summary>
        /// Returns the member rows for this.Id through Sql.ExecuteReader, independent of Filters
        /// and of MembroList.
        /// </summary>
        public DataTable ObterMembros()
        {
            return Sql.ExecuteReader("EXEC [fitness].[stp_aluno_grupo_membro_obter] @aluno_grupo_id",
                            Sql.CreateParameter("@aluno_grupo_id", SqlDbType.Int, this.Id));
        }

        /// <summary>
        /// Runs the preparation procedure once for the group, then the inclusion procedure once per
        /// MembroList entry, each as its own ExecuteNonQuery. A null or empty list runs only the
        /// preparation, and a duplicate id is sent twice. Example: MembroList [4, 9] gives one
        /// preparation call and two inclusions, (group, 4) and (group, 9).
        /// </summary>
        private void Processar(int AlunoGrupoId)
        {
            Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_grupo_membro_preparar] @aluno_grupo_id",
                Sql.CreateParameter("@aluno_grupo_id", SqlDbType.Int, AlunoGrupoId));

            if (this.MembroList != null)
                foreach (int MembroId in this.MembroList)
                {
                    Sql.ExecuteNonQuery("EXEC [fitness].[stp_aluno_grupo_membro_incluir] @aluno_grupo_id, @membro_id",
                        Sql.CreateParameter("@aluno_grupo_id", SqlDbType.Int, AlunoGrupoId),
                        Sql.CreateParameter("@membro_id", SqlDbType.Int, MembroId));
                }
        }

        #region Construtores

        public AlunoGrupoPst()
        {
            this.FillMode = BaseMdl.FillModeEnm.All;
        }

        public AlunoGrupoPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.All)
        {

        }

        /// <summary>
        /// Any mode other than NoFill loads at once through Carregar, which throws unless exactly
        /// one row comes back.
        /// </summary>
        public AlunoGrupoPst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != BaseMdl.FillModeEnm.NoFill)
                this.Carregar();
        }

        #endregion
    }
}
