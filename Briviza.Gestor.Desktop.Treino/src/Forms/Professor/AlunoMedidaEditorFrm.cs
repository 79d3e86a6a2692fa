/*
 * Edits one body-measurement record for a student. Carregar takes the student id at the given
 * index of ObjectSelectedList, shows that student in the summary control, then looks up either the
 * student's pending measurement or a specific record by AlunoMedidaDetalheId. If a row is found,
 * its values fill the boxes and the form switches to Update; otherwise it switches to Insert.
 * Salvar then writes the box values into the loaded record, or into a new one tied to the loaded
 * student, and returns it as the DataActionItf. Salvar relies on the fields Carregar sets, so
 * Carregar must run first.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Base;

using Briviza.Gestor.Desktop.Treino.Components;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    public partial class AlunoMedidaEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Record found by Carregar, or null when none matched; Salvar updates this instance in
        /// place when it is set.
        /// </summary>
        private AlunoMedidaPst AlunoMedidaEdit = null;
        /// <summary>
        /// Student loaded by Carregar; Salvar attaches it to a new measurement, so it stays null if
        /// Carregar never ran with a non-null ObjectSelectedList.
        /// </summary>
        private AlunoPst AlunoEdit = null;
        /// <summary>
        /// Zero or negative means search for the student's pending record; a positive value loads
        /// that record by id alone, with no student filter.
        /// </summary>
        public int AlunoMedidaDetalheId { get; set; }

        protected override void Inicializar()
        {
            UseManterJanela = false;

            // In BrowseSelect mode the date picker takes focus; in every other mode the
            // observation box does.
            if (this.FormActionType != FormActionTypeList.BrowseSelect)
                txtObservacao.Focus();
            else
                dtpProxAfericao.Focus();
        }

        protected override void Carregar(int Index)
        {
            AlunoMedidaPst resultSet = null;
            DataTable resultSetX = null;

            try
            {
                // With no selection list, nothing is loaded and FormActionType is left unchanged.
                if (ObjectSelectedList != null)
                {
                    AlunoEdit = new AlunoPst(Convert.ToInt32(ObjectSelectedList[Index]));
                    uscAlunoResumo.CarregarAluno(AlunoEdit);

                    resultSet = new AlunoMedidaPst() { Filters = new List<BaseMdl.Filter>() };

                    // Example: with AlunoMedidaDetalheId 0 and student 42, the filters are status
                    // 'PD' and aluno_id = 42; with 15, the only filter is id = 15.
                    if (AlunoMedidaDetalheId <= 0)
                    {
                        resultSet.Filters.Add(new BaseMdl.Filter("[status] = 'PD'", BaseMdl.FilterModeEnm.Custom));

                        resultSet.Filters.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, AlunoEdit.Id));
                    }
                    else
                    {
                        resultSet.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equal, AlunoMedidaDetalheId));
                    }
                    // Newest first, so Rows[0] is the latest match when several pending records
                    // exist.
                    resultSet.OrderBy = "data_medida DESC";

                    resultSetX = resultSet.Pesquisar();

                    if (resultSetX != null && (resultSetX.Rows.Count > 0))
                    {
                        resultSet.Preencher(resultSetX.Rows[0]);

                        txtObservacao.Text = resultSet.Observacao;
                        // A null next-measurement date becomes DateTime.MinValue.
                        dtpProxAfericao.Value = Sql.IsNull(resultSet.Attributes["data_prox_medida"], DateTime.MinValue);

                        txtPeso.Text = FormatterHlp.FormatSingleToString(resultSet.Peso);
                        txtIMC.Text = FormatterHlp.FormatSingleToString(resultSet.Imc);
                        txtTorax.Text = FormatterHlp.FormatSingleToString(resultSet.Torax);
                        txtAbdomen.Text = FormatterHlp.FormatSingleToString(resultSet.Abdomen);
                        txtQuadril.Text = FormatterHlp.FormatSingleToString(resultSet.Quadril);
                        txtCintura.Text = FormatterHlp.FormatSingleToString(resultSet.Cintura);
                        txtBracoDir.Text = FormatterHlp.FormatSingleToString(resultSet.BracoDireito);
                        txtBracoEsq.Text = FormatterHlp.FormatSingleToString(resultSet.BracoEsquerdo);
                        txtCoxaDir.Text = FormatterHlp.FormatSingleToString(resultSet.CoxaDireita);
                        txtCoxaEsq.Text = FormatterHlp.FormatSingleToString(resultSet.CoxaEsquerda);
                        txtPanturDir.Text = FormatterHlp.FormatSingleToString(resultSet.PanturrilhaDireita);
                        txtPanturEsq.Text = FormatterHlp.FormatSingleToString(resultSet.PanturrilhaEsquerda);
                        
                        AlunoMedidaEdit = resultSet;

                        this.FormActionType = FormActionTypeList.Update;
                    }
                    else
                    {
                        // Clearing the record makes Salvar build a new one instead of reusing a
                        // record from an earlier call.
                        AlunoMedidaEdit = null;
                        this.FormActionType = FormActionTypeList.Insert;
                    }
                }
            }
            finally
            {
                resultSet = null;
                resultSetX = null;
            }
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // One timestamp feeds both the audit text and DataMedida, so the two always agree.
            DateTime DataAtual = Sql.GetDate();
            AlunoMedidaPst AlunoMedidaSalvar = AlunoMedidaEdit;

            if (AlunoMedidaSalvar == null)
                AlunoMedidaSalvar = new AlunoMedidaPst { Aluno = AlunoEdit };

            // Every save sets status "AT", so a record loaded as 'PD' no longer matches the
            // pending filter on later loads.
            AlunoMedidaSalvar.Status = "AT";
            // Produces "user - formatted date - mode", where the mode is the action name, such as
            // Insert or Update.
            AlunoMedidaSalvar.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DataAtual) + " - " + Convert.ToString(this.FormActionType);
            AlunoMedidaSalvar.DataMedida = DataAtual;

            AlunoMedidaSalvar.Peso = FormatterHlp.FormatStringToSingle(txtPeso.Text, "peso", true);
            AlunoMedidaSalvar.Imc = FormatterHlp.FormatStringToSingle(txtIMC.Text, "IMC", true);
            AlunoMedidaSalvar.Torax = FormatterHlp.FormatStringToSingle(txtTorax.Text, "tórax", true);
            AlunoMedidaSalvar.Abdomen = FormatterHlp.FormatStringToSingle(txtAbdomen.Text, "abdômen", true);
            AlunoMedidaSalvar.Quadril = FormatterHlp.FormatStringToSingle(txtQuadril.Text, "quadril", true);
            AlunoMedidaSalvar.Cintura = FormatterHlp.FormatStringToSingle(txtCintura.Text, "cintura", true);
            AlunoMedidaSalvar.BracoDireito = FormatterHlp.FormatStringToSingle(txtBracoDir.Text, "braço direito",  true);
            AlunoMedidaSalvar.BracoEsquerdo = FormatterHlp.FormatStringToSingle(txtBracoEsq.Text, "braço esquerdo", true);
            AlunoMedidaSalvar.CoxaDireita = FormatterHlp.FormatStringToSingle(txtCoxaDir.Text, "coxa direita", true);
            AlunoMedidaSalvar.CoxaEsquerda = FormatterHlp.FormatStringToSingle(txtCoxaEsq.Text, "coxa esquerda", true);
            AlunoMedidaSalvar.PanturrilhaDireita = FormatterHlp.FormatStringToSingle(txtPanturDir.Text, "panturrilha direita", true);
            AlunoMedidaSalvar.PanturrilhaEsquerda = FormatterHlp.FormatStringToSingle(txtPanturEsq.Text, "panturrilha esquerda", true);

            AlunoMedidaSalvar.Observacao = txtObservacao.Text;

            return AlunoMedidaSalvar;
        }

        /// <summary>
        /// Validating handler shared by the measurement boxes. A filled box is parsed as currency
        /// and rewritten in single-value format, while an empty box is left alone. Parse errors go
        /// to ExceptHandler without cancelling the event, so focus can still leave the box.
        /// </summary>
        private void txt_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (((TextBoxCmp)sender).IsFilled)
                    ((TextBoxCmp)sender).Text = FormatterHlp.FormatSingleToString(FormatterHlp.FormatStringToCurrency(((TextBoxCmp)sender).Text, "de "));
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        public AlunoMedidaEditorFrm()
        {
            InitializeComponent();
        }
    }
}
