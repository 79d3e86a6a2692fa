/*
 * Abstract fee record for a company: a description, a float amount, a TaxaTipoEnm type, a short
 * Opcao code, an available quantity and a linked financial account. MovimentoMdl points to fees of
 * this kind.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class TaxaMdl : BaseMdl
    {
        #region Attributes
        public String Status { get; set; }
        public String Auditoria { get; set; }
        public String CodigoExterno { get; set; }
        public EmpresaPst Empresa { get; set; }
        public String Descricao { get; set; }
        public float Valor { get; set; }
        public TaxaTipoEnm Tipo { get; set; }
        public Int16 Opcao { get; set; }
        public ContaFinanceiraPst ContaFinanceira { get; set; }
        public Int16 QtdDisp { get; set; }
        #endregion
    }
}
