/*
 * Maps one group record to a GrupoMdl and back through stored procedures in the [administracao]
 * schema. Pesquisar reads, Carregar requires its result to be one row, and Preencher copies that
 * row into the typed properties. Writes build one SqlParameter list in Parametrizar and pass it,
 * with an EXEC text, to the inherited Incluir, Alterar and Excluir helpers. Constructors given an
 * Id and a FillMode other than None call Carregar at once, so building the object runs a query and
 * can throw. The item methods below run their own procedures, and Listar and the Adicionar methods
 * send ids of 0 or less as NULL.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class GrupoPst : GrupoMdl, DataActionItf
    {
        #region Vars Const

        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @nome, @codigo, @hierarquia, @pct_max_desc_adesao, @pct_max_desc_transf, @pct_max_desc_clube, @pct_max_desc_receb, @pct_max_desc_trcpla";

        #endregion

        #region Metodos Implementados

        public DataTable Pesquisar()
        {
            // No SqlParameter list is built here, so no property of this instance is sent by this
            // overload; the inherited Pesquisar(string) runs the text as given.
            return Pesquisar("EXEC [administracao].[stp_grupo_pesquisar]");
        }

        public void Incluir()
        {
            int _NewId = 0;
            // The new id is discarded; callers that need it use the out overload.
            Incluir(out _NewId);
        }

        public void Incluir(out int NewId)
        {
            // The procedure takes @id as OUTPUT, and the inherited Incluir hands it back through
            // NewId; Parametrizar supplies every name in this text, @id included, even when Id is
            // still 0.
            Incluir(@"EXEC [administracao].[stp_grupo_incluir]  @id OUTPUT, @status, @auditoria, @nome, @codigo, @hierarquia, @pct_max_desc_adesao, @pct_max_desc_transf, @pct_max_desc_clube, @pct_max_desc_receb, @pct_max_desc_trcpla",
                Parametrizar(), out NewId);
        }

        public void Alterar()
        {
            // Binds by the same names as Incluir, but here @id must carry a value, which
            // Parametrizar sets only when Id is above 0.
            Alterar(@"EXEC [administracao].[stp_grupo_alterar] @id, @status, @auditoria, @nome, @codigo, @hierarquia, @pct_max_desc_adesao, @pct_max_desc_transf, @pct_max_desc_clube, @pct_max_desc_receb, @pct_max_desc_trcpla",
                Parametrizar());
        }

        public void Excluir()
        {
            // The text reads only @id and @auditoria from the full list, so Auditoria must be
            // non-empty for a value to be sent.
            Excluir(@"EXEC [administracao].[stp_grupo_excluir] @id, @auditoria",
                Parametrizar());
        }

        public void Carregar()
        {
            DataTable Table = null;
            try
            {
                Table = Pesquisar();
                // Exactly one row is required: a null table, zero rows or two or more rows all
                // fall through to the BIND_NOT_FOUND exception.
                if (Table != null)
                    if (Table.Rows.Count.Equals(1))
                    {
                        Preencher(Table.Rows[0]);
                        return;
                    }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Grupo/Função");
            }
            finally
            {
                Table = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // The raw row is kept in the inherited Attributes before the typed properties are read
            // from it.
            base.Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            Nome = Sql.IsNull<string>(Row["nome"], "");
            // codigo is stored as text and parsed, so '00012' becomes 12 and then GrupoEnm 12, the
            // reverse of the five-digit format in Parametrizar; a null column gives 0, and a
            // non-numeric string makes Convert.ToInt32 throw FormatException.
            Codigo = (GrupoEnm)Convert.ToInt32(Sql.IsNull<string>(Row["codigo"], "0"));
            // A null hierarquia becomes 8, and each null percentage below becomes 0.
            Hierarquia = Sql.IsNull<Int16>(Row["hierarquia"], 8);
            PctMaxDescAdesao = Sql.IsNull<float>(Row["pct_max_desc_adesao"], 0);
            PctMaxDescTransf = Sql.IsNull<float>(Row["pct_max_desc_transf"], 0);
            PctMaxDescClube = Sql.IsNull<float>(Row["pct_max_desc_clube"], 0);
            PctMaxDescReceb = Sql.IsNull<float>(Row["pct_max_desc_receb"], 0);
            PctMaxDescTrcPla = Sql.IsNull<float>(Row["pct_max_desc_trcpla"], 0);
        }

        #endregion

        #region Metodos Publicos

        public static GrupoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.None)
        {
            // DBNull gives null instead of an object, and any other value must convert to int;
            // with the default FillMode.None the constructor sets only Id and runs no query.
            if (RowId == DBNull.Value) return null;
            return new GrupoPst(Convert.ToInt32(RowId), FillMode);
        }

        #endregion

        #region Metodos Privados

        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parametrizar = new List<SqlParameter>();

            // All eleven parameters named by the EXEC texts are created first, so every text finds
            // its names; the string ones keep the DBNull.Value given here unless the checks below
            // set a value.
            Parametrizar.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            Parametrizar.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Parametrizar.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Parametrizar.Add(Sql.CreateParameter("@nome", SqlDbType.VarChar, DBNull.Value, 255));
            Parametrizar.Add(Sql.CreateParameter("@codigo", SqlDbType.VarChar, DBNull.Value, 25));
            Parametrizar.Add(Sql.CreateParameter("@hierarquia", SqlDbType.SmallInt));
            Parametrizar.Add(Sql.CreateParameter("@pct_max_desc_adesao", SqlDbType.Float));
            Parametrizar.Add(Sql.CreateParameter("@pct_max_desc_transf", SqlDbType.Float));
            Parametrizar.Add(Sql.CreateParameter("@pct_max_desc_clube", SqlDbType.Float));
            Parametrizar.Add(Sql.CreateParameter("@pct_max_desc_receb", SqlDbType.Float));
            Parametrizar.Add(Sql.CreateParameter("@pct_max_desc_trcpla", SqlDbType.Float));

            // An Id of 0 or less, as before an insert, leaves @id as created.
            if (Id > 0)
                Sql.SetValueParameter(Parametrizar, "@id", Id);
            if (!string.IsNullOrEmpty(Status))
                Sql.SetValueParameter(Parametrizar, "@status", Status);
            if (!string.IsNullOrEmpty(Auditoria))
                Sql.SetValueParameter(Parametrizar, "@auditoria", Auditoria);
            if (!string.IsNullOrEmpty(Nome))
                Sql.SetValueParameter(Parametrizar, "@nome", Nome);
            // GrupoEnm 0 keeps @codigo NULL; other values are zero-padded to five digits, so 12 is
            // sent as '00012' and 123456 stays '123456'.
            if ((int)Codigo != 0)
                Sql.SetValueParameter(Parametrizar, "@codigo", string.Format("{0:00000}", Convert.ToInt32(Codigo)));

            // Hierarquia and the five percentages are always set, so a 0 reaches the procedure as
            // 0, not NULL.
            Sql.SetValueParameter(Parametrizar, "@hierarquia", Hierarquia);

            Sql.SetValueParameter(Parametrizar, "@pct_max_desc_adesao", PctMaxDescAdesao);
            Sql.SetValueParameter(Parametrizar, "@pct_max_desc_transf", PctMaxDescTransf);
            Sql.SetValueParameter(Parametrizar, "@pct_max_desc_clube", PctMaxDescClube);
            Sql.SetValueParameter(Parametrizar, "@pct_max_desc_receb", PctMaxDescReceb);
            Sql.SetValueParameter(Parametrizar, "@pct_max_desc_trcpla", PctMaxDescTrcPla);

            return Parametrizar;
        }

        #endregion

        #region Grupo de Funcionarios

        /// <summary>
        /// Uses this instance's Id as the group; ItemId -1 becomes NULL in the full overload.
        /// </summary>
        public DataTable Listar(int EmpresaId)
        {
            return Listar(Id, -1, EmpresaId);
        }

        public DataTable Listar(int ItemId, int EmpresaId)
        {
            return Listar(Id, ItemId, EmpresaId);
        }

        /// <summary>
        /// PermissaoId -1 and the empty Tag both become NULL in the full overload.
        /// </summary>
        public DataTable Listar(int GrupoId, int ItemId, int EmpresaId)
        {
            return Listar(GrupoId, ItemId, -1, "", EmpresaId);
        }

        public DataTable Listar(int GrupoId, int ItemId, int PermissaoId, string Tag, int EmpresaId, int FuncionarioId = -1, Int16 Escopo = 0)
        {
            return Sql.ExecuteReader("EXEC [administracao].[stp_grupo_listar] @grupo_id, @item_id, @permissao_id, @tag, @funcionario_id, @empresa_id, @escopo",
                                    Sql.CreateParameter("@grupo_id", SqlDbType.Int, GrupoId > 0 ? (object)GrupoId : DBNull.Value),
                                    Sql.CreateParameter("@item_id", SqlDbType.Int, ItemId > 0 ? (object)ItemId : DBNull.Value),
                                    Sql.CreateParameter("@permissao_id", SqlDbType.Int, PermissaoId > 0 ? (object)PermissaoId : DBNull.Value),
                                    Sql.CreateParameter("@tag", SqlDbType.VarChar, string.IsNullOrEmpty(Tag) ? DBNull.Value : (object)Tag, 4096),
                                    Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId > 0 ? (object)FuncionarioId : DBNull.Value),
                                    Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId),
                                    Sql.CreateParameter("@escopo", SqlDbType.SmallInt, Escopo));
        }

        /// <summary>
        /// ItemId and EmpresaId are sent as given, with no NULL mapping.
        /// </summary>
        public void RemoverItem(int ItemId, int EmpresaId)
        {
            Sql.ExecuteNonQuery(@"EXEC [administracao].[stp_grupo_remover_item] @item_id, @empresa_id",
                                    Sql.CreateParameter("@item_id", SqlDbType.Int, ItemId),
                                    Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId));
        }

        /// <summary>
        /// Tag is declared here with size 1024, against 4096 in Listar; a GrupoId or PermissaoId of
        /// 0 or less goes as NULL.
        /// </summary>
        public void AdicionarItem(int GrupoId, int PermissaoId, string Tag, int EmpresaId)
        {
            Sql.ExecuteNonQuery(@"EXEC [administracao].[stp_grupo_adicionar_item] @grupo_id, @permissao_id, @tag, @empresa_id",
                                    Sql.CreateParameter("@grupo_id", SqlDbType.Int, GrupoId > 0 ? (object)GrupoId : DBNull.Value),
                                    Sql.CreateParameter("@permissao_id", SqlDbType.Int, PermissaoId > 0 ? (object)PermissaoId : DBNull.Value),
                                    Sql.CreateParameter("@tag", SqlDbType.VarChar, string.IsNullOrEmpty(Tag) ? DBNull.Value : (object)Tag, 1024),
                                    Sql.CreateParameter("@empresa_id", SqlDbType.Int, EmpresaId));
        }

        #endregion

        #region Grupo do Funcionario em Qualquer Operador Logado

        public void RemoverItemFunc(int ItemId)
        {
            // Only the item id is sent, with no company id.
            Sql.ExecuteNonQuery(@"EXEC [administracao].[stp_grupo_remover_item_func] @item_id",
                                    Sql.CreateParameter("@item_id", SqlDbType.Int, ItemId));
        }

        /// <summary>
        /// Same NULL mapping as AdicionarItem, keyed by FuncionarioId instead of a group and with
        /// no company parameter.
        /// </summary>
        public void AdicionarItemFunc(int FuncionarioId, int PermissaoId, string Tag)
        {
            Sql.ExecuteNonQuery(@"EXEC [administracao].[stp_grupo_adicionar_item_func] @funcionario_id, @permissao_id, @tag",
                                    Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId > 0 ? (object)FuncionarioId : DBNull.Value),
                                    Sql.CreateParameter("@permissao_id", SqlDbType.Int, PermissaoId > 0 ? (object)PermissaoId : DBNull.Value),
                                    Sql.CreateParameter("@tag", SqlDbType.VarChar, string.IsNullOrEmpty(Tag) ? DBNull.Value : (object)Tag, 1024));
        }

        #endregion

        #region Ciclo de Créditos

        /// <summary>
        /// Construtor.
        /// </summary>
        public GrupoPst()
        {
            // Only FillMode is set; no query runs and Id keeps its default.
            FillMode = FillModeEnm.Minimal;
        }

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="Id">Identificador.</param>
        public GrupoPst(int Id)
            : this(Id, FillModeEnm.Minimal)
        {
        }

        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="Id">Identificador.</param>
        /// <param name="FillMode">Tipo de carga.</param>
        public GrupoPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Id is assigned first because Carregar depends on it; any FillMode but None loads
            // now, so a missing or ambiguous group makes the constructor throw.
            if (this.FillMode != FillModeEnm.None)
                Carregar();
        }

        #endregion

    }
}
