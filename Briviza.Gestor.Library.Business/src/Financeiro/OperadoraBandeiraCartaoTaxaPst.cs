/*
 * Maps a card-fee record to the [financeiro] stored procedures. Each record ties a card operator,
 * card brand and company to debit, cash-credit and three installment-band credit rates, plus
 * settlement days. Loading runs Carregar, Pesquisar and Preencher in turn and needs a single row,
 * and writes send the list from Parametrizar. Preparar runs a separate procedure for an operator
 * and company through the base delete call, taking its values from its own arguments instead of
 * the object's properties.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
   public class OperadoraBandeiraCartaoTaxaPst : Model.OperadoraBandeiraCartaoTaxaMdl, Core.Interfaces.DataActionItf
   {
      private const String COMMON_ATTRIBUTES_INSERT_UPDATE = " @auditoria, @status, @taxa_debito, @taxa_credito_vista, @credito_parc_faixa1, @taxa_credito_parc_faixa1, @credito_parc_faixa2, @taxa_credito_parc_faixa2, @credito_parc_faixa3, @taxa_credito_parc_faixa3, @operadora_cartao_id, @bandeira_cartao_id, @empresa_id, @padrao, @dias_compensacao_debito, @dias_compensacao_credito, @codigo_externo";

      #region Métodos
      public DataTable Pesquisar()
      {
         return base.Pesquisar("EXEC [financeiro].[stp_operadora_bandeira_cartao_taxa_pesquisar]");
      }

      public void Incluir()
      {
         int NewId = 0;
         this.Incluir(out NewId);
      }

      public void Incluir(out int NewId)
      {
         base.Incluir("EXEC [financeiro].[stp_operadora_bandeira_cartao_taxa_incluir] @id OUTPUT, " + " " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
      }

      public void Alterar()
      {
         base.Alterar("EXEC [financeiro].[stp_operadora_bandeira_cartao_taxa_alterar] @id, " + " " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
      }

      public void Excluir()
      {
         base.Excluir("EXEC [financeiro].[stp_operadora_bandeira_cartao_taxa_excluir] @id, @auditoria", this.Parametrizar());
      }

      public void Carregar()
      {
         DataTable dt = null;

         try
         {
            dt = this.Pesquisar();
            if ((dt != null))
            {
               // Zero or several rows throw BIND_NOT_FOUND naming the fee entity; only a single
               // row is copied into the object.
               if (dt.Rows.Count.Equals(1))
               {
                  this.Preencher(dt.Rows[0]);
               }
               else
               {
                  throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.BIND_NOT_FOUND, "Taxa por Bandeira de Cartão");
               }
            }
            else
            {
               throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.BIND_NOT_FOUND, "Taxa por Bandeira de Cartão");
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
         // Convert.ToString turns a DBNull into an empty string here, as it does for
         // codigo_externo below.
         this.Auditoria = Convert.ToString(Row["auditoria"]);
         this.Status = Convert.ToString(Row["status"]);
         // Missing rates, band limits and day counts load as 0, so after a load a stored null
         // cannot be told apart from a real zero.
         this.TaxaDebito = this.Sql.IsNull<float>(Row["taxa_debito"], 0);
         this.TaxaCreditoVista = this.Sql.IsNull<float>(Row["taxa_credito_vista"], 0);
         // Empresa must be filled before OperadoraCartao, because its id is passed on to
         // OperadoraCartaoPst.Preencher along with this record's own fill mode; reordering would
         // hand over whatever Empresa held before this row.
         this.Empresa = Administracao.EmpresaPst.Preencher(Row["empresa_id"]);
         this.OperadoraCartao = OperadoraCartaoPst.Preencher(Row["operadora_cartao_id"], this.FillMode, this.GetId(this.Empresa));
         this.BandeiraCartao = BandeiraCartaoPst.Preencher(Row["bandeira_cartao_id"]);
         this.CreditoParcFaixa1 = this.Sql.IsNull<short>(Row["credito_parc_faixa1"], 0);
         this.TaxaCreditoParcFaixa1 = this.Sql.IsNull<float>(Row["taxa_credito_parc_faixa1"], 0);
         this.CreditoParcFaixa2 = this.Sql.IsNull<short>(Row["credito_parc_faixa2"], 0);
         this.TaxaCreditoParcFaixa2 = this.Sql.IsNull<float>(Row["taxa_credito_parc_faixa2"], 0);
         this.CreditoParcFaixa3 = this.Sql.IsNull<short>(Row["credito_parc_faixa3"], 0);
         this.TaxaCreditoParcFaixa3 = this.Sql.IsNull<float>(Row["taxa_credito_parc_faixa3"], 0);
         this.DiasCompensacaoDebito = this.Sql.IsNull<short>(Row["dias_compensacao_debito"], 0);
         this.DiasCompensacaoCredito = this.Sql.IsNull<short>(Row["dias_compensacao_credito"], 0);
         this.CodigoExterno = Convert.ToString(Row["codigo_externo"]);
         // Padrao starts as false, and a non-null value counts as true only when it converts to 1,
         // e.g. 1 or a true bit gives true and 0 gives false.
         this.Padrao = false;
         if (Row["padrao"] != System.DBNull.Value)
         {
             this.Padrao = Convert.ToInt16(Row["padrao"]).Equals(1);
         }
      }

      /// <summary>
      /// Takes only an id: DBNull gives null, and any other value gives an object whose loading
      /// depends on FillMode, which defaults to NENHUM.
      /// </summary>
      public static OperadoraBandeiraCartaoTaxaPst Preencher(Object RowId, Core.Classes.Base.BaseMdl.FillModeEnm FillMode = Core.Classes.Base.BaseMdl.FillModeEnm.NENHUM)
      {
         if (RowId == System.DBNull.Value)
            return null;
         else
            return new OperadoraBandeiraCartaoTaxaPst(Convert.ToInt32(RowId), FillMode);
      }

      private List<SqlParameter> Parametrizar()
      {
         return
         (
            new List<SqlParameter>()
            {
               Sql.CreateNumericParameter("@id", Id, false),
               Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
               Sql.CreateVarcharParameter("@status", 2, Status),
               Sql.CreateFloatParameter("@taxa_debito", TaxaDebito, false),
               Sql.CreateFloatParameter("@taxa_credito_vista", TaxaCreditoVista, false),
							 Sql.CreateSmallIntParameter("@credito_parc_faixa1", CreditoParcFaixa1, false),
							 Sql.CreateFloatParameter("@taxa_credito_parc_faixa1", TaxaCreditoParcFaixa1, false),
							 Sql.CreateSmallIntParameter("@credito_parc_faixa2", CreditoParcFaixa2, false),
							 Sql.CreateFloatParameter("@taxa_credito_parc_faixa2", TaxaCreditoParcFaixa2, false),
							 Sql.CreateSmallIntParameter("@credito_parc_faixa3", CreditoParcFaixa3, false),
							 Sql.CreateFloatParameter("@taxa_credito_parc_faixa3", TaxaCreditoParcFaixa3, false),
							 Sql.CreateNumericParameter("@operadora_cartao_id", this.GetId(OperadoraCartao), false),
							 Sql.CreateNumericParameter("@bandeira_cartao_id", this.GetId(BandeiraCartao), false),
							 Sql.CreateNumericParameter("@empresa_id", this.GetId(Empresa), false),
							 Sql.CreateBitParameter("@padrao", Padrao),
							 Sql.CreateSmallIntParameter("@dias_compensacao_debito", DiasCompensacaoDebito, false),
							 Sql.CreateSmallIntParameter("@dias_compensacao_credito", DiasCompensacaoCredito, false),
							 Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
            }
         );
      }

       /// <summary>
       /// Sends the preparar procedure through the base Excluir call with its own three parameters.
       /// The Auditoria argument hides the property of the same name, so the object's audit value
       /// is not used here.
       /// </summary>
       public void Preparar(int OperadoraCartaoId, int EmpresaId, string Auditoria)
       {
          Excluir("EXEC [financeiro].[stp_operadora_bandeira_cartao_taxa_preparar] @operadora_cartao_id, @empresa_id, @auditoria",
          new List<SqlParameter>()
            {
               Sql.CreateNumericParameter("@operadora_cartao_id", OperadoraCartaoId, false),
               Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
               Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
            }
          );
       }
       #endregion

       #region Construtores

       /// <summary>
       /// Only the fill mode is set; no query runs until Carregar is called.
       /// </summary>
       public OperadoraBandeiraCartaoTaxaPst()
       {
          base.FillMode = Core.Classes.Base.BaseMdl.FillModeEnm.CHAVEPRIMARIA;
       }

       public OperadoraBandeiraCartaoTaxaPst(int Id) : this(Id, Core.Classes.Base.BaseMdl.FillModeEnm.CHAVEPRIMARIA)
       {
       }

       /// <summary>
       /// Any mode other than NENHUM loads at once, and the load throws unless the id matches a
       /// single row.
       /// </summary>
       public OperadoraBandeiraCartaoTaxaPst(int Id, Core.Classes.Base.BaseMdl.FillModeEnm FillMode)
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
