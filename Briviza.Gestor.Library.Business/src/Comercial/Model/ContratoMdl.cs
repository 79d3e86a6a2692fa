/*
 * Holds the state of one contract for a company and an AlunoPst: the plan, the consultant,
 * operator and concessor employees, the validity dates, the origin, the adhesion term, a PDF URL
 * and the lists of items, movements and receipts. It is abstract with a protected constructor and
 * only stores values.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class ContratoMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public string Auditoria { get; set; }

        public string CodigoExterno { get; set; }

        public EmpresaPst Empresa { get; set; }

        public AlunoPst Aluno { get; set; }

        public FuncionarioPst Consultor { get; set; }

        public PlanoPst Plano { get; set; }

        /// <summary>
        /// The DateTime properties here are not nullable, so a date that is never assigned, such as
        /// DataCancel, reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataVigenciaInicio { get; set; }

        public DateTime DataVigenciaFinal { get; set; }

        public OrigemContratoEnm Origem { get; set; }

        public FuncionarioPst Operador { get; set; }

        public FuncionarioPst Concessor { get; set; }

        public string Observacao { get; set; }

        public DateTime DataCadastro { get; set; }

        public bool Clube { get; set; }

        public DateTime DataCancel { get; set; }

        public DateTime DataLimiteAcessoCancel { get; set; }

        public DateTime DataLimiteAcessoAnt { get; set; }

        public string UrlConPdf { get; set; }

        public TermoAdesaoPst TermoAdesao { get; set; }

        public DateTime DataTransferencia { get; set; }

        public DateTime DataProrrogacao { get; set; }

        /// <summary>
        /// The three lists have no initializer and stay null until they are assigned.
        /// </summary>
        public List<ContratoItemPst> ContratoItemList { get; set; }

        public List<MovimentoPst> MovimentoList { get; set; }

        public List<RecebimentoPst> RecebimentoList { get; set; }

        #endregion

        #region Class Constructor

        protected ContratoMdl() { }

        #endregion
    }
}
