/*
 * Holds one item of a contract: its ContratoPst, the PlanoItemPst it refers to, a description, a
 * float value, Parcelas and Parcela counts, and status, audit and external code fields. Only
 * derived classes construct it.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class ContratoItemMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public string Auditoria { get; set; }

        public ContratoPst Contrato { get; set; }

        public PlanoItemPst PlanoItem { get; set; }

        public string Descricao { get; set; }

        public float Valor { get; set; }

        public short Parcelas { get; set; }

        public string Referencia { get; set; }

        public string CodigoExterno { get; set; }

        public short Parcela { get; set; }

        #endregion

        #region Class Constructor

        protected ContratoItemMdl() { }

        #endregion
    }
}
