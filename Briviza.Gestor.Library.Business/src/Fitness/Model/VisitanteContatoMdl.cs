/*
 * Abstract data holder for a VisitanteContato entry. It links a VisitantePst, a FuncionarioPst
 * Operador and a VisitanteContatoMotivoPst Motivo, with DataContato and DataProxContato dates and
 * Observacao.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class VisitanteContatoMdl : BaseMdl
    {
        /// <summary>
        /// These members are public fields, not properties; only Status is a property, so code that
        /// reflects over properties sees Status alone.
        /// </summary>
        public VisitantePst Visitante;
        public FuncionarioPst Operador;
        public DateTime DataContato;
        public DateTime DataProxContato;
        public string Observacao;
        public VisitanteContatoMotivoPst Motivo;
        public string Auditoria;

        public string CodigoExterno;

        #region "Status"
        public string Status { get; set; }
        #endregion
    }
}
