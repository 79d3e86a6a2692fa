using System;
using System.Data;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Core.Interfaces
{
    /// <summary>
    /// Operations on the entity's own state. Unlike BaseMdl's protected helpers, they take no SQL
    /// text or parameters, and Incluir(out) hands back the new id.
    /// </summary>
    public interface DataActionItf
    {

        /// <summary>
        /// Método: Pesquisa os registros no SQL correspondente
        /// </summary>        
        DataTable Pesquisar();

        /// <summary>
        /// Método: Inclui registro
        /// </summary>
        void Incluir();

        /// <summary>
        /// Método: Inclui registro
        /// </summary>
        void Incluir(out Int32 NewId);

        /// <summary>
        /// Método: Altera registro
        /// </summary>
        void Alterar();

        /// <summary>
        /// Método: Exclui o registro
        /// </summary>
        void Excluir();

        /// <summary>
        /// Método: Carrega o registro
        /// </summary>
        void Carregar();

        /// <summary>
        /// Método: Abre a tabela passando o DATAROW (1 Registro)
        /// </summary>        
        void Preencher(DataRow Row);
    }
}
