/*
 * Abstract card-operator record. It repeats, at operator level, the rate, tier and clearing-day
 * fields of OperadoraBandeiraCartaoTaxaMdl, and adds a name, an NfseConfigId and a Padrao flag.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class OperadoraCartaoMdl : BaseMdl
    {
        #region Attributes
        public String Auditoria { get; set; }
        public String Status { get; set; }
        public String Nome { get; set; }
        public Int32 NfseConfigId { get; set; }
        public float TaxaDebito { get; set; }
        public float TaxaCreditoVista { get; set; }
        public short CreditoParcFaixa1 { get; set; }
        public float TaxaCreditoParcFaixa1 { get; set; }
        public short CreditoParcFaixa2 { get; set; }
        public float TaxaCreditoParcFaixa2 { get; set; }
        public short CreditoParcFaixa3 { get; set; }
        public float TaxaCreditoParcFaixa3 { get; set; }
        public Int16 DiasCompensacaoDebito { get; set; }
        public Int16 DiasCompensacaoCredito { get; set; }
        public Boolean Padrao { get; set; }


        /// <summary>
        /// These are the operator's per-brand rate rows. Nothing here initializes the list, so it
        /// stays null until a caller assigns it.
        /// </summary>
        public List<OperadoraBandeiraCartaoTaxaPst> OperadoraBandeiraList { get; set; }
        #endregion
    }
}
