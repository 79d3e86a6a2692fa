/*
 * Edits a template training sheet and its grid of exercises, which are saved together. Carregar
 * fills the fields and binds the grid to a DataTable of the sheet's active exercises plus one
 * blank row. Validar checks the description and the age range. Salvar copies the fields back,
 * turns each non-blank grid row into an exercise on ExercicioList and returns the sheet. The user
 * adds exercises by typing into the blank trailing row, which the CellValueChanged handler keeps
 * in place and Salvar skips.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    /// <summary>
    /// Editor da ficha de treino de modelo: descrição, público (sexo e faixa de idade), objetivo,
    /// observação e os exercícios do modelo (divisão, série, repetição, intervalo e ordem), gravados
    /// juntos pelo FichaTreinoPst.
    /// </summary>
    public class FichaTreinoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// The sheet being edited; Carregar replaces it and Salvar writes into it.
        /// </summary>
        private FichaTreinoPst FichaTreinoEdit;

        private TextBoxCmp txtDescricao;
        private ComboBox cmbSexo;
        private NumericUpDown nudIdadeInicio;
        private NumericUpDown nudIdadeFinal;
        private ComboBox cmbObjetivo;
        private ComboBox cmbStatus;
        private TextBoxCmp txtObservacao;
        private DataGridView dtgExercicio;

        /// <summary>
        /// Lets callers read or preset the description box directly.
        /// </summary>
        public string Descricao { get { return txtDescricao.Text; } set { txtDescricao.Text = value; } }

        protected override void Carregar(int Index)
        {
            //Modelo novo (Incluir da lista): ativo, do grupo de empresas da unidade, sem exercícios.
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0)
            {
                // A new sheet belongs to the unit's company group, whose Id is copied into a new
                // EmpresaPst.
                FichaTreinoEdit = new FichaTreinoPst() { Status = "AT", EmpresaGrupo = new EmpresaPst() { Id = Global.Empresa.EmpresaGrupo.Id } };
            }
            else
            {
                FichaTreinoEdit = new FichaTreinoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            }
            txtDescricao.Text = FichaTreinoEdit.Descricao;
            cmbSexo.Text = FichaTreinoEdit.Sexo;
            // Stored ages are clamped into the control's 0 to 120 range, because NumericUpDown
            // throws when Value is set out of range: a stored 130 shows as 120.
            nudIdadeInicio.Value = Math.Max(nudIdadeInicio.Minimum, Math.Min(nudIdadeInicio.Maximum, FichaTreinoEdit.IdadeInicio));
            nudIdadeFinal.Value = Math.Max(nudIdadeFinal.Minimum, Math.Min(nudIdadeFinal.Maximum, FichaTreinoEdit.IdadeFinal));
            // The objective's enum value is used as the list index; this lines up because the
            // items are the enum names in declaration order.
            cmbObjetivo.SelectedIndex = Convert.ToInt32(FichaTreinoEdit.Objetivo);
            cmbStatus.Text = FichaTreinoEdit.Status;
            txtObservacao.Text = FichaTreinoEdit.Observacao;

            //Exercícios ativos do modelo.
            var Exercicio = new ExercicioTreinoPst() { Filters = new List<BaseMdl.Filter>() };
            Exercicio.Filters.Add(new BaseMdl.Filter("[ficha_treino_id]", BaseMdl.FilterModeEnm.Equal, FichaTreinoEdit.Id));
            Exercicio.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Raw));
            DataTable Tabela = Exercicio.Pesquisar();
            // Columns are made writable and nullable so that rows typed in the grid, and the blank
            // row, can be added to the query result.
            foreach (DataColumn Coluna in Tabela.Columns) { Coluna.ReadOnly = false; Coluna.AllowDBNull = true; }
            // The blank row the user types a new exercise into.
            Tabela.Rows.Add();
            dtgExercicio.DataSource = Tabela;
            foreach (DataGridViewColumn Coluna in dtgExercicio.Columns)
            {
                // Only these six columns are shown; id and the other fields stay in the rows for
                // Salvar to read.
                Coluna.Visible = new List<string> { "divisao", "descricao", "serie", "repeticao", "intervalo", "ordem" }.Contains(Coluna.Name);
            }
        }

        protected override bool Validar()
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Descrição");
            }
            // A final age of 0 means no upper limit, so only a nonzero final age below the start
            // fails: 30 to 20 fails, while 30 to 0 passes.
            if (nudIdadeFinal.Value > 0 && nudIdadeFinal.Value < nudIdadeInicio.Value)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Idade final (menor que a inicial)");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            FichaTreinoEdit.Descricao = txtDescricao.Text.Trim();
            FichaTreinoEdit.Sexo = cmbSexo.Text;
            FichaTreinoEdit.IdadeInicio = Convert.ToInt16(nudIdadeInicio.Value);
            FichaTreinoEdit.IdadeFinal = Convert.ToInt16(nudIdadeFinal.Value);
            // Converts the index back to the enum; the blank item at index 0 becomes the first
            // enum member.
            FichaTreinoEdit.Objetivo = (TreinoObjetivoEnm)cmbObjetivo.SelectedIndex;
            // An empty status box is saved as AT.
            FichaTreinoEdit.Status = string.IsNullOrEmpty(cmbStatus.Text) ? "AT" : cmbStatus.Text;
            FichaTreinoEdit.Observacao = txtObservacao.Text;
            FichaTreinoEdit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);


            //Exercícios da grade: os já gravados são alterados, os novos incluídos e os removidos ficam excluídos (EX).
            //A linha em digitação é confirmada antes; uma linha toda em branco (a do fim da grade) não é exercício.
            dtgExercicio.EndEdit();
            // Commits the binding's current edit so the last typed value is in the DataTable
            // before its rows are read.
            dtgExercicio.BindingContext[dtgExercicio.DataSource].EndCurrentEdit();
            FichaTreinoEdit.ExercicioList = new List<ExercicioTreinoPst>();
            foreach (DataRow Row in ((DataTable)dtgExercicio.DataSource).Rows)
            {
                // Deleted rows are skipped. A row whose every value is null or blank is the
                // trailing blank row, since Convert.ToString turns DBNull into an empty string.
                if (Row.RowState == DataRowState.Deleted || Row.ItemArray.All(Valor => string.IsNullOrWhiteSpace(Convert.ToString(Valor)))) continue;
                // Rows typed in the grid have no id; 0 is set so Preencher receives a number
                // instead of DBNull.
                if (Row["id"] == DBNull.Value) Row["id"] = 0;
                var Exercicio = new ExercicioTreinoPst();
                Exercicio.Preencher(Row);
                // Every exercise saved is marked active and gets the sheet's company group.
                Exercicio.Status = "AT";
                Exercicio.EmpresaGrupo = FichaTreinoEdit.EmpresaGrupo;
                FichaTreinoEdit.ExercicioList.Add(Exercicio);
            }

            return FichaTreinoEdit;
        }

        public FichaTreinoEditorFrm()
        {
            txtDescricao = new TextBoxCmp() { Name = "txtDescricao", Location = new Point(110, 55), Width = 380 };
            cmbSexo = new ComboBox() { Name = "cmbSexo", Location = new Point(110, 85), Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
            cmbSexo.Items.AddRange(new object[] { "", "M", "F" });
            // Both ages range from 0 to 120; a final age of 0 means no upper limit (see Validar).
            nudIdadeInicio = new NumericUpDown() { Name = "nudIdadeInicio", Location = new Point(250, 85), Width = 60, Maximum = 120 };
            nudIdadeFinal = new NumericUpDown() { Name = "nudIdadeFinal", Location = new Point(330, 85), Width = 60, Maximum = 120 };
            cmbObjetivo = new ComboBox() { Name = "cmbObjetivo", Location = new Point(110, 115), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            cmbObjetivo.Items.AddRange(Enum.GetNames(typeof(TreinoObjetivoEnm)));
            // The first enum name is replaced by a blank item, so index 0 shows empty while still
            // standing for the first enum member.
            cmbObjetivo.Items[0] = "";
            cmbObjetivo.SelectedIndex = 0;
            cmbStatus = new ComboBox() { Name = "cmbStatus", Location = new Point(380, 115), Width = 60, DropDownStyle = ComboBoxStyle.DropDownList };
            cmbStatus.Items.AddRange(new object[] { "AT", "EN" });
            txtObservacao = new TextBoxCmp() { Name = "txtObservacao", Location = new Point(110, 145), Width = 380, Height = 80, Multiline = true };
            // Adding rows is off because the DataTable supplies its own blank row. When a value
            // changes in the last row, the handler queues a new blank row with BeginInvoke, so the
            // row is added after the current edit event finishes.
            dtgExercicio = new DataGridView() { Name = "dtgExercicio", Location = new Point(10, 235), Size = new Size(480, 140), AllowUserToAddRows = false, AllowUserToDeleteRows = true };
            //Sob o Mono, digitar na linha nova de uma grade ligada a uma tabela perde linhas: a tabela tem sempre uma
            //linha em branco ao fim, e outra é posta quando um valor é digitado nela.
            dtgExercicio.CellValueChanged += (sender, e) => { if (e.RowIndex == dtgExercicio.Rows.Count - 1) BeginInvoke((Action)(() => ((DataTable)dtgExercicio.DataSource).Rows.Add())); };

            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Descrição", Location = new Point(10, 58), AutoSize = true });
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Sexo / Idade", Location = new Point(10, 88), AutoSize = true });
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Objetivo", Location = new Point(10, 118), AutoSize = true });
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Observação", Location = new Point(10, 148), AutoSize = true });
            pnlFormContainer.Controls.AddRange(new Control[] { txtDescricao, cmbSexo, nudIdadeInicio, nudIdadeFinal, cmbObjetivo, cmbStatus, txtObservacao, dtgExercicio });

            Name = "FichaTreinoEditorFrm";
            Text = "Ficha de Treino (Modelo)";
            PermissionObject = "frmFichaTreinoEditor";
        }
    }
}
