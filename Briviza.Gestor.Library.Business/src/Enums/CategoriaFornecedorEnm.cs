namespace Briviza.Gestor.Library.Business.Classes.Enums
{
    /// <summary>
    /// Enu : Categoria - Fornecedor
    /// </summary>
    public enum CategoriaFornecedorEnm
    {
        /// <summary>
        /// CREDOR is 0 and is the default.
        /// </summary>
        CREDOR =0,
        DEVEDOR = 1
    }
}
