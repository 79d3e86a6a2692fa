/*
 * Declares the abstract data shape that links a student (AlunoPst) to a partner typed as
 * FornecedorPst, with an action date, a note, and status and audit text.
 */
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class AlunoParceiroMdl : BaseMdl
    {
        #region Properties

        public string Status { get; set; }
        public string Auditoria { get; set; }
        public FornecedorPst Parceiro { get; set; }
        public AlunoPst Aluno { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset DataAcao holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataAcao { get; set; }
        public string Observacao { get; set; }
        #endregion
    }
}
