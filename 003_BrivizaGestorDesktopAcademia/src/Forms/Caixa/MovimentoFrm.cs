using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    /// <summary>
    /// Consulta dos movimentos e ações sobre eles (Acao escolhe a operação).
    /// </summary>
    public partial class MovimentoFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Operação aberta pelo menu; sem ação é a consulta.
        /// </summary>
        public enum AcaoEnm
        {
            CONSULTAR,
            ALTERAR_PARCELA,
            EXCLUIR_PARCELA,
            DEVOLVER_CHEQUE,
            MUDAR_DATA_MOVIMENTO,
            MUDAR_DATA_VENCIMENTO,
            MUDAR_DATA_COMPENSACAO,
            CONVERTER_CARNET,
            CONVERTER_RECORRENTE
        }

        public AcaoEnm Acao { get; set; }

        public MovimentoFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override DataActionItf CriarBusca()
        {
            return new MovimentoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } };
        }
    }
}
