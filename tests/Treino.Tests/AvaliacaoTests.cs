using Briviza.Gestor.Desktop.Treino.Components;
using System;
using System.Linq;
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

        // The coronary risk is the sum of the eight factor scores, and its band (the highlighted label)
        // follows the scale 11/17/24/31/40: the edges of the bands and a score typed wrong.
        [Fact]
        public void Coronariano_RiskIsTheSumOfTheFactorsInItsBand()
        {
            var Usc = new AvaliacaoCoronarianoUsc();
            string[] Fatores = { "txtRiscoIdade", "txtRiscoPeso", "txtRiscoTabagismo", "txtRiscoExerc", "txtRiscoColesterol", "txtRiscoSexo", "txtRiscoPressao", "txtRiscoHistFam" };
            foreach (var Caso in new[] { new { Pontos = new[] { 1, 1, 0, 1, 1, 1, 1, 0 }, Total = "6", Faixa = "lblRiscoMuitoBaixo" },
                                         new { Pontos = new[] { 2, 2, 2, 2, 2, 1, 1, 0 }, Total = "12", Faixa = "lblRiscoBaixo" },
                                         new { Pontos = new[] { 4, 4, 4, 4, 4, 4, 0, 0 }, Total = "24", Faixa = "lblRiscoMedia" },
                                         new { Pontos = new[] { 8, 7, 10, 8, 7, 7, 8, 8 }, Total = "63", Faixa = "lblRiscoMuitoAlto" } })
            {
                for (int i = 0; i < Fatores.Length; i++) Texto(Usc, Fatores[i], Caso.Pontos[i].ToString());
                Usc.CalcularRisco();
                Assert.Equal(Caso.Total, Campo<Control>(Usc, "txtRisco").Text);
                Assert.Equal(new[] { Caso.Faixa }, new[] { "lblRiscoMuitoBaixo", "lblRiscoBaixo", "lblRiscoMedia", "lblRiscoModerado", "lblRiscoAlto", "lblRiscoMuitoAlto" }
                    .Where(Nome => Campo<Control>(Usc, Nome).BackColor != System.Drawing.Color.Transparent));
            }
            Texto(Usc, "txtRiscoPeso", "x");
            Assert.ThrowsAny<Exception>(() => Usc.CalcularRisco());
        }
    }
}
