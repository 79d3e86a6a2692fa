namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Contato - Hierarquia
	/// </summary>
	public enum ContatoHierarquiaEnm
	{
		/// <summary>
		/// The numbers give the hierarchy order from VIS (0) to PSV (5).
		/// </summary>
		VIS	= 0,  //Visitante
		ALV	= 1,  //Aluno Inativo
		ALD	= 2,  //Aluno Inadimplente
		AGV	= 3,  //Aluno sem Grupo de Treino Válido
		AGC	= 4,  //Aluno sem Treinos Concluídos
        PSV	= 5,  //Prospect
	}
}
