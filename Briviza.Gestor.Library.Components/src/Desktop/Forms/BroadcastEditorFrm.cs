/*
 * A fixed-size Windows form for composing a broadcast message, with a subject, a body, a
 * NORMAL/URGENTE priority and a read-only recipient box. Preencher turns the base editor's save
 * menu into a send action and resets the selectors. The add and remove buttons call virtual hooks
 * that subclasses override, and any exception they raise goes to ExceptHandler. The add path casts
 * the recipient-type combo's index to TipoBuscaDestEnm.
 */
using Briviza.Gestor.Library.Components.Properties;
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    public class BroadcastEditorFrm : BaseEditorFrm
    {

        private System.ComponentModel.IContainer components;
        private GroupBoxCmp grpCadastro;
        /// <summary>
        /// Subject field, capped at 255 characters in InitializeComponent.
        /// </summary>
        protected TextBoxCmp txtDescricao;
        private LabelCmp lblNome;
        /// <summary>
        /// Multiline message body, capped at 2048 characters.
        /// </summary>
        protected TextBoxCmp txtDetalhe;
        private LabelCmp labelCmp1;
        private LabelCmp labelCmp2;
        protected ComboBoxCmp cmbTipo;
        /// <summary>
        /// Read-only, so only code such as a subclass's AdicionarDestinatario can change its text.
        /// </summary>
        protected TextBoxCmp txtDest;

        #region Required methods    

        protected override void Preencher()
        {
            // Reuses the base form's save menu item, relabelled and re-iconed, as the send
            // command.
            mnuSalvar.Text = "Enviar";
            mnuSalvar.Image = Resources.Enviar;
            // Clearing the selection makes staff pick a recipient type before adding; with index
            // -1 the add button reports an error instead.
            cmbTipoBusca.SelectedIndex = -1;
            // Index 0 is NORMAL, the default priority.
            cmbTipo.SelectedIndex = 0;
            // Puts back the same placeholder InitializeComponent sets, so any recipient text
            // already shown is discarded when the form is filled again.
            txtDest.Text = "Adicione destinatários pelo botão...";
            txtDetalhe.Focus();
        }

        #endregion
        /// <summary>
        /// The value order must match the items of cmbTipoBusca, because a selected index is cast
        /// straight to this enum.
        /// </summary>
        public enum TipoBuscaDestEnm
        {
            FUNCIONARIO,
            PERSONAL,
            ALUNO
        }

        public BroadcastFrm.ModoVisualizacaoEnm ModoVisualizacao = BroadcastFrm.ModoVisualizacaoEnm.RECEBIDA;

        public BroadcastEditorFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base class does nothing here, so the add and remove buttons have no effect unless a
        /// subclass overrides these.
        /// </summary>
        protected virtual void AdicionarDestinatario(TipoBuscaDestEnm TipoBuscaDest)
        {         
            
        }
        protected virtual void RemoverDestinatario()
        {
        }
        private void btnDestAdicionar_Click(object sender, EventArgs e)
        {

            try
            {
                ShowWait();
                if (cmbTipoBusca.SelectedIndex >= 0)
                {                  
                    // The cast relies on the items of cmbTipoBusca (Funcionário, Personal, Aluno)
                    // being in the same order as TipoBuscaDestEnm, so reordering either one
                    // changes which recipient type is searched.
                    AdicionarDestinatario((TipoBuscaDestEnm)cmbTipoBusca.SelectedIndex);
                }
                else
                {
                    // Throwing here sends the missing-type case through the same ExceptHandler
                    // path as subclass errors.
                    throw new ExceptionHlp(DesktopMsg.OPCAO_DESTINATARIO_NULA);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                // This runs in finally so the wait indicator is hidden even when no type is chosen
                // or the subclass throws.
                HideWait();
            }
           
        }

        /// <summary>
        /// Unlike the add handler, this shows no wait indicator. An exception from the override is
        /// passed to ExceptHandler rather than leaving the event.
        /// </summary>
        private void btnDestRemover_Click(object sender, EventArgs e)
        {
            try
            {
                RemoverDestinatario();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer created one, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbTipoBusca = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.btnDestRemover = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnDestAdicionar = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtDest = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbTipo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.txtDetalhe = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDescricao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Size = new System.Drawing.Size(460, 28);
            this.pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 445);
            this.pnlBottom.Size = new System.Drawing.Size(460, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(460, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(462, 477);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(223, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Escrever Mensagem - Broadcast";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.labelCmp4);
            this.grpCadastro.Controls.Add(this.cmbTipoBusca);
            this.grpCadastro.Controls.Add(this.btnDestRemover);
            this.grpCadastro.Controls.Add(this.btnDestAdicionar);
            this.grpCadastro.Controls.Add(this.txtDest);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.cmbTipo);
            this.grpCadastro.Controls.Add(this.txtDetalhe);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.txtDescricao);
            this.grpCadastro.Controls.Add(this.lblNome);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(445, 388);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Formulário";
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(6, 17);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(93, 19);
            this.labelCmp4.TabIndex = 44;
            this.labelCmp4.Text = "Destinatário *";
            // 
            // cmbTipoBusca
            // 
            this.cmbTipoBusca.AcceptAllText = false;
            this.cmbTipoBusca.BackColor = System.Drawing.Color.White;
            this.cmbTipoBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipoBusca.ForeColor = System.Drawing.Color.Black;
            this.cmbTipoBusca.FormattingEnabled = true;
            this.cmbTipoBusca.Items.AddRange(new object[] {
            "Funcionário",
            "Personal",
            "Aluno"});
            this.cmbTipoBusca.Location = new System.Drawing.Point(10, 38);
            this.cmbTipoBusca.Name = "cmbTipoBusca";
            this.cmbTipoBusca.Size = new System.Drawing.Size(91, 25);
            this.cmbTipoBusca.TabIndex = 43;
            // 
            // btnDestRemover
            // 
            this.btnDestRemover.BackColor = System.Drawing.Color.MidnightBlue;
            this.btnDestRemover.FlatAppearance.BorderSize = 0;
            this.btnDestRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDestRemover.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnDestRemover.ForeColor = System.Drawing.Color.White;
            this.btnDestRemover.Image = global::Briviza.Gestor.Library.Components.Properties.Resources.Remover;
            this.btnDestRemover.Location = new System.Drawing.Point(59, 69);
            this.btnDestRemover.Name = "btnDestRemover";
            this.btnDestRemover.Size = new System.Drawing.Size(42, 25);
            this.btnDestRemover.TabIndex = 42;
            this.ttpBase.SetToolTip(this.btnDestRemover, "Remover os destinatários da mensagem");
            this.btnDestRemover.UseVisualStyleBackColor = false;
            this.btnDestRemover.Click += new System.EventHandler(this.btnDestRemover_Click);
            // 
            // btnDestAdicionar
            // 
            this.btnDestAdicionar.BackColor = System.Drawing.Color.MidnightBlue;
            this.btnDestAdicionar.FlatAppearance.BorderSize = 0;
            this.btnDestAdicionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDestAdicionar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnDestAdicionar.ForeColor = System.Drawing.Color.White;
            this.btnDestAdicionar.Image = global::Briviza.Gestor.Library.Components.Properties.Resources.Adicionar;
            this.btnDestAdicionar.Location = new System.Drawing.Point(10, 69);
            this.btnDestAdicionar.Name = "btnDestAdicionar";
            this.btnDestAdicionar.Size = new System.Drawing.Size(43, 25);
            this.btnDestAdicionar.TabIndex = 41;
            this.ttpBase.SetToolTip(this.btnDestAdicionar, "Adicionar um destinatário para a mensagem");
            this.btnDestAdicionar.UseVisualStyleBackColor = false;
            this.btnDestAdicionar.Click += new System.EventHandler(this.btnDestAdicionar_Click);
            // 
            // txtDest
            // 
            this.txtDest.AutoSizeFont = false;
            this.txtDest.BackColor = System.Drawing.Color.White;
            this.txtDest.BoundText = "";
            this.txtDest.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDest.ForeColor = System.Drawing.Color.Black;
            this.txtDest.IsEnterIgnoreTab = false;
            this.txtDest.Location = new System.Drawing.Point(107, 38);
            this.txtDest.Multiline = true;
            this.txtDest.Name = "txtDest";
            this.txtDest.ReadOnly = true;
            this.txtDest.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDest.Size = new System.Drawing.Size(328, 56);
            this.txtDest.TabIndex = 9;
            this.txtDest.Text = "Adicione destinatários pelo botão...";
            this.txtDest.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtDest.TextFormat = null;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(103, 17);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(46, 19);
            this.labelCmp3.TabIndex = 8;
            this.labelCmp3.Text = "Para *";
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(340, 100);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(45, 19);
            this.labelCmp2.TabIndex = 7;
            this.labelCmp2.Text = "Tipo *";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AcceptAllText = false;
            this.cmbTipo.BackColor = System.Drawing.Color.White;
            this.cmbTipo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipo.ForeColor = System.Drawing.Color.Black;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Items.AddRange(new object[] {
            "NORMAL",
            "URGENTE"});
            this.cmbTipo.Location = new System.Drawing.Point(344, 122);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(91, 25);
            this.cmbTipo.TabIndex = 6;
            // 
            // txtDetalhe
            // 
            this.txtDetalhe.AutoSizeFont = false;
            this.txtDetalhe.BackColor = System.Drawing.Color.White;
            this.txtDetalhe.BoundText = "";
            this.txtDetalhe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDetalhe.ForeColor = System.Drawing.Color.Black;
            this.txtDetalhe.IsEnterIgnoreTab = false;
            this.txtDetalhe.Location = new System.Drawing.Point(10, 173);
            this.txtDetalhe.MaxLength = 2048;
            this.txtDetalhe.Multiline = true;
            this.txtDetalhe.Name = "txtDetalhe";
            this.txtDetalhe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetalhe.Size = new System.Drawing.Size(425, 204);
            this.txtDetalhe.TabIndex = 5;
            this.txtDetalhe.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtDetalhe.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 151);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(87, 19);
            this.labelCmp1.TabIndex = 4;
            this.labelCmp1.Text = "Mensagem *";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoSizeFont = false;
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.BoundText = "";
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtDescricao.IsEnterIgnoreTab = false;
            this.txtDescricao.Location = new System.Drawing.Point(10, 122);
            this.txtDescricao.MaxLength = 255;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(328, 25);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.TEXT;
            this.txtDescricao.TextFormat = null;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(6, 100);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(69, 19);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Assunto *";
            // 
            // BroadcastEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 477);
            this.MaximumSize = new System.Drawing.Size(462, 477);
            this.MinimumSize = new System.Drawing.Size(462, 477);
            this.Name = "BroadcastEditorFrm";
            this.Text = "Escrever Mensagem - Broadcast";
            this.Title = "Escrever Mensagem - Broadcast";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private LabelCmp labelCmp3;
        /// <summary>
        /// Protected so subclasses can reach the remove and add buttons, for example to enable or
        /// disable them.
        /// </summary>
        protected ButtonCmp btnDestRemover;
        protected ButtonCmp btnDestAdicionar;
        private LabelCmp labelCmp4;

        /// <summary>
        /// Protected, so a subclass that changes its items must keep the same order as
        /// TipoBuscaDestEnm or the add handler will search the wrong recipient type.
        /// </summary>
        protected ComboBoxCmp cmbTipoBusca;
    }
}
