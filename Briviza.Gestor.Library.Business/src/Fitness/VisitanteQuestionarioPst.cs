/*
 * Records a visitor's answer to one question by linking a Visitante, a Pergunta and a Resposta,
 * with an optional alternative text. Only insertion and reading are available: Alterar and Excluir
 * always throw, so a stored answer can't be changed or removed through this class. Loading follows
 * the Pesquisar, Carregar and Preencher cycle. Preparar runs a separate validation procedure for
 * one visitor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class VisitanteQuestionarioPst : VisitanteQuestionarioMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@auditoria, @visitante_id, @pergunta_id, @resposta_id, @resposta_alternativa";
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_visitante_questionario_pesquisar]");
        }
        public void Incluir()
        {
            Int32 NewId;
            Incluir(out NewId);
        }
        public void Incluir(out Int32 NewId)
        {
            base.Incluir("EXEC [fitness].[stp_visitante_questionario_incluir]  @id OUTPUT, @auditoria, @visitante_id, @pergunta_id, @resposta_id, @resposta_alternativa", Parametrizar(), out NewId);
        }
        /// <summary>
        /// Always throws ExceptionHlp whatever the instance state, so callers can't rely on updates
        /// through this class.
        /// </summary>
        public void Alterar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }
        public void Excluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }
        /// <summary>
        /// Exactly one row is required; anything else raises BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable Tabela = null;
            try
            {
                Tabela = Pesquisar();
                if (Tabela != null)
                {
                    if (Tabela.Rows.Count.Equals(1))
                    {
                        this.Preencher(Tabela.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Questionário do Visitante");
            }
            finally
            {
                Tabela = null;
            }
        }
        /// <summary>
        /// Visitante, Pergunta and Resposta are each rebuilt from their id columns with
        /// FillModeEnm.None. RespostaAlternativa goes through Sql.IsNull with an empty-string
        /// fallback.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            Visitante = VisitantePst.Preencher(Row["visitante_id"], FillModeEnm.None);
            Pergunta = PerguntaPst.Preencher(Row["pergunta_id"], FillModeEnm.None);
            Resposta = RespostaPst.Preencher(Row["resposta_id"], FillModeEnm.None);
            RespostaAlternativa = Sql.IsNull<string>(Row["resposta_alternativa"], "");
        }
        public static VisitanteQuestionarioPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.None)
        {
            if (RowId == DBNull.Value)
            {
                return default(VisitanteQuestionarioPst);
            }
            return new VisitanteQuestionarioPst(Convert.ToInt32(RowId), FillMode);
        }
        public List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@visitante_id", GetId(Visitante)),
                Sql.CreateNumericParameter("@pergunta_id", GetId(Pergunta)),
                Sql.CreateNumericParameter("@resposta_id", GetId(Resposta)),
                Sql.CreateVarcharParameter("@resposta_alternativa", 1024, RespostaAlternativa)
            };
        }
        /// <summary>
        /// Runs stp_visitante_questionario_validar for the visitor id passed in, independent of
        /// this instance's Id, so it works on an empty instance. The parameters go to
        /// ExecuteNonQuery as an array rather than a List.
        /// </summary>
        public void Preparar(int VisitanteId)
        {
            Sql.ExecuteNonQuery
            (
                "EXEC [fitness].[stp_visitante_questionario_validar] " +
                "@visitante_id",
                new SqlParameter[]
                {
                    Sql.CreateNumericParameter("@visitante_id", VisitanteId)
                }
            );
        }
        public VisitanteQuestionarioPst() : base()
        {
            FillMode = FillModeEnm.Reduced;
        }
        public VisitanteQuestionarioPst(int Id) : this(Id, FillModeEnm.Reduced)
        {
        }
        /// <summary>
        /// Id is set before the load. Any mode but None calls Carregar, which throws unless exactly
        /// one row comes back.
        /// </summary>
        public VisitanteQuestionarioPst(int Id, FillModeEnm FillMode) : base()
        {
            base.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.None)
            {
                this.Carregar();
            }
        }
    }
}
