using System;
using System.Data;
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

        /// <summary>
        /// O editor de envio, dado por quem abre a janela com as buscas dos destinatários e o envio.
        /// </summary>
        public Func<BroadcastEnvioEditorFrm> Editor { get; set; }

        /// <summary>
        /// Incluir abre o editor para escrever uma mensagem; Detalhar (e o duplo clique) mostra nele a
        /// mensagem marcada.
        /// </summary>
        protected override BaseEditorFrm CriarEditor()
        {
            BroadcastEnvioEditorFrm Janela = Editor?.Invoke();
            if (Janela != null) Janela.Mensagens = DataGrid.DataSource as DataTable;
            return Janela;
        }

        protected override void Inicializar()
        {
            Title = "Mensagens";
            UseAlterar = false;
            UseTransferir = false;
        }
    }
}
