// Stand-in for the report viewer control Microsoft.Reporting.WinForms.ReportViewer: RefreshReport
// shows the definition's parameters (prompt and value) in a header and each data set's rows in a
// grid with the definition's fields as columns, taken from the data source of the same name. An
// error (missing definition, data source or column) is shown in the viewer, as a report viewer
// does. Written from Components' ReportViewerFrm, its one caller.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        public ReportViewer()
        {
            BackColor = Color.White;
            AutoScroll = true;
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Unlike the library's viewer, which lays out and renders the .rdlc report body (text
        /// boxes, tables, charts, formatting), this stub ignores that layout. It shows only a
        /// header of parameter prompts and values, then one read-only grid per data set whose
        /// columns are the definition's field names.
        /// </summary>
        public void RefreshReport()
        {
            SuspendLayout();
            Controls.Clear();
            try
            {
                var Sections = new System.Collections.Generic.List<Control>();
                string Header = string.Join(Environment.NewLine, LocalReport.GetParameters().Select(P => P.Prompt + ": " + P.Value));
                Sections.Add(new Label { Name = "lblParametros", Text = Header, AutoSize = true, Font = new Font(Font.FontFamily, 9F), Padding = new Padding(4) });
                foreach (ReportDataSetInfo DataSet in LocalReport.GetDataSets())
                {
                    var Source = LocalReport.DataSources.FirstOrDefault(D => D.Name == DataSet.Name);
                    if (Source == null)
                    {
                        throw new InvalidOperationException("Nenhuma fonte de dados foi fornecida para o conjunto '" + DataSet.Name + "'.");
                    }
                    var Grid = new DataGridView
                    {
                        Name = "dgv" + DataSet.Name,
                        ReadOnly = true,
                        AllowUserToAddRows = false,
                        RowHeadersVisible = false,
                        TabStop = false, // a grade com o foco rolaria o cabeçalho (parâmetros) para fora da vista
                        AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                        BackgroundColor = Color.White
                    };
                    foreach (var Field in DataSet.Fields)
                    {
                        Grid.Columns.Add(Field.Key, Field.Key);
                    }
                    foreach (object Row in Rows(Source.Value))
                    {
                        Grid.Rows.Add(DataSet.Fields.Select(F => Value(Row, F.Value)).ToArray());
                    }
                    Grid.Height = Math.Min(20000, Grid.ColumnHeadersHeight + Grid.Rows.Cast<DataGridViewRow>().Sum(R => R.Height) + 4);
                    Sections.Add(new Label { Text = DataSet.Name + " (" + Grid.Rows.Count + ")", AutoSize = true, Font = new Font(Font, FontStyle.Bold), Padding = new Padding(4) });
                    Sections.Add(Grid);
                }
                Sections.Reverse();
                foreach (Control Item in Sections)
                {
                    Item.Dock = DockStyle.Top;
                    Controls.Add(Item);
                }
            }
            catch (Exception ex)
            {
                Controls.Clear();
                Controls.Add(new Label { Name = "lblErro", Text = ex.Message, ForeColor = Color.Red, Dock = DockStyle.Fill });
            }
            ResumeLayout(true);
            AutoScrollPosition = new Point(0, 0);
        }

        private static IEnumerable Rows(object Source)
        {
            if (Source is DataTable Table)
            {
                return Table.Rows;
            }
            return Source as IEnumerable ?? new object[0];
        }

        private static object Value(object Row, string Column)
        {
            if (Row is DataRow DataRow)
            {
                return DataRow[Column];
            }
            if (Row is DataRowView View)
            {
                return View[Column];
            }
            var Property = Row.GetType().GetProperty(Column);
            if (Property == null)
            {
                throw new ArgumentException("O campo '" + Column + "' não existe na fonte de dados.");
            }
            return Property.GetValue(Row, null);
        }
    }
}
