namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Grupo
	/// </summary>
	public enum GrupoEnm
	{
        /// <summary>
        /// NULL_VALUE (0) marks no group. The codes are stored in GrupoMdl.Codigo, so keep the
        /// numbers fixed when adding new groups.
        /// </summary>
        NULL_VALUE = 0,
        DESENVOLVEDOR = 1,
        ADMINISTRADOR = 2,
        AUDITOR = 3,
        SUPERVISOR_DE_VENDAS = 4,
        GERENTE_DE_ACADEMIA = 5,
        RECEPCIONISTA_DE_ACADEMIA = 6,
        CONSULTOR_DE_VENDAS = 7,
        PROFESSOR_DE_ACADEMIA = 8,
        ESTAGIARIO_DE_ACADEMIA = 9,
        SUPERVISOR_DE_ACADEMIA = 10,
        PERSONAL = 11,
        COLABORADOR_DE_ACADEMIA = 12,
        AVALIADOR_FISICO = 13,
        NUTRICIONISTA = 14,
        /// <summary>
        /// The group of a student login (AcoesProfessorFrm: every group but ALUNO may act).
        /// </summary>
        ALUNO = 15,

        // Other names the callers use.
        Personal = PERSONAL,
    }
}
