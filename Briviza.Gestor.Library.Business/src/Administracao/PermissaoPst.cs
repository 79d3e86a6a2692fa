/*
 * Reads permission records through a stored procedure and copies a single matching row into this
 * model. Carregar accepts the result only when it holds exactly one row, then hands that row to
 * Preencher. The parent permission is built from its id in OnlyPrimaryAttributes mode, so it is
 * not loaded from the database. Incluir, Alterar and Excluir all throw. Constructors given any
 * fill mode other than OnlyPrimaryAttributes load the record at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class PermissaoPst : PermissaoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@auditoria, @nome, @objeto, @url, @permissao_pai_id";
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [administracao].[stp_permissao_pesquisar]");
        }
        public void Incluir()
        {
            Int32 NewId;
            // The new id produced by the overload is discarded, so this call throws just as the
            // overload does.
            this.Incluir(out NewId);
        }
        
        public void Incluir(out Int32 NewId)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Alterar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Excluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Carregar()
        {
            DataTable dt = null;

            try
            {
                dt = this.Pesquisar();
                if (dt != null)
                {
                    // Zero rows or two or more rows both fall through to the not-found exception,
                    // as does a null table.
                    if (dt.Rows.Count.Equals(1))
                    {
                        this.Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Recurso");
            }
            finally
            {
                // Only the local reference is cleared here; any exception from the search or from
                // Preencher still propagates.
                dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // The whole row is kept in base.Attributes before the typed properties are read from
            // it.
            base.Attributes = Row;

            Id = Convert.ToInt32(Row["id"]);
            Nome = Convert.ToString(Row["nome"]);
            // Objeto and Url pass an empty string as the fallback to Sql.IsNull for the column
            // value.
            Objeto = Sql.IsNull<String>(Row["objeto"], "");
            Url = Sql.IsNull<String>(Row["url"], "");
            // This goes through the static overload with OnlyPrimaryAttributes, so the parent
            // constructor skips Carregar. A DBNull parent id gives a null PermissaoPai.
            PermissaoPai = Preencher(Row["permissao_pai_id"], BaseMdl.FillModeEnm.OnlyPrimaryAttributes);
        }

        public static new PermissaoPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.OnlyPrimaryAttributes)
        {
            // A DBNull id yields null, and any other value is converted with Convert.ToInt32.
            return (RowId == DBNull.Value) ? null : new PermissaoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// All seven parameters are created first, and each value is then set only when the
        /// property holds something. That means Id greater than zero, non-empty strings (which are
        /// trimmed), or a parent whose Id is not zero. In every other case the parameter keeps the
        /// value it was created with.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> result = new List<SqlParameter>();
            result.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            result.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            result.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            result.Add(Sql.CreateParameter("@nome", SqlDbType.VarChar, DBNull.Value, 255));
            result.Add(Sql.CreateParameter("@objeto", SqlDbType.VarChar, DBNull.Value, 5100));
            result.Add(Sql.CreateParameter("@url", SqlDbType.VarChar, DBNull.Value, 5100));
            result.Add(Sql.CreateParameter("@permissao_pai_id", SqlDbType.Int));


            if (this.Id > 0)
                Sql.SetValueParameter(result, "@id", this.Id);
            if (!string.IsNullOrEmpty(this.Status))
                Sql.SetValueParameter(result, "@status", this.Status.Trim());
            if (!string.IsNullOrEmpty(this.Auditoria))
                Sql.SetValueParameter(result, "@auditoria", this.Auditoria.Trim());
            if (!string.IsNullOrEmpty(this.Nome))
                Sql.SetValueParameter(result, "@nome", this.Nome.Trim());
            if (!string.IsNullOrEmpty(this.Objeto))
                Sql.SetValueParameter(result, "@objeto", this.Objeto.Trim());
            if (!string.IsNullOrEmpty(this.Url))
                Sql.SetValueParameter(result, "@url", this.Url.Trim());
            if (this.PermissaoPai != null && this.PermissaoPai.Id != 0)
                Sql.SetValueParameter(result, "@permissao_pai_id", this.PermissaoPai.Id);

            return result;
        }

        public Boolean Verificar(Int32 FuncionarioId, Int32 PermissaoId)
        {
            Object result = base.Sql.ExecuteScalar("EXEC [administracao].[stp_permissao_verificar] @funcionario_id, @permissao_id", new SqlParameter[]{ base.Sql.CreateNumericParameter("@funcionario_id", FuncionarioId, false)
                                                                                                                                                       , base.Sql.CreateNumericParameter("@permissao_id", PermissaoId, false) });

            // A null scalar gives false, and any other result is converted to Int16. Only 1 gives
            // true, so 0 or 2 give false.
            return (result != null) ? (Convert.ToInt16(result).Equals(Convert.ToInt16(1))) : false;
        }

        public String[] FormatTag(String Tag)
        {
            // For example, "a|b" gives ["a","b"]. A null Tag throws NullReferenceException.
            return Tag.Split('|');
        }

        #region Constructors
        public PermissaoPst()
        {
            // No load happens here. The caller must set Id and then call Carregar.
            this.FillMode = BaseMdl.FillModeEnm.All;
        }

        public PermissaoPst(Int32 Id)
            : this(Id, BaseMdl.FillModeEnm.All)
        {
        }

        public PermissaoPst(Int32 Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Only OnlyPrimaryAttributes skips loading. Other modes call Carregar, which throws
            // when the record is not found.
            if (this.FillMode != BaseMdl.FillModeEnm.OnlyPrimaryAttributes)
                Carregar();
        }
        #endregion
    }
}
