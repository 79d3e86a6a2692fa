/*
 * Merges a source student record into a destination record, or, with UseModoExclusao, deletes the
 * source record. Inicializar hides the destination controls and renames the window in deletion
 * mode. Carregar puts the caller's selected item into the destination box. The Leave handlers only
 * display names through Nome. Salvar rereads both codes from the text boxes instead of keeping
 * loaded students, so whatever is typed at save time is what gets merged or deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Unificação de cadastros de aluno: o cadastro de origem passa ao de destino (AlunoPst.Unificar;
    /// o aluno selecionado por quem abre é o destino). Com UseModoExclusao, exclusão do cadastro de
    /// origem (AlunoPst.Excluir).
    /// </summary>
    public partial class UnificacaoAlunoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Message pairs for ExceptionHlp when the source or destination code is not numeric.
        /// </summary>
        private readonly string[] EXCEPT_ORIGEM_VAZIA = { "Informe o código do aluno de origem.", "Digite o código e tente novamente." };
        private readonly string[] EXCEPT_DESTINO_VAZIO = { "Informe o código do aluno de destino.", "Digite o código e tente novamente." };

        /// <summary>
        /// Exclusão do aluno em vez da unificação (o mesmo formulário atende os dois menus).
        /// </summary>
        public bool UseModoExclusao { get; set; }

        public UnificacaoAlunoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Inicializar()
        {
            // The chained assignment sets the label and both destination boxes to the same
            // visibility.
            lblAlunoDestino.Visible = txtAlunoDestinoId.Visible = txtAlunoDestinoNome.Visible = !UseModoExclusao;
            if (UseModoExclusao) Title = Text = "Exclusão de Aluno";
        }

        protected override void Carregar(int Index)
        {
            // With no selection from the caller, the destination box stays empty and must be
            // typed.
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;
            // The selected item at Index is turned into text and used as the destination code.
            txtAlunoDestinoId.Text = Convert.ToString(ObjectSelectedList[Index]);
            txtAlunoDestinoNome.Text = Nome(txtAlunoDestinoId);
        }

        /// <summary>
        /// Returns the student's name for a numeric code and an empty string otherwise, so a blank
        /// or non-numeric box shows no name.
        /// </summary>
        private static string Nome(TextBox Codigo)
        {
            return FormatterHlp.IsNumeric(Codigo.Text) ? new AlunoPst(Convert.ToInt32(Codigo.Text)).Nome : "";
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // The source is validated from the text box at save time, because no source object is
            // kept between events.
            if (!FormatterHlp.IsNumeric(txtAlunoOrigemId.Text))
            {
                txtAlunoOrigemId.Focus();
                throw new ExceptionHlp(EXCEPT_ORIGEM_VAZIA);
            }
            AlunoPst Origem = new AlunoPst(Convert.ToInt32(txtAlunoOrigemId.Text));
            string Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate());

            // In deletion mode the method returns before the destination is checked, so the hidden
            // destination box is ignored. The name in the message is read from the object loaded
            // before Excluir.
            if (UseModoExclusao)
            {
                Origem.Auditoria = Auditoria + " - EXCLUIR";
                Origem.Excluir();
                SavedMessage = "Aluno " + Origem.Nome + " excluído.";
                return null;
            }

            if (!FormatterHlp.IsNumeric(txtAlunoDestinoId.Text))
            {
                txtAlunoDestinoId.Focus();
                throw new ExceptionHlp(EXCEPT_DESTINO_VAZIO);
            }
            AlunoPst Destino = new AlunoPst(Convert.ToInt32(txtAlunoDestinoId.Text));
            // The audit text, with the tag "UNIFICAR", goes in as an argument here instead of
            // being set on the object as in deletion mode.
            Origem.Unificar(Global.Funcionario.Id, Origem.Id, Destino.Id, Auditoria + " - UNIFICAR", txtObservacao.Text.Trim());

            SavedMessage = "Cadastro de " + Origem.Nome + " unificado em " + Destino.Nome + ".";
            return null;
        }

        private void txtAlunoOrigemId_Leave(object sender, EventArgs e)
        {
            // Only the displayed name changes; Salvar reloads the source from the code.
            try { txtAlunoOrigemNome.Text = Nome(txtAlunoOrigemId); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void txtAlunoDestinoId_Leave(object sender, EventArgs e)
        {
            try { txtAlunoDestinoNome.Text = Nome(txtAlunoDestinoId); }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
