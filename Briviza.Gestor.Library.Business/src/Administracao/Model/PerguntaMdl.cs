/*
 * Declares the abstract model of a question row for the Pergunta table, with its text, type, tag
 * and display order.
 */
using System;

using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model
{
    //Tabela : Pergunta
    public abstract class PerguntaMdl : BaseMdl
    {
        //Atributos

        public string Status { get; set;}
        public string Auditoria { get; set;}
        public string Pergunta { get; set;}
        /// <summary>
        /// TipoPerguntaEnm has only OBJETIVO_VISITANTE, which is 0, so an unset Tipo already equals
        /// that member.
        /// </summary>
        public TipoPerguntaEnm Tipo { get; set;}
        public string Tag { get; set;}
        public Int16 Ordem { get; set;}
    }
}
