/*
 * Declares the contact-script fields that ContatoScriptPst fills from a row in Preencher and sends
 * back through Parametrizar, with no behaviour of its own.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Telemarketing.Model
{
    public abstract class ContatoScriptMdl : BaseMdl
    {
        #region Propriedades
        public String Status { get; set; }
        public String Auditoria { get; set; }
        /// <summary>
        /// Stored as a smallint and converted back with Convert.ToInt16.
        /// </summary>
        public ContatoHierarquiaEnm Hierarquia { get; set; }
        public String Titulo { get; set; }
        public String Texto { get; set; }
        public EmpresaPst EmpresaGrupo { get; set; }
        public String CodigoExterno { get; set; }
        #endregion
    }
}
