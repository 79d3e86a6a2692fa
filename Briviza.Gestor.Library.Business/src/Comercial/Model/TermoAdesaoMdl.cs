/*
 * Holds an adhesion term for a company and a group company: a description, the Arquivo string, an
 * Int16 OpcaoAssinatura, and status, audit and external code fields. Only derived classes
 * construct it, and it only stores values.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class TermoAdesaoMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public string Auditoria { get; set; }

        public EmpresaPst Empresa { get; set; }

        public EmpresaPst EmpresaGrupo { get; set; }

        public string Descricao { get; set; }

        public string Arquivo { get; set; }

        public Int16 OpcaoAssinatura { get; set; }

        public string CodigoExterno { get; set; }

        #endregion

        #region Class Constructor

        protected TermoAdesaoMdl() { }

        #endregion
    }
}
