/*
 * Abstract base that only adds an int EmpresaGrupoId to BaseMdl, the same shape as
 * FitnessRelatorioMdl.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class TelemarketingRelatorioMdl : BaseMdl
    {
        public int EmpresaGrupoId { get; set; }
    }
}
