/*
 * Reads and writes one Extrato record through stored procedures in the financeiro schema, moving
 * values between the inherited ExtratoMdl properties and SQL parameters or result columns.
 * Parametrizar builds the full parameter list, and Incluir, Alterar and Excluir pass it to the
 * base class with their procedure text. Carregar turns the single row returned by Pesquisar into
 * property values through Preencher. The constructors decide whether to load: IdAndKey only stores
 * the Id, and any other mode runs Carregar at once.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    public class ExtratoPst : ExtratoMdl, DataActionItf
    {
        /// <summary>
        /// Parameter names shared by the insert and update commands. Each name must have a matching
        /// entry in Parametrizar, so adding a column means changing both places.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, "
                                                              + "@auditoria, "
                                                              + "@empresa_id, "
                                                              + "@operador_id, "
                                                              + "@conta_bancaria_id, "
                                                              + "@conta_financeira_id, "
                                                              + "@fornecedor_id, "
                                                              + "@data_lancto, "
                                                              + "@descricao, "
                                                              + "@valor, "
                                                              + "@documento, "
                                                              + "@codigo_externo, "
                                                              + "@tipo_documento_id, "
                                                              + "@observacao, "
                                                              + "@recebimentos, "
                                                              + "@pagamentos";
        /// <summary>
        /// The command text carries no parameters. Carregar treats the result as the lookup for
        /// this instance and requires exactly one row.
        /// </summary>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_extrato_pesquisar]");
        }
        public void Incluir()
        {
            // For callers that do not need the generated key; the value written to NewId is
            // discarded.
            int NewId = 0;
            Incluir(out NewId);
        }
        public void Incluir(out int NewId)
        {
            // @id is marked OUTPUT so the procedure can hand back the new key, and base.Incluir
            // assigns NewId. The rest of the text is the shared parameter list.
            base.Incluir("EXEC [financeiro].[stp_extrato_incluir] "
                            + " @id OUTPUT, "
                            + COMMON_ATTRIBUTES_INSERT_UPDATE
                            , Parametrizar(), out NewId);
        }
        public void Alterar()
        {
            // Uses the same list as the insert, but @id has no OUTPUT marker and selects the row
            // to change.
            base.Alterar("EXEC [financeiro].[stp_extrato_alterar] "
                            + "@id,"
                            + COMMON_ATTRIBUTES_INSERT_UPDATE
                            , Parametrizar());
        }
        public void Excluir()
        {
            // Parametrizar still supplies every parameter, but this command references only @id
            // and @auditoria.
            base.Excluir("EXEC [financeiro].[stp_extrato_excluir] @id, @auditoria", Parametrizar());
        }
        /// <summary>
        /// Exactly one row fills the properties through Preencher and returns. A null table, zero
        /// rows or two or more rows all fall through to an ExceptionHlp with BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            System.Data.DataTable dtb = null;
            try
            {
                dtb = Pesquisar();
                if (dtb != null)
                {
                    if (dtb.Rows.Count.Equals(1))
                    {
                        Preencher(dtb.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Extrato Bancario");
            }
            finally
            {
                dtb = null;
            }
        }
        /// <summary>
        /// Copies one result row into the properties and keeps the row itself in Attributes. Every
        /// column named here must exist, or the DataRow indexer throws. A DBNull id makes
        /// Convert.ToInt32 throw. The second argument of each Sql.IsNull call is the column's
        /// default: "" for text, default(DateTime) for data_lancto and 0F for valor. Each foreign
        /// key column is turned into an object by the related class's static Preencher.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            Auditoria = Sql.IsNull(Row["auditoria"], "");
            Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            Operador = FuncionarioPst.Preencher(Row["operador_id"]);
            ContaBancaria = ContaBancariaPst.Preencher(Row["conta_bancaria_id"]);
            ContaFinanceira = ContaFinanceiraPst.Preencher(Row["conta_financeira_id"]);
            Fornecedor = FornecedorPst.Preencher(Row["fornecedor_id"]);
            DataLancto = Sql.IsNull(Row["data_lancto"], default(DateTime));
            Descricao = Sql.IsNull(Row["descricao"],"");
            Valor = Sql.IsNull(Row["valor"],0F);
            Documento = Sql.IsNull(Row["documento"], "");
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
            TipoDocumento = FormaPagamentoPst.Preencher(Row["tipo_documento_id"]);
            Observacao = Sql.IsNull(Row["observacao"], "");
            Recebimentos = Sql.IsNull(Row["recebimentos"], "");
            Pagamentos = Sql.IsNull(Row["pagamentos"], "");
        }

        /// <summary>
        /// Método para ser usado em uma projeção no select, podendo transportar todas as informações ou apenas o Id e Chave
        /// </summary>
        /// <param name="RowId">Coluna da tabela que armazena o campo do Id</param>
        /// <param name="FillMode">Modo de carregamento, usado para trazer todos os atributos ou apenas o Id e a Chave</param>
        public static ExtratoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.IdAndKey)
        {
            // A null key in the row gives no object rather than an Id of zero.
            if (RowId == System.DBNull.Value)
                return null;

            // With the default IdAndKey mode, the constructor stores only the Id and skips
            // Carregar, so projecting many rows does not query each one. Any other mode loads the
            // record immediately.
            return new ExtratoPst(Convert.ToInt32(RowId), FillMode);
        }
        /// <summary>
        /// Builds a new list from the current property values on each call. Related objects
        /// contribute only their key through GetId. The procedure texts bind these entries by name.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            var returnValue = new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", this.Id, false),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@empresa_id", GetId(Empresa), false),
                Sql.CreateNumericParameter("@operador_id", GetId(Operador), false),
                Sql.CreateNumericParameter("@conta_bancaria_id", GetId(ContaBancaria), false),
                Sql.CreateNumericParameter("@conta_financeira_id", GetId(ContaFinanceira), false),
                Sql.CreateNumericParameter("@fornecedor_id", GetId(Fornecedor), false),
                Sql.CreateDateTimeParameter("@data_lancto", DataLancto),
                Sql.CreateVarcharParameter("@descricao", 255, Descricao),
                Sql.CreateFloatParameter("@valor", Valor, true),
                Sql.CreateVarcharParameter("@documento", 255, Documento),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
                Sql.CreateNumericParameter("@tipo_documento_id", GetId(TipoDocumento), false),
                Sql.CreateVarcharParameter("@observacao", 2048, Observacao)
            };

            // Each long text parameter gets size 2048 unless its value is longer, in which case
            // the size equals the string length. For example, 100 characters gives 2048 and 5000
            // characters gives 5000.
            var maxLength = 2048;
            if (!String.IsNullOrEmpty(this.Recebimentos) && this.Recebimentos.Length > 2048)
                maxLength = this.Recebimentos.Length;

            // Convert.ToInt16 throws an OverflowException for a length above 32767.
            returnValue.Add(Sql.CreateVarcharParameter("@recebimentos", Convert.ToInt16(maxLength), Recebimentos));

            // Reset before sizing @pagamentos so the length of Recebimentos does not carry over.
            maxLength = 2048;
            if (!String.IsNullOrEmpty(this.Pagamentos) && this.Pagamentos.Length > 2048)
                maxLength = this.Pagamentos.Length;
            
            returnValue.Add(Sql.CreateVarcharParameter("@pagamentos", Convert.ToInt16(maxLength), Pagamentos));

            return returnValue;
        }

        /// <summary>
        /// Runs the processing procedure for the key in base.Id. It reads no other property, so an
        /// instance with only its Id set is enough.
        /// </summary>
        public void Processar()
        {
            base.Sql.ExecuteNonQuery("EXEC [financeiro].[stp_extrato_processar] " +
                                     "@extrato_id",
                                     new List<SqlParameter>
                                        {
                                            base.Sql.CreateNumericParameter("@extrato_id", base.Id, false)
                                        });
        }

        #region "Construtor"
        /// <summary>
        /// Sets FillMode to None without touching the database or assigning Id.
        /// </summary>
        public ExtratoPst()
        {
            FillMode = FillModeEnm.None;
        }
        /// <summary>
        /// Loads the full record immediately by chaining to the two-argument constructor with
        /// COMPLETE.
        /// </summary>
        public ExtratoPst(int Id)
            : this(Id, FillModeEnm.COMPLETE)
        {
        }
        /// <summary>
        /// Id and FillMode are set first so they are in place when Carregar runs. Only IdAndKey
        /// skips loading, so passing None here still queries, unlike the parameterless constructor.
        /// A missing record makes construction throw.
        /// </summary>
        public ExtratoPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.IdAndKey)
            {
                Carregar();
            }
        }
        #endregion
    }
}
