/*
 * Provides a themed combo box that loads its list from DataTables, enums or string arrays, with an
 * optional "Selecionar" placeholder. Most loaders build a DataTable and end in LoadDataSource,
 * which sorts, optionally inserts the placeholder row with value "-1", binds, and sets the
 * starting selection. IsSelected treats that placeholder as no selection, and GetRowValue and Rows
 * read back the bound table. OnValidating clears text that matches no item unless AcceptAllText is
 * true.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Components.Windows.Common
{
    [System.Diagnostics.DebuggerStepThrough]
    public class ComboBoxCmp : ComboBox
    {
        #region Propriedades
        private bool IsCustom { get; set; }
        private AnchorStyles AnchorValue { get; set; }
        /// <summary>
        /// When false, leaving the control discards typed text that matches no item exactly.
        /// </summary>
        public bool AcceptAllText { get; set; }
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
        public new bool IsSelected
        {
            // False for no index, empty text, a value of "-1" or text "Selecionar" in any case, so
            // the placeholder row LoadDataSource inserts counts as unselected.
            get { return (SelectedIndex > -1 && !string.IsNullOrEmpty(Text) && Convert.ToString(SelectedValue) != "-1" && Text.ToLowerInvariant() != "selecionar"); }
        }
        #endregion
        /// <summary>
        /// Retorna a lista de registros armazenados.
        /// Caso não exista fonte de dados, retorna null.
        /// </summary>
        public DataRow[] Rows
        {
            // Only valid while DataSource holds a DataTable, as LoadDataSource binds; LoadEnum and
            // LoadEnumDescription bind other types.
            get { return DataSource == null ? null : ((DataTable)DataSource).Select(); }
        }

        #region Metodos
        public void LoadDataSource(DataActionItf DataMdl)
        {
            LoadDataSource("descricao", "codigo", DataMdl.Pesquisar(), true, false);
        }
        public void LoadDataSource(string DisplayMember, string ValueMember, DataActionItf DataMdl)
        {
            LoadDataSource(DisplayMember, ValueMember, DataMdl.Pesquisar(), true, false);
        }
        public void LoadDataSource(string DisplayMember, string ValueMember, DataTable DataSource, bool UseSort = true, bool UseSelect = false)
        {
            DataRow row = null;
            try
            {
                DataTable Table = DataSource;
                this.DisplayMember = DisplayMember;
                this.ValueMember = ValueMember;
                // Sorts only when the table has no view sort yet, so a caller's existing sort is
                // kept and the table is bound as given.
                if (UseSort && Table != null && string.IsNullOrEmpty(Table.DefaultView.Sort)) { Table.DefaultView.Sort = DisplayMember + " ASC"; Table = Table.DefaultView.ToTable(); }
                if (UseSelect && Table != null && Table.Rows.Count > 0)
                {
                    // Works on a copy of the view so the placeholder is never added to the
                    // caller's table.
                    Table = Table.DefaultView.ToTable();
                    // Loosening the columns lets the placeholder row hold "-1" and "Selecionar" in
                    // columns that were read-only, non-null or auto-increment.
                    foreach (DataColumn Column in Table.Columns) { Column.AllowDBNull = true; Column.ReadOnly = false; Column.AutoIncrement = false; }
                    // Lengths between 1 and 254 are raised to 255 so "Selecionar" fits, e.g. a
                    // display column capped at 5 would otherwise reject it; 0 or negative lengths
                    // are left alone.
                    if (Table.Columns[ValueMember].MaxLength > 0 && Table.Columns[ValueMember].MaxLength < 255) { Table.Columns[ValueMember].MaxLength = 255; }
                    if (Table.Columns[DisplayMember].MaxLength > 0 && Table.Columns[DisplayMember].MaxLength < 255) { Table.Columns[DisplayMember].MaxLength = 255; }
                    row = Table.NewRow(); row[ValueMember] = "-1"; row[DisplayMember] = "Selecionar";
                    Table.Rows.InsertAt(row, 0);
                }
                this.DataSource = Table;
                // Without the placeholder nothing starts selected; with it, the placeholder at
                // index 0 is shown. With an empty or null table and UseSelect, the selection is
                // left as binding set it.
                if (!UseSelect) { SelectedIndex = -1; }
                else if (Table != null && Table.Rows.Count > 0) { SelectedIndex = 0; }
            }
            finally
            {
                row = null;
            }
        }
        /// <summary>
        /// Carga da tabela de registros do tipo T (modelo), como LoadDataSource.
        /// </summary>
        public void LoadDataSource<T>(string DisplayMember, string ValueMember, DataTable DataSource, bool UseSort = true, bool UseSelect = false)
        {
            LoadDataSource(DisplayMember, ValueMember, DataSource, UseSort, UseSelect);
        }
        public void LoadEnum(Type EnumType)
        {
            // Binds the raw array of enum values, so items show their enum names; Rows and
            // GetRowValue then cannot be used.
            DataSource = Enum.GetValues(EnumType);
            SelectedIndex = -1;
        }
        public void LoadEnumDescription(Type EnumType)
        {
            DisplayMember = "Description";
            ValueMember = "Value";

            // Every enum member needs a DescriptionAttribute, because the lookup result is
            // dereferenced directly; values are ordered by their underlying numbers.
            var enumeraList =
                Enum.GetValues(EnumType)
                      .Cast<Enum>()
                      .Select(Value =>
                          new
                          {
                              (Attribute.GetCustomAttribute(Value.GetType().GetField(Value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute).Description,
                              Value
                          })
                      .OrderBy(item => item.Value).ToList();

            // Underscores become spaces before the alias lookup. DisplayMember and ValueMember
            // were already set to these two property names.
            DataSource = enumeraList.Select(item => new
            {
                Description = ContextHlp.GetWordAlias(item.Description?.Replace('_', ' ')),
                item.Value,
            }).ToList();

            SelectedIndex = -1;
        }
        public void LoadEnumForDataTable(Type EnumType, bool UseSort = true, bool UseSelect = false)
        {
            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("Description", typeof(string));
            dataSource.Columns.Add("Value", Enum.GetUnderlyingType(EnumType));

            foreach (string name in Enum.GetNames(EnumType))
            {
                // Each name has underscores turned into spaces, then goes through the alias lookup
                // and is uppercased, e.g. Em_Aberto is looked up as Em Aberto; the value column
                // uses the enum's underlying type.
                dataSource.Rows.Add(ContextHlp.GetWordAlias(name.Replace('_', ' ')).ToUpperInvariant(), Enum.Parse(EnumType, name));
            }

            LoadDataSource("Description", "Value", dataSource, UseSort, UseSelect);
        }
        public void LoadStringForDataTable(string[] Source, bool UseSort = true, bool UseSelect = false)
        {
            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("Description", typeof(string));
            dataSource.Columns.Add("Value", typeof(int));

            int c = 1;
            // Values are 1-based positions in Source assigned before sorting, so for {"b","a"} the
            // item "A" keeps value 2 after the sort.
            foreach (string name in Source) { dataSource.Rows.Add(ContextHlp.GetWordAlias(name.Replace('_', ' ')).ToUpperInvariant(), c); c++; }

            LoadDataSource("Description", "Value", dataSource, UseSort, UseSelect);
        }
        public new void Focus()
        {
            try
            {
                // The IsDisposed check keeps a disposed combo from touching its form; other
                // failures, such as Invoke before a handle exists, are swallowed.
                if (!IsDisposed)
                {
                    Form frm = FindForm();
                    if (frm != null && frm is BaseFrm) { ((BaseFrm)frm).ControlFocus = this; }
                    Invoke(new System.Action(() => base.Focus()));
                }
            }
            catch { }
        }
        /// <summary>
        /// Verifica se o texto digitado é igual a algum existente no combobox.
        /// </summary>
        /// <returns>True é igual ou False caso seja diferente.</returns>
        public bool ValidateCurrentText()
        {
            // FindStringExact ignores case, so typed "abc" matches an item "ABC".
            var index = FindStringExact(this.Text);
            return (index < 0) ? false : true;
        }
        public new void ClearSelection()
        {
            Text = "";
            SelectedIndex = -1;
        }
        /// <summary>
        /// Looks the row up by the ValueMember column, returning DBNull when
        /// nothing is selected or found.
        /// </summary>
        public object GetRowValue(string DataPropertyName)
        {
            object result = DBNull.Value;
            if (IsSelected && DataSource != null)
            {
                // Compares string forms, so an int value 5 matches a selected value "5"; only the
                // first matching row is used, and DataSource must be a DataTable.
                DataRow[] rows = ((DataTable)DataSource).Select().Where(r => Convert.ToString(r[ValueMember]) == Convert.ToString(SelectedValue)).ToArray();
                if (rows.Length > 0) { result = rows[0][DataPropertyName]; }
            }
            return result;
        }
        #endregion

        #region Eventos
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!AcceptAllText)
            {
                // Unmatched text such as "xyz" is emptied, and the next check then clears the
                // selection.
                if (!String.IsNullOrEmpty(Text) && FindStringExact(Text) < 0) { Text = ""; }
                if (string.IsNullOrEmpty(Text)) { SelectedIndex = -1; }
            }
        }
        #endregion

        #region Construtores
        public ComboBoxCmp() : base()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.White;
            base.ForeColor = Color.Black;
        }
        protected ComboBoxCmp(bool IsCustom) : this() { this.IsCustom = IsCustom; }
        #endregion
    }

    public class ComboBoxCustomCmp : ComboBoxCmp { public ComboBoxCustomCmp() : base(true) { } }
}
