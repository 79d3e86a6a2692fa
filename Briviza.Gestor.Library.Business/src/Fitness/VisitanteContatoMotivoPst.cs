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
    /// Business Layer - Classe Persistência da Entidade VisitanteContatoMotivo.
    /// </summary>
    public class VisitanteContatoMotivoPst : VisitanteContatoMotivoMdl, DataActionItf
    {
        #region Constantes
        /// <summary>
        /// Atributos que são comuns nas operações de inserir/atualizar.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE =
           "@status, @auditoria, @empresa_id, @codigo_externo, " +
           "@descricao, @classe, @dias, @livre";
        #endregion

        #region Funcionalidades
        /// <summary>
        /// Método responsável por pesquisar os VisitanteContatoMotivoPst dentro do banco.
        /// </summary>
        /// <returns> Retorna DataTable obtido da pesquisa. </returns>
        public DataTable Pesquisar()
        {
            // Returns whatever rows the procedure yields. No parameter list is passed here, so the
            // Id of this object is not sent with the call.
            string cmdText = "EXEC [fitness].[stp_visitante_contato_motivo_pesquisar]";

            return base.Pesquisar(cmdText);
        }

        /// <summary>
        /// Método responsável por inserir a Model de VisitanteContatoMotivoPst.
        /// </summary>
        public void Incluir()
        {
            // The generated Id is discarded. Use the out overload when the caller needs it.
            Int32 newId;
            this.Incluir(out newId);
        }

        /// <summary>
        /// Método responsável por inserir o Objeto de VisitanteContatoMotivoPst e retornar o seu Id.
        /// </summary>
        public void Incluir(out Int32 NewId)
        {
            // EXEC arguments bind by position, so the order in COMMON_ATTRIBUTES_INSERT_UPDATE
            // must match the procedure's parameter order after @id. @id is left unset for a new
            // object, so the procedure returns the new key through OUTPUT.
            string cmdText = @"EXEC [fitness].[stp_visitante_contato_motivo_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE;
            base.Incluir(cmdText, this.Parametrizar(), out NewId, false);
        }

        /// <summary>
        /// Método responsável por alterar a Model de VisitanteContatoMotivoPst.
        /// </summary>
        public void Alterar()
        {
            // @id must be greater than zero to carry a value, because Parametrizar only sets it in
            // that case. The shared attribute list follows it in the procedure's positional order.
            string cmdText = @"EXEC [fitness].[stp_visitante_contato_motivo_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;
            base.Alterar(cmdText, this.Parametrizar());
        }

        /// <summary>
        /// Método responsável por excluir a Model de VisitanteContatoMotivoPst.
        /// </summary>
        public void Excluir()
        {
            // Reuses the full parameter list, but only @id and @auditoria are referenced by the
            // command text.
            string cmdText = @"EXEC [fitness].[stp_visitante_contato_motivo_excluir] @id, @auditoria";
            base.Excluir(cmdText, this.Parametrizar());
        }

        /// <summary>
        /// Método responsável por carregar os VisitanteContatoMotivoPst de acordo com o Id do objeto.
        /// </summary>
        public void Carregar()
        {
            // Loads exactly one row. Zero rows, several rows or a null table all end in the same
            // BIND_NOT_FOUND exception.
            DataTable dt = null;

            try
            {
                dt = this.Pesquisar();

                if (dt != null)
                {
                    // More than one row counts as not found rather than taking the first row.
                    if (dt.Rows.Count.Equals(1))
                    {
                        this.Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Resposta do Visitante");
            }
            finally
            {
                dt = null;
            }
        }

        /// <summary>
        /// Preenche a model do VisitanteContatoMotivoPst.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            // Keeps the raw row so callers can read columns that are not mapped to properties.
            base.Attributes = Row;
            base.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull(Row["status"], "");
            this.Auditoria = Sql.IsNull(Row["auditoria"], "");
            // The company is built in Empty mode, so only its Id is set and no further database
            // read happens for it.
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.Empty);
            this.CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
            this.Descricao = Sql.IsNull(Row["descricao"], "");
            // A null classe becomes 0. A value with no matching enum member is still cast without
            // error, giving an unnamed enum value.
            this.Classe = (Enums.ClasseVisitanteMotivoContatoEnm)Sql.IsNull(Row["classe"], (short)0);
            // A null dias is read as 0, which is indistinguishable from a stored zero.
            this.Dias = Sql.IsNull(Row["dias"], (short)0);
            this.Livre = Sql.IsNull(Row["livre"], false);
        }

        /// <summary>
        /// Instancia a classe do VisitanteContatoMotivoPst.
        /// </summary>
        /// <returns>Retorna a instância do VisitanteContatoMotivoPst</returns> 
        public static VisitanteContatoMotivoPst Preencher(Object RowId, FillModeEnm FillMode = FillModeEnm.Empty)
        {
            // A database null yields a null reference instead of an object with Id 0.
            if (RowId == DBNull.Value)
                return null;

            // With the default Empty mode this only sets the Id. Full or any other non-Empty mode
            // triggers a load in the constructor.
            return new VisitanteContatoMotivoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Método responsável por parametrizar.
        /// </summary>
        /// <returns>Retorna lista de SqlParameter.</returns> 
        public List<SqlParameter> Parametrizar()
        {
            // Every parameter is created first with its SQL type and size. Only the ones that have
            // a meaningful value are filled below, and the rest keep the value CreateParameter
            // gives them.
            List<SqlParameter> parameters = new List<SqlParameter>();
            #region Parametros
            parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            // The size limits (2, 255, 25, 255) fix the declared parameter length sent to the
            // server.
            parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            parameters.Add(Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@classe", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@dias", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@livre", SqlDbType.Bit));
            #endregion

            #region Valores
            // Zero or a negative Id means the object is not yet persisted, so @id is not given a
            // value.
            if (this.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@id", this.Id);
            }

            // Empty strings are treated like null and are not sent as ''.
            if (!string.IsNullOrEmpty(this.Status))
            {
                Sql.SetValueParameter(parameters, "@status", this.Status);
            }

            if (!string.IsNullOrEmpty(this.Auditoria))
            {
                Sql.SetValueParameter(parameters, "@auditoria", this.Auditoria);
            }

            // A company with Id 0 is treated the same as no company.
            if (this.Empresa != null && this.Empresa.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@empresa_id", this.Empresa.Id);
            }

            if (!string.IsNullOrEmpty(this.CodigoExterno))
            {
                Sql.SetValueParameter(parameters, "@codigo_externo", this.CodigoExterno);
            }

            if (!string.IsNullOrEmpty(this.Descricao))
            {
                Sql.SetValueParameter(parameters, "@descricao", this.Descricao);
            }

            // Classe, Dias and Livre are always sent, so their defaults 0, 0 and false reach the
            // database as real values, never as null.
            Sql.SetValueParameter(parameters, "@classe", Convert.ToInt16(this.Classe));
            Sql.SetValueParameter(parameters, "@dias", this.Dias);
            Sql.SetValueParameter(parameters, "@livre", this.Livre);

            #endregion

            return parameters;
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Instancia o construtor padrão da classe.
        /// </summary>
        public VisitanteContatoMotivoPst() : base()
        {
            // No load happens here, because the object has no Id yet.
            this.FillMode = FillModeEnm.Full;
        }

        /// <summary>
        /// Instancia a classe do VisitanteContatoMotivo e o preenche com os dados do Id passado por Parametro.
        /// </summary>
        public VisitanteContatoMotivoPst(Int32 Id) : this(Id, FillModeEnm.Full)
        {
            //Não faz nada.
        }

        /// <summary>
        /// Instancia a classe do VisitanteContatoMotivo e o preenche com os dados do Id passado por Parametro.
        /// </summary>
        public VisitanteContatoMotivoPst(Int32 Id, FillModeEnm FillMode) : base()
        {
            // Id must be set before Carregar runs, because loading is keyed on this object.
            base.Id = Id;
            this.FillMode = FillMode;

            // Empty mode builds a reference holding only the Id, avoiding a database round trip.
            if (this.FillMode != FillModeEnm.Empty)
            {
                this.Carregar();
            }
        }
        #endregion
    }
}
