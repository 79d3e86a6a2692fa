/*
 * Holds commission settings for one company: a range given by ValorFaixaInicio and ValorFaixaFinal
 * and, for each of five monthly categories (Comum, Recor, Carnet, Taxa, Gympass), a
 * ComissaoTipoEnm paired with a float amount. It is abstract with a protected constructor and only
 * stores values.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Comercial.Model
{
    public abstract class ComissaoMdl : BaseMdl
    {
        #region Fields

        public string Status { get; set; }

        public string Auditoria { get; set; }

        public EmpresaPst Empresa { get; set; }

        public float ValorFaixaInicio { get; set; }

        public float ValorFaixaFinal { get; set; }

        /// <summary>
        /// Each Tipo property pairs with the Comissao property of the same category, and the two
        /// are set independently.
        /// </summary>
        public ComissaoTipoEnm MensalComumTipo { get; set; }

        public float MensalComumComissao { get; set; }

        public ComissaoTipoEnm MensalRecorTipo { get; set; }

        public float MensalRecorComissao { get; set; }

        public ComissaoTipoEnm MensalCarnetTipo { get; set; }

        public float MensalCarnetComissao { get; set; }

        public ComissaoTipoEnm MensalTaxaTipo { get; set; }

        public float MensalTaxaComissao { get; set; }

        public ComissaoTipoEnm MensalGympassTipo { get; set; }

        public float MensalGympassComissao { get; set; }

        public string CodigoExterno { get; set; }

        #endregion

        #region Class constructor

        protected ComissaoMdl() { }

        #endregion
    }
}
