/*
 * Abstract Centro record on BaseMdl with audit and external-code texts, a status, a company-group
 * reference, a name, a short Tipo code and a UseBalancete flag; the derived Pst classes supply
 * persistence.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class CentroMdl : BaseMdl
    {
        #region Attributes
        public String Auditoria { get; set; }
        public String CodigoExterno { get; set; }
        public String Status { get; set; }
        public EmpresaPst EmpresaGrupo { get; set; }
        public String Nome { get; set; }
        public short Tipo { get; set; }
        public Boolean UseBalancete { get; set; }
        #endregion
    }
}
