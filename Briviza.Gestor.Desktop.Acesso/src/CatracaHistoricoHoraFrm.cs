/*
 * Runs the hourly access-history search. ExecutarBusca reads the two date pickers, the reference
 * combo and the two hour combos, then passes them with the current company id to
 * AcessoPst.HoraPesquisar and returns its table. Preencher prepares the reference combo, which
 * UseRefAlu can lock, before focus moves to the start date. Both override members of
 * BasePesquisaFrm.
 */
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    /// <summary>
    /// Classe de configuração do formulário de pesquisa do histórico de acesso por hora.
    /// </summary>
    public partial class CatracaHistoricoHoraFrm : BasePesquisaFrm
    {
        #region Propriedades

        /// <summary>
        /// Indica que a busca será por referência
        /// </summary>
        public bool UseRefAlu { get; set; }

        #endregion

        #region Metodos

        /// <summary>
        /// Executa a busca conforme as opções informadas.
        /// </summary>
        /// <returns></returns>
        protected override DataTable ExecutarBusca()
        {
            int empId = Global.Empresa.Id;
            string referencia = "";
            // Each hour stays -1 when its combo text is empty, and -1 is passed on as is to
            // HoraPesquisar.
            short horarioInicio = -1;
            short horarioFinal = -1;
            // The values are read before the check below, but they are only used once both pickers
            // are filled.
            DateTime dtInicio = this.dtpDtInicio.Value;
            DateTime dtFim = this.dtpDtFinal.Value;

            // Both dates are required. If either is unfilled, an exception is thrown and no search
            // runs.
            if (!this.dtpDtInicio.IsFilled || !this.dtpDtFinal.IsFilled)
            {
                throw new ExceptionHlp(DesktopMsg.CAIXA_LANCAMENTO_PESQ_SEM_FILTRO);
            }

            // The blank first item of the combo leaves referencia as "".
            if (!string.IsNullOrEmpty(this.cmbReferencia.Text))
            {
                referencia = this.cmbReferencia.Text;
            }

            if (!string.IsNullOrEmpty(this.cmbHoraInicio.Text))
            {
                // The combo items are the texts "0" to "23", so picking "7" gives 7.
                horarioInicio = FormatterHlp.FormatStringToInt16(this.cmbHoraInicio.Text, "hora início", true);
            }

            if (!string.IsNullOrEmpty(this.cmbHoraFinal.Text))
            {
                horarioFinal = FormatterHlp.FormatStringToInt16(this.cmbHoraFinal.Text, "hora final", true);
            }

            return (new AcessoPst()).HoraPesquisar(empId, referencia, horarioInicio, horarioFinal, dtInicio, dtFim);
        }

        /// <summary>
        /// Sobrescrita do método para preencher os campos.
        /// </summary>
        protected override void Preencher()
        {
            // The combo is re-enabled first, so it is locked only when UseRefAlu is true.
            this.cmbReferencia.Enabled = true;

            if (this.UseRefAlu)
            {
                // Index 1 is "ALUNO" in the designer's item list. The combo is then disabled so
                // the user can't change it.
                this.cmbReferencia.SelectedIndex = 1;
                this.cmbReferencia.Enabled = false;
            }

            this.dtpDtInicio.Focus();
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Construtor Padrão.
        /// </summary>
        public CatracaHistoricoHoraFrm() :
            this(true)
        {
        }

        /// <summary>
        /// Construtor Padrão.
        /// </summary>
        public CatracaHistoricoHoraFrm(bool IsMdiChield) :
            base(IsMdiChield)
        {
            InitializeComponent();
        }

        #endregion
    }
}
