using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Helpers;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /// <summary>
    /// Business Layer - Classe Persistência da Entidade VisitanteContato.
    /// </summary>
    public class VisitanteContatoPst : VisitanteContatoMdl, DataActionItf
    {

        #region Constantes
        /// <summary>
        /// Atributos que são comuns nas operações de inserir/atualizar.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE =
           "@status, @auditoria, @codigo_externo, " +
           "@visitante_id, @operador_id, @data_contato, @data_prox_contato, " +
           "@observacao, @motivo_id";
        #endregion

        #region Funcionalidades
        /// <summary>
        /// Método responsável por pesquisar os VisitanteContatoPst dentro do banco.
        /// </summary>
        /// <returns> Retorna DataTable obtido da pesquisa. </returns>
        public DataTable Pesquisar()
        {
            // No parameter list is passed, so the Id of this object is not part of the call.
            string cmdText = "EXEC [fitness].[stp_visitante_contato_pesquisar]";

            return base.Pesquisar(cmdText);
        }

        /// <summary>
        /// Método responsável por inserir a Model de VisitanteContatoPst.
        /// </summary>
        public void Incluir()
        {
            // The generated Id is discarded. Call the out overload to obtain it.
            Int32 newId;
            this.Incluir(out newId);
        }

        /// <summary>
        /// Método responsável por inserir o Objeto de VisitanteContatoPst e retornar o seu Id.
        /// </summary>
        public void Incluir(out Int32 NewId)
        {
            // Arguments bind by position. COMMON_ATTRIBUTES_INSERT_UPDATE must list parameters in
            // the procedure's order, which differs from the order they are created in
            // Parametrizar. Name matching only applies between the command text and the parameter
            // list.
            string cmdText = @"EXEC [fitness].[stp_visitante_contato_incluir]  @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE;
            base.Incluir(cmdText, this.Parametrizar(), out NewId, false);
        }

        /// <summary>
        /// Método responsável por alterar a Model de VisitanteContatoPst.
        /// </summary>
        public void Alterar()
        {
            // @id only carries a value when Id is greater than zero.
            string cmdText = @"EXEC [fitness].[stp_visitante_contato_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;
            base.Alterar(cmdText, this.Parametrizar());
        }

        /// <summary>
        /// Método responsável por excluir a Model de VisitanteContatoPst.
        /// </summary>
        public void Excluir()
        {
            // Only @id and @auditoria from the full parameter list are used by this command.
            string cmdText = @"EXEC [fitness].[stp_visitante_contato_excluir] @id, @auditoria";
            base.Excluir(cmdText, this.Parametrizar());
        }

        /// <summary>
        /// Método responsável por carregar os VisitanteContatoPst de acordo com o Id do objeto.
        /// </summary>
        public void Carregar()
        {
            // Succeeds only with exactly one row. No rows, several rows or a null table raise
            // BIND_NOT_FOUND.
            DataTable dt = null;

            try
            {
                dt = this.Pesquisar();

                if (dt != null)
                {
                    if (dt.Rows.Count.Equals(1))
                    {
                        this.Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Contato do Visitante");
            }
            finally
            {
                dt = null;
            }
        }

        /// <summary>
        /// Preenche a model do VisitanteContatoPst.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            // The raw row is kept alongside the mapped properties.
            base.Attributes = Row;
            base.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull(Row["status"], "");
            // Visitor, operator and reason are created in Empty mode. Each holds just its Id, and
            // a database null gives a null reference.
            this.Visitante = VisitantePst.Preencher(Row["visitante_id"], FillModeEnm.Empty);
            this.Operador = FuncionarioPst.Preencher(Row["operador_id"], FillModeEnm.Empty);
            // A null date is read as new DateTime(). Parametrizar treats that same value as "no
            // date", so a null round-trips as null.
            this.DataContato = Sql.IsNull(Row["data_contato"], new DateTime());
            this.DataProxContato = Sql.IsNull(Row["data_prox_contato"], new DateTime());
            this.Observacao = Sql.IsNull(Row["observacao"], "");
            // A null motivo_id leaves Motivo null, which Parametrizar then sends without a value.
            this.Motivo = VisitanteContatoMotivoPst.Preencher(Row["motivo_id"], FillModeEnm.Empty);
            this.Auditoria = Sql.IsNull(Row["auditoria"], "");
            this.CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Instancia a classe do VisitanteContatoPst.
        /// </summary>
        /// <returns>Retorna a instância do VisitanteContatoPst</returns> 
        public static VisitanteContatoPst Preencher(Object RowId, FillModeEnm FillMode = FillModeEnm.Empty)
        {
            // DBNull maps to a null reference, never to an object with Id 0.
            if (RowId == DBNull.Value)
                return null;

            // The default Empty mode only records the Id. A non-Empty mode loads the row in the
            // constructor.
            return new VisitanteContatoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Método responsável por parametrizar.
        /// </summary>
        /// <returns>Retorna lista de SqlParameter.</returns> 
        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> parameters = new List<SqlParameter>();

            #region Parametros
            // Parameters are declared up front with fixed types and sizes. Values are assigned
            // below only when meaningful.
            parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(Sql.CreateParameter("@visitante_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@operador_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@data_contato", SqlDbType.DateTime));
            parameters.Add(Sql.CreateParameter("@data_prox_contato", SqlDbType.DateTime));
            // observacao is declared with a 1024 length, which is larger than the other text
            // fields.
            parameters.Add(Sql.CreateParameter("@observacao", SqlDbType.VarChar, DBNull.Value, 1024));
            parameters.Add(Sql.CreateParameter("@motivo_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            #endregion

            #region Valores
            // An Id of zero or less is treated as a not-yet-saved record, so @id gets no value.
            if (this.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@id", this.Id);
            }

            if (!string.IsNullOrEmpty(this.Status))
            {
                Sql.SetValueParameter(parameters, "@status", this.Status);
            }

            // Each reference counts as absent if it is null or its Id is not positive.
            if (this.Visitante != null && this.Visitante.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@visitante_id", this.Visitante.Id);
            }

            if (this.Operador != null && this.Operador.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@operador_id", this.Operador.Id);
            }

            // new DateTime() acts as the "no date" marker and is never sent as a real date.
            if (this.DataContato != new DateTime())
            {
                Sql.SetValueParameter(parameters, "@data_contato", this.DataContato);
            }

            if (this.DataProxContato != new DateTime())
            {
                Sql.SetValueParameter(parameters, "@data_prox_contato", this.DataProxContato);
            }

            // Empty text is treated like null.
            if (!string.IsNullOrEmpty(this.Observacao))
            {
                Sql.SetValueParameter(parameters, "@observacao", this.Observacao);
            }

            if (this.Motivo != null && this.Motivo.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@motivo_id", this.Motivo.Id);
            }

            if (!string.IsNullOrEmpty(this.Auditoria))
            {
                Sql.SetValueParameter(parameters, "@auditoria", this.Auditoria);
            }

            if (!string.IsNullOrEmpty(this.CodigoExterno))
            {
                Sql.SetValueParameter(parameters, "@codigo_externo", this.CodigoExterno);
            }
            #endregion

            return parameters;
        }

        /// <summary>
        /// Método Responsável por validar a Model de VisitanteContatoPst.
        /// </summary>
        public  void Validar()
        {
            // The literals -1 and NULL fill the first two positional arguments of the validation
            // procedure, ahead of the shared list. Nothing is inserted by this code, and any
            // validation failure surfaces as whatever ExecuteNonQuery raises.
            string cmdText = @"EXEC [fitness].[stp_visitante_contato_validar] -1, NULL, " + COMMON_ATTRIBUTES_INSERT_UPDATE;
            Sql.ExecuteNonQuery(cmdText, this.Parametrizar());  
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Instancia o construtor padrão da classe.
        /// </summary>
        public VisitanteContatoPst() : base()
        {
            // Nothing is loaded here, since there is no Id to load by.
            this.FillMode = FillModeEnm.Full;
        }

        /// <summary>
        /// Instancia a classe do VisitanteContato e o preenche com os dados do Id passado por Parametro.
        /// </summary>
        public VisitanteContatoPst(Int32 Id) : this(Id, FillModeEnm.Full)
        {
            //Não faz nada.
        }

        /// <summary>
        /// Instancia a classe do VisitanteContato e o preenche com os dados do Id passado por Parametro.
        /// </summary>
        public VisitanteContatoPst(Int32 Id, FillModeEnm FillMode) : base()
        {
            // The Id must be assigned before Carregar, which relies on it.
            base.Id = Id;
            this.FillMode = FillMode;

            // Empty mode skips the database read and leaves only the Id populated.
            if (this.FillMode != FillModeEnm.Empty)
            {
                this.Carregar();
            }
        }
        #endregion
    }
}
