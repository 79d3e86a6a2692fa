namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Kind of action a form is opened to perform.
    /// </summary>
    public enum FormActionTypeList { PESQUISAR, INCLUIR, ALTERAR, EXCLUIR, EXECUTAR, DETALHAR, OUTROS, APLICAR }
}
