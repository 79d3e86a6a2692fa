using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    /// <summary>
    /// Classe de configuração do formulário de pesquisa do histórico de acesso por data.
    /// </summary>
    public partial class CatracaHistoricoDataFrm : BasePesquisaFrm
    {
        #region Propriedades

        /// <summary>
        /// Indica que a busca será por referência
        /// </summary>
        public bool UseRefAlu { get; set; }

        #endregion

        #region Metodos

        /// <summary>
        /// Executa a busca dos acessos da unidade no período, um registro por acesso.
        /// </summary>
        protected override DataTable ExecutarBusca()
        {
            if (!this.dtpDtInicio.IsFilled || !this.dtpDtFinal.IsFilled)
            {
                throw new ExceptionHlp(DesktopMsg.CAIXA_LANCAMENTO_PESQ_SEM_FILTRO);
            }

            AcessoPst Acesso = new AcessoPst() { View = AcessoPst.ViewList.ANALITICO };

            Acesso.Filters = new List<BaseMdl.Filter>()
            {
                new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                new BaseMdl.Filter("[data_acesso]", BaseMdl.FilterModeEnm.GREATER_EQUAL, this.dtpDtInicio.Value.Date),
                // The final day is included whole.
                new BaseMdl.Filter("[data_acesso]", BaseMdl.FilterModeEnm.LESS, this.dtpDtFinal.Value.Date.AddDays(1))
            };

            if (!string.IsNullOrEmpty(this.cmbReferencia.Text))
            {
                Acesso.Filters.Add(new BaseMdl.Filter("[referencia_desc]", BaseMdl.FilterModeEnm.EQUAL, this.cmbReferencia.Text));
            }

            return Acesso.Pesquisar();
        }

        /// <summary>
        /// Sobrescrita do método para preencher os campos.
        /// </summary>
        protected override void Preencher()
        {
            this.cmbReferencia.Enabled = true;

            if (this.UseRefAlu)
            {
                // Index 1 is "ALUNO": index 0 is the empty entry.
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
        public CatracaHistoricoDataFrm() :
            this(true)
        {
        }

        /// <summary>
        /// Construtor Padrão.
        /// </summary>
        public CatracaHistoricoDataFrm(bool IsMdiChield) :
            base(IsMdiChield)
        {
            InitializeComponent();
        }

        #endregion
    }
}
