/*
 * Links an existing visitor to a student record. The visitor comes from a visitor search dialog or
 * from ExibirVisitante called by the opener. The student is looked up when its code box loses
 * focus. Each lookup keeps its result in a field, and Salvar checks both fields before calling
 * VisitantePst.Vincular.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    /// <summary>
    /// Vínculo do visitante ao cadastro de aluno (VisitantePst.Vincular): o visitante, escolhido na
    /// pesquisa de visitantes, passa ao aluno informado pelo código.
    /// </summary>
    public partial class VinculoVisitanteEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Each array is a message followed by a hint, passed whole to ExceptionHlp.
        /// </summary>
        private readonly string[] EXCEPT_VISITANTE_VAZIO = { "Escolha o visitante a vincular.", "Use a pesquisa de visitantes." };
        private readonly string[] EXCEPT_ALUNO_VAZIO = { "Informe o código do aluno.", "Digite o código e tente novamente." };

        /// <summary>
        /// Set by ExibirVisitante, while AlunoEdit is set by txtAlunoId_Leave; Salvar refuses while
        /// either is null or lacks a positive Id.
        /// </summary>
        private VisitantePst VisitanteEdit;
        private AlunoPst AlunoEdit;

        public VinculoVisitanteEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mostra o visitante escolhido (pela pesquisa ou por quem abre a janela).
        /// </summary>
        public void ExibirVisitante(int VisitanteId)
        {
            VisitanteEdit = new VisitantePst(VisitanteId);
            txtVisitanteNome.Text = VisitanteEdit.Nome;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (VisitanteEdit == null || VisitanteEdit.Id <= 0)
            {
                // Focus moves to the control the user must use before the error is shown.
                btnVisitante.Focus();
                throw new ExceptionHlp(EXCEPT_VISITANTE_VAZIO);
            }
            if (AlunoEdit == null || AlunoEdit.Id <= 0)
            {
                txtAlunoId.Focus();
                throw new ExceptionHlp(EXCEPT_ALUNO_VAZIO);
            }

            // Arguments in order: current employee id, visitor id, student id, audit text ending
            // in VINCULAR, and the trimmed observation.
            VisitanteEdit.Vincular(Global.Funcionario.Id, VisitanteEdit.Id, AlunoEdit.Id,
                Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - VINCULAR", txtObservacao.Text.Trim());

            SavedMessage = "Visitante " + VisitanteEdit.Nome + " vinculado ao aluno " + AlunoEdit.Nome + ".";
            return null;
        }

        private void btnVisitante_Click(object sender, EventArgs e)
        {
            try
            {
                // Only visitors with status AT can be picked.
                using (VisitantePesquisaFrm Pesquisa = new VisitantePesquisaFrm(false) { PreFilters = new List<BaseMdl.Filter>() })
                {
                    Pesquisa.PreFilters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Raw));
                    Pesquisa.ShowDialog(this);
                    List<object> Selecao = Pesquisa.ObterSelecao("");
                    // Only the first selected row is used; a cancelled search leaves the current
                    // visitor unchanged.
                    if (Pesquisa.Selecionou && Selecao != null && Selecao.Count > 0) ExibirVisitante(Convert.ToInt32(Selecao[0]));
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void txtAlunoId_Leave(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means a non-numeric code or a failed lookup leaves no student
                // chosen, so Salvar will refuse.
                txtAlunoNome.Text = "";
                AlunoEdit = null;
                if (!FormatterHlp.IsNumeric(txtAlunoId.Text)) return;
                AlunoEdit = new AlunoPst(Convert.ToInt32(txtAlunoId.Text));
                txtAlunoNome.Text = AlunoEdit.Nome;
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
