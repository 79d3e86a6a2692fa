/*
 * Maps a supplier (fornecedor) record between SQL Server stored procedures in the [financeiro]
 * schema and the inherited model properties. Reads go through Pesquisar, which Carregar uses to
 * fill the object from exactly one row via Preencher. Writes go through Incluir, Alterar and
 * Excluir, which all send the same parameter list built by Parametrizar. Related company, bank,
 * financial account and centre records arrive as ids in the row and become objects through each
 * type's static Preencher. Construction with an id and any fill mode other than PROPERTY loads the
 * record at once, so the database is hit during the constructor.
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
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Convert = System.Convert;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    public class FornecedorPst : FornecedorMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@auditoria, @codigo_externo, @status, @empresa_grupo_id, @nome, @razao_social, @responsavel, @cpf, @cnpj, @email, @tel_residencia, @tel_recado, @tel_celular, @endereco, @bairro, @municipio, @uf, @endereco_complemento, @cep, @banco_id, @banco_agencia, @banco_conta, @observacao, @conta_financeira_id, @centro_id, @categoria";

        #region From DataActionItf

        /// <summary>
        /// Hands only the procedure text to the inherited Pesquisar, so how the current Id narrows
        /// the result is decided there and in the procedure; Carregar depends on it returning a
        /// single row for a loaded supplier.
        /// </summary>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_fornecedor_pesquisar]");
        }

        /// <summary>
        /// Convenience overload for callers that do not need the generated key; the value written
        /// to NewId is dropped.
        /// </summary>
        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            base.Incluir("EXEC [financeiro].[stp_fornecedor_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
        }

        public void Alterar()
        {
            base.Alterar("EXEC [financeiro].[stp_fornecedor_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());

        }

        public void Excluir()
        {
            base.Excluir("EXEC [financeiro].[stp_fornecedor_excluir] @id, @auditoria", Parametrizar());
        }

        /// <summary>
        /// Succeeds only when Pesquisar yields exactly one row. Zero rows, several rows or a null
        /// table all end in an ExceptionHlp carrying the "Fornecedor ou Cliente" label.
        /// </summary>
        public void Carregar()
        {
            DataTable d = null;
            try
            {
                d = Pesquisar();
                if (d != null && d.Rows.Count.Equals(1))
                {
                    Preencher(d.Rows[0]);
                    return;
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Fornecedor ou Cliente");
            }
            finally
            {
                d = null;
            }
        }

        /// <summary>
        /// Keeps the raw row in Attributes and copies each column into a property. Text columns
        /// that are DBNull become empty strings through Sql.IsNull. The id column goes through
        /// Convert.ToInt32, so a null id throws instead.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
            // A DBNull id yields a null EmpresaGrupo. Any other value gives an object built in
            // PROPERTY mode, so only its Id is set and no extra query runs.
            EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"]);
            Nome = Sql.IsNull<string>(Row["nome"], "");
            RazaoSocial = Sql.IsNull<string>(Row["razao_social"], "");
            Responsavel = Sql.IsNull<string>(Row["responsavel"], "");
            Cpf = Sql.IsNull<string>(Row["cpf"], "");
            Cnpj = Sql.IsNull<string>(Row["cnpj"], "");
            EMail = Sql.IsNull<string>(Row["email"], "");
            TelResidencia = Sql.IsNull<string>(Row["tel_residencia"], "");
            TelRecado = Sql.IsNull<string>(Row["tel_recado"], "");
            TelCelular = Sql.IsNull<string>(Row["tel_celular"], "");
            Endereco = Sql.IsNull<string>(Row["endereco"], "");
            Bairro = Sql.IsNull<string>(Row["bairro"], "");
            Municipio = Sql.IsNull<string>(Row["municipio"], "");
            Uf = Sql.IsNull<string>(Row["uf"], "");
            EnderecoComplemento = Sql.IsNull<string>(Row["endereco_complemento"], "");
            Cep = Sql.IsNull<string>(Row["cep"], "");
            Banco = BancoPst.Preencher(Row["banco_id"]);
            BancoAgencia = Sql.IsNull<string>(Row["banco_agencia"], "");
            BancoConta = Sql.IsNull<string>(Row["banco_conta"], "");
            Observacao = Sql.IsNull<string>(Row["observacao"], "");
            ContaFinanceira = ContaFinanceiraPst.Preencher(Row["conta_financeira_id"]);
            Centro = CentroPst.Preencher(Row["centro_id"]);
            // A null category reads as 0 before the cast, so a missing value maps to whatever enum
            // member has value 0.
            Categoria = (Enums.CategoriaFornecedorEnm)Sql.IsNull<short>(Row["categoria"], 0);
        }

        /// <summary>
        /// Returns null for DBNull so optional foreign keys stay null. With the default PROPERTY
        /// mode the returned object only has its Id set. For example, Preencher(12) gives an
        /// instance with Id 12 and empty fields, while Preencher(12, FillModeEnm.ROW) queries and
        /// fills it, throwing if the record is not found.
        /// </summary>
        public static FornecedorPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = FillModeEnm.PROPERTY)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new FornecedorPst(Convert.ToInt32(RowId), FillMode);
        }
        #endregion

        /// <summary>
        /// Builds one named parameter per column. The numeric literals are the varchar lengths
        /// passed to Sql. Related objects are reduced to their ids through the inherited GetId.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id, false),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
                Sql.CreateNumericParameter("@empresa_grupo_id", GetId(EmpresaGrupo), false),
                Sql.CreateVarcharParameter("@nome", 255, Nome),
                Sql.CreateVarcharParameter("@razao_social", 255, RazaoSocial),
                Sql.CreateVarcharParameter("@responsavel", 255, Responsavel),
                Sql.CreateVarcharParameter("@cpf", 25, Cpf),
                Sql.CreateVarcharParameter("@cnpj", 25, Cnpj),
                Sql.CreateVarcharParameter("@email", 255, EMail),
                Sql.CreateVarcharParameter("@tel_residencia", 25, TelResidencia),
                Sql.CreateVarcharParameter("@tel_recado", 25, TelRecado),
                Sql.CreateVarcharParameter("@tel_celular", 25, TelCelular),
                Sql.CreateVarcharParameter("@endereco", 255, Endereco),
                Sql.CreateVarcharParameter("@bairro", 100, Bairro),
                Sql.CreateVarcharParameter("@municipio", 100, Municipio),
                Sql.CreateVarcharParameter("@uf", 2, Uf),
                Sql.CreateVarcharParameter("@endereco_complemento", 255, EnderecoComplemento),
                Sql.CreateVarcharParameter("@cep", 25, Cep),
                Sql.CreateNumericParameter("@banco_id", GetId(Banco), false),
                Sql.CreateVarcharParameter("@banco_agencia", 10, BancoAgencia),
                Sql.CreateVarcharParameter("@banco_conta", 25, BancoConta),
                Sql.CreateVarcharParameter("@observacao", 2048, Observacao),
                Sql.CreateNumericParameter("@conta_financeira_id", GetId(ContaFinanceira), false),
                Sql.CreateNumericParameter("@centro_id", GetId(Centro), false),
                Sql.CreateSmallIntParameter("@categoria", Convert.ToInt16(Categoria), true)
            };
        }

        /// <summary>
        /// Leaves FillMode as ROW, so an instance created this way and given an Id later loads only
        /// when Carregar is called explicitly.
        /// </summary>
        public FornecedorPst()
            : base()
        {
            FillMode = FillModeEnm.ROW;
        }

        /// <summary>
        /// Shortcut that always loads immediately; new FornecedorPst(5) runs Pesquisar and
        /// Preencher before returning.
        /// </summary>
        public FornecedorPst(int Id)
            : this(Id, FillModeEnm.ROW)
        {
        }

        public FornecedorPst(int Id, FillModeEnm FillMode)
            : this()
        {
            // Id and FillMode must be set before Carregar, because Pesquisar relies on the current
            // Id.
            base.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.PROPERTY)
            {
                Carregar();
            }
        }
    }
}
