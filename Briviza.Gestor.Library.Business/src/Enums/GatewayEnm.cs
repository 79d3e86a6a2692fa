/*
 * Numbers payment gateways, with NULL_VALUE 0 for none; GatewayMdl.Gateway in EmpresaMdl uses this
 * type.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Gateway
	/// </summary>
	public enum GatewayEnm
	{
        NULL_VALUE = 0,
        PAGARME = 1,
        CIELO = 2,
        REDECARD = 3,
        GYMPASS = 4,
        GETNET = 5,
        MAXIPAGO = 6,
        ASAAS = 7,
        CORA = 8,
        TOTALPASS = 9,
        BANCO_DO_BRASIL = 10,
    }
}
