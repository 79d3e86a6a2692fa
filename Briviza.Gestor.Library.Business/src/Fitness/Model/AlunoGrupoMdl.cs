/*
 * Declares the abstract data shape for a group of students: status and audit text, a name, an
 * AlunoPst holder, an access-control flag, a member limit and a list of member ids.
 */
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    /// <summary>
    /// Only properties are declared; whatever MembroList and LimiteMembros hold is filled in by
    /// subclasses or callers.
    /// </summary>
    public abstract class AlunoGrupoMdl : BaseMdl
    {

        #region Properties

        public string Status { get; set; }
        public string Auditoria { get; set; }
        public string Nome { get; set; }
        public AlunoPst Titular { get; set; }
        public bool UseControleAcesso { get; set; }
        public short LimiteMembros { get; set; }
        public List<int> MembroList { get; set; }
        #endregion
    }
}
