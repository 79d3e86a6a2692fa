/*
 * Abstract financial-movement record: one float amount and balance for a company. It can be tied
 * to a student, a contract, a fee, a consultant or a personal trainer. It carries instalment data
 * and payment-form details for cheques and cards, plus clearing fields. CaixaPst saves a
 * MovimentoPst as its Suprimento, and the Caixa, Pagamento and Recebimento records each point to a
 * movement.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Business.Classes.Comercial;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class MovimentoMdl : BaseMdl
    {
        #region Attributes
        public String Status { get; set; }
        public String Auditoria { get; set; }
        public String CodigoExterno { get; set; }
        public EmpresaPst Empresa { get; set; }
        public FuncionarioPst Funcionario { get; set; }
        public FuncionarioPst Consultor { get; set; }
        public AlunoPst Aluno { get; set; }
        /// <summary>
        /// This references another movement of the same type, letting one movement link to a
        /// related one.
        /// </summary>
        public MovimentoPst Movimento { get; set; }
        public FormaPagamentoPst Especie { get; set; }
        public OperacaoPst Operacao { get; set; }
        public DateTime DataMovimento { get; set; }
        /// <summary>
        /// Valor and Saldo are single-precision floats, so they keep about seven significant
        /// digits, and cent amounts may not be represented exactly.
        /// </summary>
        public float Valor { get; set; }
        public float Saldo { get; set; }
        /// <summary>
        /// Parcela is the instalment number and Parcelas the total count; both are 16-bit, so
        /// values above 32767 do not fit.
        /// </summary>
        public Int16 Parcela { get; set; }
        public DateTime ParcelaVencimento { get; set; }
        public Int16 Parcelas { get; set; }
        public ContratoPst Contrato { get; set; }
        public TaxaPst Taxa { get; set; }
        public String Observacao { get; set; }
        public String Transacao { get; set; }
        
        // Cheque
        public String ChequeNumero { get; set; }
        public BancoPst ChequeBanco { get; set; }
        public String ChequeBancoAgencia { get; set; }
        public String ChequeBancoConta { get; set; }

        // Cartão de Crédito
        public String CartaoNumero { get; set; }
        public OperadoraCartaoPst CartaoOperadora { get; set; }
        public BandeiraCartaoPst CartaoBandeira { get; set; }
        public DateTime CartaoValidade { get; set; }

        // Compesação
        public DateTime ParcelaCompensacao { get; set; }
        public float SaldoCompensacao { get; set; }
        public DateTime DataBaixa { get; set; }

        // Personal
        public FuncionarioPst Personal { get; set; }

        public String BolUrlPdf { get; set; }
        #endregion
    }
}
