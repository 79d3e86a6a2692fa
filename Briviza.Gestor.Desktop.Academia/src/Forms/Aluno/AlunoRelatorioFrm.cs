/*
 * Lists the branch's students for a chosen date type, period, situation and name fragment.
 * Inicializar fills both combos from the enums, Preencher sets the defaults, and ExecutarBusca
 * checks the period before calling EmitirAluno.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Relação dos alunos da unidade (FitnessRelatorioStc.EmitirAluno): a data escolhida no
    /// período, a situação e uma parte do nome.
    /// </summary>
    public partial class AlunoRelatorioFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Na ordem de @opcao_data: cadastro (último contrato), limite de acesso, último acesso.
        /// </summary>
        public enum DataEnm { CADASTRO, LIMITE_ACESSO, ULTIMO_ACESSO }

        /// <summary>
        /// Na ordem de @opcao_busca.
        /// </summary>
        public enum SituacaoEnm { TODOS, ATIVOS, INATIVOS }

        public AlunoRelatorioFrm() : base(true)
        {
            InitializeComponent();
            // The form only lists rows, so add, edit, delete, detail and transfer are turned off.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseDetalhar = false;
            UseTransferir = false;
        }

        protected override void Inicializar()
        {
            cmbData.LoadEnum(typeof(DataEnm));
            cmbSituacao.LoadEnum(typeof(SituacaoEnm));
        }

        protected override void Preencher()
        {
            // The period comes from the server clock. For example, a server date of 15 March gives
            // 1 March to 15 March.
            DateTime Hoje = Sql.GetDate().Date;
            dtpInicio.Value = new DateTime(Hoje.Year, Hoje.Month, 1);
            dtpFinal.Value = Hoje;
            cmbData.SelectedItem = DataEnm.CADASTRO;
            cmbSituacao.SelectedItem = SituacaoEnm.TODOS;
        }

        protected override DataTable ExecutarBusca()
        {
            // Only the dates are compared, so equal days with different times pass.
            if (dtpFinal.Value.Date < dtpInicio.Value.Date)
            {
                throw new ExceptionHlp("A data final é anterior à data inicial.");
            }
            // Each enum is sent as its position. For example, LIMITE_ACESSO sends 1 and INATIVOS
            // sends 2. The name text is trimmed first.
            return new FitnessRelatorioStc(Global.Empresa.EmpresaGrupo.Id).EmitirAluno(Global.Empresa.Id,
                (short)(DataEnm)cmbData.SelectedItem, (short)(SituacaoEnm)cmbSituacao.SelectedItem,
                dtpInicio.Value.Date, dtpFinal.Value.Date, txtFiltro.Text.Trim(), false);
        }
    }
}
