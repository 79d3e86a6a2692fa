/*
 * Edits the card used for a contract's recurring billing and stores it as a new online-sale record
 * for the unit's recurring-billing gateway. Validar checks the typed card data. Salvar finds the
 * gateway, encrypts the card fields into one token, chooses the amount and writes the record. On a
 * card change it then charges or authorises at once and reports the gateway's reply in
 * SavedMessage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Editor da cobrança recorrente do contrato (ObjectSelectedList[0]): grava o cartão do
    /// portador, cifrado, num novo registro de venda on-line pela operadora de cobrança
    /// recorrente da unidade; é desse registro que a rotina de cobrança lê o cartão. Na troca de
    /// cartão com ValorAut, a parcela MovimentoId é cobrada em seguida; sem ela ("Pagar 1,00 para
    /// Validar"), o novo cartão é validado com uma autorização de 1,00 do registro (Autorizou diz
    /// se a operadora aprovou). A janela fecha após gravar.
    /// </summary>
    public partial class RecorrenteEditorFrm : BaseEditorFrm
    {
        public bool UseTrocaCartao { get; set; }
        public float ValorAut { get; set; }
        public int MovimentoId { get; set; }
        public bool Autorizou { get; private set; }

        public RecorrenteEditorFrm() : base(true)
        {
            InitializeComponent();
            UseManterJanela = false;
        }

        protected override bool Validar()
        {
            // Spaces are removed before the length check, so a number typed in groups counts only
            // its other characters, and at least 13 are required.
            string Numero = txtCartao.Text.Replace(" ", "");
            if (txtNome.Text.Trim() == "" || Numero.Length < 13 || txtCvv.Text.Trim() == "")
            {
                throw new ExceptionHlp("Informe o portador, o número e o código de segurança do cartão.");
            }
            DateTime Validade;
            // The validity is typed as MM/AAAA and parsed as the first day of that month, and the
            // card counts as valid through that whole month. For 07 of a given year, the first of
            // July plus one month is the first of August, so the card is refused from that day on.
            if (!DateTime.TryParseExact("01/" + txtValidade.Text.Trim(), "dd/MM/yyyy", null, System.Globalization.DateTimeStyles.None, out Validade)
                || Validade.AddMonths(1) <= Sql.GetDate().Date)
            {
                throw new ExceptionHlp("A validade do cartão (MM/AAAA) é inválida ou já passou.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            object Gateway = Sql.ExecuteScalar("SELECT [id] FROM [administracao].[tbl_empresa_gateway] WHERE [empresa_id] = @empresa_id AND [cobranca_recorrente] = 1",
                Sql.CreateNumericParameter("@empresa_id", Global.Empresa.Id, false));
            // The unit must have a gateway row flagged for recurring billing; if there are
            // several, ExecuteScalar takes the first row returned.
            if (Gateway == null || Gateway == DBNull.Value)
            {
                throw new ExceptionHlp("A unidade não tem operadora de cobrança recorrente configurada.");
            }
            // The holder name in upper case, the number without spaces, the security code, the
            // validity and the CPF are joined with '|' and encrypted into one token, which goes
            // into the chosen gateway's card field.
            string Cartao = CryptoHlp.Encrypt(string.Join("|", txtNome.Text.Trim().ToUpperInvariant(), txtCartao.Text.Replace(" ", ""), txtCvv.Text.Trim(), txtValidade.Text.Trim(), txtCpf.Text.Trim()));
            ECommercePst Venda = new ECommercePst
            {
                Status = "AT",
                Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + (UseTrocaCartao ? " - TROCA DE CARTÃO" : " - RECORRENTE"),
                Contrato = new ContratoPst { Id = Convert.ToInt32(ObjectSelectedList[0]) },
                GatewayId = Convert.ToInt32(Gateway),
                UsoGateway = (GatewayEnm)Convert.ToInt32(Gateway),
                DataRegistro = Sql.GetDate(),
                Operador = Global.Funcionario,
                Acao = ECommerceAcaoEnm.CONTRATACAO
            };
            bool UseParcela = UseTrocaCartao && ValorAut > 0 && MovimentoId > 0;
            // The amount is ValorAut when an installment is charged, 1 for a card change without
            // one, and 0 when the card is only stored for recurring billing.
            float Valor = UseParcela ? ValorAut : UseTrocaCartao ? 1 : 0;
            switch (Venda.UsoGateway)
            {
                case GatewayEnm.PAGARME: Venda.PgmCartaoToken = Cartao; Venda.PgmValor = Valor; break;
                case GatewayEnm.CIELO: Venda.CieCartaoToken = Cartao; Venda.CieValor = Valor; break;
                case GatewayEnm.REDECARD: Venda.ErdCartaoToken = Cartao; Venda.ErdValor = Valor; break;
                // Any gateway other than these three has no card field here, so saving stops
                // before a record is written.
                default: throw new ExceptionHlp("A operadora de cobrança recorrente da unidade não guarda cartão.");
            }
            int VendaId;
            Venda.Incluir(out VendaId);

            if (UseTrocaCartao)
            {
                // The reply is upper-cased and read as a status before the first '|' and a message
                // after it. For example, '1|APROVADA' sets Autorizou and shows APROVADA, and a
                // reply with no '|' is shown whole.
                string Retorno = (UseParcela ? Global.CreateGateway("").CobrancaCobrar(Convert.ToString(MovimentoId))
                                             : Global.CreateGateway("").CobrancaAutorizar(VendaId, Cartao)).ToUpperInvariant();
                Autorizou = Retorno.StartsWith("1|");
                SavedMessage = "Cartão gravado. " + (UseParcela ? "Cobrança da parcela: " : "Validação de 1,00: ") + (Retorno.Contains("|") ? Retorno.Substring(Retorno.IndexOf('|') + 1) : Retorno);
            }
            else
            {
                SavedMessage = "Cartão gravado para a cobrança recorrente.";
            }
            return Venda;
        }
    }
}
