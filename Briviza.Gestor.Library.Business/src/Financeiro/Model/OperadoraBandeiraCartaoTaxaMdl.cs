/*
 * Abstract fee table for one card operator and brand pair, tied to a company and marked by a
 * Padrao flag. It holds a debit rate, a cash-credit rate, three instalment tiers and the number of
 * clearing days for debit and for credit.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class OperadoraBandeiraCartaoTaxaMdl : BaseMdl
    {
        #region Attributes
        public BandeiraCartaoPst BandeiraCartao { get; set; }
        public OperadoraCartaoPst OperadoraCartao { get; set; }
        public String Auditoria { get; set; }
        public String Status { get; set; }
        public float TaxaDebito { get; set; }
        public float TaxaCreditoVista { get; set; }
        /// <summary>
        /// Each tier pairs a short instalment bound with its float rate; this type holds no rule
        /// for how instalment counts map to tiers.
        /// </summary>
        public short CreditoParcFaixa1 { get; set; }
        public float TaxaCreditoParcFaixa1 { get; set; }
        public short CreditoParcFaixa2 { get; set; }
        public float TaxaCreditoParcFaixa2 { get; set; }
        public short CreditoParcFaixa3 { get; set; }
        public float TaxaCreditoParcFaixa3 { get; set; }
        public EmpresaPst Empresa { get; set; }
        public Boolean Padrao { get; set; }
        public short DiasCompensacaoDebito { get; set; }
        public short DiasCompensacaoCredito { get; set; }
        public String CodigoExterno { get; set; }
        #endregion
    }
}
