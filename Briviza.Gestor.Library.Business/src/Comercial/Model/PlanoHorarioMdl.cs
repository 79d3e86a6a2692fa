/*
 * Holds one time window of a plan: HoraInicio and HoraFinal as TimeSpan values and the DiasSemana
 * string, plus a status and an external code. It is abstract and only stores values.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class PlanoHorarioMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public PlanoPst Plano { get; set; }

        public TimeSpan HoraInicio { get; set; }

        public TimeSpan HoraFinal { get; set; }

        public string DiasSemana { get; set; }

        public string CodigoExterno { get; set; }

        #endregion

        #region Class Constructor

        protected PlanoHorarioMdl() { }

        #endregion
    }
}
