/*
 * Maps a bank record between its model properties and the [financeiro] bank stored procedures for
 * search, insert, update and delete. The insert, update and delete methods all send the list built
 * by Parametrizar, so every name in their command text must be in that list. Loading goes from
 * Carregar to Pesquisar to Preencher and needs exactly one row. The constructors decide whether a
 * load happens at once: by id with a fill mode other than NENHUM, or by bank code through a
 * filter.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
   public class BancoPst : Model.BancoMdl, Core.Interfaces.DataActionItf
   {
      private const String COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @nome, @banco";

      #region Métodos
      public DataTable Pesquisar()
      {
         return base.Pesquisar("EXEC [financeiro].[stp_banco_pesquisar]");
      }

      public void Incluir()
      {
         int NewId = 0;
         this.Incluir(out NewId);
      }

      public void Incluir(out int NewId)
      {
         // The command marks @id as OUTPUT, and the new key comes back through base.Incluir into
         // NewId.
         base.Incluir("EXEC [financeiro].[stp_banco_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId, false);
      }

      public void Alterar()
      {
         base.Alterar("EXEC [financeiro].[stp_banco_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
      }

      public void Excluir()
      {
         base.Excluir("EXEC [financeiro].[stp_banco_excluir] @id", Parametrizar());
      }

      public void Carregar()
      {
         DataTable dt = null;

         try
         {
            dt = this.Pesquisar();
            if ((dt != null))
            {
               // Zero rows and more than one row both end in BIND_NOT_FOUND, so a search matching
               // two banks fails the same way as one matching none.
               if (dt.Rows.Count.Equals(1))
               {
                  this.Preencher(dt.Rows[0]);
               }
               else
               {
                  throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.BIND_NOT_FOUND, "Banco");
               }
            }
            else
            {
               throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.BIND_NOT_FOUND, "Banco");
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
         this.Status = Convert.ToString(Row["status"]);
         this.Nome = Convert.ToString(Row["nome"]);
         this.Banco = Convert.ToString(Row["banco"]);
      }

      /// <summary>
      /// Builds a related bank from a foreign-key column: DBNull gives null, and any other value
      /// under the default NENHUM gives an object holding only its Id, e.g. RowId 7 gives Id = 7
      /// and no query.
      /// </summary>
      public static BancoPst Preencher(Object RowId, Core.Classes.Base.BaseMdl.FillModeEnm FillMode = Core.Classes.Base.BaseMdl.FillModeEnm.NENHUM)
      {
         if (RowId == System.DBNull.Value)
            return null;
         else
            return new BancoPst(Convert.ToInt32(RowId), FillMode);
      }

      private List<SqlParameter> Parametrizar()
      {
         List<SqlParameter> Parameter = new List<SqlParameter>();
         Parameter.Add(Sql.CreateParameter("@id", System.Data.SqlDbType.Int));
         Parameter.Add(Sql.CreateParameter("@status", System.Data.SqlDbType.VarChar, System.DBNull.Value, 2));
         Parameter.Add(Sql.CreateParameter("@nome", System.Data.SqlDbType.VarChar, System.DBNull.Value, 255));
         Parameter.Add(Sql.CreateParameter("@banco", System.Data.SqlDbType.VarChar, System.DBNull.Value, 255));

         // Parameters start as DBNull and get a value only here: Id of 0 or less leaves @id as
         // created, and a null or empty Status, Nome or Banco stays DBNull, so both are sent
         // alike.
         if (Id > 0)
         {
            Sql.SetValueParameter(Parameter, "@id", Id);
         }
         if (!String.IsNullOrEmpty(Status))
         {
            Sql.SetValueParameter(Parameter, "@status", Status);
         }
         if (!String.IsNullOrEmpty(Nome))
         {
            Sql.SetValueParameter(Parameter, "@nome", Nome);
         }
         if (!String.IsNullOrEmpty(Banco))
         {
            Sql.SetValueParameter(Parameter, "@banco", Banco);
         }

         return Parameter;
      }
      #endregion

      #region Construtores

      public BancoPst()
      {
         base.FillMode = Core.Classes.Base.BaseMdl.FillModeEnm.CHAVEPRIMARIA;
      }

      public BancoPst(int Id) : this(Id, Core.Classes.Base.BaseMdl.FillModeEnm.CHAVEPRIMARIA)
      {
      }

      public BancoPst(int Id, Core.Classes.Base.BaseMdl.FillModeEnm FillMode)
      {
         this.Id = Id;
         this.FillMode = FillMode;

         // Only NENHUM skips the load; any other mode runs Carregar, which throws unless the id
         // matches a single row.
         if (!this.FillMode.Equals(Core.Classes.Base.BaseMdl.FillModeEnm.NENHUM))
         {
            this.Carregar();
         }
      }

      /// <summary>
      /// A null or empty code leaves the object unloaded with no query; otherwise the filter list
      /// is replaced by one equality filter on [banco] before Carregar, which throws unless exactly
      /// one bank comes back.
      /// </summary>
      public BancoPst(string CodBanco) : this()
      {
        if (!string.IsNullOrEmpty(CodBanco))
        {
          Filters = new List<Filter>();
          Filters.Add(new Filter("[banco]", BaseMdl.FilterModeEnm.EQUAL, CodBanco));

          this.Carregar();
        }
      }
      #endregion
   }
}
