/*
 * Abstract operation record with a status, audit text and a name. The Caixa movement procedures
 * and the financial accounts refer to operations by id.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class OperacaoMdl : BaseMdl
    {
        #region Attributes
        public String Status { get; set; }
        public String Auditoria { get; set; }
        public String Nome { get; set; }
        #endregion
    }
}
