namespace Briviza.Gestor.Desktop.Acesso
{
    /// <summary>
    /// Situação da pessoa no acesso: a chave de AlunoPst.ObterSituacaoDic para cada situação.
    /// </summary>
    public enum SituacaoPessoaEnm : short
    {
        Liberado = 0,
        Vencido = 1,
        Bloqueado = 2,
        Cancelado = 3,
        Trancado = 4,
        Indefinido = 5,
        Visitando = 6
    }
}
