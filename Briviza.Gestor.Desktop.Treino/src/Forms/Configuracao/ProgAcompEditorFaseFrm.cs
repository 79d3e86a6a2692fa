/*
 * A Windows Forms editor dialog that reads and writes one ProgAcompFasePst phase record: a
 * description, three free-text fields and four flags. Preencher copies ProgAcompFaseEdit into the
 * controls. Salvar copies the controls back into that same object, or into a new one when none was
 * given, and returns it to the BaseEditorFrm base. Inicializar and Preencher both set the
 * save-button caption, the action type and the window-behaviour flags.
 */
using System;
using System.ComponentModel;

using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    /// <summary>
    /// Formulário para adição de FASES do aluno de acompanhamento.
    /// </summary>
    public class ProgAcompEditorFaseFrm : BaseEditorFrm
    {
        /// <summary>
        /// Gets or sets the prog acomp faze edit.
        /// </summary>
        /// <value>The prog acomp faze edit.</value>
        public ProgAcompFasePst ProgAcompFaseEdit { get; set; }

        /// <summary>
        /// Salvars the specified saved message.
        /// </summary>
        /// <param name="SavedMessage">The saved message.</param>
        /// <returns>DataActionItf.</returns>
        protected override Library.Core.Interfaces.DataActionItf Salvar(ref string SavedMessage)
        {
            // When ProgAcompFaseEdit is set, this instance is updated in place, so the caller's
            // object changes as well as the returned one. A null ProgAcompFaseEdit yields a fresh
            // record.
            var progAcompFasePst = ProgAcompFaseEdit ?? new ProgAcompFasePst();

            // Text is taken as typed, with no trimming or empty check here. The designer caps each
            // text box at 255 characters.
            progAcompFasePst.Descricao = txtDescricao.Text;
            progAcompFasePst.Questionario = txtQuestionario.Text;
            progAcompFasePst.LembreteAluno = txtLembreteAluno.Text;
            progAcompFasePst.LembreteProfessor = txtLembreteProfessor.Text;
            // The designer starts all four check boxes checked, so a new phase that the user
            // leaves untouched is saved with every flag true.
            progAcompFasePst.UseParq = chkUseParq.Checked;
            progAcompFasePst.UsePerimetria = chkUsePerimetria.Checked;
            progAcompFasePst.UseRevisaoTreino = chkUseRevisaoTreino.Checked;
            progAcompFasePst.UseFeedback = chkUseFeedback.Checked;
            return progAcompFasePst;
        }
        /// <summary>
        /// Inicializas este instance.
        /// </summary>
        protected override void Inicializar()
        {
            // String concatenation treats a null parameter value as empty. The dynamic title also
            // replaces the fixed one set in InitializeComponent.
            Title = Global.Parametro.GetValor("PROG_ACOMP_NOMENCLATURA") + " - Cadastro de Fase";
            // These four settings, the caption and the action type are repeated in Preencher, so a
            // change here should be made there too.
            UseManterJanela = false;
            UseExibirMensagemSalvar = false;
            UseSalvarLista = true;
            mnuSalvar.Text = "Aplicar";
            FormActionType = FormActionTypeList.TrainingProtocolProgressPhasePersist;
            this.txtDescricao.Focus();
        }

        /// <summary>
        /// Preenches os campos em edição de acordo com o objeto carregado
        /// </summary>
        protected override void Preencher()
        {
            // Mirrors the settings in Inicializar; keep the two blocks identical.
            UseManterJanela = false;
            UseExibirMensagemSalvar = false;
            UseSalvarLista = true;
            mnuSalvar.Text = "Aplicar";
            FormActionType = FormActionTypeList.TrainingProtocolProgressPhasePersist;

            // A null ProgAcompFaseEdit means a new phase, so the controls keep their designer
            // defaults: empty text and all four flags checked.
            if (ProgAcompFaseEdit != null)
            { 
                txtDescricao.Text = ProgAcompFaseEdit.Descricao;
                // Each free-text field is passed through Convert.ToString before assignment, while
                // Descricao is assigned directly.
                txtQuestionario.Text = Convert.ToString(ProgAcompFaseEdit.Questionario);
                txtLembreteAluno.Text = Convert.ToString(ProgAcompFaseEdit.LembreteAluno);
                txtLembreteProfessor.Text = Convert.ToString(ProgAcompFaseEdit.LembreteProfessor);
                chkUseParq.Checked = ProgAcompFaseEdit.UseParq;
                chkUsePerimetria.Checked = ProgAcompFaseEdit.UsePerimetria;
                chkUseRevisaoTreino.Checked = ProgAcompFaseEdit.UseRevisaoTreino;
                chkUseFeedback.Checked = ProgAcompFaseEdit.UseFeedback;
            }

            // Puts the cursor in the description field, the first input, after the fields are
            // filled.
            this.txtDescricao.Focus();
        }

        #region CONSTRUTORES

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgAcompEditorFaseFrm"/> class.
        /// </summary>
        public ProgAcompEditorFaseFrm()
        {
            InitializeComponent();
        }

        #endregion
        #region DESIGNER

        /// <summary>
        /// Holds designer-created components; it is released in Dispose only when disposing managed
        /// resources.
        /// </summary>
        private IContainer components;
        private Library.Components.Windows.Containers.GroupBoxCmp grpCadastroFase;
        private Library.Components.Windows.Common.TextBoxCmp txtDescricao;
        private Library.Components.Windows.Common.LabelCmp lblDescricao;
        private Library.Components.Windows.Common.TextBoxCmp txtQuestionario;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtLembreteProfessor;
        private Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Library.Components.Windows.Common.TextBoxCmp txtLembreteAluno;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Common.CheckBoxCmp chkUseRevisaoTreino;
        private Library.Components.Windows.Common.CheckBoxCmp chkUsePerimetria;
        private Library.Components.Windows.Common.CheckBoxCmp chkUseParq;
        private Library.Components.Windows.Common.CheckBoxCmp chkUseFeedback;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Checks for null because the field is declared but never assigned in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always forwards to the base so its own controls are released, whether or not
            // components was disposed.
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            grpCadastroFase = new Library.Components.Windows.Containers.GroupBoxCmp();
            chkUseFeedback = new Library.Components.Windows.Common.CheckBoxCmp();
            chkUseRevisaoTreino = new Library.Components.Windows.Common.CheckBoxCmp();
            chkUsePerimetria = new Library.Components.Windows.Common.CheckBoxCmp();
            chkUseParq = new Library.Components.Windows.Common.CheckBoxCmp();
            txtLembreteProfessor = new Library.Components.Windows.Common.TextBoxCmp();
            labelCmp4 = new Library.Components.Windows.Common.LabelCmp();
            txtLembreteAluno = new Library.Components.Windows.Common.TextBoxCmp();
            labelCmp3 = new Library.Components.Windows.Common.LabelCmp();
            txtQuestionario = new Library.Components.Windows.Common.TextBoxCmp();
            labelCmp2 = new Library.Components.Windows.Common.LabelCmp();
            txtDescricao = new Library.Components.Windows.Common.TextBoxCmp();
            lblDescricao = new Library.Components.Windows.Common.LabelCmp();
            pnlFormTitle.SuspendLayout();
            pnlFormContainer.SuspendLayout();
            grpCadastroFase.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMenu
            // 
            pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            pnlMenu.Size = new System.Drawing.Size(466, 28);
            pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 376);
            pnlBottom.Size = new System.Drawing.Size(466, 30);
            pnlBottom.TabIndex = 12;
            pnlBottom.Visible = false;
            // 
            // pnlFormTitle
            // 
            pnlFormTitle.Size = new System.Drawing.Size(466, 20);
            pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastroFase);
            this.pnlFormContainer.Size = new System.Drawing.Size(468, 408);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastroFase, 0);
            // 
            // pgbCarregando
            // 
            pgbCarregando.TabIndex = 8;
            pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            lblTituloJanela.Size = new System.Drawing.Size(260, 19);
            lblTituloJanela.TabIndex = 9;
            lblTituloJanela.Text = "Acompanhamento - Cadastro de Fase";
            // 
            // grpCadastroFase
            // 
            grpCadastroFase.BackColor = System.Drawing.Color.Transparent;
            grpCadastroFase.Controls.Add(chkUseFeedback);
            grpCadastroFase.Controls.Add(chkUseRevisaoTreino);
            grpCadastroFase.Controls.Add(chkUsePerimetria);
            grpCadastroFase.Controls.Add(chkUseParq);
            grpCadastroFase.Controls.Add(txtLembreteProfessor);
            grpCadastroFase.Controls.Add(labelCmp4);
            grpCadastroFase.Controls.Add(txtLembreteAluno);
            grpCadastroFase.Controls.Add(labelCmp3);
            grpCadastroFase.Controls.Add(txtQuestionario);
            grpCadastroFase.Controls.Add(labelCmp2);
            grpCadastroFase.Controls.Add(txtDescricao);
            grpCadastroFase.Controls.Add(lblDescricao);
            grpCadastroFase.Font = new System.Drawing.Font("Segoe UI", 10F);
            grpCadastroFase.ForeColor = System.Drawing.Color.Black;
            grpCadastroFase.Location = new System.Drawing.Point(8, 50);
            grpCadastroFase.MaximumSize = new System.Drawing.Size(449, 320);
            grpCadastroFase.MinimumSize = new System.Drawing.Size(449, 320);
            grpCadastroFase.Name = "grpCadastroFase";
            grpCadastroFase.Size = new System.Drawing.Size(449, 320);
            grpCadastroFase.TabIndex = 52;
            grpCadastroFase.TabStop = false;
            grpCadastroFase.Text = "Cadastro";
            // 
            // chkUseFeedback
            // 
            chkUseFeedback.AutoSize = true;
            chkUseFeedback.BackColor = System.Drawing.Color.Transparent;
            chkUseFeedback.Checked = true;
            chkUseFeedback.CheckState = System.Windows.Forms.CheckState.Checked;
            chkUseFeedback.Font = new System.Drawing.Font("Segoe UI", 10F);
            chkUseFeedback.ForeColor = System.Drawing.Color.Black;
            chkUseFeedback.Location = new System.Drawing.Point(350, 73);
            chkUseFeedback.Name = "chkUseFeedback";
            chkUseFeedback.Size = new System.Drawing.Size(85, 23);
            chkUseFeedback.TabIndex = 128;
            chkUseFeedback.Text = "Feedback";
            ttpBase.SetToolTip(chkUseFeedback, "Solicitar feedback pelo aplicativo do aluno");
            chkUseFeedback.UseVisualStyleBackColor = false;
            // 
            // chkUseRevisaoTreino
            // 
            chkUseRevisaoTreino.AutoSize = true;
            chkUseRevisaoTreino.BackColor = System.Drawing.Color.Transparent;
            chkUseRevisaoTreino.Checked = true;
            chkUseRevisaoTreino.CheckState = System.Windows.Forms.CheckState.Checked;
            chkUseRevisaoTreino.Font = new System.Drawing.Font("Segoe UI", 10F);
            chkUseRevisaoTreino.ForeColor = System.Drawing.Color.Black;
            chkUseRevisaoTreino.Location = new System.Drawing.Point(211, 73);
            chkUseRevisaoTreino.Name = "chkUseRevisaoTreino";
            chkUseRevisaoTreino.Size = new System.Drawing.Size(135, 23);
            chkUseRevisaoTreino.TabIndex = 127;
            chkUseRevisaoTreino.Text = "Revisão do Treino";
            chkUseRevisaoTreino.UseVisualStyleBackColor = false;
            // 
            // chkUsePerimetria
            // 
            chkUsePerimetria.AutoSize = true;
            chkUsePerimetria.BackColor = System.Drawing.Color.Transparent;
            chkUsePerimetria.Checked = true;
            chkUsePerimetria.CheckState = System.Windows.Forms.CheckState.Checked;
            chkUsePerimetria.Font = new System.Drawing.Font("Segoe UI", 10F);
            chkUsePerimetria.ForeColor = System.Drawing.Color.Black;
            chkUsePerimetria.Location = new System.Drawing.Point(116, 73);
            chkUsePerimetria.Name = "chkUsePerimetria";
            chkUsePerimetria.Size = new System.Drawing.Size(89, 23);
            chkUsePerimetria.TabIndex = 126;
            chkUsePerimetria.Text = "Perimetria";
            ttpBase.SetToolTip(chkUsePerimetria, "Exigir preenchimento da PERIMETRIA");
            chkUsePerimetria.UseVisualStyleBackColor = false;
            // 
            // chkUseParq
            // 
            chkUseParq.AutoSize = true;
            chkUseParq.BackColor = System.Drawing.Color.Transparent;
            chkUseParq.Checked = true;
            chkUseParq.CheckState = System.Windows.Forms.CheckState.Checked;
            chkUseParq.Font = new System.Drawing.Font("Segoe UI", 10F);
            chkUseParq.ForeColor = System.Drawing.Color.Black;
            chkUseParq.Location = new System.Drawing.Point(10, 73);
            chkUseParq.Name = "chkUseParq";
            chkUseParq.Size = new System.Drawing.Size(100, 23);
            chkUseParq.TabIndex = 125;
            chkUseParq.Text = "Exige Par-Q";
            ttpBase.SetToolTip(chkUseParq, "Exigir preenchimento do PAR-Q");
            chkUseParq.UseVisualStyleBackColor = false;
            // 
            // txtLembreteProfessor
            // 
            txtLembreteProfessor.AutoSizeFont = false;
            txtLembreteProfessor.BackColor = System.Drawing.Color.White;
            txtLembreteProfessor.BoundText = "";
            txtLembreteProfessor.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtLembreteProfessor.ForeColor = System.Drawing.Color.Black;
            txtLembreteProfessor.IsEnterIgnoreTab = false;
            txtLembreteProfessor.Location = new System.Drawing.Point(10, 260);
            txtLembreteProfessor.MaxLength = 255;
            txtLembreteProfessor.Multiline = true;
            txtLembreteProfessor.Name = "txtLembreteProfessor";
            txtLembreteProfessor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtLembreteProfessor.Size = new System.Drawing.Size(429, 47);
            txtLembreteProfessor.TabIndex = 87;
            txtLembreteProfessor.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            txtLembreteProfessor.TextFormat = null;
            ttpBase.SetToolTip(txtLembreteProfessor, "Não esqueça.");
            // 
            // labelCmp4
            // 
            labelCmp4.AutoSize = true;
            labelCmp4.BackColor = System.Drawing.Color.Transparent;
            labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp4.ForeColor = System.Drawing.Color.Black;
            labelCmp4.Location = new System.Drawing.Point(6, 238);
            labelCmp4.Name = "labelCmp4";
            labelCmp4.Size = new System.Drawing.Size(166, 19);
            labelCmp4.TabIndex = 86;
            labelCmp4.Text = "Lembrete do Responsável";
            // 
            // txtLembreteAluno
            // 
            txtLembreteAluno.AutoSizeFont = false;
            txtLembreteAluno.BackColor = System.Drawing.Color.White;
            txtLembreteAluno.BoundText = "";
            txtLembreteAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtLembreteAluno.ForeColor = System.Drawing.Color.Black;
            txtLembreteAluno.IsEnterIgnoreTab = false;
            txtLembreteAluno.Location = new System.Drawing.Point(10, 190);
            txtLembreteAluno.MaxLength = 255;
            txtLembreteAluno.Multiline = true;
            txtLembreteAluno.Name = "txtLembreteAluno";
            txtLembreteAluno.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtLembreteAluno.Size = new System.Drawing.Size(429, 47);
            txtLembreteAluno.TabIndex = 87;
            txtLembreteAluno.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            txtLembreteAluno.TextFormat = null;
            ttpBase.SetToolTip(txtLembreteAluno, "Não esqueça.");
            // 
            // labelCmp3
            // 
            labelCmp3.AutoSize = true;
            labelCmp3.BackColor = System.Drawing.Color.Transparent;
            labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp3.ForeColor = System.Drawing.Color.Black;
            labelCmp3.Location = new System.Drawing.Point(6, 168);
            labelCmp3.Name = "labelCmp3";
            labelCmp3.Size = new System.Drawing.Size(131, 19);
            labelCmp3.TabIndex = 84;
            labelCmp3.Text = "Lembrete do Aluno ";
            // 
            // txtQuestionario
            // 
            txtQuestionario.AutoSizeFont = false;
            txtQuestionario.BackColor = System.Drawing.Color.White;
            txtQuestionario.BoundText = "";
            txtQuestionario.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtQuestionario.ForeColor = System.Drawing.Color.Black;
            txtQuestionario.IsEnterIgnoreTab = false;
            txtQuestionario.Location = new System.Drawing.Point(10, 118);
            txtQuestionario.MaxLength = 255;
            txtQuestionario.Multiline = true;
            txtQuestionario.Name = "txtQuestionario";
            txtQuestionario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtQuestionario.Size = new System.Drawing.Size(429, 47);
            txtQuestionario.TabIndex = 87;
            txtQuestionario.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            txtQuestionario.TextFormat = null;
            ttpBase.SetToolTip(txtQuestionario, "Questionario livre.");
            // 
            // labelCmp2
            // 
            labelCmp2.AutoSize = true;
            labelCmp2.BackColor = System.Drawing.Color.Transparent;
            labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            labelCmp2.ForeColor = System.Drawing.Color.Black;
            labelCmp2.Location = new System.Drawing.Point(6, 96);
            labelCmp2.Name = "labelCmp2";
            labelCmp2.Size = new System.Drawing.Size(92, 19);
            labelCmp2.TabIndex = 82;
            labelCmp2.Text = "Questionário ";
            // 
            // txtDescricao
            // 
            txtDescricao.AutoSizeFont = false;
            txtDescricao.BackColor = System.Drawing.Color.White;
            txtDescricao.BoundText = "";
            txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            txtDescricao.ForeColor = System.Drawing.Color.Black;
            txtDescricao.IsEnterIgnoreTab = false;
            txtDescricao.Location = new System.Drawing.Point(10, 40);
            txtDescricao.MaxLength = 255;
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new System.Drawing.Size(429, 25);
            txtDescricao.TabIndex = 11;
            txtDescricao.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            txtDescricao.TextFormat = null;
            ttpBase.SetToolTip(txtDescricao, "Descrição da fase do aluno.");
            // 
            // lblDescricao
            // 
            lblDescricao.AutoSize = true;
            lblDescricao.BackColor = System.Drawing.Color.Transparent;
            lblDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            lblDescricao.ForeColor = System.Drawing.Color.Black;
            lblDescricao.Location = new System.Drawing.Point(6, 18);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Size = new System.Drawing.Size(121, 19);
            lblDescricao.TabIndex = 10;
            lblDescricao.Text = "Descrição da Fase ";
            // 
            // ProgAcompEditorFaseFrm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(468, 408);
            MaximumSize = new System.Drawing.Size(468, 408);
            MinimumSize = new System.Drawing.Size(468, 408);
            Name = "ProgAcompEditorFaseFrm";
            Text = "Fase do Acompanhamento - Cadastro";
            Title = "Acompanhamento - Cadastro de Fase";
            UseLimpar = false;
            pnlFormTitle.ResumeLayout(false);
            pnlFormTitle.PerformLayout();
            pnlFormContainer.ResumeLayout(false);
            grpCadastroFase.ResumeLayout(false);
            grpCadastroFase.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
