/*
 * Holds one priced item of a PlanoPst: a description, a float value, an Int16 Fator, Parcelas and
 * Parcela counts, a PlanoItemClasseEnm class, and status, audit and external code fields. It is
 * abstract, and nothing here relates Parcela to Parcelas.
 */
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;


namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class PlanoItemMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public string Auditoria { get; set; }

        public PlanoPst Plano { get; set; }

        public string Descricao { get; set; }

        public float Valor { get; set; }

        public Int16 Fator { get; set; }

        public Int16 Parcelas { get; set; }

        public PlanoItemClasseEnm Classe { get; set; }

        public string CodigoExterno { get; set; }

        public Int16 Parcela { get; set; }

        #endregion

        #region Class Constructor

        protected PlanoItemMdl() { }

        #endregion
    }
}
