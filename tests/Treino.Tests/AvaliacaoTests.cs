using Briviza.Gestor.Desktop.Treino.Components;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Treino.Tests
{
    /// <summary>
    /// Assessment formulas of the Avaliacao*Usc steps, driven through their own screens (Xvfb).
    /// </summary>
    public class AvaliacaoTests
    {
        private static T Campo<T>(object Dono, string Nome)
        {
            return (T)Dono.GetType().GetField(Nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Dono);
        }

        private static void Texto(object Dono, string Nome, string Valor)
        {
            Campo<Control>(Dono, Nome).Text = Valor;
        }

        [Fact]
        public void CompCorporal_ImcFromIdentificationAndFatReferenceByAge()
        {
            var Etapa1 = new AvaliacaoIdentificacaoUsc();
            var Etapa4 = new AvaliacaoPerimetriaUsc();
            var Comp = new AvaliacaoCompCorporalUsc();
            Texto(Etapa1, "txtPeso", "80");
            Texto(Etapa1, "txtAltura", "2");

            Comp.Preencher(Etapa1, Etapa4);
            Comp.CalcularReferencias();

            // 80 / 2² = 20.0; a student with no sex or age loaded falls in the women's up-to-25 table.
            Assert.Equal(string.Format("{0:##0.0}", 20.0f), Campo<Control>(Comp, "txtImc").Text);
            Assert.Equal(string.Format("{0:0.0}", 19f), Campo<Control>(Comp, "lblGorduraPctIdeal").Text);
        }
    }
}
