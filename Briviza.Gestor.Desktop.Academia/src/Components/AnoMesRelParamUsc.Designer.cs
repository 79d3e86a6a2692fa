namespace Briviza.Gestor.Desktop.Academia.Components
{
	partial class AnoMesRelParamUsc
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ttpFpg = new Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
			this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
			this.cmbAno = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
			this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.cmbMes = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
			this.lblDtMovimento = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.pnlContainerControl.SuspendLayout();
			this.grpCadastro.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlContainerControl
			//
			this.pnlContainerControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this.pnlContainerControl.Controls.Add(this.grpCadastro);
			this.pnlContainerControl.Size = new System.Drawing.Size(270, 190);
			//
			// ttpFpg
			//
			this.ttpFpg.BackColor = System.Drawing.Color.MidnightBlue;
			this.ttpFpg.ForeColor = System.Drawing.Color.Black;
			//
			// grpCadastro
			//
			this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
			this.grpCadastro.Controls.Add(this.cmbAno);
			this.grpCadastro.Controls.Add(this.labelCmp1);
			this.grpCadastro.Controls.Add(this.cmbMes);
			this.grpCadastro.Controls.Add(this.lblDtMovimento);
			this.grpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.grpCadastro.ForeColor = System.Drawing.Color.Black;
			this.grpCadastro.Location = new System.Drawing.Point(0, 0);
			this.grpCadastro.Name = "grpCadastro";
			this.grpCadastro.Size = new System.Drawing.Size(270, 190);
			this.grpCadastro.TabIndex = 1;
			this.grpCadastro.TabStop = false;
			this.grpCadastro.Text = "Opções";
			//
			// cmbAno
			//
			this.cmbAno.AcceptAllText = false;
			this.cmbAno.BackColor = System.Drawing.Color.White;
			this.cmbAno.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.cmbAno.ForeColor = System.Drawing.Color.Black;
			this.cmbAno.FormattingEnabled = true;
			this.cmbAno.Location = new System.Drawing.Point(168, 42);
			this.cmbAno.Name = "cmbAno";
			this.cmbAno.Size = new System.Drawing.Size(90, 25);
			this.cmbAno.TabIndex = 15;
			//
			// labelCmp1
			//
			this.labelCmp1.AutoSize = true;
			this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
			this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.labelCmp1.ForeColor = System.Drawing.Color.Black;
			this.labelCmp1.Location = new System.Drawing.Point(164, 20);
			this.labelCmp1.Name = "labelCmp1";
			this.labelCmp1.Size = new System.Drawing.Size(34, 19);
			this.labelCmp1.TabIndex = 14;
			this.labelCmp1.Text = "Ano";
			//
			// cmbMes
			//
			this.cmbMes.AcceptAllText = false;
			this.cmbMes.BackColor = System.Drawing.Color.White;
			this.cmbMes.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.cmbMes.ForeColor = System.Drawing.Color.Black;
			this.cmbMes.FormattingEnabled = true;
			this.cmbMes.Location = new System.Drawing.Point(11, 42);
			this.cmbMes.Name = "cmbMes";
			this.cmbMes.Size = new System.Drawing.Size(151, 25);
			this.cmbMes.TabIndex = 13;
			//
			// lblDtMovimento
			//
			this.lblDtMovimento.AutoSize = true;
			this.lblDtMovimento.BackColor = System.Drawing.Color.Transparent;
			this.lblDtMovimento.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.lblDtMovimento.ForeColor = System.Drawing.Color.Black;
			this.lblDtMovimento.Location = new System.Drawing.Point(7, 20);
			this.lblDtMovimento.Name = "lblDtMovimento";
			this.lblDtMovimento.Size = new System.Drawing.Size(35, 19);
			this.lblDtMovimento.TabIndex = 12;
			this.lblDtMovimento.Text = "Mês";
			//
			// AnoMesRelParamUsc
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "AnoMesRelParamUsc";
			this.Size = new System.Drawing.Size(270, 190);
			this.pnlContainerControl.ResumeLayout(false);
			this.grpCadastro.ResumeLayout(false);
			this.grpCadastro.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private Library.Components.Windows.Common.ToolTipCmp ttpFpg;
		private Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
		private Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbAno;
		private Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
		private Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbMes;
		private Gestor.Library.Components.Windows.Common.LabelCmp lblDtMovimento;
	}
}
