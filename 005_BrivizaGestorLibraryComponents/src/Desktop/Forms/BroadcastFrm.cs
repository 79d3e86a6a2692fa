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
    }
}
