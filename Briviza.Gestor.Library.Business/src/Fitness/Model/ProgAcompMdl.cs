/*
 * Abstract data holder with two EmpresaPst links, EmpresaGrupo and Empresa, a Vigente flag, short
 * RegraIngresso and Limite values and RegraTag text. It also carries a list of ProgAcompFasePst
 * entries.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class ProgAcompMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,Descricao,EmpresaGrupo,Empresa,Vigente,RegraIngresso,Limite,RegraTag"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public string CodigoExterno { get; set; }
        public string Descricao { get; set; }
        public EmpresaPst EmpresaGrupo { get; set; }
        public EmpresaPst Empresa { get; set; }
        public bool Vigente { get; set; }
        public short RegraIngresso { get; set; }
        public short Limite { get; set; }
        public string RegraTag { get; set; }

        #endregion

        /// <summary>
        /// Outside the properties region and null until assigned, so check it before iterating.
        /// </summary>
        public List<ProgAcompFasePst> ProgAcompFaseList { get; set; }
    }
}
