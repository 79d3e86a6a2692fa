/*
 * Shows a compact summary of a member: code and name, then sex, age and teacher, then the record's
 * note. CarregarAluno is the one entry point; it stores the member and fills the labels. Both
 * links read that stored member, so they do nothing until CarregarAluno has been called with a
 * non-null member. The history link opens a modal history form. The identification link opens the
 * editor in edit mode and, when the editor reports a save, feeds a new instance for the same Id
 * back through CarregarAluno.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    /// <summary>
    /// Resumo do aluno no topo das janelas do professor: matrícula, nome, idade, sexo, professor e
    /// observação do cadastro.
    /// </summary>
    public class AlunoResumoUsc : UserControlCmp
    {
        private LabelCmp lblAluno;
        private LabelCmp lblDetalhe;
        private LabelCmp lblObservacao;
        private LinkLabel lnkAbrir;
        private LinkLabel lnkIdentificacao;

        /// <summary>
        /// Aluno exibido (nulo antes de CarregarAluno).
        /// </summary>
        public AlunoPst Aluno { get; private set; }

        /// <summary>
        /// Nome do aluno exibido, vazio sem aluno.
        /// </summary>
        public string AlunoNome
        {
            get { return Aluno == null ? "" : Aluno.Nome; }
        }

        public AlunoResumoUsc()
        {
            // The controls are built in code and stacked at fixed vertical offsets inside the base
            // container panel. The control's height of 92 is sized to fit the link row at y=70.
            lblAluno = new LabelCmp() { Name = "lblAluno", AutoSize = true, Location = new Point(3, 3), Font = new Font("Segoe UI", 11F, FontStyle.Bold) };
            lblDetalhe = new LabelCmp() { Name = "lblDetalhe", AutoSize = true, Location = new Point(3, 26) };
            lblObservacao = new LabelCmp() { Name = "lblObservacao", AutoSize = true, Location = new Point(3, 48) };
            lnkAbrir = new LinkLabel() { Name = "lnkAbrir", AutoSize = true, Location = new Point(3, 70), Text = "Ver histórico do aluno" };
            lnkAbrir.LinkClicked += lnkAbrir_LinkClicked;
            lnkIdentificacao = new LinkLabel() { Name = "lnkIdentificacao", AutoSize = true, Location = new Point(240, 70), Text = "Identificação e contato" };
            lnkIdentificacao.LinkClicked += lnkIdentificacao_LinkClicked;

            pnlContainerControl.Controls.Add(lblAluno);
            pnlContainerControl.Controls.Add(lblDetalhe);
            pnlContainerControl.Controls.Add(lblObservacao);
            pnlContainerControl.Controls.Add(lnkAbrir);
            pnlContainerControl.Controls.Add(lnkIdentificacao);
            Size = new Size(600, 92);
        }

        /// <summary>
        /// Exibe o resumo do aluno informado.
        /// </summary>
        public void CarregarAluno(AlunoPst Aluno)
        {
            // The property is assigned before the null check, so passing null also disconnects
            // both links from any previous member.
            this.Aluno = Aluno;

            // With no member, the three labels are blanked, but the links stay visible; their
            // handlers ignore clicks.
            if (Aluno == null)
            {
                lblAluno.Text = "";
                lblDetalhe.Text = "";
                lblObservacao.Text = "";
                return;
            }

            lblAluno.Text = Aluno.Codigo + " - " + Aluno.Nome;

            string Detalhe = "Sexo: " + Aluno.Sexo;
            // DateTime.MinValue is treated as "no birth date", and in that case the age part is
            // left out.
            if (Aluno.DataNascimento > DateTime.MinValue)
            {
                DateTime Hoje = DateTime.Today;
                int Idade = Hoje.Year - Aluno.DataNascimento.Year;
                // Subtracts one when this year's birthday hasn't come yet. For example, someone
                // born in June 2000, viewed in March 2024, gets 2024-2000 = 24, then 23.
                if (Aluno.DataNascimento.Date > Hoje.AddYears(-Idade)) { Idade--; }
                Detalhe += "   Idade: " + Convert.ToString(Idade);
            }
            // O aluno traz do professor só o código: o nome vem do cadastro do funcionário.
            if (Aluno.Professor != null && string.IsNullOrEmpty(Aluno.Professor.Nome)) { Aluno.Professor.Carregar(); }
            // Checked again after loading, because the name may still be empty; in that case the
            // teacher part is omitted.
            if (Aluno.Professor != null && !string.IsNullOrEmpty(Aluno.Professor.Nome))
            {
                Detalhe += "   Professor: " + Aluno.Professor.Nome;
            }
            lblDetalhe.Text = Detalhe;
            lblObservacao.Text = Aluno.Observacao;
        }

        /// <summary>
        /// Esconde o atalho para o histórico do aluno.
        /// </summary>
        public void OcultarOpcaoAbrir()
        {
            lnkAbrir.Visible = false;
        }

        /// <summary>
        /// Esconde a observação do cadastro do aluno.
        /// </summary>
        public void OcultarObservação()
        {
            lblObservacao.Visible = false;
        }

        private void lnkAbrir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Aluno != null)
                {
                    // The dialog is owned by the hosting form, so it stays modal over it.
                    new Forms.Professor.AlunoHistoricoOperacionalFrm() { AlunoEdit = Aluno }.ShowDialog(FindForm());
                }
            }
            catch (Exception ex)
            {
                ComponentsHlp.ShowDialogException(ex);
            }
        }

        /// <summary>
        /// Abre a identificação do aluno exibido (cadastro e botões de contato) e, gravada, mostra o
        /// resumo de novo.
        /// </summary>
        private void lnkIdentificacao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Aluno != null)
                {
                    // The editor receives only the member's Id in its selection list and is
                    // disposed when the block ends.
                    using (var Editor = new Forms.Professor.AlunoIdentificacaoEditorFrm() { ObjectSelectedList = new System.Collections.Generic.List<object> { Aluno.Id }, FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.Alterar })
                    {
                        Editor.ShowDialog(FindForm());
                        if (Editor.Salvou)
                        {
                            // A new AlunoPst built from the Id is passed in, instead of the held
                            // instance, so the summary is refilled from that object and not from
                            // the one shown before the edit.
                            CarregarAluno(new AlunoPst(Aluno.Id));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a dialog so they don't escape the click event.
                ComponentsHlp.ShowDialogException(ex);
            }
        }
    }
}
