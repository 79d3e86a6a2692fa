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
            CriarGrade("dtgBroadcast", "data_envio", "Data", "remetente_nome", "Remetente", "descricao", "Assunto", "detalhe", "Mensagem");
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
