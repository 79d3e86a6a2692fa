namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Classe - ContaFinanceira
	/// </summary>
	public enum ClasseContaFinanceiraEnm
	{
        /// <summary>
        /// VARIAVEL is 0 and is the default.
        /// </summary>
        VARIAVEL = 0,
        FIXA = 1,
        SALDO = 2
	}
}
