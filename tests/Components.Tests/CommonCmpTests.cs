/*
 * Checks two common input controls. A text box in time or integer mode reformats any text assigned
 * to it. A combo box bound to a DataTable finds the selected row by its value member column, not
 * by id or row position.
 */
using System.Data;
using Briviza.Gestor.Library.Components.Windows.Common;
using Xunit;

namespace Gestor.Tests.Components
{
    public class CommonCmpTests
    {
        [Fact]
        public void TimeAndIntegerBoxesFormatWhatIsTyped()
        {
            // Time mode reads the digits 930 as hours and minutes, so reading Text back gives
            // 09:30.
            TextBoxCmp Hora = new TextBoxCmp { TextBoxType = TextBoxTypeList.TIME };
            Hora.Text = "930";
            Assert.Equal("09:30", Hora.Text);

            // TextFormat pads the integer to three digits, so 7 becomes 007.
            TextBoxCmp Numero = new TextBoxCmp { TextBoxType = TextBoxTypeList.INTEGER, TextFormat = "{0:000}" };
            Numero.Text = "7";
            Assert.Equal("007", Numero.Text);
        }

        [Fact]
        public void ComboRowValueIsTakenByItsValueMember()
        {
            DataTable Tabela = new DataTable();
            Tabela.Columns.Add("id", typeof(int));
            Tabela.Columns.Add("codigo", typeof(int));
            Tabela.Columns.Add("nome", typeof(string));
            Tabela.Rows.Add(1, 2, "UM");
            Tabela.Rows.Add(2, 1, "DOIS");

            ComboBoxCmp Combo = new ComboBoxCmp();
            // The combo is never placed on a form, so no parent supplies a BindingContext and one
            // is set by hand.
            Combo.BindingContext = new System.Windows.Forms.BindingContext();
            Combo.LoadDataSource("nome", "codigo", Tabela, false, false);
            // Codigo runs opposite to id, so value 1 selects the row DOIS. Matching by id or by
            // first row would give UM.
            Combo.SelectedValue = 1;
            Assert.Equal("DOIS", Combo.GetRowValue("nome"));
        }
    }
}
