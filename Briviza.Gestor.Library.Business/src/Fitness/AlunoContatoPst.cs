/*
 * Maps one AlunoContato record between a database row and an object, and runs the search, insert,
 * update, delete and validate procedures for it in the fitness schema. Every write call builds its
 * SqlParameter list through Parametrizar, so the properties set on the instance at call time are
 * what reach the procedure. Reading goes the other way: Carregar takes the single row from
 * Pesquisar, and Preencher copies its columns into the properties, building Aluno, Operador and
 * Motivo from their id columns. Constructing with an Id and any fill mode other than None runs
 * that load at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoContatoPst : AlunoContatoMdl, DataActionItf
    {
        #region Constants

        /// <summary>
        /// Shared tail of the EXEC text for Incluir, Alterar and Validar. EXEC passes these
        /// arguments by position, so their order must match each procedure's parameter order. The
        /// order of the list built in Parametrizar does not matter, because each parameter is
        /// matched by its name.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = @"@status, @auditoria, @codigo_externo, @aluno_id, @operador_id, @data_contato, @data_prox_contato, @observacao, @motivo_id";

        #endregion

        public DataTable Pesquisar()
        {
            // Only the procedure text is given here, with no parameter list, and Carregar needs
            // this call to return exactly one row.
            return base.Pesquisar(@"EXEC [fitness].[stp_aluno_contato_pesquisar]");
        }

        public void Incluir()
        {
            // The generated id is discarded; callers that need it use the out overload.
            Int32 id = 0;
            this.Incluir(out id);
        }

        public void Incluir(out Int32 NewId)
        {
            // @id is marked OUTPUT so the procedure can return the new key, which comes back
            // through NewId.
            base.Incluir(@"EXEC [fitness].[stp_aluno_contato_incluir]  @id OUTPUT, " + AlunoContatoPst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
        }

        public void Alterar()
        {
            base.Alterar(@"EXEC [fitness].[stp_aluno_contato_alterar] @id, " + AlunoContatoPst.COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
        }

        public void Excluir()
        {
            // Only @id and @auditoria appear in the call, although the full list from Parametrizar
            // is passed along.
            base.Excluir(@"EXEC [fitness].[stp_aluno_contato_excluir] @id, @auditoria", this.Parametrizar());
        }

        /// <summary>
        /// Exactly one row fills this instance. A null table, no rows or two or more rows all end
        /// in ExceptionHlp with BIND_NOT_FOUND.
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
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Contato de Aluno");
            }
            finally
            {
                tbl = null;
            }
        }

        /// <summary>
        /// Keeps the row itself in Attributes, then copies each column. The id column has no null
        /// fallback, so a DBNull there makes Convert.ToInt32 throw. Related objects are built with
        /// FillModeEnm.None from their id columns, and a DBNull id leaves that property null.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull<String>(Row["status"], String.Empty);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], BaseMdl.FillModeEnm.None);
            this.Operador = FuncionarioPst.Preencher(Row["operador_id"], BaseMdl.FillModeEnm.None);
            this.DataContato = Sql.IsNull<DateTime>(Row["data_contato"], default(DateTime));
            this.DataProxContato = Sql.IsNull<DateTime>(Row["data_prox_contato"], default(DateTime));
            this.Observacao = Sql.IsNull<String>(Row["observacao"], String.Empty);
            this.Motivo = AlunoContatoMotivoPst.Preencher(Row["motivo_id"], BaseMdl.FillModeEnm.None);
            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], String.Empty);
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], String.Empty);
        }

        /// <summary>
        /// Returns null for a DBNull column. Otherwise it builds an instance by id: the default
        /// FillModeEnm.None sets only Id, while any other mode runs Carregar, which throws if the
        /// record is not found.
        /// </summary>
        public static AlunoContatoPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            return (RowId == DBNull.Value) ? null : new AlunoContatoPst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {

            List<SqlParameter> sP = new List<SqlParameter>();
            sP.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            sP.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            sP.Add(Sql.CreateParameter("@aluno_id", SqlDbType.Int));
            sP.Add(Sql.CreateParameter("@operador_id", SqlDbType.Int));
            sP.Add(Sql.CreateParameter("@data_contato", SqlDbType.DateTime));
            sP.Add(Sql.CreateParameter("@data_prox_contato", SqlDbType.DateTime));
            sP.Add(Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, 1024));
            sP.Add(Sql.CreateParameter("@motivo_id", SqlDbType.Int));
            sP.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            sP.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));

            // An Id of zero or below is treated as no key, which is the state of a new record
            // before Incluir.
            if (Id > 0)
            {
                Sql.SetValueParameter(sP, "@id", Id);
            }

            if (!String.IsNullOrEmpty(Status))
            {
                Sql.SetValueParameter(sP, "@status", Status);
            }

            if ((Aluno != null) && (Aluno.Id > 0))
            {
                Sql.SetValueParameter(sP, "@aluno_id", Aluno.Id);
            }

            if ((Operador != null) && (Operador.Id > 0))
            {
                Sql.SetValueParameter(sP, "@operador_id", Operador.Id);
            }

            // default(DateTime) is what Preencher stores for a null date column, so an unset date
            // is not sent as a value.
            if (DataContato != default(DateTime))
            {
                Sql.SetValueParameter(sP, "@data_contato", DataContato);
            }

            if (DataProxContato != default(DateTime))
            {
                Sql.SetValueParameter(sP, "@data_prox_contato", DataProxContato);
            }

            if (!String.IsNullOrEmpty(Observacao))
            {
                Sql.SetValueParameter(sP, "@observacao", Observacao);
            }

            if ((Motivo != null) && (Motivo.Id > 0))
            {
                Sql.SetValueParameter(sP, "@motivo_id", Motivo.Id);
            }

            if (!String.IsNullOrEmpty(Auditoria))
            {
                Sql.SetValueParameter(sP, "@auditoria", Auditoria);
            }

            if (!String.IsNullOrEmpty(CodigoExterno))
            {
                Sql.SetValueParameter(sP, "@codigo_externo", CodigoExterno);
            }

            return sP;
        }

        public void Validar()
        {
            // Unlike Incluir and Alterar, the first two arguments are the literals -1 and NULL
            // rather than @id, so the instance's Id does not reach the procedure in that position.
            // The remaining arguments come from Parametrizar.
            Sql.ExecuteNonQuery(@"EXEC [fitness].[stp_aluno_contato_validar] -1, NULL, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        #region Builders

        /// <summary>
        /// Sets FillMode to Lib but does not call Carregar, so no query runs.
        /// </summary>
        public AlunoContatoPst()
            : base()
        {
            FillMode = BaseMdl.FillModeEnm.Lib;
        }

        /// <summary>
        /// Defaults to FillModeEnm.Lib, so constructing with an id loads the record and throws when
        /// Pesquisar does not return exactly one row.
        /// </summary>
        public AlunoContatoPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.Lib)
        { }

        /// <summary>
        /// Id and FillMode are assigned before the check, so both are in place when Carregar runs.
        /// </summary>
        public AlunoContatoPst(int Id, BaseMdl.FillModeEnm FillMode)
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
