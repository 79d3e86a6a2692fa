/*
 * Declares the abstract model of a name and value setting row for the Parametro table, linked to a
 * company by numeric id and sorted into a category.
 */
using System;

using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model
{
    //Tabela : Parametro
    public abstract class ParametroMdl : BaseMdl
    {
        //Atributos

        public string Nome { get; set;}
        public string Valor { get; set;}
        public Int32 EmpresaId { get; set;}
        /// <summary>
        /// ParametroCategoriaEnm has no 0 member, so an unset Categoria holds 0, which matches no
        /// named category.
        /// </summary>
        public ParametroCategoriaEnm Categoria { get; set;}
    }
}
