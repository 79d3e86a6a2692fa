/*
 * Abstract data holder for a RotinaTreino under an EmpresaPst, with Descricao and CodigoExterno
 * text and a list of FichaTreinoPst entries.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class RotinaTreinoMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,Empresa,FichaTreino,Descricao,CodigoExterno"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public EmpresaPst Empresa { get; set; }
        public string Descricao { get; set; }
        public string CodigoExterno { get; set; }

        #endregion

        /// <summary>
        /// Null until assigned; an empty list and a null one are different states.
        /// </summary>
        public List<FichaTreinoPst> FichaTreinoList { get; set; }
    }
}
