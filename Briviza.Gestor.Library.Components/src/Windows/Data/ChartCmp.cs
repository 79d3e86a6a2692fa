using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace Briviza.Gestor.Library.Components.Windows.Data
{
    /// <summary>
    /// Gráfico das telas de indicadores (dashboards e o treino do Totem); o Chart é o do
    /// stubs/Charting, que desenha as séries sob o Mono.
    /// </summary>
    public class ChartCmp : Chart
    {
        private float legendsFontSize;

        /// <summary>
        /// Tamanho da fonte das legendas (0 mantém a fonte padrão).
        /// </summary>
        public float LegendsFontSize
        {
            get { return legendsFontSize; }
            set
            {
                legendsFontSize = value;
                if (value > 0)
                {
                    foreach (Legend Item in Legends)
                    {
                        Item.Font = new Font(Item.Font.FontFamily, value);
                    }
                }
            }
        }

        /// <summary>
        /// Esconde (true) ou mostra (false) o gráfico.
        /// </summary>
        public void HideControl(bool Hide)
        {
            Visible = !Hide;
        }
    }
}
