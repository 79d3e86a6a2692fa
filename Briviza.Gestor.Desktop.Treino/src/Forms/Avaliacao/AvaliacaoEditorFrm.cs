/*
 * Edits a student's physical assessment through tabs that hold step controls: either the
 * eight-step traditional set or a single bioimpedance step. Abrir runs ClearValues, Preencher and
 * Carregar in that order. Preencher takes the type and student from a saved assessment, rebuilds
 * the tabs and prepares each step, and Carregar loads the saved record and its child steps into
 * them. Salvar gathers each step's result onto one AlunoAvaliacaoPst with audit text and returns
 * it. UseBioimpedancia and AlunoEdit are shared by all of these and by the menu handlers, which
 * switch the type or reopen another assessment through Abrir.
 */
using Briviza.Gestor.Desktop.Treino.Components;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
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
    /// bioimpedância. O menu troca o tipo da nova avaliação, reabre uma avaliação gravada do aluno
    /// e abre a sua anamnese.
    /// </summary>
    public class AvaliacaoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Hosts one page per step; its pages are cleared and rebuilt on every Preencher.
        /// </summary>
        private TabControl tabEtapas;
        /// <summary>
        /// The step controls are created once in the constructor and reused; rebuilding the tabs
        /// only moves them onto new pages.
        /// </summary>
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

        /// <summary>
        /// The saved assessment being edited, or null for a new one. Carregar resets it, and Salvar
        /// replaces it with the object it returns.
        /// </summary>
        private AlunoAvaliacaoPst AlunoAvaliacaoEdit;
        private ToolStripItem mnuTipo;

        /// <summary>
        /// Lists the steps in tab order for the current type. Carregar and Validar walk it, so a
        /// new step has to be added here as well as in Preencher, Carregar and Salvar.
        /// </summary>
        private IEnumerable<UserControl> Etapas
        {
            get
            {
                if (UseBioimpedancia) { return new UserControl[] { uscBioimpedancia }; }
                return new UserControl[] { uscIdentificacao, uscParq, uscCoronariano, uscPerimetria, uscCompCorporal, uscCardioResp, uscNeuromotora, uscPostural };
            }
        }

        /// <summary>
        /// The page scrolls so that a step larger than the tab stays reachable, and placing the
        /// step at 0,0 keeps its top-left corner in view.
        /// </summary>
        private void CriarEtapa(UserControl Etapa, string Titulo)
        {
            TabPage Pagina = new TabPage(Titulo) { AutoScroll = true };
            Etapa.Location = new System.Drawing.Point(0, 0);
            Pagina.Controls.Add(Etapa);
            tabEtapas.TabPages.Add(Pagina);
        }

        /// <summary>
        /// Must set UseBioimpedancia before anything else, because both the menu caption and the
        /// set of tabs depend on it.
        /// </summary>
        protected override void Preencher()
        {
            //Avaliação gravada: o tipo e o aluno são os dela.
            if (ObjectSelectedList != null && ObjectSelectedList.Count > Index)
            {
                // The assessment is loaded here only to read its type and student; Carregar loads
                // it again for its data.
                AlunoAvaliacaoPst Avaliacao = new AlunoAvaliacaoPst(Convert.ToInt32(ObjectSelectedList[Index]));
                UseBioimpedancia = Avaliacao.Tipo == Library.Business.Classes.Enums.TipoAlunoAvaliacaoEnm.BIOIMPEDANCIA;
                AlunoEdit = new AlunoPst(Avaliacao.Aluno.Id);
            }
            // The caption names the type the menu switches to: while bioimpedance is open it
            // offers Tradicional, and the reverse.
            mnuTipo.Text = UseBioimpedancia ? "Tradicional" : "Bioimpedância";

            //Nenhuma aba aberta ao refazê-las: removida a aba aberta, o Mono ainda a redesenhava (erro na tela).
            tabEtapas.SelectedIndex = -1;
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

                // The composition and cardiorespiratory steps receive the identification control
                // (and composition also the perimetry control) so they can read the values typed
                // there.
                uscIdentificacao.Preencher();
                uscParq.Preencher();
                uscCoronariano.Preencher();
                uscPerimetria.Preencher();
                uscCompCorporal.Preencher(uscIdentificacao, uscPerimetria);
                uscCardioResp.Preencher(uscIdentificacao);
                uscNeuromotora.Preencher();
                uscPostural.Preencher();
            }

            // The student is asked for only when no saved assessment or caller supplied one.
            // Cancelling the search leaves it null, which Validar and the menu items reject.
            if (AlunoEdit == null)
            {
                AlunoEdit = BuscarAluno();
            }
        }

        protected override void Carregar(int Index)
        {
            // Reset first so that, with no saved assessment selected, every step is loaded with
            // null data.
            AlunoAvaliacaoEdit = null;
            if (ObjectSelectedList != null && ObjectSelectedList.Count > Index)
            {
                AlunoAvaliacaoEdit = new AlunoAvaliacaoPst(Convert.ToInt32(ObjectSelectedList[Index]));
                UseBioimpedancia = AlunoAvaliacaoEdit.Tipo == Library.Business.Classes.Enums.TipoAlunoAvaliacaoEnm.BIOIMPEDANCIA;
                AlunoEdit = new AlunoPst(AlunoAvaliacaoEdit.Aluno.Id);

                //Etapas gravadas da avaliação (cada uma pela avaliação a que pertence).
                if (!UseBioimpedancia)
                {
                    // Each child step is loaded from the parent record; the bioimpedance type
                    // loads no child steps here.
                    AlunoAvaliacaoEdit.AlunoAvaliacaoParq = new AlunoAvaliacaoParqPst(AlunoAvaliacaoEdit);
                    AlunoAvaliacaoEdit.AlunoAvaliacaoCoronariano = new AlunoAvaliacaoCoronarianoPst(AlunoAvaliacaoEdit);
                    AlunoAvaliacaoEdit.AlunoAvaliacaoPerimetria = new AlunoAvaliacaoPerimetriaPst(AlunoAvaliacaoEdit);
                    AlunoAvaliacaoEdit.AlunoAvaliacaoCompCorporal = new AlunoAvaliacaoCompCorporalPst(AlunoAvaliacaoEdit);
                    AlunoAvaliacaoEdit.AlunoAvaliacaoCardioResp = new AlunoAvaliacaoCardioRespPst(AlunoAvaliacaoEdit);
                    AlunoAvaliacaoEdit.AlunoAvaliacaoNeuromotora = new AlunoAvaliacaoNeuromotoraPst(AlunoAvaliacaoEdit);
                    AlunoAvaliacaoEdit.AlunoAvaliacaoPostural = new AlunoAvaliacaoPosturalPst(AlunoAvaliacaoEdit);
                }
            }
            // With no student, for example after a cancelled search, the steps stay unloaded.
            if (AlunoEdit == null)
            {
                return;
            }
            // A student whose Attributes are null is reloaded from its Id before being passed to
            // the steps.
            if (AlunoEdit.Attributes == null)
            {
                AlunoEdit = new AlunoPst(AlunoEdit.Id);
            }

            // Tells each step whether this is an insert or an edit. Every step has to be a
            // UserControlCmp, or the cast throws.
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
            // The ?. operator passes null when there is no saved assessment, so each step starts
            // empty.
            uscParq.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoParq);
            uscCoronariano.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoCoronariano);
            uscPerimetria.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoPerimetria);
            uscCompCorporal.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoCompCorporal);
            uscCardioResp.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoCardioResp);
            uscNeuromotora.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoNeuromotora);
            uscPostural.Carregar(AlunoEdit, AlunoAvaliacaoEdit?.AlunoAvaliacaoPostural);
        }

        /// <summary>
        /// Checks the student first, then calls each active step's Validar; any exception from
        /// these stops the save before Salvar runs.
        /// </summary>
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
                // The identification step returns the parent assessment, and every other step's
                // result is hung on it so that all of them are saved through that one object.
                Avaliacao = uscIdentificacao.Salvar();
                Avaliacao.AlunoAvaliacaoParq = uscParq.Salvar();
                Avaliacao.AlunoAvaliacaoCoronariano = uscCoronariano.Salvar();
                Avaliacao.AlunoAvaliacaoPerimetria = uscPerimetria.Salvar();
                Avaliacao.AlunoAvaliacaoCompCorporal = uscCompCorporal.Salvar();
                Avaliacao.AlunoAvaliacaoCardioResp = uscCardioResp.Salvar();
                Avaliacao.AlunoAvaliacaoNeuromotora = uscNeuromotora.Salvar();
                Avaliacao.AlunoAvaliacaoPostural = uscPostural.Salvar();
            }
            // FormActionType supplies the action name in the audit text, such as Insert or Edit.
            Avaliacao.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // Stored as the assessment being edited in this window.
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
                // Pages built by CriarEtapa hold exactly one control, the step, at index 0.
                // SelectedTab is null while Preencher rebuilds the tabs with SelectedIndex set to
                // -1.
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
            // Restricted to active students. Any result other than exactly one selection returns
            // null.
            AlunoPesquisaFrm Pesquisa = new AlunoPesquisaFrm(false) { PreFilters = new List<BaseMdl.Filter>(), UseManterJanela = false };
            Pesquisa.PreFilters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
            Pesquisa.ShowDialog(this);
            if (Pesquisa.Selecionou && Pesquisa.ObjectSelectedList.Count == 1)
            {
                return new AlunoPst(Convert.ToInt32(Pesquisa.ObjectSelectedList[0]));
            }
            return null;
        }

        /// <summary>
        /// Abre na janela a avaliação escolhida (uma lista) ou, sem ela, uma nova do aluno.
        /// </summary>
        private void Abrir(List<object> Avaliacoes)
        {
            // A null list means a new assessment in Insert mode. Preencher and Carregar then find
            // no saved record and keep the current student and UseBioimpedancia.
            ObjectSelectedList = Avaliacoes;
            FormActionType = Avaliacoes == null ? FormActionTypeList.Insert : FormActionTypeList.Edit;
            // The order matters: clear the values, rebuild the tabs for the current type, then
            // load the data.
            ClearValues();
            Preencher();
            Carregar(Index);
        }

        /// <summary>
        /// Nova avaliação do outro tipo (tradicional ou bioimpedância) para o mesmo aluno.
        /// </summary>
        private void mnuTipo_Click(object sender, EventArgs e)
        {
            try
            {
                // Flipped before Abrir(null) so that Preencher builds the other set of tabs;
                // AlunoEdit is kept, so the new assessment is for the same student.
                UseBioimpedancia = !UseBioimpedancia;
                Abrir(null);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Reabre uma das avaliações gravadas do aluno, escolhida na lista (a mais recente primeiro).
        /// </summary>
        private void mnuAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                if (AlunoEdit == null)
                {
                    throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Aluno");
                }
                // Lists this student's assessments that are not excluded, newest first, showing
                // number, date and validity.
                AjudaContextoFrm Pesquisa = new AjudaContextoFrm("Avaliação do Aluno", true)
                {
                    DataSource = new AlunoAvaliacaoPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                        {
                            new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equals, AlunoEdit.Id),
                            new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Custom)
                        },
                        OrderBy = "data_avaliacao DESC"
                    },
                    DataFieldCod = "id",
                    DataFieldCodTitle = "Número",
                    DataFieldText = "data_avaliacao",
                    DataFieldTextTitle = "Data da Avaliação",
                    DataFieldDetail = "data_validade",
                    DataFieldTextDetail = "Validade"
                };
                Pesquisa.ShowDialog(this);
                if (Pesquisa.Selecionou)
                {
                    // Preencher then takes the type and student from the chosen record, replacing
                    // the type shown now.
                    Abrir(Pesquisa.ObjectSelectedList);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Anamnese do aluno (objetivo, metas e próxima aferição).
        /// </summary>
        private void mnuAnamnese_Click(object sender, EventArgs e)
        {
            try
            {
                if (AlunoEdit == null)
                {
                    throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Aluno");
                }
                // Opens the anamnesis by the student's Id in edit mode, as a modal dialog over
                // this window.
                new AlunoAnamneseEditorFrm() { ObjectSelectedList = new List<object>() { AlunoEdit.Id }, FormActionType = FormActionTypeList.Edit, PermissionObject = "frmAlunoAnamneseEditor" }.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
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
            tabEtapas.BringToFront();
            // The initial caption assumes traditional mode; Preencher sets the real one when a
            // window opens.
            mnuTipo = mnuJanela.Items.Add("Bioimpedância", null, mnuTipo_Click);
            mnuTipo.Name = "mnuTipo";
            mnuJanela.Items.Add("Abrir", null, mnuAbrir_Click).Name = "mnuAbrir";
            mnuJanela.Items.Add("Anamnese", null, mnuAnamnese_Click).Name = "mnuAnamnese";

            Name = "AvaliacaoEditorFrm";
            Text = "Avaliação Física";
            PermissionObject = "frmAvaliacaoEditor";
        }
    }
}
