using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Windows.Data
{
    /// <summary>
    /// Grade das telas: leitura e escrita de valores por nome de coluna, seleção de linhas e cor da
    /// linha conforme uma coluna de situação.
    /// </summary>
    public class DataGridViewCmp : DataGridView
    {
        public delegate void OnDataSourceChangedEvent(object Table);

        /// <summary>
        /// Disparado com a nova origem de dados sempre que ela é trocada.
        /// </summary>
        public event OnDataSourceChangedEvent OnDataSourceChanged;

        public DataGridViewCmp()
        {
            DataSourceChanged += (Sender, Args) => OnDataSourceChanged?.Invoke(base.DataSource);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ReadOnly = true;
        }

        protected DataGridViewCmp(bool IsCustom)
            : this()
        {
            this.IsCustom = IsCustom;
        }

        private bool IsCustom { get; set; }

        /// <summary>
        /// Uma só linha selecionada por vez.
        /// </summary>
        public bool UseUniqueSelRow
        {
            get { return !MultiSelect; }
            set { MultiSelect = !value; }
        }

        /// <summary>
        /// Coluna de situação que as telas usam para o estilo da linha.
        /// </summary>
        [DefaultValue(null)]
        public string RowSelectStyleFromColumn { get; set; }

        /// <summary>
        /// Colunas que continuam editáveis quando a grade está em modo de edição (SetReadOnly(false)).
        /// </summary>
        [Browsable(false)]
        public List<string> ColEditableNameList { get; set; }

        public bool IsAsyncDataBind { get; set; }

        /// <summary>
        /// Enter passa para o próximo controle em vez de descer uma linha.
        /// </summary>
        public bool IsEnterToTab { get; set; }

        /// <summary>
        /// Mantém a linha atual quando a origem de dados é trocada.
        /// </summary>
        public bool MaintainSelection { get; set; }

        public bool IsFocused
        {
            get { return Focused || ContainsFocus; }
        }

        public object GetRowValue(string ColumnName)
        {
            return CurrentRow == null ? null : GetRowValue(CurrentRow, ColumnName);
        }

        public object GetRowValue(DataGridViewRow Row, string ColumnName)
        {
            // Callers name a column as in SQL too ("[id]").
            ColumnName = ColumnName.Trim('[', ']');
            if (Row.DataBoundItem is DataRowView View && View.Row.Table.Columns.Contains(ColumnName))
            {
                return View.Row[ColumnName];
            }
            return Columns.Contains(ColumnName) ? Row.Cells[ColumnName].Value : null;
        }

        public void SetRowValue(string ColumnName, object Value)
        {
            if (CurrentRow == null)
            {
                throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
            }
            ColumnName = ColumnName.Trim('[', ']');
            if (CurrentRow.DataBoundItem is DataRowView View && View.Row.Table.Columns.Contains(ColumnName))
            {
                View.Row[ColumnName] = Value ?? DBNull.Value;
            }
            else
            {
                CurrentRow.Cells[ColumnName].Value = Value;
            }
        }

        public bool HasSelectedRows()
        {
            return HasSelectedRows(false);
        }

        /// <summary>
        /// Indica se há linhas selecionadas; com UseUnique, se há exatamente uma.
        /// </summary>
        public bool HasSelectedRows(bool UseUnique)
        {
            return UseUnique ? SelectedRows.Count == 1 : SelectedRows.Count > 0;
        }

        /// <summary>
        /// Com UseThrow, a falta de linha selecionada gera a exceção.
        /// </summary>
        public void ValidateSelectedRows(bool UseThrow)
        {
            if (UseThrow && !HasSelectedRows(false))
            {
                throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
            }
        }

        /// <summary>
        /// Cópia das linhas selecionadas da origem de dados, na ordem da grade.
        /// </summary>
        public DataTable GetSelectedRows()
        {
            DataTable Source = (DataSource as DataTable) ?? (DataSource as DataView)?.Table ?? (DataSource as BindingSource)?.DataSource as DataTable;
            if (Source == null)
            {
                return null;
            }
            DataTable Result = Source.Clone();
            foreach (DataGridViewRow Row in OrderedSelectedRows())
            {
                if (Row.DataBoundItem is DataRowView View)
                {
                    Result.ImportRow(View.Row);
                }
            }
            return Result;
        }

        /// <summary>
        /// Valores da coluna informada nas linhas selecionadas, na ordem da grade.
        /// </summary>
        public List<object> GetSelectedRowsValue(string ColumnName)
        {
            List<object> Result = new List<object>();
            foreach (DataGridViewRow Row in OrderedSelectedRows())
            {
                Result.Add(GetRowValue(Row, ColumnName));
            }
            return Result;
        }

        private List<DataGridViewRow> OrderedSelectedRows()
        {
            List<DataGridViewRow> Rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow Row in SelectedRows)
            {
                Rows.Add(Row);
            }
            Rows.Sort((A, B) => A.Index.CompareTo(B.Index));
            return Rows;
        }

        /// <summary>
        /// Somente leitura (true) ou editável nas colunas de ColEditableNameList (false).
        /// </summary>
        public void SetReadOnly(bool Value)
        {
            ReadOnly = false;
            foreach (DataGridViewColumn Column in Columns)
            {
                Column.ReadOnly = Value || ColEditableNameList == null || !ColEditableNameList.Contains(Column.Name);
            }
        }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected override bool ProcessDialogKey(Keys KeyData)
        {
            if (IsEnterToTab && KeyData == Keys.Enter)
            {
                return ProcessTabKey(KeyData);
            }
            return base.ProcessDialogKey(KeyData);
        }

        private bool IsLigada;

        /// <summary>
        /// Origem de dados da grade; com MaintainSelection, a linha atual é mantida na troca. Uma grade que já
        /// tem colunas desenhadas quando é ligada pela primeira vez mostra só essas: nenhuma é gerada para os
        /// outros campos da origem.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                if (!IsLigada && Columns.Count > 0) { AutoGenerateColumns = false; }
                IsLigada = true;
                int Index = CurrentRow?.Index ?? -1;
                base.DataSource = value;
                if (MaintainSelection && Index >= 0 && Index < Rows.Count && Columns.Count > 0)
                {
                    CurrentCell = Rows[Index].Cells[0];
                }
            }
        }
    }
}
