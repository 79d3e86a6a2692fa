/*
 * Reads questions through [administracao].[stp_pergunta_pesquisar] and maps the row onto the
 * model. Inserting, updating and deleting all throw, so instances can only be read. Carregar
 * passes the single row from Pesquisar to Preencher, and the Id constructors run it unless the
 * fill mode is NoFill.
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
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class PerguntaPst : PerguntaMdl, DataActionItf
    {
        #region Verbos

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE
            = "@auditoria, @status, @pergunta, @tipo, @tag, @ordem";

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [administracao].[stp_pergunta_pesquisar]");
        }

        public void Incluir()
        {
            Int32 NewId;
            // Goes through the overload below, so this throws as well.
            Incluir(out NewId);
        }

        public void Incluir(out Int32 NewId)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Alterar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Excluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Carregar()
        {
            DataTable dt = null;
            try
            {
                dt = Pesquisar();

                // Exactly one row is required; a null, empty or multi-row result raises
                // BIND_NOT_FOUND for "Pergunta".
                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND,
                    new String[] { "Pergunta" });
            }
            finally
            {
                dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull<String>(Row["status"], "");
            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            this.Pergunta = Sql.IsNull<String>(Row["pergunta"], "");
            // A NULL tipo becomes 0 before the cast, so it maps to the enum value 0; a NULL ordem
            // likewise becomes 0.
            this.Tipo = (TipoPerguntaEnm)Sql.IsNull<Int16>(Row["tipo"], (Int16)0);
            this.Tag = Sql.IsNull<String>(Row["tag"], "");
            this.Ordem = Sql.IsNull<Int16>(Row["ordem"], (Int16)0);
        }

        /// <summary>
        /// DBNull gives null; otherwise the id goes to the constructor, which with the default
        /// NoFill sets only Id and runs no query.
        /// </summary>
        public static PerguntaPst Preencher(Object RowId, FillModeEnm FillMode = FillModeEnm.NoFill)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new PerguntaPst(Convert.ToInt32(RowId), FillMode);
        }

        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parameters = new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", base.Id),
                Sql.CreateVarcharParameter("@status", 2, this.Status),
                Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                Sql.CreateVarcharParameter("@pergunta", 512, this.Pergunta),
                Sql.CreateSmallIntParameter("@tipo", Convert.ToInt16(this.Tipo), true),
                Sql.CreateVarcharParameter("@tag", 25, this.Tag),
                Sql.CreateSmallIntParameter("@ordem", this.Ordem, true)
            };
            return Parameters;
        }
        #endregion

        #region Constructors

        public PerguntaPst()
        {
            this.FillMode = FillModeEnm.PostOnly;
        }

        public PerguntaPst(Int32 Id)
            : this(Id, FillModeEnm.PostOnly)
        { }

        public PerguntaPst(Int32 Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // RespostaPst.Preencher uses the one-argument form, whose PostOnly mode reaches this
            // call, so each filled answer triggers this lookup.
            if (this.FillMode != FillModeEnm.NoFill)
                Carregar();
        }

        #endregion
    }
}
