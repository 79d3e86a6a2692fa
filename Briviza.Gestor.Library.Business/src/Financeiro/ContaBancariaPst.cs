/*
 * Maps a bank account record to the [financeiro] conta_bancaria stored procedures along the same
 * path as the bank class: Carregar runs Pesquisar and hands the single row to Preencher, while the
 * write methods send the list from Parametrizar. The related company group and bank are held as
 * objects built from their id columns and are turned back into ids through GetId when parameters
 * are built.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
  public class ContaBancariaPst : Model.ContaBancariaMdl, Core.Interfaces.DataActionItf
  {
    private const String COMMON_ATTRIBUTES_INSERT_UPDATE = "@auditoria, @codigo_externo, @status, @empresa_grupo_id, @nome, @banco_id, @banco_agencia, @banco_conta, @opcao, @empresas";

    #region Métodos
    public DataTable Pesquisar()
    {
      return base.Pesquisar("EXEC [financeiro].[stp_conta_bancaria_pesquisar]");
    }

    public void Incluir()
    {
      int NewId = 0;
      this.Incluir(out NewId);
    }

    public void Incluir(out int NewId)
    {
      base.Incluir("EXEC [financeiro].[stp_conta_bancaria_incluir] @id OUTPUT, " + " " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId, false);
    }

    public void Alterar()
    {
      base.Alterar("EXEC [financeiro].[stp_conta_bancaria_alterar] @id, " + " " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());
    }

    public void Excluir()
    {
      // Only @id and @auditoria appear in the command, even though the whole list from
      // Parametrizar is supplied.
      base.Excluir("EXEC [financeiro].[stp_conta_bancaria_excluir] @id, @auditoria", this.Parametrizar());
    }

    public void Carregar()
    {
      DataTable dt = null;

      try
      {
        dt = this.Pesquisar();
        if ((dt != null))
        {
          // Anything but one row throws, with Conta Bancária as the entity named in the message
          // arguments.
          if (dt.Rows.Count.Equals(1))
          {
            this.Preencher(dt.Rows[0]);
          }
          else
          {
            throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.BIND_NOT_FOUND, "Conta Bancária");
          }
        }
        else
        {
          throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.BIND_NOT_FOUND, "Conta Bancária");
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
      // Null text columns become "", so a load never leaves these string properties null.
      this.Auditoria = this.Sql.IsNull<String>(Row["auditoria"], "");
      this.CodigoExterno = this.Sql.IsNull<String>(Row["codigo_externo"], "");
      this.Status = this.Sql.IsNull<String>(Row["status"], "");
      this.EmpresaGrupo = Administracao.EmpresaPst.Preencher(Row["empresa_grupo_id"]);
      this.Nome = this.Sql.IsNull<String>(Row["nome"], "");
      // A DBNull banco_id leaves Banco null; otherwise Banco holds only its Id, because
      // BancoPst.Preencher defaults to fill mode NENHUM and runs no query.
      this.Banco = Financeiro.BancoPst.Preencher(Row["banco_id"]);
      this.BancoAgencia = this.Sql.IsNull<String>(Row["banco_agencia"], "");
      this.BancoConta = this.Sql.IsNull<String>(Row["banco_conta"], "");
      this.Opcao = this.Sql.IsNull<String>(Row["opcao"], "");
      this.Empresas = this.Sql.IsNull<String>(Row["empresas"], "");
    }

    public static ContaBancariaPst Preencher(Object RowId, Core.Classes.Base.BaseMdl.FillModeEnm FillMode = Core.Classes.Base.BaseMdl.FillModeEnm.NENHUM)
    {
      if (RowId == System.DBNull.Value)
        return null;
      else
        return new ContaBancariaPst(Convert.ToInt32(RowId), FillMode);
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
               Sql.CreateNumericParameter("@empresa_grupo_id", this.GetId(EmpresaGrupo)),
               Sql.CreateVarcharParameter("@nome", 255, Nome),
               Sql.CreateNumericParameter("@banco_id", this.GetId(Banco)),
               Sql.CreateVarcharParameter("@banco_agencia", 10, BancoAgencia),
               Sql.CreateVarcharParameter("@banco_conta", 25, BancoConta),
               Sql.CreateVarcharParameter("@opcao", 25, Opcao),
               Sql.CreateVarcharParameter("@empresas", 1024, Empresas),


            }
      );
    }
    #endregion

    #region Construtores

    /// <summary>
    /// The mode is set to CHAVEPRIMARIA but nothing is loaded; set Id and call Carregar to fill the
    /// object.
    /// </summary>
    public ContaBancariaPst()
    {
      FillMode = Core.Classes.Base.BaseMdl.FillModeEnm.CHAVEPRIMARIA;
    }

    public ContaBancariaPst(int Id) : this(Id, Core.Classes.Base.BaseMdl.FillModeEnm.CHAVEPRIMARIA)
    {
    }

    public ContaBancariaPst(int Id, Core.Classes.Base.BaseMdl.FillModeEnm FillMode)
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
