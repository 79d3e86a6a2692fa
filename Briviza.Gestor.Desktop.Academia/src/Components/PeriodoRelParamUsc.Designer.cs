namespace Briviza.Gestor.Desktop.Academia.Components
{
	partial class PeriodoRelParamUsc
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
			this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
			this.dtpDataFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
			this.lblDataNascimento = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.dtpDataInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
			this.grpCampoTexto = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
			this.txtCampoTexto = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.lstOpcao = new Briviza.Gestor.Library.Components.Windows.Common.CheckedListBoxCmp();
			this.pnlContainerControl.SuspendLayout();
			this.grpCadastro.SuspendLayout();
			this.groupBoxCmp1.SuspendLayout();
			this.grpCampoTexto.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlContainerControl
			//
			this.pnlContainerControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
			this.pnlContainerControl.Controls.Add(this.grpCadastro);
			this.pnlContainerControl.Size = new System.Drawing.Size(276, 187);
			//
			// ttpFpg
			//
			this.ttpFpg.BackColor = System.Drawing.Color.MidnightBlue;
			this.ttpFpg.ForeColor = System.Drawing.Color.Black;
			//
			// grpCadastro
			//
			this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
			this.grpCadastro.Controls.Add(this.groupBoxCmp1);
			this.grpCadastro.Controls.Add(this.grpCampoTexto);
			this.grpCadastro.Controls.Add(this.lstOpcao);
			this.grpCadastro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.grpCadastro.ForeColor = System.Drawing.Color.Black;
			this.grpCadastro.Location = new System.Drawing.Point(0, 0);
			this.grpCadastro.Name = "grpCadastro";
			this.grpCadastro.Size = new System.Drawing.Size(276, 187);
			this.grpCadastro.TabIndex = 1;
			this.grpCadastro.TabStop = false;
			this.grpCadastro.Text = "Opções";
			//
			// groupBoxCmp1
			//
			this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxCmp1.Controls.Add(this.dtpDataFinal);
			this.groupBoxCmp1.Controls.Add(this.lblDataNascimento);
			this.groupBoxCmp1.Controls.Add(this.dtpDataInicio);
			this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
			this.groupBoxCmp1.Location = new System.Drawing.Point(10, 17);
			this.groupBoxCmp1.Name = "groupBoxCmp1";
			this.groupBoxCmp1.Size = new System.Drawing.Size(257, 59);
			this.groupBoxCmp1.TabIndex = 17;
			this.groupBoxCmp1.TabStop = false;
			this.groupBoxCmp1.Text = "Período";
			//
			// dtpDataFinal
			//
			this.dtpDataFinal.BackColor = System.Drawing.Color.MidnightBlue;
			this.dtpDataFinal.CustomFormat = "dd/MM/yyyy";
			this.dtpDataFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.dtpDataFinal.ForeColor = System.Drawing.Color.Black;
			this.dtpDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataFinal.IsNullValue = true;
			this.dtpDataFinal.Location = new System.Drawing.Point(141, 24);
			this.dtpDataFinal.MaxDate = new System.DateTime(((long)(0)));
			this.dtpDataFinal.MinDate = new System.DateTime(((long)(0)));
			this.dtpDataFinal.MinimumSize = new System.Drawing.Size(105, 25);
			this.dtpDataFinal.Name = "dtpDataFinal";
			this.dtpDataFinal.Size = new System.Drawing.Size(106, 25);
			this.dtpDataFinal.TabIndex = 17;
			this.dtpDataFinal.UseLimitValidation = false;
			this.dtpDataFinal.Value = new System.DateTime(((long)(0)));
			//
			// lblDataNascimento
			//
			this.lblDataNascimento.AutoSize = true;
			this.lblDataNascimento.BackColor = System.Drawing.Color.Transparent;
			this.lblDataNascimento.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.lblDataNascimento.ForeColor = System.Drawing.Color.Black;
			this.lblDataNascimento.Location = new System.Drawing.Point(120, 27);
			this.lblDataNascimento.Name = "lblDataNascimento";
			this.lblDataNascimento.Size = new System.Drawing.Size(16, 19);
			this.lblDataNascimento.TabIndex = 12;
			this.lblDataNascimento.Text = "à";
			//
			// dtpDataInicio
			//
			this.dtpDataInicio.BackColor = System.Drawing.Color.MidnightBlue;
			this.dtpDataInicio.CustomFormat = "dd/MM/yyyy";
			this.dtpDataInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.dtpDataInicio.ForeColor = System.Drawing.Color.Black;
			this.dtpDataInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDataInicio.IsNullValue = true;
			this.dtpDataInicio.Location = new System.Drawing.Point(9, 24);
			this.dtpDataInicio.MaxDate = new System.DateTime(((long)(0)));
			this.dtpDataInicio.MinDate = new System.DateTime(((long)(0)));
			this.dtpDataInicio.MinimumSize = new System.Drawing.Size(105, 25);
			this.dtpDataInicio.Name = "dtpDataInicio";
			this.dtpDataInicio.Size = new System.Drawing.Size(106, 25);
			this.dtpDataInicio.TabIndex = 16;
			this.dtpDataInicio.UseLimitValidation = false;
			this.dtpDataInicio.Value = new System.DateTime(((long)(0)));
			//
			// grpCampoTexto
			//
			this.grpCampoTexto.BackColor = System.Drawing.Color.Transparent;
			this.grpCampoTexto.Controls.Add(this.txtCampoTexto);
			this.grpCampoTexto.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.grpCampoTexto.ForeColor = System.Drawing.Color.Black;
			this.grpCampoTexto.Location = new System.Drawing.Point(10, 81);
			this.grpCampoTexto.Name = "grpCampoTexto";
			this.grpCampoTexto.Size = new System.Drawing.Size(257, 85);
			this.grpCampoTexto.TabIndex = 19;
			this.grpCampoTexto.TabStop = false;
			this.grpCampoTexto.Text = "{Campo de texto}";
			//
			// txtCampoTexto
			//
			this.txtCampoTexto.AutoSizeFont = false;
			this.txtCampoTexto.BackColor = System.Drawing.Color.White;
			this.txtCampoTexto.BoundText = "";
			this.txtCampoTexto.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.txtCampoTexto.ForeColor = System.Drawing.Color.Black;
			this.txtCampoTexto.IsEnterIgnoreTab = false;
			this.txtCampoTexto.Location = new System.Drawing.Point(9, 38);
			this.txtCampoTexto.MaxLength = 255;
			this.txtCampoTexto.Name = "txtCampoTexto";
			this.txtCampoTexto.Size = new System.Drawing.Size(238, 25);
			this.txtCampoTexto.TabIndex = 0;
			this.txtCampoTexto.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
			this.txtCampoTexto.TextFormat = null;
			//
			// lstOpcao
			//
			this.lstOpcao.BackColor = System.Drawing.Color.White;
			this.lstOpcao.DataSource = null;
			this.lstOpcao.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.lstOpcao.ForeColor = System.Drawing.Color.Black;
			this.lstOpcao.FormattingEnabled = true;
			this.lstOpcao.Location = new System.Drawing.Point(10, 82);
			this.lstOpcao.Name = "lstOpcao";
			this.lstOpcao.Size = new System.Drawing.Size(257, 84);
			this.lstOpcao.TabIndex = 18;
			//
			// PeriodoRelParamUsc
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "PeriodoRelParamUsc";
			this.Size = new System.Drawing.Size(276, 187);
			this.pnlContainerControl.ResumeLayout(false);
			this.grpCadastro.ResumeLayout(false);
			this.groupBoxCmp1.ResumeLayout(false);
			this.groupBoxCmp1.PerformLayout();
			this.grpCampoTexto.ResumeLayout(false);
			this.grpCampoTexto.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private Library.Components.Windows.Common.ToolTipCmp ttpFpg;
		private Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
		private Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
		private Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpDataFinal;
		private Gestor.Library.Components.Windows.Common.LabelCmp lblDataNascimento;
		private Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpDataInicio;
		private Library.Components.Windows.Common.CheckedListBoxCmp lstOpcao;
		private Library.Components.Windows.Containers.GroupBoxCmp grpCampoTexto;
		private Library.Components.Windows.Common.TextBoxCmp txtCampoTexto;
	}
}
