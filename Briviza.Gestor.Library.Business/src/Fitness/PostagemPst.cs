/*
 * Maps a post, with an optional image, employee and student, to stored procedures in the fitness
 * schema, and keeps the linked file record in step with each write. Insert and update call the
 * image's PreIncluir before the parameters are built. Update then passes any positive id returned
 * by PreIncluir to the image's Excluir, and delete removes the image before the post. Parametrizar
 * sends the image's TempId in preference to its Id. Loading runs from the constructor to Carregar,
 * then Pesquisar, then Preencher(DataRow); the static Preencher returns an unloaded instance
 * holding only its Id unless a FillMode is given.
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
    public class PostagemPst : PostagemMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @data, @imagem_id, @texto, @funcionario_id, @aluno_id";

        public DataTable Pesquisar()
        {
            return Pesquisar("EXEC [fitness].[stp_postagem_pesquisar]");
        }

        public void Incluir()
        {
            int NewId;

            // The generated key is dropped here; a caller that needs it uses the out overload.
            this.Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // PreIncluir runs before Parametrizar is evaluated in the call below, so @imagem_id is
            // built from the image's state after that call; its return value is ignored here.
            if (this.Imagem != null)
            {
                this.Imagem.PreIncluir();
            }
            base.Incluir("EXEC [fitness].[stp_postagem_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
            
        }

        public void Alterar()
        {
            // _imagem_id stays 0 when there is no image, which skips the Excluir call after the
            // update.
            int _imagem_id = 0;

            if (this.Imagem != null)
            {
                _imagem_id = this.Imagem.PreIncluir();
            }

            base.Alterar("EXEC [fitness].[stp_postagem_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());

            // The image call comes only after the update procedure has run, and a non-positive
            // value from PreIncluir skips it.
            if (_imagem_id > 0)
            {
                this.Imagem.Excluir(_imagem_id);
            }
        }
        
        
        public void Excluir()
        {
            // The image is deleted first, and only when it has a positive Id; a post without a
            // stored image goes straight to the post delete.
            if (this.Imagem != null && this.Imagem.Id > 0)
            {
                this.Imagem.Excluir(this.Imagem.Id);
            }
            base.Excluir("EXEC [fitness].[stp_postagem_excluir] @id, @auditoria", this.Parametrizar());
        }

        public void Carregar()
        {
            DataTable dt = null;

            try
            {
                dt = Pesquisar();

                // A row counts as found only when there is exactly one; a null table, no rows or
                // several rows all end in the not-found exception.
                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Postagem");
            }
            finally
            {
                dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            // id is converted with no DBNull check, so every row must carry it; the other scalar
            // columns fall back to an empty string or DateTime.MinValue.
            this.Id = Convert.ToInt32(Row["id"]);
            this.Auditoria = base.Sql.IsNull<string>(Row["auditoria"], "");
            this.Status = base.Sql.IsNull<string>(Row["status"], "");
            this.Data = base.Sql.IsNull<DateTime>(Row["data"], DateTime.MinValue);
            this.Imagem = ArquivoPst.Preencher(Row["imagem_id"]);
            this.Texto = base.Sql.IsNull<string>(Row["texto"], "");
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"]);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"]);
        }

        /// <summary>
        /// With the default FillMode None, the returned post is not loaded; this is how
        /// PostagemAcaoPst gets a post reference holding only its Id.
        /// </summary>
        public static PostagemPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            if (RowId == DBNull.Value)
                return null;

            return new PostagemPst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> parList = new List<SqlParameter>
            {
                base.Sql.CreateNumericParameter("@id", this.Id),
                base.Sql.CreateVarcharParameter("@status", 2, this.Status),
                base.Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                base.Sql.CreateDateTimeParameter("@data", this.Data)
            };
            // @imagem_id prefers TempId. With TempId 7 and Id 3 it sends 7, with TempId 0 and Id 3
            // it sends 3, and with no image or neither value positive it sends 0.
            int _imagem_id = 0;
            if(this.Imagem != null)
            {
                if (this.Imagem.TempId > 0)
                {
                    _imagem_id = this.Imagem.TempId;
                }
                else if(this.Imagem.Id > 0)
                {
                    _imagem_id = this.Imagem.Id;
                }
            }
            parList.Add(base.Sql.CreateNumericParameter("@imagem_id", _imagem_id));
            parList.Add(base.Sql.CreateVarcharParameter("@texto", 1024, this.Texto));
            parList.Add(base.Sql.CreateNumericParameter("@funcionario_id", this.GetId(this.Funcionario)));
            parList.Add(base.Sql.CreateNumericParameter("@aluno_id", this.GetId(this.Aluno)));

            return parList;
        }

        public PostagemPst() 
        {
            // Sets FillMode but loads nothing, so the instance starts empty.
            FillMode = BaseMdl.FillModeEnm.Default;
        }

        public PostagemPst(int Id) : this(Id, BaseMdl.FillModeEnm.Default) { }

        public PostagemPst(int Id, BaseMdl.FillModeEnm FillMode)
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
