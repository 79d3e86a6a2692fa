/*
 * Maps one contact-script record to its search, insert, update and delete procedures and fills the
 * instance from a result row. Incluir and Alterar share one placeholder list and the same
 * Parametrizar output, so fields are written in one fixed order. Loading runs from the Id
 * constructor through Carregar, which calls Pesquisar and copies the single row through Preencher.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Telemarketing.Model;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Telemarketing
{
    public class ContatoScriptPst : ContatoScriptMdl, DataActionItf
    {
        #region Constantes

        private const String COMMON_ATTRIBUTES_INSERT_UPDATE =
                    "@status, " +
                    "@auditoria, " +
                    "@hierarquia, " +
                    "@titulo, " +
                    "@texto, " +
                    "@empresa_grupo_id, " +
                    "@codigo_externo";
        #endregion

        #region Pesquisar

        public DataTable Pesquisar()
        {
            return base.Pesquisar(
                "EXEC [telemarketing].[stp_contato_script_pesquisar]"
            );
        }

        #endregion

        #region Incluir

        /// <summary>
        /// The new id goes to a local and is discarded; use the out overload to get it.
        /// </summary>
        public void Incluir()
        {
            Int32 novoId = 0;
            Incluir(out novoId);
        }

        public void Incluir(out Int32 NewId)
        {
            base.Incluir(
                "EXEC [telemarketing].[stp_contato_script_incluir] " + 
                    "@id OUTPUT, " +
                    COMMON_ATTRIBUTES_INSERT_UPDATE,
                Parametrizar(), out NewId);
        }

        #endregion

        #region Alterar

        public void Alterar()
        {
            base.Alterar(
                "EXEC [telemarketing].[stp_contato_script_alterar] " +
                    "@id, " +
                    COMMON_ATTRIBUTES_INSERT_UPDATE,
                 Parametrizar());
        }

        #endregion

        #region Excluir

        public void Excluir()
        {
            // Sends the full Parametrizar list, although the command text refers only to @id and
            // @auditoria.
            base.Excluir(
                "EXEC [telemarketing].[stp_contato_script_excluir] " +
                    "@id, " +
                    "@auditoria",
                Parametrizar());
        }

        #endregion

        #region Preencher

        public void Carregar()
        {
            DataTable Data = null;
            try
            {
                Data = this.Pesquisar();

                // Exactly one row is required. A null table, no rows or several rows all fall
                // through to the BIND_NOT_FOUND error.
                if (Data != null)
                    if (Data.Rows.Count.Equals(1))
                    {
                        this.Preencher(Data.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Script de Contato");

            }
            finally
            {
                Data = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            // Id and hierarquia are converted directly, so DBNull in either throws
            // InvalidCastException. The text columns fall back to "" instead.
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<String>(Row["status"], "");
            Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            Hierarquia = (ContatoHierarquiaEnm)Convert.ToInt16(Row["hierarquia"]);
            Titulo = Sql.IsNull<String>(Row["titulo"], "");
            Texto = Sql.IsNull<String>(Row["texto"], "");
            // The raw column value, DBNull included, is handed to EmpresaPst.Preencher.
            EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"]);
            CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
        }

        public static ContatoScriptPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.VAZIO)
        {
            // DBNull gives null. With the default VAZIO mode the result has only Id set and
            // nothing is read. A plain null is not caught here and becomes Id 0 through
            // Convert.ToInt32.
            if (RowId == DBNull.Value) return null;

            return new ContatoScriptPst(Convert.ToInt32(RowId), FillMode);
        }

        #endregion

        #region Parametrizar

        public List<SqlParameter> Parametrizar()
        {
            // The varchar sizes are 2 for status, 255 for auditoria and titulo, 2048 for texto and
            // 25 for codigo_externo. Hierarquia is sent as its Int16 enum value.
            return new List<SqlParameter>()
            {
                Sql.CreateNumericParameter("@id", base.Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateSmallIntParameter("@hierarquia", Convert.ToInt16(Hierarquia), true),
                Sql.CreateVarcharParameter("@titulo", 255, Titulo),
                Sql.CreateVarcharParameter("@texto", 2048, Texto),
                Sql.CreateNumericParameter("@empresa_grupo_id", GetId(EmpresaGrupo)),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
            };
        }
        #endregion

        #region Construtores

        /// <summary>Construtor padrão.</summary>
        public ContatoScriptPst() : base() 
        { 
            // Only sets FillMode; nothing is loaded, since no Id is known yet.
            FillMode = FillModeEnm.COMPLETO;
        }

        public ContatoScriptPst(Int32 Id) : this(Id, FillModeEnm.COMPLETO)
        {
        }

        public ContatoScriptPst(Int32 Id, FillModeEnm FillMode)
        { 
            base.Id = Id;
            this.FillMode = FillMode;
            
            // Any mode other than VAZIO loads at once, so a missing or duplicated row makes the
            // constructor throw.
            if (this.FillMode != FillModeEnm.VAZIO)
                this.Carregar();
        }

        #endregion
    }
}
