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
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    /// <summary>
    /// Métodos da Classe de Dados em Standard Transact-SQL referente ao Model ContaFinanceiraMdl
    /// </summary>
    public class ContaFinanceiraPst : ContaFinanceiraMdl, DataActionItf
    {
        /// <summary>
        /// Shared tail of the argument list for both the insert and the update procedure. Because
        /// the names are bound positionally in EXEC, their order must match the parameter order of
        /// both procedures, and adding a field means changing this string, Parametrizar and both
        /// procedures together.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@auditoria, "
                                                                    + "@codigo_externo, "
                                                                    + "@status, "
                                                                    + "@empresa_grupo_id, "
                                                                    + "@conta_financeira_id, "
                                                                    + "@nome, "
                                                                    + "@tipo, "
                                                                    + "@codigo, "
                                                                    + "@operacao_id, "
                                                                    + "@classe, "
                                                                    + "@dre, "
                                                                    + "@endividamento";

        /// <summary>
        /// Método para pesquisar os registros na entidade ContaFinanceira do banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_conta_financeira_pesquisar]");
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade ContaFinanceira do banco de dados
        /// </summary>
        public void Incluir()
        {
            // The generated id is discarded here. Use the overload with the out parameter when the
            // caller needs the new key.
            int id;
            this.Incluir(out id);
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade ContaFinanceira do banco de dados
        /// </summary>
        /// <param name="NewId">Se a ação for bem-sucedida NewId terá o Identificador do Registro Gerado</param>
        public void Incluir(out Int32 NewId)
        {
            // The @id OUTPUT argument comes first so the base class can read the generated key
            // back into NewId. The update call passes the same @id as input instead.
            base.Incluir("EXEC [financeiro].[stp_conta_financeira_incluir] "
                            + " @id OUTPUT, "
                            + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
        }

        /// <summary>
        /// Método para alterar um registro na entidade ContaFinanceira do banco de dados
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [financeiro].[stp_conta_financeira_alterar] "
                            + "@id, "
                            + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        /// <summary>
        /// Método para excluir um registro na entidade ContaFinanceira do banco de dados
        /// </summary>
        public void Excluir()
        {
            // Only @id and @auditoria are named in the call, but the full parameter list from
            // Parametrizar is still supplied, so every property must hold a value that can be
            // converted even when deleting.
            base.Excluir("EXEC [financeiro].[stp_conta_financeira_excluir] "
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
                // Pesquisar runs the search procedure through the base class, which presumably
                // filters on the current properties such as Id. Exactly one row counts as found.
                dt = this.Pesquisar();

                if (dt != null)
                {
                    // Zero rows and several rows are treated alike. Both fall through to the
                    // not-found exception instead of picking the first row.
                    if (dt.Rows.Count.Equals(1))
                    {
                        this.Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Conta Financeira");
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
            // The raw row is kept on the base object, so columns that are not mapped below stay
            // reachable after loading.
            base.Attributes = Row;

            // The id and tipo columns are converted without a null fallback, so a DBNull in either
            // column throws here rather than defaulting to zero.
            this.Id = Convert.ToInt32(Row["id"]);

            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
            this.Status = Sql.IsNull<String>(Row["status"], "");
            this.EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"]);
            // A parent account is built with the default fill mode NENHUM. Only its Id is set and
            // no query runs, which keeps a chain of parent accounts from loading recursively.
            this.ContaFinanceira = ContaFinanceiraPst.Preencher(Row["conta_financeira_id"]);
            this.Nome = Sql.IsNull<String>(Row["nome"], "");
            this.Tipo = Convert.ToInt16(Row["tipo"]);
            this.Codigo = Sql.IsNull<String>(Row["codigo"], "");
            this.Operacao = OperacaoPst.Preencher(Row["operacao_id"]);

            // A null column becomes enum value 0. A number with no named member is still cast
            // without an error.
            this.Classe = ((ClasseContaFinanceiraEnm)Sql.IsNull<Int16>(Row["classe"], 0));
            this.DRE = ((DREContaFinanceiraEnm)Sql.IsNull<Int16>(Row["dre"], 0));
            this.Endividamento = ((EndividamentoContaFinanceiraEnm)Sql.IsNull<Int16>(Row["endividamento"], 0));
        }

        /// <summary>
        /// Método para criar e preencher um objeto com os dados do registro da tabela do banco de dados com o Identificador indicado
        /// </summary>
        /// <param name="RowId">Identificador do Registro</param>
        /// <returns>ContaFinanceiraPst</returns>
        /// <seealso cref="Pesquisar()"/>
        public static ContaFinanceiraPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = FillModeEnm.NENHUM)
        {
            // A DBNull foreign key gives null rather than an object with Id 0. GetId in
            // Parametrizar then receives null for that reference.
            if (RowId == System.DBNull.Value)
                return null;

            // With FillMode NENHUM the object carries only its Id. Any other mode triggers
            // Carregar in the constructor, which means one database round trip per reference.
            return new ContaFinanceiraPst(Convert.ToInt32(RowId), FillMode);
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
                    , Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria)
                    , Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno)
                    , Sql.CreateVarcharParameter("@status", 2, this.Status)
                    , Sql.CreateNumericParameter("@empresa_grupo_id", GetId(this.EmpresaGrupo))
                    , Sql.CreateNumericParameter("@conta_financeira_id", GetId(this.ContaFinanceira))
                    , Sql.CreateVarcharParameter("@nome", 255, this.Nome)
                    , Sql.CreateSmallIntParameter("@tipo", this.Tipo, true)
                    , Sql.CreateVarcharParameter("@codigo", 25, this.Codigo)
                    , Sql.CreateNumericParameter("@operacao_id", GetId(this.Operacao))

                    , Sql.CreateSmallIntParameter("@classe", Convert.ToInt16(this.Classe), true)
                    , Sql.CreateSmallIntParameter("@dre", Convert.ToInt16(this.DRE))
                    , Sql.CreateSmallIntParameter("@endividamento", Convert.ToInt16(this.Endividamento))
            };
        }

        /// <summary>
        /// Método para pegar os itens da DRE
        /// </summary>
        /// <param name="EmpresaGrupoId">Id do Grupo de Empresa</param>
        public DataTable ObterDREList(int EmpresaGrupoId)
        {
            // Returns the DRE items for one company group straight from the procedure. The columns
            // are whatever the procedure selects and are not mapped to the model.
            return Sql.ExecuteReader("EXEC [financeiro].[stp_conta_financeira_obter_dre] @empresa_grupo_id",
                new List<SqlParameter>()
                         { Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId) });
        }

        /// <summary>
        /// Método para pegar os itens do endividamento
        /// </summary>
        /// <param name="EmpresaGrupoId">Id do Grupo de Empresa</param>
        public DataTable ObterEndividamentoList(int EmpresaGrupoId)
        {
            return Sql.ExecuteReader("EXEC [financeiro].[stp_conta_financeira_obter_endividamento] @empresa_grupo_id",
                new List<SqlParameter>()
                         { Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId) });
        }

        #region Construtores

        /// <summary>
        /// Construtor Padrão
        /// </summary>
        public ContaFinanceiraPst()
        {
            // The parameterless constructor does not load anything itself. It only records
            // CARREGAR as the fill mode for later use.
            this.FillMode = FillModeEnm.CARREGAR;
        }

        /// <summary>
        /// Construtor para carregar as propriedades do model a partir da entidade do banco de dados para o Identificador indicado
        /// </summary>
        /// <param name="Id">Identificador do Registro</param>
        /// <seealso cref="Carregar()"/>
        /// <seealso cref="Preencher(DataRow)"/>
        public ContaFinanceiraPst(int Id)
            : this(Id, FillModeEnm.CARREGAR)
        { }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="Id">Identificador do Registro</param>
        /// <param name="FillMode">Indica o Modo de Preenchimento do Objeto</param>
        public ContaFinanceiraPst(int Id, FillModeEnm FillMode)
        {
            base.Id = Id;
            this.FillMode = FillMode;

            // Loading happens inside the constructor. A missing id therefore makes the constructor
            // throw, and a fully populated object comes back otherwise.
            if (this.FillMode != BaseMdl.FillModeEnm.NENHUM)
            {
                this.Carregar();
            }
        }

        #endregion
    }
}
