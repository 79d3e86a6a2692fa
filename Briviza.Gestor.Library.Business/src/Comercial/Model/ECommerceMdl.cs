/*
 * Records one electronic payment attempt tied to a ContratoPst. A shared header holds the gateway
 * used (GatewayId, UsoGateway with its parameters and name), the action, operator, origin and
 * destination URLs, Critica and notes, and it is followed by one block of result fields for each
 * name prefix. The blocks are separate property sets, and nothing here links UsoGateway to a block
 * or clears the other blocks. The class is abstract and has no behaviour.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class ECommerceMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public string Auditoria { get; set; }

        public ContratoPst Contrato { get; set; }

        public int GatewayId { get; set; }

        /// <summary>
        /// Like every DateTime in this class, DataRegistro is non-nullable and reads
        /// DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime DataRegistro { get; set; }

        public GatewayEnm UsoGateway { get; set; }

        public string UsoGatewayParametros { get; set; }

        public string UsoGatewayNome { get; set; }

        public string Critica { get; set; }

        public string Observacao { get; set; }

        public string UrlOrigem { get; set; }

        public string UrlDestino { get; set; }

        public FuncionarioPst Operador { get; set; }

        public ECommerceAcaoEnm Acao { get; set; }

        /// <summary>
        /// The Pgm block is the full card set of thirteen fields: Int16 Status and Bandeira,
        /// Transacao, CartaoMascarado, float Valor, Parcelas, CartaoToken, CartaoHash, Autorizacao,
        /// Comprovante, Nsu, MensagemVenda and Portador.
        /// </summary>
        public Int16 PgmStatus { get; set; }

        public string PgmTransacao { get; set; }

        public string PgmCartaoMascarado { get; set; }

        public float PgmValor { get; set; }

        public Int16 PgmParcelas { get; set; }

        public string PgmCartaoToken { get; set; }

        public string PgmCartaoHash { get; set; }

        public Int16 PgmBandeira { get; set; }

        public string PgmAutorizacao { get; set; }

        public string PgmComprovante { get; set; }

        public string PgmNsu { get; set; }

        public string PgmMensagemVenda { get; set; }

        public string PgmPortador { get; set; }

        /// <summary>
        /// The Cie block repeats the Pgm fields and adds CieTransacaoOperadora.
        /// </summary>
        public Int16 CieStatus { get; set; }

        public string CieTransacao { get; set; }

        public string CieCartaoMascarado { get; set; }

        public float CieValor { get; set; }

        public Int16 CieParcelas { get; set; }

        public string CieCartaoToken { get; set; }

        public string CieCartaoHash { get; set; }

        public Int16 CieBandeira { get; set; }

        public string CieAutorizacao { get; set; }

        public string CieTransacaoOperadora { get; set; }

        public string CieComprovante { get; set; }

        public string CieNsu { get; set; }

        public string CieMensagemVenda { get; set; }

        public string CiePortador { get; set; }

        /// <summary>
        /// The Erd block matches the Pgm fields except that it has no CartaoHash and no
        /// Comprovante.
        /// </summary>
        public Int16 ErdStatus { get; set; }

        public string ErdTransacao { get; set; }

        public string ErdCartaoMascarado { get; set; }

        public float ErdValor { get; set; }

        public Int16 ErdParcelas { get; set; }

        public string ErdCartaoToken { get; set; }

        public Int16 ErdBandeira { get; set; }

        public string ErdAutorizacao { get; set; }

        public string ErdNsu { get; set; }

        public string ErdMensagemVenda { get; set; }

        public string ErdPortador { get; set; }

        /// <summary>
        /// Gmp has no card data, and its status is a string rather than Int16; it holds Descricao,
        /// Cliente, Token and Transacao, with a float Comissao next to Valor.
        /// </summary>
        public string GmpStatus { get; set; }

        public string GmpDescricao { get; set; }

        public string GmpCliente { get; set; }

        public string GmpToken { get; set; }

        public string GmpTransacao { get; set; }

        public float GmpValor { get; set; }

        public float GmpComissao { get; set; }

        /// <summary>
        /// Ttp has the same shape as Gmp, with a string status and Valor plus Comissao, but holds
        /// only an AlunoToken in place of Cliente, Token and Transacao.
        /// </summary>
        public string TtpStatus { get; set; }

        public string TtpDescricao { get; set; }

        public string TtpAlunoToken { get; set; }

        public float TtpValor { get; set; }

        public float TtpComissao { get; set; }

        /// <summary>
        /// Gtn has exactly the same thirteen card fields as Pgm.
        /// </summary>
        public Int16 GtnStatus { get; set; }

        public string GtnTransacao { get; set; }

        public string GtnCartaoMascarado { get; set; }

        public float GtnValor { get; set; }

        public Int16 GtnParcelas { get; set; }

        public string GtnCartaoToken { get; set; }

        public string GtnCartaoHash { get; set; }

        public Int16 GtnBandeira { get; set; }

        public string GtnAutorizacao { get; set; }

        public string GtnComprovante { get; set; }

        public string GtnNsu { get; set; }

        public string GtnMensagemVenda { get; set; }

        public string GtnPortador { get; set; }

        /// <summary>
        /// Mpg adds Ordem, Referencia and TransacaoOperadora to the card fields but has no
        /// Comprovante.
        /// </summary>
        public Int16 MpgStatus { get; set; }

        public string MpgTransacao { get; set; }

        public string MpgOrdem { get; set; }

        public string MpgReferencia { get; set; }

        public string MpgCartaoMascarado { get; set; }

        public float MpgValor { get; set; }

        public Int16 MpgParcelas { get; set; }

        public string MpgCartaoToken { get; set; }

        public string MpgCartaoHash { get; set; }

        public Int16 MpgBandeira { get; set; }

        public string MpgAutorizacao { get; set; }

        public string MpgTransacaoOperadora { get; set; }

        public string MpgNsu { get; set; }

        public string MpgMensagemVenda { get; set; }

        public string MpgPortador { get; set; }

        /// <summary>
        /// The Asa block has no single status. Two separate Int16 values, AsaTransacaoStatus and
        /// AsaCobrancaStatus, sit next to the billing terms (value, due date, installments with a
        /// per-installment value, discount, interest, fine), card data, confirmation and settlement
        /// dates, and the invoice and boleto URLs.
        /// </summary>
        public string AsaCliente { get; set; }

        public Int16 AsaTipo { get; set; }

        public float AsaValor { get; set; }

        public DateTime AsaDataVencimento { get; set; }

        public string AsaDescricao { get; set; }

        public Int16 AsaParcelas { get; set; }

        public float AsaValorParcela { get; set; }

        public float AsaDesconto { get; set; }

        public float AsaJuros { get; set; }

        public float AsaMulta { get; set; }

        public string AsaCartaoToken { get; set; }

        public string AsaCartaoHash { get; set; }

        public Int16 AsaBandeira { get; set; }

        public string AsaCartaoMascarado { get; set; }

        public string AsaPortador { get; set; }

        public DateTime AsaDataConfirmacao { get; set; }

        public DateTime AsaDataLiquidacao { get; set; }

        public string AsaUrlFatura { get; set; }

        public string AsaUrlBoleto { get; set; }

        public string AsaAutorizacao { get; set; }

        public string AsaTransacao { get; set; }

        public Int16 AsaTransacaoStatus { get; set; }

        public Int16 AsaCobrancaStatus { get; set; }

        /// <summary>
        /// The Cora block describes one charge: float value, fine, interest and discount, due date,
        /// service name, payment forms in one string, an Id held as a string, an Int16 status, a
        /// boleto URL and Pix copy-paste text.
        /// </summary>
        public float CoraValor { get; set; }

        public string CoraNomeServico { get; set; }

        public DateTime CoraDataVencimento { get; set; }

        public float CoraMulta { get; set; }

        public float CoraJuros { get; set; }

        public float CoraDesconto { get; set; }

        public string CoraFormasPagamento { get; set; }

        public string CoraDescricao { get; set; }

        public string CoraId { get; set; }

        public Int16 CoraStatus { get; set; }

        public string CoraUrlBoleto { get; set; }

        public string CoraPixCopiaCola { get; set; }

        /// <summary>
        /// The Bbp block holds a Pix charge with Txid and copy-paste text, plus recurrence data:
        /// IdRecorrencia and LocRec, and StatusRec and StatusAgendamento as Int16 values separate
        /// from BbpStatus.
        /// </summary>
        public float BbpValor { get; set; }

        public Int16 BbpStatus { get; set; }

        public DateTime BbpDataVencimento { get; set; }

        public float BbpMulta { get; set; }

        public float BbpJuros { get; set; }

        public string BbpTxid { get; set; }

        public string BbpServico { get; set; }

        public string BbpPixCopiaCola { get; set; }

        public string BbpIdRecorrencia { get; set; }

        public string BbpLocRec { get; set; }

        public Int16 BbpStatusRec { get; set; }

        public Int16 BbpStatusAgendamento { get; set; }

        #endregion

        #region Class Constructor

        protected ECommerceMdl() { }

        #endregion
    }
}
