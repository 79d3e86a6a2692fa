using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    /// <summary>
    /// Métodos da Classe de Dados em Standard Transact-SQL referente ao Model RecebimentoMdl
    /// </summary>
    public class RecebimentoPst : RecebimentoMdl, DataActionItf
    {
        public enum ParcelamentoEnm
        {
            NENHUM = 0,
            REPETIR = 1,
            DIVIDIR = 2,

            // Other names the callers use.
            Repetir = REPETIR, Dividir = DIVIDIR,
        }

        /// <summary>
        /// Shared positional arguments for the insert and update procedures, and the same sequence
        /// is repeated in Verificar. Adding a column means updating this list, Verificar,
        /// Parametrizar and the procedures together.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, "
                                                                    + "@auditoria, "
                                                                    + "@codigo_externo, "
                                                                    + "@empresa_id, "
                                                                    + "@operador_id, "
                                                                    + "@data_emissao, "
                                                                    + "@data_baixa, "
                                                                    + "@data_vencimento, "
                                                                    + "@tipo_documento_id, "
                                                                    + "@parcela, "
                                                                    + "@parcelas, "
                                                                    + "@valor, "
                                                                    + "@observacao, "
                                                                    + "@contrato_id, "
                                                                    + "@aluno_id, "
                                                                    + "@tentativas, "
                                                                    + "@data_ult_tentativa, "
                                                                    + "@movimento_id, "
                                                                    + "@ecommerce_id, "
                                                                    + "@fornecedor_id, "
                                                                    + "@conta_financeira_id, "
                                                                    + "@centro_id, "
                                                                    + "@conta_bancaria_id, "
                                                                    + "@extrato_id";

        /// <summary>
        /// Read only by Incluir. It is not persisted and is not filled by Preencher.
        /// </summary>
        public ParcelamentoEnm OpcaoParcelar { get; set; }

        /// <summary>
        /// Método para pesquisar os registros na entidade Recebimento do banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_recebimento_pesquisar]");
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade Recebimento do banco de dados
        /// </summary>
        public void Incluir()
        {
            int id;
            this.Incluir(out id);
        }

        /// <summary>
        /// Método para incluir um novo registro na entidade Recebimento do banco de dados
        /// </summary>
        /// <param name="NewId">Se a ação for bem-sucedida NewId terá o Identificador do Registro Gerado</param>
        public void Incluir(out Int32 NewId)
        {
            // The record is inserted first because the instalment procedure needs the generated
            // NewId. The two calls are separate executions, so a failure in the second one leaves
            // the first record already saved.
            base.Incluir("EXEC [financeiro].[stp_recebimento_incluir] "
                            + "@id OUTPUT, "
                            + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);

            // NENHUM skips instalment handling, so exactly one record is created.
            if (OpcaoParcelar != ParcelamentoEnm.NENHUM)
            {
                Sql.ExecuteNonQuery("EXEC [financeiro].[stp_recebimento_parcelar] @recebimento_id, @opcao",
                    new SqlParameter[]
                    {
                        Sql.CreateNumericParameter("@recebimento_id", NewId),
                        Sql.CreateSmallIntParameter("@opcao", Convert.ToInt16(OpcaoParcelar))
                    });
            }
        }

        /// <summary>
        /// Método para alterar um registro na entidade Recebimento do banco de dados
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [financeiro].[stp_recebimento_alterar] "
                            + "@id, "
                            + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        /// <summary>
        /// Método para excluir um registro na entidade Recebimento do banco de dados
        /// </summary>
        public void Excluir()
        {
            base.Excluir("EXEC [financeiro].[stp_recebimento_excluir] "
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
                // Exactly one row is required. Anything else throws the not-found exception.
                dt = this.Pesquisar();

                if (dt != null)
                {
                    if (dt.Rows.Count.Equals(1))
                    {
                        this.Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Recebimento");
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

            this.Status = Sql.IsNull<String>(Row["status"], "");
            this.Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            this.CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            this.Operador = FuncionarioPst.Preencher(Row["operador_id"]);
            // Null dates become DateTime's default value (year 1). Parametrizar later sends these
            // values back unchanged, so the procedures receive that value rather than NULL unless
            // the Sql helper maps it.
            this.DataEmissao = Sql.IsNull<DateTime>(Row["data_emissao"], new DateTime());
            this.DataBaixa = Sql.IsNull<DateTime>(Row["data_baixa"], new DateTime());
            this.DataVencimento = Sql.IsNull<DateTime>(Row["data_vencimento"], new DateTime());
            this.TipoDocumento = FormaPagamentoPst.Preencher(Row["tipo_documento_id"]);
            this.Parcela = Sql.IsNull<Int16>(Row["parcela"], 0);
            this.Parcelas = Sql.IsNull<Int16>(Row["parcelas"], 0);
            // The amount is held as a single-precision Single and sent through a float parameter.
            // Cents can therefore pick up rounding error compared with a decimal type.
            this.Valor = Sql.IsNull<Single>(Row["valor"], 0.0F);
            this.Observacao = Sql.IsNull<String>(Row["observacao"], "");
            // Every reference below is created with fill mode NENHUM and so carries only its Id.
            // That keeps one receivable from triggering about a dozen extra queries.
            this.Contrato = ContratoPst.Preencher(Row["contrato_id"]);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"]);
            this.Tentativas = Sql.IsNull<Int16>(Row["tentativas"], 0);
            this.DataUltTentativa = Sql.IsNull<DateTime>(Row["data_ult_tentativa"], new DateTime());
            this.Movimento = MovimentoPst.Preencher(Row["movimento_id"]);
            this.ECommerce = ECommercePst.Preencher(Row["ecommerce_id"]);
            // The fornecedor_id column maps to the Cliente property. The parameter in Parametrizar
            // uses the same pairing.
            this.Cliente = FornecedorPst.Preencher(Row["fornecedor_id"]);
            this.ContaFinanceira = ContaFinanceiraPst.Preencher(Row["conta_financeira_id"]);
            this.Centro = CentroPst.Preencher(Row["centro_id"]);
            this.ContaBancaria = ContaBancariaPst.Preencher(Row["conta_bancaria_id"]);
            this.Extrato = ExtratoPst.Preencher(Row["extrato_id"]);
        }

        /// <summary>
        /// Método para criar e preencher um objeto com os dados do registro da tabela do banco de dados com o Identificador indicado
        /// </summary>
        /// <param name="RowId">Identificador do Registro</param>
        /// <returns>RecebimentoPst</returns>
        /// <seealso cref="Pesquisar()"/>
        public static RecebimentoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = FillModeEnm.NENHUM)
        {
            if (RowId == System.DBNull.Value)
                return null;

            return new RecebimentoPst(Convert.ToInt32(RowId), FillMode);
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
                    , Sql.CreateNumericParameter("@empresa_id", GetId(this.Empresa))
                    , Sql.CreateNumericParameter("@operador_id", GetId(this.Operador))
                    , Sql.CreateDateTimeParameter("@data_emissao", this.DataEmissao)
                    , Sql.CreateDateTimeParameter("@data_baixa", this.DataBaixa)
                    , Sql.CreateDateParameter("@data_vencimento", this.DataVencimento)
                    , Sql.CreateNumericParameter("@tipo_documento_id", GetId(this.TipoDocumento))
                    , Sql.CreateNumericParameter("@parcela", this.Parcela)
                    , Sql.CreateNumericParameter("@parcelas", this.Parcelas)
                    , Sql.CreateFloatParameter("@valor", this.Valor)
                    , Sql.CreateVarcharParameter("@observacao", 2048, this.Observacao)
                    , Sql.CreateNumericParameter("@contrato_id", GetId(this.Contrato))
                    , Sql.CreateNumericParameter("@aluno_id", GetId(this.Aluno))
                    , Sql.CreateNumericParameter("@tentativas", this.Tentativas)
                    , Sql.CreateDateTimeParameter("@data_ult_tentativa", this.DataUltTentativa)
                    , Sql.CreateNumericParameter("@movimento_id", GetId(this.Movimento))
                    , Sql.CreateNumericParameter("@ecommerce_id", GetId(this.ECommerce))
                    , Sql.CreateNumericParameter("@fornecedor_id", GetId(this.Cliente))
                    , Sql.CreateNumericParameter("@conta_financeira_id", GetId(this.ContaFinanceira))
                    , Sql.CreateNumericParameter("@centro_id", GetId(this.Centro))
                    , Sql.CreateNumericParameter("@conta_bancaria_id", GetId(this.ContaBancaria))
                    , Sql.CreateNumericParameter("@extrato_id", GetId(this.Extrato))
            };
        }

        /// <summary>
        /// Método para pesquisar os registros para cobrar na entidade Recebimento do banco de dados
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Cobrar()
        {
            // An id of 0 is passed to the procedure, presumably to ask for every charge that is
            // due rather than one record. That reading depends on the procedure.
            return this.Cobrar(0);
        }

        /// <summary>
        /// Método para pesquisar os registros para cobrar na entidade Recebimento do banco de dados
        /// </summary>
        /// <param name="RecebimentoId">Identificador do Registro do Recebimento</param>
        /// <returns>DataTable</returns>
        public DataTable Cobrar(Int32 RecebimentoId)
        {
            return Sql.ExecuteReader("EXEC [financeiro].[stp_recebimento_cobrar] @recebimento_id",
                new SqlParameter[]
                    { Sql.CreateNumericParameter("@recebimento_id", RecebimentoId) });
        }

        /// <summary>
        /// Método para registrar as tentativas de cobrança
        /// </summary>
        public void TentativaRegistrar()
        {
            // Only the id is sent. Incrementing the attempt count and setting the last-attempt
            // date are left to the procedure, so the in-memory Tentativas value stays stale until
            // the record is reloaded.
            Sql.ExecuteNonQuery("EXEC [financeiro].[stp_recebimento_tentativa_registrar] @recebimento_id",
                new SqlParameter[]
                    { Sql.CreateNumericParameter("@recebimento_id", this.Id) });
        }

        /// <summary>
        /// Método para consultar as cobranças com base no cartão e na matrícula
        /// </summary>
        /// <param name="EmpresaGrupoId">Identificador do Registro de EmpresaGrupo</param>
        /// <param name="Cartao">Número do Cartão do Aluno</param>
        /// <param name="Matricula">Identificador da Matrícula do Aluno</param>
        /// <param name="Relacionado">Indica se a Matrícula está relacionada ao Cartão</param>
        /// <returns>DataTable</returns>
        public DataTable RecorrenteConsultar(Int32 EmpresaGrupoId, String Cartao, String Matricula, Boolean Relacionado)
        {
            // The card value is capped at 16 characters and the enrolment at 25, so longer values
            // may be cut to those widths by the parameter helper.
            return Sql.ExecuteReader(
                "EXEC [financeiro].[stp_recebimento_recorrente_consultar] @empresa_grupo_id, @cartao, @matricula, @relacionado",
                new SqlParameter[]
                    {
                        Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId),
                        Sql.CreateVarcharParameter("@cartao", 16, Cartao),
                        Sql.CreateVarcharParameter("@matricula", 25, Matricula),
                        Sql.CreateBitParameter("@relacionado", Relacionado)
                    });
        }

        /// <summary>
        /// Método para dar baixa no Recebimento a partir do processo Recorrente
        /// </summary>
        public void RecorrenteBaixar()
        {
            // Uses the ECommerce reference set on this object. If it is null, GetId supplies
            // whatever value it uses for a missing reference.
            Sql.ExecuteNonQuery("EXEC [financeiro].[stp_recebimento_recorrente_baixar] @recebimento_id, @ecommerce_id",
                new SqlParameter[]
                    {
                        Sql.CreateNumericParameter("@recebimento_id", this.Id),
                        Sql.CreateNumericParameter("@ecommerce_id", GetId(this.ECommerce))
                    });
        }

        /// <summary>
        /// Método para verificar se existem Recebimentos na base de dados que façam match com as características passadas. (Id = 0 indica Novo)
        /// </summary>
        /// <returns>Id do Registro Localizado ou 0 caso inexista</returns>
        /// <seealso cref="Model.RecebimentoMdl"/>
        public Int32 Verificar()
        {
            // Every field, including @id, is sent to the duplicate check. Per the summary, Id 0
            // marks a record that has not been saved yet.
            object id = Sql.ExecuteScalar("EXEC [financeiro].[stp_recebimento_verificar] "
                               + "@id, "
                               + "@status, "
                               + "@auditoria, "
                               + "@codigo_externo, "
                               + "@empresa_id, "
                               + "@operador_id, "
                               + "@data_emissao, "
                               + "@data_baixa, "
                               + "@data_vencimento, "
                               + "@tipo_documento_id, "
                               + "@parcela, "
                               + "@parcelas, "
                               + "@valor, "
                               + "@observacao, "
                               + "@contrato_id, "
                               + "@aluno_id, "
                               + "@tentativas, "
                               + "@data_ult_tentativa, "
                               + "@movimento_id, "
                               + "@ecommerce_id, "
                               + "@fornecedor_id, "
                               + "@conta_financeira_id, "
                               + "@centro_id, "
                               + "@conta_bancaria_id, "
                               + "@extrato_id", Parametrizar());

            // A DBNull result from the procedure yields 0. A C# null, which ExecuteScalar returns
            // when there is no row at all, is not DBNull and reaches Convert.ToInt32, which also
            // gives 0.
            if (id != System.DBNull.Value)
                return Convert.ToInt32(id);

            return 0;
        }

        #region Construtores

        /// <summary>
        /// Construtor Padrão
        /// </summary>
        public RecebimentoPst()
        {
            this.FillMode = FillModeEnm.CARREGAR;
        }

        /// <summary>
        /// Construtor para carregar as propriedades do model a partir da entidade do banco de dados para o Identificador indicado
        /// </summary>
        /// <param name="Id">Identificador do Registro</param>
        /// <seealso cref="Carregar()"/>
        /// <seealso cref="Preencher(DataRow)"/>
        public RecebimentoPst(int Id)
            : this(Id, FillModeEnm.CARREGAR)
        { }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="Id">Identificador do Registro</param>
        /// <param name="FillMode">Indica o Modo de Preenchimento do Objeto</param>
        public RecebimentoPst(int Id, FillModeEnm FillMode)
        {
            base.Id = Id;
            this.FillMode = FillMode;

            // The constructor loads the record for any fill mode other than NENHUM and throws if
            // it is not found.
            if (this.FillMode != BaseMdl.FillModeEnm.NENHUM)
            {
                this.Carregar();
            }
        }

        #endregion
    }
}
