using System;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Lista de mensagens (broadcast) do operador.
    /// </summary>
    public class BroadcastFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Mensagens exibidas: as recebidas pelo operador.
        /// </summary>
        public enum ModoVisualizacaoEnm
        {
            RECEBIDA
        }

        public BroadcastFrm()
        {
            // A grade da janela: a da base fica oculta.
            DataGrid = new Windows.Data.DataGridViewCmp() { Name = "dtgBroadcast", Location = new System.Drawing.Point(7, 127), Size = new System.Drawing.Size(pnlFormContainer.ClientSize.Width - 14, pnlFormContainer.ClientSize.Height - 163), Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right, BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234), Font = new System.Drawing.Font("Segoe UI", 10F), RowHeadersWidth = 25 };
            pnlFormContainer.Controls.Add(DataGrid);
        }

        /// <summary>
        /// A busca das mensagens, dada por quem abre a janela (as do operador da sessão).
        /// </summary>
        public Func<DataActionItf> Busca { get; set; }

        protected override DataActionItf CriarBusca()
        {
            return Busca?.Invoke();
        }
    }
}
