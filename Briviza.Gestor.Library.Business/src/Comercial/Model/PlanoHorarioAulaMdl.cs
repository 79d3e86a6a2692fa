/*
 * Links a PlanoPst to one HorarioAulaPst and adds a status and an external code. It only stores
 * the pair, and only derived classes can construct it.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class PlanoHorarioAulaMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public string CodigoExterno { get; set; }

        public PlanoPst Plano { get; set; }

        public HorarioAulaPst HorarioAula { get; set; }

        #endregion

        #region Class Constructor

        protected PlanoHorarioAulaMdl() { }

        #endregion
    }
}
