using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Envio de mensagem: os destinatários vêm da busca que a opção de destinatário nomeia e o envio
    /// grava a mensagem para cada um; busca e envio são dados por quem abre a janela, como a busca de
    /// BroadcastFrm. Aberta para detalhar, mostra a mensagem marcada na lista (Mensagens).
    /// </summary>
    public class BroadcastEnvioEditorFrm : BroadcastEditorFrm
    {
        private readonly List<int> Funcionarios = new List<int>();
        private readonly List<int> Alunos = new List<int>();
        private readonly List<string> Nomes = new List<string>();

        /// <summary>
        /// A busca dos destinatários da opção escolhida (Funcionário, Personal, Aluno).
        /// </summary>
        public Func<TipoBuscaDestEnm, DataActionItf> Busca { get; set; }

        /// <summary>
        /// A mensagem a gravar: auditoria, tipo (índice da prioridade), assunto, texto, funcionários e alunos.
        /// </summary>
        public Func<string, short, string, string, List<int>, List<int>, DataActionItf> Envio { get; set; }

        /// <summary>
        /// As mensagens listadas, de onde vem a que se detalha.
        /// </summary>
        public DataTable Mensagens { get; set; }

        protected override void AdicionarDestinatario(TipoBuscaDestEnm TipoBuscaDest)
        {
            AjudaContextoFrm Ajuda = new AjudaContextoFrm(cmbTipoBusca.Text, false) { DataSource = Busca(TipoBuscaDest), DataFieldCod = "codigo", DataFieldText = "nome" };
            Ajuda.ShowDialog(this);
            if (!Ajuda.Selecionou) return;

            (TipoBuscaDest == TipoBuscaDestEnm.ALUNO ? Alunos : Funcionarios).AddRange(Ajuda.ObjectSelectedList.ConvertAll(Convert.ToInt32));
            Nomes.AddRange(Ajuda.ObterSelecao("nome").ConvertAll(Convert.ToString));
            txtDest.Text = string.Join("; ", Nomes);
        }

        protected override void RemoverDestinatario()
        {
            Funcionarios.Clear();
            Alunos.Clear();
            Nomes.Clear();
            txtDest.Text = "Adicione destinatários pelo botão...";
        }

        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            DataRow Row = Mensagens.Select("id = " + Convert.ToInt32(ObjectSelectedList[Index]))[0];
            txtDest.Text = "De: " + Convert.ToString(Row["remetente_nome"]);
            cmbTipo.SelectedIndex = Convert.ToInt32(Row["tipo"]);
            txtDescricao.Text = Convert.ToString(Row["descricao"]);
            txtDetalhe.Text = Convert.ToString(Row["detalhe"]);
        }

        protected override bool Validar()
        {
            if (Funcionarios.Count + Alunos.Count == 0)
            {
                throw new ExceptionHlp("Informe o destinatário da mensagem.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            SavedMessage = "Mensagem enviada.";
            return Envio(Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType),
                Convert.ToInt16(cmbTipo.SelectedIndex), txtDescricao.Text.Trim(), txtDetalhe.Text, Funcionarios, Alunos);
        }
    }
}
