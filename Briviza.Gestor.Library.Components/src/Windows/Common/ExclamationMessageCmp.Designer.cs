using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Properties;

namespace Briviza.Gestor.Library.Components.Windows.Common
{
    partial class ExclamationMessageCmp
    {
        /// <summary> 
        /// Variável NECESSÁRIA do designer.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region CÓDIGO GERADO PELO DESIGNER DE COMPONENTES

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ttpFpg = new ToolTipCmp(this.components);
            this.lblAlerta = new LabelCustomCmp();
            this.picAlerta = new PictureBoxCustomCmp();
            ((ISupportInitialize)(this.picAlerta)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.pnlContainerControl.Dock = DockStyle.None;
            this.pnlContainerControl.Size = new Size(1, 1);
            // 
            // ttpFpg
            // 
            this.ttpFpg.BackColor = Color.FromArgb(232, 232, 232);
            this.ttpFpg.ForeColor = Color.Black;
            // 
            // lblAlerta
            // 
            this.lblAlerta.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblAlerta.BackColor = Color.Transparent;
            this.lblAlerta.Font = new Font("Segoe UI", 7F);
            this.lblAlerta.ForeColor = Color.White;
            this.lblAlerta.Location = new Point(26, 0);
            this.lblAlerta.Margin = new Padding(0, 0, 0, 0);
            this.lblAlerta.Name = "lblAlerta";
            this.lblAlerta.Size = new Size(135, 24);
            this.lblAlerta.TabIndex = 1;
            this.lblAlerta.Text = "Esta funcionalidade requer conectividade com a Internet";
            this.lblAlerta.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picAlerta
            // 
            this.picAlerta.BackColor = Color.Transparent;
            this.picAlerta.Font = new Font("Segoe UI", 10F);
            this.picAlerta.ForeColor = Color.Black;
            this.picAlerta.HashName = null;
            this.picAlerta.Image = Resources.ExclamationWhite;
            this.picAlerta.IsChanged = false;
            this.picAlerta.Location = new Point(1, 0);
            this.picAlerta.Margin = new Padding(0, 0, 0, 0);
            this.picAlerta.Name = "picAlerta";
            this.picAlerta.Size = new Size(25, 24);
            this.picAlerta.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picAlerta.TabIndex = 0;
            this.picAlerta.TabStop = false;
            // 
            // ExclamationMessageCmp
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lblAlerta);
            this.Controls.Add(this.picAlerta);
            this.Margin = new Padding(0, 0, 0, 0);
            this.MaximumSize = new Size(0, 25);
            this.MinimumSize = new Size(164, 25);
            this.Name = "ExclamationMessageCmp";
            this.Size = new Size(164, 25);
            base.Controls.SetChildIndex(this.pnlContainerControl, 0);
            base.Controls.SetChildIndex(this.picAlerta, 0);
            base.Controls.SetChildIndex(this.lblAlerta, 0);
            ((ISupportInitialize)(this.picAlerta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ToolTipCmp ttpFpg;
        private LabelCustomCmp lblAlerta;
        private PictureBoxCustomCmp picAlerta;
    }
}
