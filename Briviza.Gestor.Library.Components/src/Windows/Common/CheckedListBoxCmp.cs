/*
 * Provides a checked list box that keeps its rows in its own DataTable instead of binding. It
 * fills Items with the display column's text, one item per row and in the same order. Because of
 * that order, item index i always refers to row i of _DataSource, which SelectedItems, SelectItem
 * and SelectNumericItem rely on. LoadDataSource clears the list, optionally sorts a copy of the
 * table, then fills items and stores the table. Clicking toggles a check directly because
 * CheckOnClick is on.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Components.Windows.Common
{
    [System.Diagnostics.DebuggerStepThrough]
    public class CheckedListBoxCmp : CheckedListBox
    {
        #region Variaveis
        /// <summary>
        /// The table whose row order matches Items. It is null until a load and also stays null
        /// when a null table is loaded.
        /// </summary>
        private DataTable _DataSource;
        #endregion
        #region Propriedades
        private bool IsCustom { get; set; }
        private AnchorStyles AnchorValue { get; set; }
        #endregion

        #region Sobrescritas
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { if (IsCustom) { base.BackColor = value; } }
        }
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            set { if (IsCustom) { base.ForeColor = value; } }
        }
        public new Font Font
        {
            get { return base.Font; }
            set { if (IsCustom) { base.Font = value; } }
        }
        public override AnchorStyles Anchor
        {
            get
            {
                if (AnchorValue == AnchorStyles.None) { AnchorValue = AnchorStyles.Top | AnchorStyles.Left; }
                if (!ContextHlp.IsDesignMode) { base.Anchor = AnchorValue; }
                return AnchorValue;
            }
            set
            {
                AnchorValue = value;
                if (!ContextHlp.IsDesignMode) { base.Anchor = AnchorValue; }
            }
        }
        /// <summary>
        /// Hides the base property, so assigning here only replaces the stored table without
        /// touching Items; the index-to-row pairing then holds only if both have the same order.
        /// </summary>
        public new DataTable DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Resets binding and items but leaves _DataSource, which the following LoadDataSource
        /// overwrites.
        /// </summary>
        public new void Clear()
        {
            base.DataSource = null;
            DisplayMember = "";
            ValueMember = "";
            this.Items.Clear();
        }
        public void LoadDataSource(DataActionItf DataMdl)
        {
            // Uses descricao as display column and codigo as value column over the rows
            // DataMdl.Pesquisar returns.
            LoadDataSource("descricao", "codigo", DataMdl.Pesquisar());
        }
        public void LoadDataSource(string DisplayMember, string ValueMember, DataActionItf DataMdl)
        {
            LoadDataSource(DisplayMember, ValueMember, DataMdl.Pesquisar());
        }
        public void LoadDataSource(string DisplayMember, string ValueMember, DataTable DataSource)
        {
            LoadDataSource(DisplayMember, ValueMember, DataSource, true);
        }
        public void LoadDataSource(string DisplayMember, string ValueMember, DataTable DataSource, bool UseSort)
        {
            Clear();
            this.DisplayMember = DisplayMember;
            this.ValueMember = ValueMember;
            DataTable Table = DataSource;
            if (Table != null)
            {
                // Sets the caller's DefaultView.Sort, then copies the sorted view into a new table
                // so rows and items share the sorted order, e.g. rows B, A become A, B. Null
                // display values become empty strings.
                if (UseSort) { Table.DefaultView.Sort = DisplayMember + " ASC"; Table = Table.DefaultView.ToTable(); }
                for (int i = 0; i < Table.Rows.Count; i++) { Items.Add(Convert.ToString(Table.Rows[i][DisplayMember])); }
            }
            _DataSource = Table;
        }
        /// <summary>
        /// Returns null when nothing is loaded, an empty array when nothing is checked, otherwise
        /// the checked rows in item order.
        /// </summary>
        public DataRow[] SelectedItems()
        {
            var result = default(DataRow[]);
            if (_DataSource != null)
            {
                List<int> ChecketItems = new List<int>();
                for (int i = 0; i < Items.Count; i++) { if (GetItemChecked(i)) { ChecketItems.Add(i); } }
                result = new DataRow[ChecketItems.Count];
                for (int i = 0; i < ChecketItems.Count; i++) { result[i] = _DataSource.Rows[ChecketItems[i]]; }
            }
            return result;
        }
        /// <summary>
        /// Adds a check to the first matching row and leaves all other checks as they are; no match
        /// changes nothing.
        /// </summary>
        public void SelectItem(string ColumnName, object Value)
        {
            if (_DataSource != null)
            {
                for (int i = 0; i <= _DataSource.Rows.Count - 1; i++)
                {
                    // Uses value equality on object, so equal boxed values such as two ints of 5
                    // match; only the first match is checked.
                    if (object.Equals(_DataSource.Rows[i][ColumnName], Value)) { SetItemChecked(i, true); break; }
                }
            }
        }
        public void SelectNumericItem(string ColumnName, int Value)
        {
            if (_DataSource != null)
            {
                for (int i = 0; i <= _DataSource.Rows.Count - 1; i++)
                {
                    // The cell is passed through FormatterHlp.Coalesce with 0 as the second
                    // argument before comparing; the first matching row is checked and the loop
                    // stops.
                    if (FormatterHlp.Coalesce<int>(_DataSource.Rows[i][ColumnName], 0) == Value) { SetItemChecked(i, true); break; }
                }
            }
        }
        public void CheckAll()
        {
            for (int i = 0; i <= Items.Count - 1; i++) { SetItemChecked(i, true); }
        }
        public void UnCheckAll()
        {
            for (int i = 0; i <= Items.Count - 1; i++) { SetItemChecked(i, false); }
        }
        public new void Focus()
        {
            Form frm = FindForm();
            if (frm != null) { ((BaseFrm)frm).ControlFocus = this; }
            base.Focus();
        }
        #endregion

        #region Construtores
        public CheckedListBoxCmp() : base()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.White;
            base.ForeColor = ThemeHlp.CommonForeColor;
            // One click toggles the check instead of first selecting the item.
            CheckOnClick = true;
        }
        protected CheckedListBoxCmp(bool IsCustom) : this() { this.IsCustom = IsCustom; }
        #endregion
    }

    public class CheckedListBoxCustomCmp : CheckedListBoxCmp { public CheckedListBoxCustomCmp() : base(true) { } }
}
