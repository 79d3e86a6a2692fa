/*
 * Abstract cash-register session record: the company, the operator, the opening, entry and closing
 * dates, an entry hour stored as a short, and free text fields. CaixaPst fills these from a data
 * row and sends them to its stored procedures.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class CaixaMdl : BaseMdl
    {
        #region Attributes
        public String Status { get; set; }
        public String Auditoria { get; set; }
        public EmpresaPst Empresa { get; set; }
        public DateTime DataAbertura { get; set; }
        public DateTime DataLancto { get; set; }
        public short HoraLancto { get; set; }
        public DateTime DataFechamento { get; set; }
        public FuncionarioPst Operador { get; set; }
        public String Observacao { get; set; }
        public String CodigoExterno { get; set; }

        /// <summary>
        /// CaixaPst's row mapping never reads this; after each include, alter or delete, CaixaPst
        /// inserts it when its Id is zero or less and alters it otherwise.
        /// </summary>
        public MovimentoPst Suprimento { get; set; }
        #endregion
    }
}
