/*
 * Maps records of [comercial].[termo_adesao] to and from this object through stored procedures.
 * Carregar runs the search procedure and requires exactly one row, which Preencher copies into the
 * properties. Incluir and Alterar append the shared parameter names to their procedure calls and
 * pass the list built by Parametrizar, so the SQL text and that list must agree. The constructors
 * load from the database only when FillMode is not onlyId.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    /// <summary>
    /// Classe de acesso ao banco de dados [comercial].[termo_adesao]
    /// </summary>
    public class TermoAdesaoPst : TermoAdesaoMdl, DataActionItf
    {
        #region Atributos

        const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @empresa_grupo_id, @descricao, @arquivo, @opcao_assinatura, @codigo_externo";

        #endregion

        #region Métodos

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [comercial].[stp_termo_adesao_pesquisar]");
        }

        public void Incluir()
        {
            int NewId;
            // The generated id is discarded by this overload.
            this.Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // @id is marked OUTPUT so the new key comes back through NewId.
            base.Incluir(
                "EXEC [comercial].[stp_termo_adesao_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                this.Parametrizar(),
                out NewId,
                false);
        }

        public void Alterar()
        {
            base.Alterar(
                "EXEC [comercial].[stp_termo_adesao_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                this.Parametrizar());
        }

        public void Excluir()
        {
            // Only @id and @auditoria are named in the command, although the full parameter list
            // is passed.
            base.Excluir("EXEC [comercial].[stp_termo_adesao_excluir] @id, @auditoria", Parametrizar());
        }

        public void Carregar()
        {
            DataTable Rows = null;
            try
            {
                Rows = Pesquisar();
                if (Rows != null)
                {
                    // A null table, zero rows and more than one row all fall through to the
                    // not-found exception below.
                    if (Rows.Rows.Count.Equals(1))
                    {
                        Preencher(Rows.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[] { "Termo de Adesão" });
            }
            finally
            {
                Rows = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // Keeps the raw row before copying individual columns.
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            Auditoria = Sql.IsNull(Row["auditoria"], "");
            Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"]);
            Descricao = Sql.IsNull(Row["descricao"], "");
            Arquivo = Sql.IsNull(Row["arquivo"], "");
            // A null column becomes -1. Parametrizar sends NULL for any negative value, so a NULL
            // signing option survives a load and save unchanged.
            OpcaoAssinatura = Sql.IsNull(Row["opcao_assinatura"], (short)-1);
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
        }

        public static TermoAdesaoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.onlyId)
        {
            // A DBNull id yields null rather than an object. The default onlyId mode sets Id
            // without querying the database.
            if (RowId == DBNull.Value)
                return null;
            return new TermoAdesaoPst(Convert.ToInt32(RowId), FillMode);
        }

        List<SqlParameter> Parametrizar()
        {
            // Every value parameter starts as DBNull. It is overwritten below only when the
            // matching property holds a usable value.
            List<SqlParameter> Parameters = new List<SqlParameter>
            {
                Sql.CreateParameter("@id", SqlDbType.Int),
                Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2),
                Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255),
                Sql.CreateParameter("@empresa_id", SqlDbType.Int),
                Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int),
                Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, 255),
                Sql.CreateParameter("@arquivo", SqlDbType.VarChar, DBNull.Value, 255),
                Sql.CreateParameter("@opcao_assinatura", SqlDbType.SmallInt, DBNull.Value),
                Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25),
            };

            // An Id of zero or less sends NULL, as on an insert before any key exists.
            if (Id > 0)
                Sql.SetValueParameter(Parameters, "@id", Id);
            if (!string.IsNullOrEmpty(Status))
                Sql.SetValueParameter(Parameters, "@status", Status);
            if (!string.IsNullOrEmpty(Auditoria))
                Sql.SetValueParameter(Parameters, "@auditoria", Auditoria);
            if (Empresa is object && Empresa.Id > 0)
                Sql.SetValueParameter(Parameters, "@empresa_id", Empresa.Id);
            if (EmpresaGrupo is object && EmpresaGrupo.Id > 0)
                Sql.SetValueParameter(Parameters, "@empresa_grupo_id", EmpresaGrupo.Id);
            // Trimming happens after the emptiness check, so a whitespace-only description such as
            // "  " is sent as an empty string, not NULL.
            if (!string.IsNullOrEmpty(Descricao))
                Sql.SetValueParameter(Parameters, "@descricao", Descricao.Trim());
            if (!string.IsNullOrEmpty(Arquivo))
                Sql.SetValueParameter(Parameters, "@arquivo", Arquivo.Trim());
            // Zero is a real option and is sent. Only negative values become NULL.
            if (OpcaoAssinatura >= 0)
                Sql.SetValueParameter(Parameters, "@opcao_assinatura", OpcaoAssinatura);
            if (!string.IsNullOrEmpty(CodigoExterno))
                Sql.SetValueParameter(Parameters, "@codigo_externo", CodigoExterno.Trim());

            return Parameters;
        }

        #endregion

        #region Construtores

        public TermoAdesaoPst() : base()
        {
            // Complete mode is set here, but nothing is loaded because no Id is assigned yet.
            FillMode = BaseMdl.FillModeEnm.complete;
        }

        public TermoAdesaoPst(int Id) : this(Id, BaseMdl.FillModeEnm.complete)
        {
        }
        public TermoAdesaoPst(int Id, BaseMdl.FillModeEnm FillMode) : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // The load runs inside the constructor, so a missing or ambiguous row makes
            // construction itself throw.
            if (this.FillMode != BaseMdl.FillModeEnm.onlyId)
                this.Carregar();
        }

        #endregion

    }
}
