/*
 * Maps a payment record to the [financeiro] pagamento stored procedures and adds installment
 * handling, a card-fee query and a verification call. Pesquisar picks one of two views according
 * to View. Carregar needs a single matching row and passes it to Preencher, which builds the
 * related company, operator, document type, movement, supplier, accounts, center and statement
 * from their id columns. Insert, update, delete and Verificar all send the list from Parametrizar,
 * and when OpcaoParcelar is set an insert is followed by a second procedure that works on the new
 * id.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
   public class PagamentoPst : Model.PagamentoMdl, Core.Interfaces.DataActionItf
   {
      private const String COMMON_ATTRIBUTES_INSERT_UPDATE = "@auditoria, @codigo_externo, @status, @empresa_id, @operador_id, @data_emissao, @data_baixa, @data_vencimento, @tipo_documento_id, @parcela, @parcelas, @valor, @observacao, @movimento_id, @fornecedor_id, @conta_financeira_id, @centro_id, @conta_bancaria_id, @extrato_id";

      #region Enumeradores

      /// <summary>
      /// Chooses the view that Pesquisar passes; PADRAO is the enum default, so a new object
      /// searches viw_pagamento.
      /// </summary>
      public enum ViewList
      {
         PADRAO,
         RECIBO,
      }
      #endregion

     /// <summary>
     /// The numeric value is what the installment procedure receives (NENHUM 0, REPETIR 1, DIVIDIR
     /// 2), and the aliases share those values, so Dividir and DIVIDIR are the same option.
     /// </summary>
     public enum ParcelamentoEnm
     {
       NENHUM,
       REPETIR,
       DIVIDIR,

       // Other names the callers use.
       Criar = NENHUM, Repetir = REPETIR, Dividir = DIVIDIR,
     }
    #region Propriedades
     public ViewList View { get; set; }
     public ParcelamentoEnm OpcaoParcelar { get; set; }
     #endregion

    #region Métodos
    public DataTable Pesquisar()
      {
         // The view name is sent as a quoted string argument, e.g. RECIBO gives EXEC
         // [financeiro].[stp_pagamento_pesquisar] '[financeiro].[viw_pagamento_recibo]'.
         string view = "'[financeiro].[viw_pagamento]'";
         if (View == ViewList.RECIBO)
            view = "'[financeiro].[viw_pagamento_recibo]'";
         return base.Pesquisar("EXEC [financeiro].[stp_pagamento_pesquisar] " + view);
      }

      public void Incluir()
      {
         int NewId = 0;
         this.Incluir(out NewId);
      }

      public void Incluir(out int NewId)
      {
         base.Incluir("EXEC [financeiro].[stp_pagamento_incluir] @id OUTPUT, " + " " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
         
         // This runs only after the insert because it needs NewId, e.g. DIVIDIR sends @opcao 2 for
         // the new payment. NENHUM or Criar skips the call, the reader result is discarded, and
         // Alterar never installs installments.
         if (OpcaoParcelar != ParcelamentoEnm.NENHUM)
           Sql.ExecuteReader("EXEC [financeiro].[stp_pagamento_parcelar] @pagamento_id, @opcao",
              new SqlParameter[]
              {
                Sql.CreateNumericParameter("@pagamento_id", NewId),
                Sql.CreateSmallIntParameter("@opcao", Convert.ToInt16(OpcaoParcelar))
              });


      }

      public void Alterar()
      {
         base.Alterar("EXEC [financeiro].[stp_pagamento_alterar] @id, " + " " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
      }

      public void Excluir()
      {
         base.Excluir("EXEC [financeiro].[stp_pagamento_excluir] @id, @auditoria", this.Parametrizar());
      }

      public void Carregar()
      {
         DataTable dt = null;

         try
         {
            dt = this.Pesquisar();
            if ((dt != null))
            {
               if (dt.Rows.Count.Equals(1))
               {
                  this.Preencher(dt.Rows[0]);
               }
               else
               {
                  throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.BIND_NOT_FOUND, "Pagamento");
               }
            }
            else
            {
               throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.BIND_NOT_FOUND, "Pagamento");
            }
         }
         finally
         {
            dt = null;
         }
      }

      public void Preencher(DataRow Row)
      {
         base.Attributes = Row;
         this.Id = Convert.ToInt32(Row["id"]);
         this.Auditoria = this.Sql.IsNull<String>(Row["auditoria"], "");
         this.CodigoExterno = this.Sql.IsNull<String>(Row["codigo_externo"], "");
         this.Status = this.Sql.IsNull<String>(Row["status"], "");
         this.Empresa = Administracao.EmpresaPst.Preencher(Row["empresa_id"]);
         this.Operador = Administracao.FuncionarioPst.Preencher(Row["operador_id"]);
         // Null dates load as DateTime.MinValue, and null amounts and installment numbers load as
         // 0.
         this.DataEmissao = this.Sql.IsNull<DateTime>(Row["data_emissao"], DateTime.MinValue);
         this.DataBaixa = this.Sql.IsNull<DateTime>(Row["data_baixa"], DateTime.MinValue);
         this.DataVencimento = this.Sql.IsNull<DateTime>(Row["data_vencimento"], DateTime.MinValue);
         this.TipoDocumento = FormaPagamentoPst.Preencher(Row["tipo_documento_id"]);
         this.Parcela = this.Sql.IsNull<Int16>(Row["parcela"], 0);
         this.Parcelas = this.Sql.IsNull<Int16>(Row["parcelas"], 0);
         this.Valor = this.Sql.IsNull<float>(Row["valor"], 0);
         this.Observacao = this.Sql.IsNull<String>(Row["observacao"], "");
         this.Movimento = MovimentoPst.Preencher(Row["movimento_id"]);
         this.Fornecedor = FornecedorPst.Preencher(Row["fornecedor_id"]);
         this.ContaFinanceira = ContaFinanceiraPst.Preencher(Row["conta_financeira_id"]);
         this.Centro = CentroPst.Preencher(Row["centro_id"]);
         this.ContaBancaria = ContaBancariaPst.Preencher(Row["conta_bancaria_id"]);
         this.Extrato = ExtratoPst.Preencher(Row["extrato_id"]);
      }

      public static PagamentoPst Preencher(Object RowId, Core.Classes.Base.BaseMdl.FillModeEnm FillMode = Core.Classes.Base.BaseMdl.FillModeEnm.NENHUM)
      {
         if (RowId == System.DBNull.Value)
            return null;
         else
            return new PagamentoPst(Convert.ToInt32(RowId), FillMode);
      }

      private List<SqlParameter> Parametrizar()
      {
         return
         (
            new List<SqlParameter>()
            {
               Sql.CreateNumericParameter("@id", Id),
               Sql.CreateVarcharParameter("@status", 2, Status),
               Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
               Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
               Sql.CreateNumericParameter("@empresa_id", this.GetId(Empresa)),
							 Sql.CreateNumericParameter("@operador_id", this.GetId(Operador)),
							 Sql.CreateDateTimeParameter("@data_emissao", DataEmissao),
							 Sql.CreateDateTimeParameter("@data_baixa", DataBaixa),
							 Sql.CreateDateTimeParameter("@data_vencimento", DataVencimento),
							 Sql.CreateNumericParameter("@tipo_documento_id", this.GetId(TipoDocumento)),
							 Sql.CreateSmallIntParameter("@parcela", Parcela),
							 Sql.CreateSmallIntParameter("@parcelas", Parcelas),
							 Sql.CreateFloatParameter("@valor", Valor),
							 Sql.CreateVarcharParameter("@observacao", Convert.ToInt16(!String.IsNullOrEmpty(Observacao) && Observacao.Length > 255 ? Observacao.Length : 255), Observacao),
							 Sql.CreateNumericParameter("@movimento_id", this.GetId(Movimento)),
							 Sql.CreateNumericParameter("@fornecedor_id", this.GetId(Fornecedor)),
							 Sql.CreateNumericParameter("@conta_financeira_id", this.GetId(ContaFinanceira)),
							 Sql.CreateNumericParameter("@centro_id", this.GetId(Centro)),
							 Sql.CreateNumericParameter("@conta_bancaria_id", this.GetId(ContaBancaria)),
							 Sql.CreateNumericParameter("@extrato_id", this.GetId(Extrato)),
            }
         );
      }

      /// <summary>
      /// Returns the procedure's table unchanged for one company and date range; the two dates go
      /// through CreateDateParameter instead of the DateTime factory used in Parametrizar.
      /// </summary>
      public DataTable TaxaCartaoMensurar(int EmpresaId, DateTime DtInicio, DateTime DtFinal)
      {
         return Sql.ExecuteReader("EXEC [financeiro].[stp_pagamento_taxa_cartao_mensurar] @empresa_id, @data_inicio, @data_final", new List<SqlParameter>()
          {
            Sql.CreateNumericParameter("@empresa_id", EmpresaId),
            Sql.CreateDateParameter("@data_inicio", DtInicio),
            Sql.CreateDateParameter("@data_final", DtFinal)
          });
      }
      
      public int Verificar()
      {
         object Result = Sql.ExecuteScalar("EXEC [financeiro].[stp_pagamento_verificar] @id, @auditoria, @codigo_externo, @status, @empresa_id, @operador_id, @data_emissao, @data_baixa, @data_vencimento, @tipo_documento_id, @parcela, @parcelas, @valor, @observacao, @movimento_id, @fornecedor_id, @conta_financeira_id, @centro_id, @conta_bancaria_id, @extrato_id", this.Parametrizar());
         // A DBNull result gives 0, and any other value goes through Convert.ToInt32, which also
         // turns a null reference into 0.
         if (Result != DBNull.Value)            
            return Convert.ToInt32(Result);         
         else
            return 0;
      }

     #endregion

     #region Construtores

     public PagamentoPst()
      {
         base.FillMode = Core.Classes.Base.BaseMdl.FillModeEnm.CHAVEPRIMARIA;
      }

      public PagamentoPst(int Id) : this(Id, Core.Classes.Base.BaseMdl.FillModeEnm.CHAVEPRIMARIA)
      {
      }

      /// <summary>
      /// Any mode other than NENHUM loads at once through Carregar, which throws unless the id
      /// matches a single payment.
      /// </summary>
      public PagamentoPst(int Id, Core.Classes.Base.BaseMdl.FillModeEnm FillMode)
      {
         this.Id = Id;
         this.FillMode = FillMode;

         // Carrega as propriedades desta classe onde a chave primária é igual a do parametro.
         if (!this.FillMode.Equals(Core.Classes.Base.BaseMdl.FillModeEnm.NENHUM))
         {
            this.Carregar();
         }
      }
      #endregion
   }
}
