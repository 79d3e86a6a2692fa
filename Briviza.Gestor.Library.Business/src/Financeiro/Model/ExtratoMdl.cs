/*
 * Abstract statement-entry record: one dated float amount against a bank account and a financial
 * account. The supplier, document type, operator and document text are optional.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class ExtratoMdl : BaseMdl
    {
        public String Status { get; set; }
        public String Auditoria { get; set; }

        public EmpresaPst Empresa { get; set; }
        public FuncionarioPst Operador { get; set; }
        public ContaBancariaPst ContaBancaria { get; set; }
        public ContaFinanceiraPst ContaFinanceira { get; set; }
        public FornecedorPst Fornecedor { get; set; }
        public FormaPagamentoPst TipoDocumento { get; set; }
        public DateTime DataLancto { get; set; }
        public String Descricao { get; set; }
        public float Valor { get; set; }
        public String Documento { get; set; }
        public String CodigoExterno { get; set; }
        public String Observacao { get; set; }

        /// <summary>
        /// Recebimentos and Pagamentos are plain strings rather than typed collections; their
        /// contents are defined wherever they are filled.
        /// </summary>
        public String Recebimentos { get; set; }
        public String Pagamentos { get; set; }
    }
}
