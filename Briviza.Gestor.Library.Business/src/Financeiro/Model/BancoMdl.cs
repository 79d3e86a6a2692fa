/*
 * Abstract shape of a bank record on top of BaseMdl: a status, a bank field and a name, all free
 * text.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class BancoMdl : BaseMdl
    {
        #region Attributes
        public String Status { get; set; }
        public String Banco { get; set; }
        public String Nome { get; set; }
        #endregion
    }
}
