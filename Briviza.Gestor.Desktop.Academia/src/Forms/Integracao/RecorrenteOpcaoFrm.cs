/*
 * A choice dialog between paying an open installment or paying the fixed charge labelled on
 * rbtPagarCadastro. The caller sets ValorParcela and VenctoParcela, and Inicializar writes them
 * into the installment option's text. Salvar runs from the menu item renamed "Aplicar" and records
 * whether that option was checked. The caller reads that choice through UseParcela.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    public class RecorrenteOpcaoFrm : BaseEditorFrm
    {
        bool _UseParcela;
        public DateTime VenctoParcela { get; set; }
        /// <summary>
        /// Used only by Inicializar, which formats it as currency text.
        /// </summary>
        public float ValorParcela { get; set; }

        public bool UseParcela
        {
            get
            {
                return _UseParcela;
            }
        }

        private IContainer components = null;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp rbtPagarCadastro;
        private Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp rbtPagarParcela;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblInfoRec;

        protected override void Inicializar()
        {
            this.UseExibirMensagemSalvar = false;
            this.UseManterJanela = false;
            this.mnuSalvar.Text = "Aplicar";
            // InitializeComponent assigns View, and Edit is assigned here instead.
            this.FormActionType = FormActionTypeList.Edit;
            // The placeholders are the designer text of rbtPagarParcela, so ValorParcela and
            // VenctoParcela must be set before this runs; once replaced, a later call finds
            // nothing to swap.
            this.rbtPagarParcela.Text = this.rbtPagarParcela.Text.Replace("{0,00}", Library.Core.Classes.Helpers.FormatterHlp.FormatCurrencyToString(this.ValorParcela));
            this.rbtPagarParcela.Text = this.rbtPagarParcela.Text.Replace("{dd/mm/aaaa}", Library.Core.Classes.Helpers.FormatterHlp.FormatDateToString(this.VenctoParcela));
        }

        /// <summary>
        /// Neither radio button is checked by design, so applying with no choice also yields false.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Set only here, so UseParcela stays false unless the form is applied; closing without
            // applying reads the same as choosing the validation charge.
            _UseParcela = this.rbtPagarParcela.Checked;
            // Nothing is persisted; callers read the choice through UseParcela.
            return null;
        }

        /// <summary>
        /// Builds the controls only, so the placeholders remain in the text until Inicializar
        /// replaces them.
        /// </summary>
        public RecorrenteOpcaoFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size both equal the client size (347 by 246), so the dialog cannot
        /// be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCadastro = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp1 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.lblInfoRec = new Library.Components.Windows.Common.LabelCustomCmp();
            this.rbtPagarCadastro = new Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtPagarParcela = new Library.Components.Windows.Common.RadioButtonCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(345, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 216);
            this.pnlBottom.Size = new System.Drawing.Size(345, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(345, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(347, 246);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pgbCarregando.Tag = -1;
            this.lblTituloJanela.Size = new System.Drawing.Size(115, 19);
            this.lblTituloJanela.Text = "Opção de Troca";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.labelCustomCmp1);
            this.grpCadastro.Controls.Add(this.lblInfoRec);
            this.grpCadastro.Controls.Add(this.rbtPagarCadastro);
            this.grpCadastro.Controls.Add(this.rbtPagarParcela);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(332, 160);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Escolha";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(28, 106);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(259, 54);
            this.labelCustomCmp1.TabIndex = 12;
            this.labelCustomCmp1.Text = "Com essa opção o novo cartão informado será cadastrado para ser usado no vencimen" +
    "to da parcela";
            // 
            // lblInfoRec
            // 
            this.lblInfoRec.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoRec.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblInfoRec.ForeColor = System.Drawing.Color.Black;
            this.lblInfoRec.Location = new System.Drawing.Point(28, 45);
            this.lblInfoRec.Name = "lblInfoRec";
            this.lblInfoRec.Size = new System.Drawing.Size(271, 33);
            this.lblInfoRec.TabIndex = 11;
            this.lblInfoRec.Text = "Com essa opção o novo cartão informado será usado para pagar a primeira parcela e" +
    "m aberto";
            // 
            // rbtPagarCadastro
            // 
            this.rbtPagarCadastro.AutoSize = true;
            this.rbtPagarCadastro.BackColor = System.Drawing.Color.Transparent;
            this.rbtPagarCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtPagarCadastro.ForeColor = System.Drawing.Color.Black;
            this.rbtPagarCadastro.Location = new System.Drawing.Point(11, 81);
            this.rbtPagarCadastro.Name = "rbtPagarCadastro";
            this.rbtPagarCadastro.Size = new System.Drawing.Size(169, 23);
            this.rbtPagarCadastro.TabIndex = 1;
            this.rbtPagarCadastro.TabStop = true;
            this.rbtPagarCadastro.Text = "Pagar 1,00 para Validar";
            this.rbtPagarCadastro.UseVisualStyleBackColor = false;
            // 
            // rbtPagarParcela
            // 
            this.rbtPagarParcela.AutoSize = true;
            this.rbtPagarParcela.BackColor = System.Drawing.Color.Transparent;
            this.rbtPagarParcela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtPagarParcela.ForeColor = System.Drawing.Color.Black;
            this.rbtPagarParcela.Location = new System.Drawing.Point(11, 23);
            this.rbtPagarParcela.Name = "rbtPagarParcela";
            this.rbtPagarParcela.Size = new System.Drawing.Size(276, 23);
            this.rbtPagarParcela.TabIndex = 0;
            this.rbtPagarParcela.TabStop = true;
            this.rbtPagarParcela.Text = "Pagar {0,00} da Parcela de {dd/mm/aaaa}";
            this.rbtPagarParcela.UseVisualStyleBackColor = false;
            // 
            // RecorrenteOpcaoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 246);
            this.FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.View;
            this.MaximumSize = new System.Drawing.Size(347, 246);
            this.MinimumSize = new System.Drawing.Size(347, 246);
            this.Name = "RecorrenteOpcaoFrm";
            this.Text = "Opção de Troca";
            this.Title = "Opção de Troca";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
