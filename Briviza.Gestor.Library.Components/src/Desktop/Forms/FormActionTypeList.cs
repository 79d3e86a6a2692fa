/*
 * Defines the actions a form can be opened for: eight base values plus aliases that share their
 * numbers. An alias equals its base value, so Edit == ALTERAR in comparisons and switches, and
 * ToString on such a value may return any name with that number.
 */
namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Kind of action a form is opened to perform.
    /// </summary>
    public enum FormActionTypeList
    {
        /// <summary>
        /// These values are numbered 0 (PESQUISAR) to 7 (APLICAR) in order. Inserting a name here
        /// shifts the stored numbers of the later values.
        /// </summary>
        PESQUISAR, INCLUIR, ALTERAR, EXCLUIR, EXECUTAR, DETALHAR, OUTROS, APLICAR,

        // Other names the callers use.
        Pesquisar = PESQUISAR, Search = PESQUISAR, Consultar = PESQUISAR, Consulta = PESQUISAR, Listar = PESQUISAR,
        Leitura = PESQUISAR, View = PESQUISAR, Visualiza = PESQUISAR, Visualizar = PESQUISAR, Navegar = PESQUISAR,
        BrowseSelect = PESQUISAR, Select = PESQUISAR, Menu = PESQUISAR,
        Incluir = INCLUIR, Insert = INCLUIR, INSERT = INCLUIR, Inserir = INCLUIR, Inserting = INCLUIR, Novo = INCLUIR,
        New = INCLUIR, Add = INCLUIR, Adicionar = INCLUIR, AdicionarSave = INCLUIR, Cadastro = INCLUIR,
        Alterar = ALTERAR, Alter = ALTERAR, Edit = ALTERAR, Editar = ALTERAR, Editing = ALTERAR, Editor = ALTERAR,
        Update = ALTERAR, Updating = ALTERAR, Salvar = ALTERAR, DML = ALTERAR,
        Deletar = EXCLUIR,
        Operacao = EXECUTAR, Synchronize = EXECUTAR, Replicar = EXECUTAR, TrainingProtocolProgressPhasePersist = EXECUTAR,
        Especial = EXECUTAR,
        Details = DETALHAR,
        /// <summary>
        /// Close and Full resolve to OUTROS, so code cannot tell them apart from None.
        /// </summary>
        None = OUTROS, NONE = OUTROS, Nenhum = OUTROS, Null = OUTROS, Unknown = OUTROS, ActUNDEFINED = OUTROS, Close = OUTROS,
        ConfigPanelMainTotem = OUTROS, Full = OUTROS,
    }
}
