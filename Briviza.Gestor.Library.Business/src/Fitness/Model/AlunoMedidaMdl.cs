/*
 * Abstract data holder for an AlunoMedida record with no behavior of its own. It carries Status
 * and Auditoria text, a linked AlunoPst, the DataMedida date, twelve float values from Peso to
 * PanturrilhaEsquerda, Observacao and CodigoExterno.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class AlunoMedidaMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Aluno,DataMedida,Peso,Imc,Torax,Abdomen,Quadril,Cintura,BracoDireito,BracoEsquerdo,CoxaDireita,CoxaEsquerda,PanturrilhaDireita,PanturrilhaEsquerda,Observacao"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        /// <summary>
        /// Holds a whole AlunoPst object rather than a raw key.
        /// </summary>
        public AlunoPst Aluno { get; set; }
        public DateTime DataMedida { get; set; }
        public float Peso { get; set; }
        /// <summary>
        /// Stored as its own float like the other values; nothing here computes it from Peso.
        /// </summary>
        public float Imc { get; set; }
        public float Torax { get; set; }
        public float Abdomen { get; set; }
        public float Quadril { get; set; }
        public float Cintura { get; set; }
        public float BracoDireito { get; set; }
        public float BracoEsquerdo { get; set; }
        public float CoxaDireita { get; set; }
        public float CoxaEsquerda { get; set; }
        public float PanturrilhaDireita { get; set; }
        public float PanturrilhaEsquerda { get; set; }
        public string Observacao { get; set; }
        public string CodigoExterno { get; set; }

        #endregion

    }
}
