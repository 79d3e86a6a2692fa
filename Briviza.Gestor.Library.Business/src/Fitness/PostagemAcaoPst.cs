/*
 * Maps one action on a post to stored procedures in the fitness schema for search, insert, update
 * and delete. Every write sends the full parameter list from Parametrizar, and each procedure call
 * names only the arguments it uses from that list. Loading runs from the constructor to Carregar,
 * then Pesquisar, then Preencher(DataRow), which copies the columns onto the model and turns the
 * post, employee and student keys into related objects. The static Preencher builds an instance
 * from a raw key; with its default FillMode None, that instance holds only its Id and is not
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class PostagemAcaoPst : PostagemAcaoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @data, @postagem_id, @acao, @comentario, @funcionario_id, @aluno_id";

        public DataTable Pesquisar()
        {
            return Pesquisar("EXEC [fitness].[stp_postagem_acao_pesquisar]");
        }

        public void Incluir()
        {
            // NewId exists only to receive the out argument; the generated key is discarded.
            int NewId;

            this.Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // The @id OUTPUT argument lets the procedure return the generated key, which comes
            // back to the caller through NewId.
            base.Incluir("EXEC [fitness].[stp_postagem_acao_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
            
        }

        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_postagem_acao_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }
        
        
        public void Excluir()
        { 
            // Only @id and @auditoria reach the delete procedure, even though the whole parameter
            // list is built.
            base.Excluir("EXEC [fitness].[stp_postagem_acao_excluir] @id, @auditoria", this.Parametrizar());
        }

        public void Carregar()
        {
            DataTable dt = null;

            try
            {
                dt = Pesquisar();

                // A row counts as found only when there is exactly one; a null table, no rows or
                // several rows all fall through to the not-found exception.
                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Ação da Postagem");
            }
            finally
            {
                dt = null;
            }
        }

        /// <summary>
        /// Copies one result row onto this instance. Every column except id has a fallback for
        /// DBNull, such as an empty string, DateTime.MinValue or action 0.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            this.Auditoria = base.Sql.IsNull<string>(Row["auditoria"], "");
            this.Status = base.Sql.IsNull<string>(Row["status"], "");
            this.Data = base.Sql.IsNull<DateTime>(Row["data"], DateTime.MinValue);
            // PostagemPst.Preencher defaults to FillMode None, so Postagem holds only the post Id
            // and is not loaded here; it is null when postagem_id is DBNull.
            this.Postagem = PostagemPst.Preencher(Row["postagem_id"]);
            // The action is read as a short and cast to the enum; Parametrizar writes it back with
            // Convert.ToInt16.
            this.Acao = (PostagemAcaoEnm)base.Sql.IsNull<short>(Row["acao"], 0);
            this.Comentario = base.Sql.IsNull<string>(Row["comentario"], "");
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"]);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"]);
        }

        public static PostagemAcaoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            // A DBNull key gives null rather than an object, so a missing foreign key becomes a
            // null reference.
            if (RowId == DBNull.Value)
                return null;

            return new PostagemAcaoPst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {

            return new List<SqlParameter>
            {
                base.Sql.CreateNumericParameter("@id", this.Id),
                base.Sql.CreateVarcharParameter("@status", 2, this.Status),
                base.Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                base.Sql.CreateDateTimeParameter("@data", this.Data),
                base.Sql.CreateNumericParameter("@postagem_id", this.GetId(this.Postagem)),
                base.Sql.CreateNumericParameter("@acao", Convert.ToInt16(this.Acao)),
                base.Sql.CreateVarcharParameter("@comentario", 1024, this.Comentario),
                base.Sql.CreateNumericParameter("@funcionario_id", this.GetId(this.Funcionario)),
                base.Sql.CreateNumericParameter("@aluno_id", this.GetId(this.Aluno))
            };
        }

        public PostagemAcaoPst() 
        {
            // Sets FillMode without loading anything, so the instance starts empty.
            FillMode = BaseMdl.FillModeEnm.Default;
        }

        public PostagemAcaoPst(int Id) : this(Id, BaseMdl.FillModeEnm.Default) { }

        public PostagemAcaoPst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Any mode other than None loads the row at once through Carregar, which throws unless
            // exactly one row comes back.
            if (this.FillMode != BaseMdl.FillModeEnm.None)
                this.Carregar();
        }
    }
}
