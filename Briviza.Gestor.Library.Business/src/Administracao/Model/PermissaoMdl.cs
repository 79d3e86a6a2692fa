/*
 * Declares the abstract model of a permission row for the Permissao table, naming an object and a
 * URL.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model
{
    //Tabela : Permissao
    public abstract class PermissaoMdl : BaseMdl
    {
        //Atributos

        public string Status { get; set;}
        public string Auditoria { get; set;}
        public string Nome { get; set;}
        public string Objeto { get; set;}
        public string Url { get; set;}
        /// <summary>
        /// Refers to another permission of the same type, so permissions can form a parent and
        /// child chain; null means no parent is set.
        /// </summary>
        public PermissaoPst PermissaoPai { get; set;}
        public string Tag { get; set;}
    }
}
