/*
 * Runs the plan editor as a five-step wizard. Navegar shows one group box and bolds its matching
 * label, using the shared Etapa and EtapaMaxima values. ObterPlanoHorarioList and
 * ObterPlanoHorarioAulaList turn the rows of the two grids into schedule objects and restriction
 * objects. The click handlers pass their work through Executar, so an error goes to ExceptHandler
 * instead of escaping the event. mnuCopiar_Click sets FormActionType and clears PlanoEdit, so the
 * next save inserts a new plan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    /// <summary>
    /// Etapas do editor de plano (1 identificação, 2 cobrança, 3 restrição de horário, 4 restrição
    /// de atividade, 5 unidades), listas de horários lidas das grades e os eventos da tela.
    /// </summary>
    public partial class PlanoEditorFrm
    {
        public PlanoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new array is built on each access. Index i belongs to step i + 1, in the same order as
        /// LabelsEtapa.
        /// </summary>
        private Control[] GruposEtapa { get { return new Control[] { grpIdentificacao, grpCobranca, grpRestricaoHorario, grpRestricaoAtividade, grpUnidade }; } }

        private Label[] LabelsEtapa { get { return new Label[] { lblEtapa1, lblEtapa2, lblEtapa3, lblEtapa4, lblEtapa5 }; } }

        /// <summary>
        /// Mostra a etapa pedida (entre 1 e EtapaMaxima); ao avançar com UseValidar, a etapa atual
        /// é conferida antes.
        /// </summary>
        private void Navegar(int NovaEtapa, bool UseValidar)
        {
            // Only step 1 is checked, and only when moving forward. A blank description stops the
            // move and the step stays as it was.
            if (UseValidar && NovaEtapa > Etapa && Etapa == 1 && string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                txtDescricao.Focus();
                throw new ExceptionHlp("Informe a descrição do plano.");
            }

            // The target is clamped: Navegar(0) gives 1, and 7 with a maximum of 5 gives 5. Then
            // every group except the current one is hidden.
            Etapa = Math.Max(1, Math.Min(NovaEtapa, EtapaMaxima));
            for (int i = 0; i < GruposEtapa.Length; i++)
            {
                GruposEtapa[i].Visible = (i + 1) == Etapa;
                // Each label gets a new font in bold or regular, depending on whether it is the
                // current step.
                LabelsEtapa[i].Font = new System.Drawing.Font(LabelsEtapa[i].Font, (i + 1) == Etapa ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
            }
            // The visible group is brought to the front of the container.
            GruposEtapa[Etapa - 1].BringToFront();
            btnVoltarEtapa.Enabled = Etapa > 1;
            // The back and forward buttons are turned off at the first and the last allowed step.
            btnAvancarEtapa.Enabled = Etapa < EtapaMaxima;
        }

        /// <summary>
        /// As siglas dos dias na ordem dos códigos de dias_semana (1 domingo ... 7 sábado).
        /// </summary>
        private static readonly string[] DiasSigla = { "DOM", "SEG", "TER", "QUA", "QUI", "SEX", "SÁB" };

        public List<PlanoHorarioPst> ObterPlanoHorarioList()
        {
            var Lista = new List<PlanoHorarioPst>();
            foreach (DataGridViewRow Row in dtgHorario.Rows)
            {
                if (Row.IsNewRow) continue;
                // New or unsaved rows have no Id, and DBNull or null become 0.
                object Id = Row.Cells[dataGridViewTextBoxColumn1.Name].Value;
                // The day initials become digit codes: "SEG,QUA,SEX" gives 2, 4 and 6, so "246".
                // An unknown initial gives IndexOf -1 plus 1, which is 0, and it is dropped. Times
                // are parsed with TimeSpan.Parse, so a blank or invalid time throws.
                Lista.Add(new PlanoHorarioPst
                {
                    Id = Convert.ToInt32(Id is DBNull || Id == null ? 0 : Id),
                    Status = "AT",
                    DiasSemana = string.Concat(Convert.ToString(Row.Cells["dias_semana_desc"].Value).Split(',').Select(Dia => Array.IndexOf(DiasSigla, Dia) + 1).Where(Codigo => Codigo > 0)),
                    HoraInicio = TimeSpan.Parse(Convert.ToString(Row.Cells["hora_inicio"].Value)),
                    HoraFinal = TimeSpan.Parse(Convert.ToString(Row.Cells["hora_final"].Value)),
                    CodigoExterno = Convert.ToString(Row.Cells["codigo_externo"].Value)
                });
            }
            return Lista;
        }

        /// <summary>
        /// Reads columns by position from the end: the last column is the external code and the one
        /// before it is the class schedule Id. This matches the order used by Rows.Add in
        /// btnInserirHorarioAula_Click.
        /// </summary>
        public List<PlanoHorarioAulaPst> ObterPlanoHorarioAulaList()
        {
            var Lista = new List<PlanoHorarioAulaPst>();
            foreach (DataGridViewRow Row in dtgHorarioAula.Rows)
            {
                if (Row.IsNewRow) continue;
                Lista.Add(new PlanoHorarioAulaPst
                {
                    Status = "AT",
                    CodigoExterno = Convert.ToString(Row.Cells[dtgHorarioAula.Columns.Count - 1].Value),
                    HorarioAula = new HorarioAulaPst { Id = Convert.ToInt32(Row.Cells[dtgHorarioAula.Columns.Count - 2].Value) }
                });
            }
            return Lista;
        }

        /// <summary>
        /// Any exception from the action is passed to ExceptHandler, so the event handlers do not
        /// need their own try.
        /// </summary>
        private void Executar(Action Acao)
        {
            try { Acao(); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void RemoverLinha(DataGridView Grade)
        {
            // Without a current row it throws the standard "no row selected" message.
            if (Grade.CurrentRow == null) throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.EXCEPT_NO_SELECTED_ROWS);
            // A grid bound to a DataTable loses the row at the current index in the table. An
            // unbound grid removes its row directly.
            if (Grade.DataSource is DataTable Tabela) Tabela.Rows.RemoveAt(Grade.CurrentRow.Index);
            else Grade.Rows.Remove(Grade.CurrentRow);
        }

        private void mnuCopiar_Click(object sender, EventArgs e)
        {
            Executar(() =>
            {
                // A cópia é salva como um novo plano com os mesmos dados da tela.
                FormActionType = FormActionTypeList.Inserir;
                // With PlanoEdit cleared and the action set to insert, saving creates a new plan
                // from the data on screen.
                PlanoEdit = null;
                // The description gets a prefix. For example, "MUSCULAÇÃO" becomes "CÓPIA DE
                // MUSCULAÇÃO".
                txtDescricao.Text = "CÓPIA DE " + txtDescricao.Text;
                lnkAuditoria.Visible = false;
                // Goes back to step 1 without validation.
                Navegar(1, false);
            });
        }

        private void btnVoltarEtapa_Click(object sender, EventArgs e) { Executar(() => Navegar(Etapa - 1, false)); }
        /// <summary>
        /// Only the forward move validates. Going back never checks the current step.
        /// </summary>
        private void btnAvancarEtapa_Click(object sender, EventArgs e) { Executar(() => Navegar(Etapa + 1, true)); }
        private void btnInserirItem_Click(object sender, EventArgs e) { Executar(InserirItemPlano); }
        private void btnModificarItem_Click(object sender, EventArgs e) { Executar(ModificarItemPlano); }
        private void btnRemoverItem_Click(object sender, EventArgs e) { Executar(RemoverItemPlano); }
        private void btnRemoverHorario_Click(object sender, EventArgs e) { Executar(() => RemoverLinha(dtgHorario)); }
        private void btnRemoverHorarioAula_Click(object sender, EventArgs e) { Executar(() => RemoverLinha(dtgHorarioAula)); }

        private void btnIncluirHorario_Click(object sender, EventArgs e)
        {
            Executar(() =>
            {
                // When the grid has no DataTable, one is built from the columns' DataPropertyName,
                // skipping empty and repeated names, and then bound.
                if (!(dtgHorario.DataSource is DataTable Tabela))
                {
                    Tabela = new DataTable();
                    foreach (DataGridViewColumn Coluna in dtgHorario.Columns)
                        if (!string.IsNullOrEmpty(Coluna.DataPropertyName) && !Tabela.Columns.Contains(Coluna.DataPropertyName))
                            Tabela.Columns.Add(Coluna.DataPropertyName);
                    dtgHorario.DataSource = Tabela;
                }
                var Linha = Tabela.NewRow();
                // A new row defaults to Monday through Friday, 06:00 to 22:00, which
                // ObterPlanoHorarioList reads as days "23456".
                Linha["dias_semana_desc"] = "SEG,TER,QUA,QUI,SEX";
                Linha["hora_inicio"] = "06:00";
                Linha["hora_final"] = "22:00";
                Tabela.Rows.Add(Linha);
            });
        }

        private void btnInserirHorarioAula_Click(object sender, EventArgs e)
        {
            Executar(() =>
            {
                var Ajuda = new AjudaContextoFrm("Atividade - Selecionar", true)
                {
                    DataSource = new HorarioAulaPst(),
                    DataFieldCod = "id",
                    DataFieldCodTitle = "Código",
                    DataFieldText = "nome",
                    DataFieldTextTitle = "Atividade"
                };
                Ajuda.ShowDialog(this);
                // If the help dialog is closed without a choice, nothing is added.
                if (!Ajuda.Selecionou) return;
                var Horario = new HorarioAulaPst(Convert.ToInt32(Ajuda.ObjectSelectedList[0]));
                // Values are added in the order name, Id, empty external code, which is the order
                // ObterPlanoHorarioAulaList reads back.
                dtgHorarioAula.Rows.Add(Horario.Nome, Horario.Id, "");
            });
        }

        private void cmbForma_SelectedIndexChanged(object sender, EventArgs e) { }
        private void cmbCobranca_SelectedIndexChanged(object sender, EventArgs e) { }

        private void cmbEscopo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Só o plano de agenda leva banner e links.
            chkBanner.Enabled = cmbEscopo.SelectedItem is EscopoPlanoEnm Escopo && Escopo == EscopoPlanoEnm.ONLINE;
            // Unchecking here also turns off the links box, through chkBanner_CheckedChanged.
            if (!chkBanner.Enabled) chkBanner.Checked = false;
        }

        private void chkBanner_CheckedChanged(object sender, EventArgs e) { txtLinks.Enabled = chkBanner.Checked; }

        /// <summary>
        /// A global plan turns off the company list, since no units need to be picked.
        /// </summary>
        private void chkGlobal_CheckedChanged(object sender, EventArgs e) { lstEmpresas.Enabled = !chkGlobal.Checked; }

        private void lnkAuditoria_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing is shown while PlanoEdit is null, as for a new plan or a copy.
            if (PlanoEdit != null) ShowDialogInformation(PlanoEdit.Auditoria);
        }

        private void lnkDicaPlano_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowDialogInformation("Preencha as etapas em ordem: identificação, cobrança (itens e parcelas), restrições de horário e de atividade e, havendo mais de uma, as unidades.");
        }
    }
}
