using Briviza.Gestor.Desktop.Treino.Components;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Avaliacao
{
    /// <summary>
    /// Janela da avaliação física do aluno: uma aba por etapa (identificação, PAR-Q, risco
    /// coronariano, perimetria, composição corporal, cardiorrespiratória, neuromotora e postural),
    /// gravadas juntas pela AlunoAvaliacaoPst; ou, com UseBioimpedancia, a avaliação por
    /// bioimpedância.
    /// </summary>
    public class AvaliacaoEditorFrm : BaseEditorFrm
    {
        private TabControl tabEtapas;
        public AvaliacaoIdentificacaoUsc uscIdentificacao;
        public AvaliacaoParqUsc uscParq;
        public AvaliacaoCoronarianoUsc uscCoronariano;
        public AvaliacaoPerimetriaUsc uscPerimetria;
        public AvaliacaoCompCorporalUsc uscCompCorporal;
        public AvaliacaoCardioRespUsc uscCardioResp;
        public AvaliacaoNeuromotoraUsc uscNeuromotora;
        public AvaliacaoPosturalUsc uscPostural;
        public AvaliacaoBioimpedanciaUsc uscBioimpedancia;

        /// <summary>
        /// Aluno avaliado; sem ele, a janela pede o aluno ao abrir.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        /// <summary>
        /// Avaliação por bioimpedância em vez da avaliação física completa.
        /// </summary>
        public bool UseBioimpedancia { get; set; }

        private AlunoAvaliacaoPst AlunoAvaliacaoEdit;

        private IEnumerable<UserControl> Etapas
        {
            get
            {
                if (UseBioimpedancia) { return new UserControl[] { uscBioimpedancia }; }
                return new UserControl[] { uscIdentificacao, uscParq, uscCoronariano, uscPerimetria, uscCompCorporal, uscCardioResp, uscNeuromotora, uscPostural };
            }
        }

        private void CriarEtapa(UserControl Etapa, string Titulo)
        {
            TabPage Pagina = new TabPage(Titulo) { AutoScroll = true };
            Etapa.Location = new System.Drawing.Point(0, 0);
            Pagina.Controls.Add(Etapa);
            tabEtapas.TabPages.Add(Pagina);
        }

        protected override void Preencher()
        {
            tabEtapas.TabPages.Clear();
            if (UseBioimpedancia)
            {
                CriarEtapa(uscBioimpedancia, "Bioimpedância");
                uscBioimpedancia.Preencher();
            }
            else
            {
                CriarEtapa(uscIdentificacao, "Identificação");
                CriarEtapa(uscParq, "PAR-Q");
                CriarEtapa(uscCoronariano, "Risco Coronariano");
                CriarEtapa(uscPerimetria, "Perimetria");
                CriarEtapa(uscCompCorporal, "Composição Corporal");
                CriarEtapa(uscCardioResp, "Cardiorrespiratória");
                CriarEtapa(uscNeuromotora, "Neuromotora");
                CriarEtapa(uscPostural, "Postural");

                uscIdentificacao.Preencher();
                uscParq.Preencher();
                uscCoronariano.Preencher();
                uscPerimetria.Preencher();
                uscCompCorporal.Preencher(uscIdentificacao, uscPerimetria);
                uscCardioResp.Preencher(uscIdentificacao);
                uscNeuromotora.Preencher();
                uscPostural.Preencher();
            }

            if (AlunoEdit == null)
            {
                AlunoEdit = BuscarAluno();
            }
        }

        protected override void Carregar(int Index)
        {
            AlunoAvaliacaoEdit = null;
            if (ObjectSelectedList != null && ObjectSelectedList.Count > Index)
            {
                AlunoAvaliacaoEdit = new AlunoAvaliacaoPst(Convert.ToInt32(ObjectSelectedList[Index]));
                UseBioimpedancia = AlunoAvaliacaoEdit.Tipo == Library.Business.Classes.Enums.TipoAlunoAvaliacaoEnm.BIOIMPEDANCIA;
                AlunoEdit = new AlunoPst(AlunoAvaliacaoEdit.Aluno.Id);
            }
            if (AlunoEdit == null)
            {
                return;
            }
            if (AlunoEdit.Attributes == null)
            {
                AlunoEdit = new AlunoPst(AlunoEdit.Id);
            }

            foreach (UserControl Etapa in Etapas)
            {
                ((Library.Components.Desktop.Containers.UserControlCmp)Etapa).FormActionType = FormActionType;
            }

            if (UseBioimpedancia)
            {
                uscBioimpedancia.Carregar(AlunoEdit, AlunoAvaliacaoEdit);
                return;
            }

            uscIdentificacao.Carregar(AlunoEdit, AlunoAvaliacaoEdit);
            uscParq.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoParq);
            uscCoronariano.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoCoronariano);
            uscPerimetria.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoPerimetria);
            uscCompCorporal.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoCompCorporal);
            uscCardioResp.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoCardioResp);
            uscNeuromotora.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoNeuromotora);
            uscPostural.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoPostural);
        }

        protected override bool Validar()
        {
            if (AlunoEdit == null)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Aluno");
            }
            foreach (UserControl Etapa in Etapas)
            {
                ((Library.Components.Desktop.Containers.UserControlCmp)Etapa).Validar();
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            AlunoAvaliacaoPst Avaliacao;
            if (UseBioimpedancia)
            {
                Avaliacao = uscBioimpedancia.Salvar();
            }
            else
            {
                Avaliacao = uscIdentificacao.Salvar();
                Avaliacao.AlunoAvaliacaoParq = uscParq.Salvar();
                Avaliacao.AlunoAvaliacaoCoronariano = uscCoronariano.Salvar();
                Avaliacao.AlunoAvaliacaoPerimetria = uscPerimetria.Salvar();
                Avaliacao.AlunoAvaliacaoCompCorporal = uscCompCorporal.Salvar();
                Avaliacao.AlunoAvaliacaoCardioResp = uscCardioResp.Salvar();
                Avaliacao.AlunoAvaliacaoNeuromotora = uscNeuromotora.Salvar();
                Avaliacao.AlunoAvaliacaoPostural = uscPostural.Salvar();
            }
            Avaliacao.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            AlunoAvaliacaoEdit = Avaliacao;
            return Avaliacao;
        }

        /// <summary>
        /// A etapa da aba aberta é mostrada pelo seu ShowControl (a composição corporal recalcula
        /// IMC e referências com o peso e a altura digitados na identificação).
        /// </summary>
        private void tabEtapas_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabEtapas.SelectedTab != null && tabEtapas.SelectedTab.Controls.Count > 0)
                {
                    ((Library.Components.Desktop.Containers.UserControlCmp)tabEtapas.SelectedTab.Controls[0]).ShowControl();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Pede o aluno avaliado (ativo, da unidade atual).
        /// </summary>
        private AlunoPst BuscarAluno()
        {
            AlunoPesquisaFrm Pesquisa = new AlunoPesquisaFrm(false) { PreFilters = new List<BaseMdl.Filter>() };
            Pesquisa.PreFilters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
            Pesquisa.ShowDialog(this);
            if (Pesquisa.Selecionou && Pesquisa.ObjectSelectedList.Count == 1)
            {
                return new AlunoPst(Convert.ToInt32(Pesquisa.ObjectSelectedList[0]));
            }
            return null;
        }

        public AvaliacaoEditorFrm()
        {
            tabEtapas = new TabControl() { Name = "tabEtapas", Dock = DockStyle.Fill };
            tabEtapas.SelectedIndexChanged += tabEtapas_SelectedIndexChanged;
            uscIdentificacao = new AvaliacaoIdentificacaoUsc();
            uscParq = new AvaliacaoParqUsc();
            uscCoronariano = new AvaliacaoCoronarianoUsc();
            uscPerimetria = new AvaliacaoPerimetriaUsc();
            uscCompCorporal = new AvaliacaoCompCorporalUsc();
            uscCardioResp = new AvaliacaoCardioRespUsc();
            uscNeuromotora = new AvaliacaoNeuromotoraUsc();
            uscPostural = new AvaliacaoPosturalUsc();
            uscBioimpedancia = new AvaliacaoBioimpedanciaUsc();
            pnlFormContainer.Controls.Add(tabEtapas);

            Name = "AvaliacaoEditorFrm";
            Text = "Avaliação Física";
            PermissionObject = "frmAvaliacaoEditor";
        }
    }
}
