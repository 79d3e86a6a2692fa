using Briviza.Gestor.Desktop.Treino.Components;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.GymSide
{
    /// <summary>
    /// Atendimento de uma fase do programa de acompanhamento do aluno: exibe a fase
    /// (ProgAcompAlunoFaseUsc) e grava o feedback e a conclusão.
    /// </summary>
    public class ProgAcompAtendimentoEditorFrm : BaseEditorFrm
    {
        private ProgAcompAlunoFaseUsc uscProgAcompAlunoFase;

        /// <summary>
        /// Id da fase do aluno (prog_acomp_aluno_fase) a atender.
        /// </summary>
        public int AlunoFaseId { get; set; }

        /// <summary>
        /// Aluno da fase (basta o Id).
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        protected override void Preencher()
        {
            // A fase atendida é o registro da janela: gravar altera a fase, não inclui outra.
            ObjectSelectedList = new System.Collections.Generic.List<object> { AlunoFaseId };
        }

        protected override void Carregar(int Index)
        {
            AlunoPst Aluno = new AlunoPst(AlunoEdit.Id);
            ProgAcompAlunoFasePst Fase = new ProgAcompAlunoFasePst(AlunoFaseId);
            uscProgAcompAlunoFase.FormActionType = FormActionType;
            uscProgAcompAlunoFase.Carregar(Aluno, Fase);
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            return uscProgAcompAlunoFase.Salvar();
        }

        public ProgAcompAtendimentoEditorFrm()
        {
            uscProgAcompAlunoFase = new ProgAcompAlunoFaseUsc() { Dock = DockStyle.Fill };
            pnlFormContainer.Controls.Add(uscProgAcompAlunoFase);
            // Abaixo da barra de menus e do tamanho da etapa (Agendar, conclusão e feedback à vista).
            uscProgAcompAlunoFase.BringToFront();
            ClientSize = new System.Drawing.Size(760, 580);
            Name = "ProgAcompAtendimentoEditorFrm";
            Text = "Atendimento do Programa de Acompanhamento";
            FormActionType = FormActionTypeList.Edit;
        }
    }
}
