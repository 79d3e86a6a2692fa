/*
 * Declares the abstract model of a Uf table row, which holds only a Sigla and a Nome.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model
{
    //Tabela : Uf
    public abstract class UfMdl : BaseMdl
    {
        //Atributos

        public string Sigla { get; set; }
        public string Nome { get; set; }
    }
}
