/*
 * Abstract base that only adds an int EmpresaGrupoId to BaseMdl.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class FitnessRelatorioMdl : BaseMdl
    {
        public int EmpresaGrupoId { get; set; }
    }
}
