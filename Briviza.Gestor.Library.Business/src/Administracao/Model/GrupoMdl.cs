/*
 * Declares the abstract model of a user group row for the Grupo table, with its code, a hierarchy
 * number and five maximum discount percentages.
 */
using System;

using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model
{
    //Tabela : Grupo
    public abstract class GrupoMdl : BaseMdl
    {
        //Atributos

        public string Status { get; set;}
        public string Auditoria { get; set;}
        public string Nome { get; set;}
        /// <summary>
        /// GrupoEnm has NULL_VALUE at 0, so an unset Codigo matches no real group.
        /// </summary>
        public GrupoEnm Codigo { get; set;}
        public Int16 Hierarquia { get; set;}
        public float PctMaxDescAdesao { get; set;}
        public float PctMaxDescTransf { get; set;}
        public float PctMaxDescClube { get; set;}
        public float PctMaxDescReceb { get; set;}
        public float PctMaxDescTrcPla { get; set;}
    }
}
