using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    /// <summary>
    /// Métodos da Classe de Dados em Standard Transact-SQL referente ao Model CentroMdl
    /// </summary>
    public class CentroPst : CentroMdl, DataActionItf
    {
        /// <summary>
        /// Positional argument tail shared by the insert and update calls. Its order must match
        /// both procedures' parameter lists and is independent of the order in Parametrizar, which
        /// binds by name.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@auditoria, "
                                                                    + "@codigo_externo, "
                                                                    + "@status, "
                                                                    + "@empresa_grupo_id, "
                                                                    + "@nome, "
                                                                    + "@tipo, "
                                                                    + "@use_balancete";

        /// <summary>
        /// Método para pesquisar os registros na entidade Centro do banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_centro_pesquisar]");
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade Centro do banco de dados
        /// </summary>
        public void Incluir()
        {
            int id;
            this.Incluir(out id);
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade Centro do banco de dados
        /// </summary>
        /// <param name="NewId">Se a ação for bem-sucedida NewId terá o Identificador do Registro Gerado</param>
        public void Incluir(out Int32 NewId)
        {
            // @id is passed as OUTPUT so the base Incluir can return the key the procedure
            // generates.
            base.Incluir("EXEC [financeiro].[stp_centro_incluir] "
                            + "@id OUTPUT, "
                            + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
        }

        /// <summary>
        /// Método para alterar um registro na entidade Centro do banco de dados
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [financeiro].[stp_centro_alterar] "
                            + "@id, "
                            + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        /// <summary>
        /// Método para excluir um registro na entidade Centro do banco de dados
        /// </summary>
        public void Excluir()
        {
            // Deleting passes only @id and @auditoria, but the full parameter list is still built
            // from the current properties.
            base.Excluir("EXEC [financeiro].[stp_centro_excluir] "
                            + "@id, "
                            + "@auditoria", Parametrizar());
        }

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
                    // Only a single matching row loads the object. An empty result and a result
                    // with more than one row both raise BIND_NOT_FOUND.
                    if (dt.Rows.Count.Equals(1))
                    {
                        this.Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Centro");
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

            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
            this.Status = Sql.IsNull<String>(Row["status"], "");
            // The company group is created with fill mode NENHUM, so only its Id is set and no
            // extra query runs.
            this.EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"]);
            this.Nome = Sql.IsNull<String>(Row["nome"], "");
            // tipo has no null fallback, so a DBNull value makes Convert.ToInt16 throw.
            this.Tipo = Convert.ToInt16(Row["tipo"]);
            // Only the value 1 maps to true. A null column and any other number both read as
            // false.
            this.UseBalancete = Sql.IsNull<Int16>(Row["use_balancete"], 0) == 1;
        }

        /// <summary>
        /// Método para criar e preencher um objeto com os dados do registro da tabela do banco de dados com o Identificador indicado
        /// </summary>
        /// <param name="RowId">Identificador do Registro</param>
        /// <returns>CentroPst</returns>
        /// <seealso cref="Pesquisar()"/>
        public static CentroPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = FillModeEnm.NENHUM)
        {
            if (RowId == System.DBNull.Value)
                return null;

            // DBNull maps to a null reference. Any other value must be convertible to Int32.
            return new CentroPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Parametriza as propriedades do Model como Parâmetros na lista de SqlParameter
        /// </summary>
        /// <returns>List(Of SqlParameter)</returns>
        private List<SqlParameter> Parametrizar()
        {
            //Retorna a lista de parâmetros
            return new List<SqlParameter>{
                    Sql.CreateNumericParameter("@id", base.Id)
                    , Sql.CreateVarcharParameter("@status", 2, this.Status)
                    , Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria)
                    , Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno)
                    , Sql.CreateNumericParameter("@empresa_grupo_id", GetId(this.EmpresaGrupo))
                    , Sql.CreateVarcharParameter("@nome", 255, this.Nome)
                    , Sql.CreateSmallIntParameter("@tipo", this.Tipo, true)
                    , Sql.CreateBitParameter("@use_balancete", this.UseBalancete)
            };
        }

        #region Construtores

        /// <summary>
        /// Construtor Padrão
        /// </summary>
        public CentroPst()
        {
            this.FillMode = FillModeEnm.CARREGAR;
        }

        /// <summary>
        /// Construtor para carregar as propriedades do model a partir da entidade do banco de dados para o Identificador indicado
        /// </summary>
        /// <param name="Id">Identificador do Registro</param>
        /// <seealso cref="Carregar()"/>
        /// <seealso cref="Preencher(DataRow)"/>
        public CentroPst(int Id)
            : this(Id, FillModeEnm.CARREGAR)
        { }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="Id">Identificador do Registro</param>
        /// <param name="FillMode">Indica o Modo de Preenchimento do Objeto</param>
        public CentroPst(int Id, FillModeEnm FillMode)
        {
            base.Id = Id;
            this.FillMode = FillMode;

            // Any fill mode other than NENHUM loads the row right away and throws if it is not
            // found.
            if (this.FillMode != BaseMdl.FillModeEnm.NENHUM)
            {
                this.Carregar();
            }
        }

        #endregion
    }
}
