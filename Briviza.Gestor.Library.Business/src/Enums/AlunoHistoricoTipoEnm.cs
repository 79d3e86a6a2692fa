/*
 * Numbers the kinds of member history entries, from GERAL 0 to ESTAGIO_TREINO 11, and adds alias
 * names that share these values.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : AlunoHistorico - Tipo
	/// </summary>
	public enum AlunoHistoricoTipoEnm
	{
		GERAL = 0,
		CONCESSAO_CREDITO = 1,
		TRANSFERENCIA_UNIDADE = 2,
        AQUISICAO_CLUBE = 3,
        SUSPENSAO_ACESSO = 4,
		RECEBIMENTO_COMUM = 5,
		MATRICULA_RENOVACAO = 6,
		BLOQUEIO_VALE = 7,
		CANCELAMENTO_CONTRATO = 8,
		/// <summary>
		/// DES and COMERCIAL below also equal 9, so once stored they cannot be told apart from
		/// RECEBIMENTO_COBRANCA.
		/// </summary>
		RECEBIMENTO_COBRANCA = 9,
		BLOQUEIO_ACESSO = 10,
		ESTAGIO_TREINO = 11,

		// Other names the callers use.
		DES = RECEBIMENTO_COBRANCA, COMERCIAL = RECEBIMENTO_COBRANCA, Aluno = GERAL, Anotacao = GERAL,
	}
}
