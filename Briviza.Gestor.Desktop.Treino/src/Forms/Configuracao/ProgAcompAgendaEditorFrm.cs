/*
 * Edits one weekly agenda entry: a weekday, a start time, a duration in minutes, a responsible
 * staff member and a program. Preencher fills the staff and program combo boxes. Carregar loads
 * the selected record by id and copies its fields into the controls. It picks combo items by
 * value, so it depends on the lists Preencher filled. Salvar writes the controls back into that
 * record, or into a new active one, and returns it as a DataActionItf.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    public partial class ProgAcompAgendaEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Stays null until Carregar runs; Salvar reads null as creating a new entry.
        /// </summary>
        private ProgAcompAgendaPst ProgAcompAgendaEdit;

        protected override void Preencher()
        {
            ProgAcompPst ProgAcompPsq = null;
            try
            {
                lblProgAcomp.Text = Global.Parametro.GetValor("PROG_ACOMP_NOMENCLATURA", true, "");

                this.cmbFuncionario.LoadDataSource("nome", "id", Global.Professores, true, false);

                // The two filters limit the program list to status 'AT' and to the current
                // company.
                ProgAcompPsq = new ProgAcompPst { Filters = new List<BaseMdl.Filter>() };
                ProgAcompPsq.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.EXPRESSION));
                ProgAcompPsq.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.IgualA, Global.Empresa.Id));
                this.cmbProgAcomp.LoadDataSource("descricao", "id", ProgAcompPsq.Pesquisar(), true, false);

                cmbDia.Focus();
            }
            finally
            {
                ProgAcompPsq = null;
            }
        }

        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList != null)
            {
                // ObjectSelectedList holds record ids, and Index picks which one to open.
                ProgAcompAgendaEdit = new ProgAcompAgendaPst(Convert.ToInt32(ObjectSelectedList[Index]));

                // Dia is used directly as the combo index. Index 0 is the blank item, so Dia 1
                // selects DOMINGO and Dia 7 selects SÁBADO.
                cmbDia.SelectedIndex = ProgAcompAgendaEdit.Dia;
                txtHora.Text = FormatterHlp.ConvertTimeSpanToText(ProgAcompAgendaEdit.Inicio);
                txtDuracao.Text = Convert.ToString(ProgAcompAgendaEdit.Duracao);

                if (ProgAcompAgendaEdit.Funcionario != null)
                {
                    cmbFuncionario.SelectedValue = ProgAcompAgendaEdit.Funcionario.Id;
                    // In view mode the staff member is loaded and its name is written as the combo
                    // text, so the name shows even if its id matched no list item.
                    if (FormActionType == FormActionTypeList.Visualiza)
                    {
                        ProgAcompAgendaEdit.Funcionario.Carregar();
                        cmbFuncionario.Text = ProgAcompAgendaEdit.Funcionario.Nome;
                    }
                }

                if (ProgAcompAgendaEdit.ProgAcomp != null)
                {
                    cmbProgAcomp.SelectedValue = ProgAcompAgendaEdit.ProgAcomp.Id;
                    if (FormActionType == FormActionTypeList.Visualiza)
                    {
                        ProgAcompAgendaEdit.ProgAcomp.Pesquisar();
                        cmbProgAcomp.SelectedValue = ProgAcompAgendaEdit.ProgAcomp.Id;
                    }
                }
            }
        }

        protected override DataActionItf Salvar(ref String SavedMessage)
        {
            var Edit = ProgAcompAgendaEdit;
            // A new entry starts with status "AT".
            if (Edit == null)
                Edit = new ProgAcompAgendaPst() { Status = "AT" };

            // The audit text joins the user name, the server date and the form action, separated
            // by " - ".
            Edit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            Edit.Inicio = FormatterHlp.ConvertTextToTimeSpan(txtHora.Text, "hora");
            Edit.Duracao = FormatterHlp.FormatStringToInt16(txtDuracao.Text, "duração", true);

            // Index 0 is the blank item, so with no day chosen Dia keeps its loaded or default
            // value.
            if (cmbDia.SelectedIndex > 0)
                Edit.Dia = Convert.ToInt16(cmbDia.SelectedIndex);
            // The related records are built with only Id set, as references for the save.
            if (cmbFuncionario.IsSelected)
                Edit.Funcionario = new FuncionarioPst() { Id = Convert.ToInt32(cmbFuncionario.SelectedValue) };
            if (cmbProgAcomp.IsSelected)
                Edit.ProgAcomp = new ProgAcompPst() { Id = Convert.ToInt32(cmbProgAcomp.SelectedValue) };

            return Edit as DataActionItf;
        }

        public ProgAcompAgendaEditorFrm() => InitializeComponent();

        protected override void Dispose(Boolean disposing)
        {
            // Frees the designer components before the base form disposes.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
