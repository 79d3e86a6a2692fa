using System;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    /// <summary>
    /// Métodos da Classe de Dados em Standard Transact-SQL referente ao Model BandeiraCartaoMdl
    /// </summary>
    public class BandeiraCartaoPst : BandeiraCartaoMdl, DataActionItf
    {
        /// <summary>
        /// Método para pesquisar os registros na entidade BandeiraCartao do banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_bandeira_cartao_pesquisar]");
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade BandeiraCartao do banco de dados
        /// </summary>
        public void Incluir() { throw new ExceptionHlp("Recurso indisponível no momento."); }

        /// <summary>
        /// Método para incluir um novo registro na entidade BandeiraCartao do banco de dados
        /// </summary>
        /// <param name="NewId">Se a ação for bem-sucedida NewId terá o Identificador do Registro Gerado</param>
        public void Incluir(out Int32 NewId) { throw new ExceptionHlp("Recurso indisponível no momento."); }

        /// <summary>
        /// Método para alterar um registro na entidade BandeiraCartao do banco de dados
        /// </summary>
        public void Alterar() { throw new ExceptionHlp("Recurso indisponível no momento."); }

        /// <summary>
        /// Método para excluir um registro na entidade BandeiraCartao do banco de dados
        /// </summary>
        public void Excluir() { throw new ExceptionHlp("Recurso indisponível no momento."); }

        /// <summary>
        /// Método para carregar as propriedades do model com os dados a partir da entidade do banco de dados
        /// </summary>
        /// <seealso cref="Pesquisar()"/>
        /// <seealso cref="Preencher(DataRow)"/>
        public void Carregar()
        {
            DataTable dt = null;
            try
            {
                dt = this.Pesquisar();

                if (dt != null)
                {
                    if (dt.Rows.Count.Equals(1))
                    {
                        // The object is filled only when exactly one row comes back. Otherwise
                        // BIND_NOT_FOUND is raised.
                        this.Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Bandeira de Cartão");
            }
            finally
            {
                dt = null;
            }
        }

        /// <summary>
        /// Método para preencher as Propriedades do Model a partir da Row
        /// </summary>
        /// <param name="Row">Linha de um DataTable</param>
        /// <seealso cref="Pesquisar()"/>
        /// <seealso cref="Carregar()"/>
        public void Preencher(DataRow Row)
        {
            base.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);

            // Convert.ToString turns DBNull into an empty string, so status and nome never end up
            // null.
            this.Status = Convert.ToString(Row["status"]);
            this.Nome = Convert.ToString(Row["nome"]);
        }

        /// <summary>
        /// Método para criar e preencher um objeto com os dados do registro da tabela do banco de dados com o Identificador indicado
        /// </summary>
        /// <param name="RowId">Identificador do Registro</param>
        /// <returns>BandeiraCartaoPst</returns>
        /// <seealso cref="Pesquisar()"/>
        public static BandeiraCartaoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = FillModeEnm.NENHUM)
        {
            // A DBNull id gives null rather than an empty brand object.
            if (RowId == System.DBNull.Value)
                return null;

            return new BandeiraCartaoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Takes no parameters and returns the expiry-year list exactly as the procedure selects
        /// it.
        /// </summary>
        public DataTable ObterAnoValidade()
        {
            return Sql.ExecuteReader("EXEC [financeiro].[stp_bandeira_cartao_obter_anovalidade]");
        }

        #region Construtores

        /// <summary>
        /// Construtor Padrão
        /// </summary>
        public BandeiraCartaoPst()
        {
            this.FillMode = FillModeEnm.CARREGAR;
        }

        /// <summary>
        /// Construtor para carregar as propriedades do model a partir da entidade do banco de dados para o Identificador indicado
        /// </summary>
        /// <param name="Id">Identificador do Registro</param>
        /// <seealso cref="Carregar()"/>
        /// <seealso cref="Preencher(DataRow)"/>
        public BandeiraCartaoPst(int Id)
            : this(Id, FillModeEnm.CARREGAR)
        { }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="Id">Identificador do Registro</param>
        /// <param name="FillMode">Indica o Modo de Preenchimento do Objeto</param>
        public BandeiraCartaoPst(int Id, FillModeEnm FillMode)
        {
            base.Id = Id;
            this.FillMode = FillMode;

            // Loading runs inside the constructor for any mode other than NENHUM, so constructing
            // by id can throw.
            if (this.FillMode != BaseMdl.FillModeEnm.NENHUM)
            {
                this.Carregar();
            }
        }

        #endregion
    }
}
