using System;
using System.Drawing;
using System.Linq;
using System.Text;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Components.Desktop.Forms {
  using System.Data;

  [System.Diagnostics.DebuggerStepThrough()]
  public class EmpresaContextoEditorFrm : BaseEditorFrm {

    #region Propriedades

    public DataTable TableEmp {
      get;
      set;
    }

    public int EmpresaId {
      get;
      set;
    }

    #endregion

    #region Procedures

    protected override void Preencher() {
      UseManterJanela = false;
      mnuSalvar.Text = "Aplicar";
      mnuSalvar.Image = (Image) GetIcon("Aplicar");

      if (TableEmp != null) {
        cmbEmpresa.LoadDataSource("nome", "id", TableEmp, true, false);
        cmbEmpresa.SelectedValue = EmpresaId;
      }

      cmbEmpresa.Focus();
    }

    protected override DataActionItf Salvar(ref string SavedMessage) {
      if (TableEmp == null || cmbEmpresa.SelectedValue == null) {
        return null;
      }

      string codExt = Convert.ToString(TableEmp.Select("id = " + Convert.ToString(cmbEmpresa.SelectedValue))[0]["codigo_externo"]);
      string nomeEmp = Convert.ToString(TableEmp.Select("id = " + Convert.ToString(cmbEmpresa.SelectedValue))[0]["nome"]);

      EmpresaId = Convert.ToInt32(cmbEmpresa.SelectedValue);
      SavedMessage = "Unidade escolhida: " + nomeEmp;

      return null;
    }

    #endregion

    #region Construtor

    public EmpresaContextoEditorFrm() : base() {
      InitializeComponent();
    }

    #endregion

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    #region Windows Form Designer generated code
    
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmpresaContextoEditorFrm));
      this.cmbEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
      this.lblUnidade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.pnlFormTitle.SuspendLayout();
      this.pnlFormContainer.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlMenu
      // 
      this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
      this.pnlMenu.Size = new System.Drawing.Size(289, 28);
      this.pnlMenu.TabIndex = 9;
      // 
      // pnlBottom
      // 
      this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
      this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlBottom.Location = new System.Drawing.Point(0, 203);
      this.pnlBottom.Size = new System.Drawing.Size(289, 30);
      this.pnlBottom.TabIndex = 11;
      this.pnlBottom.Visible = false;
      // 
      // pnlFormTitle
      // 
      this.pnlFormTitle.Size = new System.Drawing.Size(289, 20);
      // 
      // pnlFormContainer
      // 
      this.pnlFormContainer.Controls.Add(this.labelCustomCmp1);
      this.pnlFormContainer.Controls.Add(this.cmbEmpresa);
      this.pnlFormContainer.Controls.Add(this.lblUnidade);
      this.pnlFormContainer.Size = new System.Drawing.Size(291, 235);
      this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.lblUnidade, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.cmbEmpresa, 0);
      this.pnlFormContainer.Controls.SetChildIndex(this.labelCustomCmp1, 0);
      // 
      // pgbCarregando
      // 
      this.pgbCarregando.Tag = -1;
      // 
      // lblTituloJanela
      // 
      this.lblTituloJanela.Size = new System.Drawing.Size(70, 19);
      this.lblTituloJanela.Text = "Contexto";
      // 
      // cmbEmpresa
      // 
      this.cmbEmpresa.AcceptAllText = false;
      this.cmbEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbEmpresa.BackColor = System.Drawing.Color.White;
      this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
      this.cmbEmpresa.FormattingEnabled = true;
      this.cmbEmpresa.Location = new System.Drawing.Point(7, 73);
      this.cmbEmpresa.Name = "cmbEmpresa";
      this.cmbEmpresa.Size = new System.Drawing.Size(275, 25);
      this.cmbEmpresa.TabIndex = 34;
      this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade de negócio");
      // 
      // lblUnidade
      // 
      this.lblUnidade.AutoSize = true;
      this.lblUnidade.BackColor = System.Drawing.Color.Transparent;
      this.lblUnidade.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.lblUnidade.ForeColor = System.Drawing.Color.Black;
      this.lblUnidade.Location = new System.Drawing.Point(3, 51);
      this.lblUnidade.Name = "lblUnidade";
      this.lblUnidade.Size = new System.Drawing.Size(60, 19);
      this.lblUnidade.TabIndex = 33;
      this.lblUnidade.Text = "Unidade";
      // 
      // labelCustomCmp1
      // 
      this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp1.Location = new System.Drawing.Point(6, 105);
      this.labelCustomCmp1.Name = "labelCustomCmp1";
      this.labelCustomCmp1.Size = new System.Drawing.Size(276, 119);
      this.labelCustomCmp1.TabIndex = 0;
      this.labelCustomCmp1.Text = resources.GetString("labelCustomCmp1.Text");
      // 
      // EmpresaContextoEditorFrm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(291, 235);
      this.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.OUTROS;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximumSize = new System.Drawing.Size(291, 235);
      this.MinimumSize = new System.Drawing.Size(291, 235);
      this.Name = "EmpresaContextoEditorFrm";
      this.Text = "Contexto";
      this.Title = "Contexto";
      this.UseLimpar = false;
      this.UseNavegar = false;
      this.UseSep1 = false;
      this.pnlFormTitle.ResumeLayout(false);
      this.pnlFormTitle.PerformLayout();
      this.pnlFormContainer.ResumeLayout(false);
      this.pnlFormContainer.PerformLayout();
      this.ResumeLayout(false);

    }
    
    #endregion
    private System.ComponentModel.IContainer components;
    private ComboBoxCmp cmbEmpresa;
    private LabelCmp lblUnidade;
    private LabelCustomCmp labelCustomCmp1;
  }
}
