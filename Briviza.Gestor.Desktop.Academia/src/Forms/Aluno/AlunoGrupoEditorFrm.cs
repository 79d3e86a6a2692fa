/*
 * Edits a student group. Carregar reads the group at the given selection index into the fields and
 * the member list. The add and remove buttons change that list on screen only. Salvar checks the
 * name and the holder code, then returns a new AlunoGrupoPst built from the screen. Every member
 * list entry is an int student id, and Salvar relies on this when it casts the items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Editor do grupo de alunos (AlunoGrupoPst): nome, titular, controle de acesso compartilhado,
    /// limite e membros (alunos pelo código de cadastro).
    /// </summary>
    public partial class AlunoGrupoEditorFrm : BaseEditorFrm
    {
        private readonly string[] EXCEPT_NOME_VAZIO = { "Informe o nome do grupo.", "Digite o nome e tente novamente." };
        private readonly string[] EXCEPT_TITULAR_VAZIO = { "Informe o código do aluno titular.", "Digite o código e tente novamente." };

        private AlunoGrupoPst GrupoEdit;

        public AlunoGrupoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Carregar(int Index)
        {
            // GrupoEdit is cleared first so that, with no selection, Salvar builds a new group
            // with Id 0 and an INCLUIR audit.
            GrupoEdit = null;
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            GrupoEdit = new AlunoGrupoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            txtNome.Text = GrupoEdit.Nome;
            // A group without a holder shows an empty holder box.
            txtTitularId.Text = GrupoEdit.Titular != null ? Convert.ToString(GrupoEdit.Titular.Id) : "";
            chkControleAcesso.Checked = GrupoEdit.UseControleAcesso;
            txtLimiteMembros.Text = Convert.ToString(GrupoEdit.LimiteMembros);
            lstMembros.Items.Clear();
            foreach (DataRow Row in GrupoEdit.ObterMembros().Rows)
                lstMembros.Items.Add(Convert.ToInt32(Row["membro_id"]));
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (!txtNome.IsFilled)
            {
                txtNome.Focus();
                throw new ExceptionHlp(EXCEPT_NOME_VAZIO);
            }
            // The check uses IsNumeric, so both an empty code and a non-numeric code raise the
            // holder message.
            if (!FormatterHlp.IsNumeric(txtTitularId.Text))
            {
                txtTitularId.Focus();
                throw new ExceptionHlp(EXCEPT_TITULAR_VAZIO);
            }

            // With no loaded group, Id is 0 and the audit ends in INCLUIR; otherwise the loaded Id
            // is kept and it ends in ALTERAR. Status is always saved as AT, and an empty limit
            // saves as 0.
            AlunoGrupoPst Grupo = new AlunoGrupoPst
            {
                Id = GrupoEdit != null ? GrupoEdit.Id : 0,
                Status = "AT",
                Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + (GrupoEdit != null ? " - ALTERAR" : " - INCLUIR"),
                Nome = txtNome.Text.Trim(),
                Titular = new AlunoPst(Convert.ToInt32(txtTitularId.Text)),
                UseControleAcesso = chkControleAcesso.Checked,
                LimiteMembros = (short)(txtLimiteMembros.IsFilled ? txtLimiteMembros.GetIntegerText() : 0),
                MembroList = lstMembros.Items.Cast<int>().ToList()
            };
            return Grupo;
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or non-numeric code is ignored without a message, and the typed text is
                // kept.
                if (!FormatterHlp.IsNumeric(txtMembroId.Text)) return;
                // The id stored is the one from the loaded AlunoPst, not the typed text. If the
                // load throws, ExceptHandler takes it and the box keeps the typed code.
                int MembroId = new AlunoPst(Convert.ToInt32(txtMembroId.Text)).Id;
                // Contains compares boxed ints by value, so adding the same code twice keeps a
                // single entry; the box is cleared either way.
                if (!lstMembros.Items.Contains(MembroId)) lstMembros.Items.Add(MembroId);
                txtMembroId.Text = "";
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            // With no item selected, nothing is removed.
            if (lstMembros.SelectedItem != null) lstMembros.Items.Remove(lstMembros.SelectedItem);
        }
    }
}
