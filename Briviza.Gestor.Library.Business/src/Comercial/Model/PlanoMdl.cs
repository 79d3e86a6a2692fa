/*
 * Holds the definition of a plan for a company and a group company: adhesion term, form, validity
 * dates, scope, billing mode, financial account, the day counts DiasUtilizacao and
 * DiasTrancamento, Limite, weekly and daily access counts, feature flags and its item, schedule
 * and class-schedule lists. It is abstract with a protected constructor and only stores values.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class PlanoMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public string Auditoria { get; set; }

        public string CodigoExterno { get; set; }

        public EmpresaPst Empresa { get; set; }

        public EmpresaPst EmpresaGrupo { get; set; }

        public TermoAdesaoPst TermoAdesao { get; set; }

        public string Descricao { get; set; }

        public FormaPlanoEnm Forma { get; set; }

        public DateTime DataVigenciaInicio { get; set; }

        public DateTime DataVigenciaFinal { get; set; }

        public EscopoPlanoEnm Escopo { get; set; }

        public Int16 DiasUtilizacao { get; set; }

        public CobrancaPlanoEnm Cobranca { get; set; }

        public string Links { get; set; }

        public string Regras { get; set; }

        /// <summary>
        /// The Use* flags are plain bools, so any flag that is never assigned reads false.
        /// </summary>
        public bool UseRenovacao { get; set; }

        public bool UseToken { get; set; }

        public Int16 DiasTrancamento { get; set; }

        public ContaFinanceiraPst ContaFinanceira { get; set; }

        public bool UseBloqueioHorario { get; set; }

        public bool UseBloqueioHorarioAula { get; set; }

        public Int16 Limite { get; set; }

        public bool UseAssinatura { get; set; }

        /// <summary>
        /// Empresas is one string kept apart from the Empresa and EmpresaGrupo objects, and nothing
        /// here sets its format.
        /// </summary>
        public string Empresas { get; set; }

        public Int16 NumAcessoSem { get; set; }

        public Int16 NumAcessoDia { get; set; }

        public bool UsePixAutomatico { get; set; }

        /// <summary>
        /// The three lists have no initializer and are null until they are assigned.
        /// </summary>
        public List<PlanoItemPst> PlanoItemList { get; set; }

        public List<PlanoHorarioPst> PlanoHorarioList { get; set; }

        public List<PlanoHorarioAulaPst> PlanoHorarioAulaList { get; set; }

        #endregion

        #region Class Constructor

        protected PlanoMdl() { }

        #endregion
    }
}
