/*
 * Edits one commission range: initial and final value, plus a type and a commission for each of
 * five modalities. The arrays cmbTipos and txtComissoes share one index order: 0 regular monthly,
 * 1 recurring, 2 carnet, 3 fee, 4 Gympass. Carregar and Salvar must keep that order. Preencher
 * fills the type lists, and Carregar loads the selected record, or leaves ComissaoEdit null for a
 * new one. Salvar copies the fields onto that record, or onto a new active one for the current
 * company, and returns it.
 */
using System;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    /// <summary>
    /// Editor da faixa de comissão da unidade: valores inicial e final da faixa e, por modalidade
    /// (mensal comum, recorrente, carnet, taxa, Gympass), o tipo (valor ou percentual) e a comissão.
    /// </summary>
    public partial class ComissaoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Null means insertion. It is set only by Carregar, from the selected Id.
        /// </summary>
        private ComissaoPst ComissaoEdit;

        public ComissaoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            foreach (Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp Tipo in cmbTipos)
            {
                // Each combo gets its own array, so every selector keeps its own position. One
                // shared list would share one binding position and tie all the selections
                // together. Percentage is the default.
                Tipo.DataSource = new[] { ComissaoTipoEnm.VALOR, ComissaoTipoEnm.PERCENTUAL };
                Tipo.SelectedItem = ComissaoTipoEnm.PERCENTUAL;
            }
            txtFaixaInicio.Focus();
        }

        protected override void Carregar(int Index)
        {
            // Cleared first, so an empty selection leaves the form in insert mode.
            ComissaoEdit = null;
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            ComissaoEdit = new ComissaoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            txtFaixaInicio.Text = FormatterHlp.FormatSingleToString(ComissaoEdit.ValorFaixaInicio);
            txtFaixaFinal.Text = FormatterHlp.FormatSingleToString(ComissaoEdit.ValorFaixaFinal);
            // Both arrays follow the combo order, so index i fills the selector and the commission
            // box of the same modality.
            ComissaoTipoEnm[] Tipos = { ComissaoEdit.MensalComumTipo, ComissaoEdit.MensalRecorTipo, ComissaoEdit.MensalCarnetTipo, ComissaoEdit.MensalTaxaTipo, ComissaoEdit.MensalGympassTipo };
            float[] Valores = { ComissaoEdit.MensalComumComissao, ComissaoEdit.MensalRecorComissao, ComissaoEdit.MensalCarnetComissao, ComissaoEdit.MensalTaxaComissao, ComissaoEdit.MensalGympassComissao };
            for (int i = 0; i < Tipos.Length; i++)
            {
                cmbTipos[i].SelectedItem = Tipos[i];
                txtComissoes[i].Text = FormatterHlp.FormatSingleToString(Valores[i]);
            }
        }

        protected override bool Validar()
        {
            // Equal values pass. For example, 100 to 100 is accepted and 150 to 100 is rejected.
            // The initial value is not required here.
            if (!txtFaixaFinal.IsFilled || txtFaixaFinal.GetSingleText() < txtFaixaInicio.GetSingleText())
            {
                txtFaixaFinal.Focus();
                throw new ExceptionHlp("Informe o valor final da faixa, a partir do valor inicial.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // A new record is created active and tied to the current company.
            ComissaoPst Comissao = ComissaoEdit ?? new ComissaoPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };
            // The audit text takes the user, the server date and time, and the name of the form's
            // current action.
            Comissao.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            Comissao.ValorFaixaInicio = txtFaixaInicio.GetSingleText();
            Comissao.ValorFaixaFinal = txtFaixaFinal.GetSingleText();
            // The cast requires each combo to hold a ComissaoTipoEnm, as filled in Preencher.
            Comissao.MensalComumTipo = (ComissaoTipoEnm)cmbTipos[0].SelectedItem;
            Comissao.MensalComumComissao = txtComissoes[0].GetSingleText();
            Comissao.MensalRecorTipo = (ComissaoTipoEnm)cmbTipos[1].SelectedItem;
            Comissao.MensalRecorComissao = txtComissoes[1].GetSingleText();
            Comissao.MensalCarnetTipo = (ComissaoTipoEnm)cmbTipos[2].SelectedItem;
            Comissao.MensalCarnetComissao = txtComissoes[2].GetSingleText();
            Comissao.MensalTaxaTipo = (ComissaoTipoEnm)cmbTipos[3].SelectedItem;
            Comissao.MensalTaxaComissao = txtComissoes[3].GetSingleText();
            Comissao.MensalGympassTipo = (ComissaoTipoEnm)cmbTipos[4].SelectedItem;
            Comissao.MensalGympassComissao = txtComissoes[4].GetSingleText();
            return Comissao;
        }
    }
}
