/*
 * Persists an AlunoHistorico event: its status, audit text, Aluno, Funcionario, Tipo, Origem,
 * date, title, detail and external code, through fitness-schema procedures for search, insert,
 * update and delete. Writes take their arguments from Parametrizar, which reads the current
 * properties. Reads go through Carregar, which needs Pesquisar to return exactly one row, and
 * Preencher, which turns that row back into properties and related objects. ObterTipo and
 * ObterOrigem run their own procedures and use no instance state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoHistoricoPst : AlunoHistoricoMdl, DataActionItf
    {
        #region Constants

        /// <summary>
        /// Argument tail shared by the insert and update calls. EXEC binds these arguments by
        /// position, so reordering them changes which procedure parameter each value fills, even
        /// though each SqlParameter is matched by name.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = @"@status, @auditoria, @aluno_id, @funcionario_id, @tipo, @origem, @data_evento, @titulo, @detalhe, @codigo_externo";

        #endregion

        public DataTable Pesquisar()
        {
            // Carregar relies on this returning a single row; no parameter list is supplied from
            // this class.
            return base.Pesquisar(@"EXEC [fitness].[stp_aluno_historico_pesquisar]");
        }

        public void Incluir()
        {
            // Delegates to the out overload and drops the generated id.
            Int32 id = 0;
            this.Incluir(out id);
        }

        public void Incluir(out Int32 NewId)
        {
            // @id is declared OUTPUT; the new key is returned through NewId.
            base.Incluir(@"EXEC [fitness].[stp_aluno_historico_incluir] @id OUTPUT, " + AlunoHistoricoPst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
        }

        public void Alterar()
        {
            base.Alterar(@"EXEC [fitness].[stp_aluno_historico_alterar] @id, " + AlunoHistoricoPst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        public void Excluir()
        {
            // The call names only @id and @auditoria, but the whole parameter list is handed over.
            base.Excluir(@"EXEC [fitness].[stp_aluno_historico_excluir] @id, @auditoria", this.Parametrizar());
        }

        /// <summary>
        /// Loads exactly one row into this instance. A null table, an empty table or more than one
        /// row falls through to ExceptionHlp with BIND_NOT_FOUND.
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
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Histórico Operacional do Aluno");
            }
            finally
            {
                tbl = null;
            }
        }

        /// <summary>
        /// Stores the source row in Attributes, then maps each column. The id column is converted
        /// without a null fallback, so DBNull there throws. Aluno and Funcionario are built from
        /// their id columns with FillModeEnm.None, and a DBNull id leaves that property null.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull<String>(Row["status"], String.Empty);
            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], String.Empty);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], BaseMdl.FillModeEnm.None);
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"], BaseMdl.FillModeEnm.None);
            // A null tipo becomes 0 cast to AlunoHistoricoTipoEnm; the cast succeeds whether or
            // not 0 is a named member.
            this.Tipo = (AlunoHistoricoTipoEnm)Sql.IsNull<short>(Row["tipo"], 0);
            this.Origem = (AlunoHistoricoOrigemEnm)Sql.IsNull<short>(Row["origem"], 0);
            this.DataEvento = Sql.IsNull<DateTime>(Row["data_evento"], default(DateTime));
            this.Titulo = Sql.IsNull<String>(Row["titulo"], String.Empty);
            this.Detalhe = Sql.IsNull<String>(Row["detalhe"], String.Empty);
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], String.Empty);
        }

        /// <summary>
        /// DBNull yields null. Otherwise a new instance is built with the given mode, and any mode
        /// other than None loads it at once and can throw.
        /// </summary>
        public static AlunoHistoricoPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            return (RowId == DBNull.Value) ? null : new AlunoHistoricoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// All parameters are declared up front, and the optional ones are filled only when
        /// meaningful: an Id above zero, non-empty strings, non-null related objects with Id above
        /// zero, and a non-default date. The VarChar parameters otherwise stay at DBNull.Value.
        /// </summary>
        public List<SqlParameter> Parametrizar()
        {

            List<SqlParameter> sP = new List<SqlParameter>();
            sP.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            sP.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            sP.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            sP.Add(Sql.CreateParameter("@aluno_id", SqlDbType.Int));
            sP.Add(Sql.CreateParameter("@funcionario_id", SqlDbType.Int));
            sP.Add(Sql.CreateParameter("@tipo", SqlDbType.SmallInt));
            sP.Add(Sql.CreateParameter("@origem", SqlDbType.SmallInt));
            sP.Add(Sql.CreateParameter("@data_evento", SqlDbType.DateTime));
            sP.Add(Sql.CreateParameter("@titulo", SqlDbType.VarChar, DBNull.Value, 255));
            sP.Add(Sql.CreateParameter("@detalhe", SqlDbType.VarChar, DBNull.Value, 1024));
            sP.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));

            // A new record has Id 0, so @id keeps its initial value until the procedure supplies
            // one.
            if (Id > 0)
            {
                Sql.SetValueParameter(sP, "@id", Id);
            }

            if (!String.IsNullOrEmpty(Status))
            {
                Sql.SetValueParameter(sP, "@status", Status);
            }

            if (!String.IsNullOrEmpty(Auditoria))
            {
                Sql.SetValueParameter(sP, "@auditoria", Auditoria);
            }

            if ((Aluno != null) && (Aluno.Id > 0))
            {
                Sql.SetValueParameter(sP, "@aluno_id", Aluno.Id);
            }

            if ((Funcionario != null) && (Funcionario.Id > 0))
            {
                Sql.SetValueParameter(sP, "@funcionario_id", Funcionario.Id);
            }

            // Tipo and Origem are set unconditionally, so a zero enum value is sent as 0 instead
            // of being left unset like the optional fields.
            Sql.SetValueParameter(sP, "@tipo", Tipo);

            Sql.SetValueParameter(sP, "@origem", Origem);

            // Preencher stores default(DateTime) for a null data_evento, so that marker is not
            // written back as a real date.
            if (DataEvento != default(DateTime))
            {
                Sql.SetValueParameter(sP, "@data_evento", DataEvento);
            }

            if (!String.IsNullOrEmpty(Titulo))
            {
                Sql.SetValueParameter(sP, "@titulo", Titulo);
            }

            if (!String.IsNullOrEmpty(Detalhe))
            {
                Sql.SetValueParameter(sP, "@detalhe", Detalhe);
            }

            if (!String.IsNullOrEmpty(CodigoExterno))
            {
                Sql.SetValueParameter(sP, "@codigo_externo", CodigoExterno);
            }

            return sP;
        }

        /// <summary>
        /// Returns a table straight from the procedure; no field of this instance is read, so any
        /// instance can call it.
        /// </summary>
        public DataTable ObterTipo()
        {
            return Sql.ExecuteReader("EXEC [fitness].[stp_aluno_historico_obter_tipo]");
        }

        /// <summary>
        /// Same pattern as ObterTipo, using the origem procedure.
        /// </summary>
        public DataTable ObterOrigem()
        {
            return Sql.ExecuteReader("EXEC [fitness].[stp_aluno_historico_obter_origem]");
        }

        #region Builders

        /// <summary>
        /// FillMode becomes Lib, but no load runs from this constructor.
        /// </summary>
        public AlunoHistoricoPst()
            : base()
        {
            FillMode = BaseMdl.FillModeEnm.Lib;
        }

        /// <summary>
        /// The Lib default means passing an id alone triggers Carregar and its exactly-one-row
        /// rule.
        /// </summary>
        public AlunoHistoricoPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.Lib)
        { }

        /// <summary>
        /// Carregar runs only for a mode other than None; with None, only Id is set.
        /// </summary>
        public AlunoHistoricoPst(int Id, BaseMdl.FillModeEnm FillMode)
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
