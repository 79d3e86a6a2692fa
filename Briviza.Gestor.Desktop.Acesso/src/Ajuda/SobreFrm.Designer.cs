using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Acesso.Forms.Ajuda
{
  partial class SobreFrm
  {

    #region Windows Facilitador initialization
    /// <summary>
    /// Required facilitador variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Facilitador method for designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      grpCadastro = new GroupBoxCmp();
      lblCopyright = new LabelCmp();
      lblVersion = new LabelCmp();
      txtDetails = new TextBoxCmp();
      lblProductName = new LabelCmp();
      pictureBoxCustomCmp1 = new PictureBoxCustomCmp();
      pnlFormTitle.SuspendLayout();
      pnlFormContainer.SuspendLayout();
      grpCadastro.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)pictureBoxCustomCmp1).BeginInit();
      SuspendLayout();
      // 
      // pnlFormTitle
      // 
      pnlFormTitle.Size = new System.Drawing.Size(495, 20);
      pnlFormTitle.TabIndex = 1;
      // 
      // pnlFormContainer
      // 
      pnlFormContainer.Controls.Add(pictureBoxCustomCmp1);
      pnlFormContainer.Controls.Add(grpCadastro);
      pnlFormContainer.Size = new System.Drawing.Size(497, 300);
      pnlFormContainer.TabIndex = 0;
      pnlFormContainer.Controls.SetChildIndex(grpCadastro, 0);
      pnlFormContainer.Controls.SetChildIndex(pnlFormTitle, 0);
      pnlFormContainer.Controls.SetChildIndex(pictureBoxCustomCmp1, 0);
      // 
      // pgbCarregando
      // 
      pgbCarregando.TabIndex = 7;
      pgbCarregando.Tag = 0;
      // 
      // lblTituloJanela
      // 
      lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
      lblTituloJanela.Size = new System.Drawing.Size(49, 19);
      lblTituloJanela.TabIndex = 8;
      lblTituloJanela.Text = "Sobre";
      // 
      // grpCadastro
      // 
      grpCadastro.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
      grpCadastro.BackColor = System.Drawing.Color.Transparent;
      grpCadastro.Controls.Add(lblCopyright);
      grpCadastro.Controls.Add(lblVersion);
      grpCadastro.Controls.Add(txtDetails);
      grpCadastro.Controls.Add(lblProductName);
      grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
      grpCadastro.ForeColor = System.Drawing.Color.Black;
      grpCadastro.Location = new System.Drawing.Point(101, 26);
      grpCadastro.Name = "grpCadastro";
      grpCadastro.Size = new System.Drawing.Size(382, 261);
      grpCadastro.TabIndex = 0;
      grpCadastro.TabStop = false;
      grpCadastro.Text = "Informações do aplicativo";
      // 
      // lblCopyright
      // 
      lblCopyright.AutoSize = true;
      lblCopyright.BackColor = System.Drawing.Color.Transparent;
      lblCopyright.Font = new System.Drawing.Font("Segoe UI", 10F);
      lblCopyright.ForeColor = System.Drawing.Color.Black;
      lblCopyright.Location = new System.Drawing.Point(7, 66);
      lblCopyright.Name = "lblCopyright";
      lblCopyright.Size = new System.Drawing.Size(220, 19);
      lblCopyright.TabIndex = 3;
      lblCopyright.Text = "Copyright: © Briviza Gestor 2010";
      // 
      // lblVersion
      // 
      lblVersion.AutoSize = true;
      lblVersion.BackColor = System.Drawing.Color.Transparent;
      lblVersion.Font = new System.Drawing.Font("Segoe UI", 10F);
      lblVersion.ForeColor = System.Drawing.Color.Black;
      lblVersion.Location = new System.Drawing.Point(7, 46);
      lblVersion.Name = "lblVersion";
      lblVersion.Size = new System.Drawing.Size(87, 19);
      lblVersion.TabIndex = 2;
      lblVersion.Text = "Versão: 3.0.0";
      // 
      // txtDetails
      // 
      txtDetails.AutoSizeFont = false;
      txtDetails.BackColor = System.Drawing.Color.White;
      txtDetails.BoundText = "";
      txtDetails.Font = new System.Drawing.Font("Segoe UI", 10F);
      txtDetails.ForeColor = System.Drawing.Color.Black;
      txtDetails.IsEnterIgnoreTab = false;
      txtDetails.Location = new System.Drawing.Point(11, 88);
      txtDetails.Multiline = true;
      txtDetails.Name = "txtDetails";
      txtDetails.ReadOnly = true;
      txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      txtDetails.Size = new System.Drawing.Size(361, 161);
      txtDetails.TabIndex = 1;
      txtDetails.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
      // 
      // lblProductName
      // 
      lblProductName.AutoSize = true;
      lblProductName.BackColor = System.Drawing.Color.Transparent;
      lblProductName.Font = new System.Drawing.Font("Segoe UI", 10F);
      lblProductName.ForeColor = System.Drawing.Color.Black;
      lblProductName.Location = new System.Drawing.Point(7, 26);
      lblProductName.Name = "lblProductName";
      lblProductName.Size = new System.Drawing.Size(214, 19);
      lblProductName.TabIndex = 0;
      lblProductName.Text = "Nome do produto: Gestor Acesso";
      // 
      // pictureBoxCustomCmp1
      // 
      pictureBoxCustomCmp1.BackColor = System.Drawing.Color.Transparent;
      pictureBoxCustomCmp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      pictureBoxCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
      pictureBoxCustomCmp1.ForeColor = System.Drawing.Color.Black;
      pictureBoxCustomCmp1.HashName = null;
      pictureBoxCustomCmp1.Image = Desktop.Acesso.Properties.Resources.Logotipo;
      pictureBoxCustomCmp1.IsChanged = false;
      pictureBoxCustomCmp1.Location = new System.Drawing.Point(10, 35);
      pictureBoxCustomCmp1.Name = "pictureBoxCustomCmp1";
      pictureBoxCustomCmp1.Size = new System.Drawing.Size(85, 85);
      pictureBoxCustomCmp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      pictureBoxCustomCmp1.TabIndex = 63;
      pictureBoxCustomCmp1.TabStop = false;
      // 
      // SobreFrm
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(497, 300);
      FormActionType = FormActionTypeList.Close;
      KeyPreview = true;
      MaximumSize = new System.Drawing.Size(497, 300);
      MinimumSize = new System.Drawing.Size(497, 300);
      Name = "SobreFrm";
      Text = "Sobre";
      Title = "Sobre";
      pnlFormTitle.ResumeLayout(false);
      pnlFormTitle.PerformLayout();
      pnlFormContainer.ResumeLayout(false);
      grpCadastro.ResumeLayout(false);
      grpCadastro.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)pictureBoxCustomCmp1).EndInit();
      ResumeLayout(false);

    }
    #endregion

    private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
    private TextBoxCmp txtDetails;
    private LabelCmp lblProductName;
    private LabelCmp lblVersion;
    private LabelCmp lblCopyright;
    private PictureBoxCustomCmp pictureBoxCustomCmp1;
  }
}
