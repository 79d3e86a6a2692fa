/*
 * Holds the properties of a consultor's goal record and has no logic of its own. It carries the
 * company and consultor objects, a goal date, and three groups of five Int16 counters: plain daily
 * goals, their Plan counterparts and Avulso counts. All three groups share the suffixes Vis, Alv,
 * Ald, Age and Psv.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Telemarketing.Model
{
    public abstract class ConsultorMetaMdl : BaseMdl
    {
        #region Propriedades
        public String Auditoria { get; set; }
        public String Status { get; set; }
        public EmpresaPst Empresa { get; set; }
        public FuncionarioPst Consultor { get; set; }
        public DateTime DataMeta { get; set; }
        /// <summary>
        /// Int16 caps each counter at 32767.
        /// </summary>
        public Int16 MetaVisDia { get; set; }
        public Int16 MetaAlvDia { get; set; }
        public Int16 MetaAldDia { get; set; }
        public Int16 MetaAgeDia { get; set; }
        public Int16 MetaPsvDia { get; set; }
        public Int16 MetaVisDiaPlan { get; set; }
        public Int16 MetaAlvDiaPlan { get; set; }
        public Int16 MetaAldDiaPlan { get; set; }
        public Int16 MetaAgeDiaPlan { get; set; }
        public Int16 MetaPsvDiaPlan { get; set; }
        public Int16 AvulsoVisDia { get; set; }
        public Int16 AvulsoAlvDia { get; set; }
        public Int16 AvulsoAldDia { get; set; }
        public Int16 AvulsoAgeDia { get; set; }
        public Int16 AvulsoPsvDia { get; set; }
        public String Observacao { get; set; }
        public String CodigoExterno { get; set; }
        #endregion
    }
}
