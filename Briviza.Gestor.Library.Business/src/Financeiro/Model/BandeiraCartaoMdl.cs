/*
 * Abstract card-brand record on BaseMdl that holds only a status text and a name.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class BandeiraCartaoMdl : BaseMdl
    {
        #region Attributes
        public String Status { get; set; }
        public String Nome { get; set; }
        #endregion
    }
}
