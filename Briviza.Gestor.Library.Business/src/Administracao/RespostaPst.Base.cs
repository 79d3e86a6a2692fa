/*
 * Reads answers through [administracao].[stp_resposta_pesquisar] and maps the result row,
 * including its question, onto the model. Inserting, updating and deleting throw. Carregar needs
 * exactly one row from Pesquisar, and the Id constructors call it unless the fill mode is NoFill.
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

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class RespostaPst : RespostaMdl, DataActionItf
    {
        #region Verbos


        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [administracao].[stp_resposta_pesquisar]");
        }

        public void Incluir()
        {
            Int32 NewId = 0;
            // Calls the overload below, so it throws too.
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

                // A null, empty or multi-row result raises BIND_NOT_FOUND for "Resposta".
                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND,
                    new String[] { "Resposta" });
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
            // PerguntaPst's one-argument constructor uses PostOnly and runs its Carregar, so each
            // filled answer costs one more query. That call fails if the question is not found as
            // a single row. A NULL pergunta_id throws InvalidCastException before that.
            this.Pergunta = new PerguntaPst(Convert.ToInt32(Row["pergunta_id"]));
            this.Resposta = Sql.IsNull<String>(Row["resposta"], "");
            // NULL counts as 0 and only 1 gives true, so 0 or 2 give false.
            this.UseAlternativa = Sql.IsNull<Int16>(Row["use_alternativa"], (Int16)0).Equals((Int16)1);
            this.Tag = Sql.IsNull<String>(Row["tag"], "");
        }

        public static RespostaPst Preencher(Object RowId, FillModeEnm FillMode = FillModeEnm.NoFill)
        {
            // DBNull gives null; other values go to the constructor with NoFill by default, so
            // only Id is set.
            if (RowId == DBNull.Value)
                return null;
            else
                return new RespostaPst(Convert.ToInt32(RowId), FillMode);
        }

        private List<SqlParameter> Parametrizar()
        {
            // The flag goes out as 1 for true and 0 for false, matching how Preencher reads it
            // back.
            List<SqlParameter> Parameters = new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", base.Id),
                Sql.CreateVarcharParameter("@status", 2, this.Status),
                Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                Sql.CreateNumericParameter("@pergunta_id", base.GetId(this.Pergunta)),
                Sql.CreateVarcharParameter("@resposta", 512, this.Resposta),
                Sql.CreateSmallIntParameter("@use_alternativa", Convert.ToInt16(this.UseAlternativa), true),
                Sql.CreateVarcharParameter("@tag", 25, this.Tag)
            };
            return Parameters;
        }
        #endregion

        #region Constructors

        public RespostaPst()
        {
            this.FillMode = FillModeEnm.PostOnly;
        }

        public RespostaPst(Int32 Id)
            : this(Id, FillModeEnm.PostOnly)
        { }

        public RespostaPst(Int32 Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.NoFill)
                Carregar();
        }

        #endregion
    }
}
