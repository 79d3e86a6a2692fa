/*
 * Runs a ranking search from a form. The form starts with a cap of 5 and the active-only box
 * ticked. ExecutarBusca reads the current company, the two date pickers, the active-only box and
 * the rank cap, and passes them to AcessoPst.RankingPesquisar. The returned table is shown in
 * dtgAcesso, which is handed to the base form as its DataGrid. Each grid column is matched to a
 * column of the table by DataPropertyName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
	public class CatracaRankingFrm : BasePesquisaFrm
	{
		protected override void Preencher()
		{
			// Defaults shown on opening: top 5 ranks, active members only.
			this.txtMaxRank.Text = "5";
			this.chkAtivos.Checked = true;
		}

		/// <summary>
		/// The returned table must carry columns named aluno_matricula, aluno_nome, acessos,
		/// percentual, rnk and aluno_data_vencto_plano, or the bound grid columns stay empty.
		/// </summary>
		protected override DataTable ExecutarBusca()
		{
			// The company comes from the global session rather than from any control, so the
			// ranking is limited to the current company.
			int Empresa = Global.Empresa.Id;
			DateTime DtIni = this.dtpDtInicio.Value;
			DateTime DtFin = this.dtpDtFinal.Value;
			// When checked, only members active now are ranked, not those active during the chosen
			// period.
			bool SohMatriculasAtivas = this.chkAtivos.Checked;
			// Convert.ToInt16 throws OverflowException when the typed cap exceeds 32767, so larger
			// caps never reach the query.
			short MaxRank = Convert.ToInt16(this.txtMaxRank.GetIntegerText(true));			

			return new AcessoPst().RankingPesquisar(Empresa, DtIni, DtFin, SohMatriculasAtivas, MaxRank);
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Opens as an MDI child by default.
		/// </summary>
		public CatracaRankingFrm() : this(true)
		{
		}

		public CatracaRankingFrm(bool IsMdiChield) : base(IsMdiChield)
		{
			// This creates the controls that Preencher and ExecutarBusca read, so it has to run
			// before either of them.
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			this.dtgAcesso = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
			this.matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.acessos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.percentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rnk = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.aluno_data_vencto_plano = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
			this.dtpDtFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
			this.dtpDtInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
			this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.chkAtivos = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
			this.txtMaxRank = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
			this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
			this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
			this.grpOpcoesPesquisa.SuspendLayout();
			this.pnlFormTitle.SuspendLayout();
			this.pnlFormContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtgAcesso)).BeginInit();
			this.groupBoxCmp2.SuspendLayout();
			base.SuspendLayout();
			this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
			this.grpOpcoesPesquisa.Controls.Add(this.txtMaxRank);
			this.grpOpcoesPesquisa.Controls.Add(this.chkAtivos);
			this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp2);
			this.grpOpcoesPesquisa.Controls.Add(this.labelCustomCmp1);
			this.grpOpcoesPesquisa.Size = new System.Drawing.Size(549, 99);
			this.grpOpcoesPesquisa.TabIndex = 11;
			this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCustomCmp1, 0);
			this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp2, 0);
			this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkAtivos, 0);
			this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtMaxRank, 0);
			this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
			this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
			this.pnlBottom.Location = new System.Drawing.Point(0, 483);
			this.pnlBottom.Size = new System.Drawing.Size(567, 28);
			this.pnlBottom.TabIndex = 16;
			this.btnBuscar.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
			this.btnBuscar.FlatAppearance.BorderSize = 0;
			this.btnBuscar.Location = new System.Drawing.Point(457, 47);
			this.btnBuscar.TabIndex = 12;
			this.ttpBase.SetToolTip(this.btnBuscar, "Buscar registros conforme opções informadas");
			((BasePesquisaFrm)this).btnLocalizar.FlatAppearance.BorderSize = 0;
			this.ttpBase.SetToolTip(((BasePesquisaFrm)this).btnLocalizar, "Buscar registros conforme opções informadas");
			this.pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
			this.pnlMenu.Size = new System.Drawing.Size(567, 28);
			this.pnlMenu.TabIndex = 9;
			this.pnlFormTitle.Size = new System.Drawing.Size(567, 20);
			this.pnlFormContainer.Controls.Add(this.dtgAcesso);
			this.pnlFormContainer.Size = new System.Drawing.Size(569, 513);
			this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
			this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
			this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
			this.pnlFormContainer.Controls.SetChildIndex(this.dtgAcesso, 0);
			this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
			this.pgbCarregando.Tag = -1;
			this.lblTituloJanela.Size = new System.Drawing.Size(187, 19);
			this.lblTituloJanela.Text = "Ranking de Acesso - Aluno";
			this.dtgAcesso.AllowUserToAddRows = false;
			this.dtgAcesso.AllowUserToDeleteRows = false;
			this.dtgAcesso.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.dtgAcesso.BackgroundColor = Color.FromArgb(234, 234, 234);
			this.dtgAcesso.ColEditableNameList = null;
			dataGridViewCellStyle.BackColor = Color.WhiteSmoke;
			dataGridViewCellStyle.Font = new Font("Segoe UI", 10f);
			dataGridViewCellStyle.ForeColor = Color.Black;
			dataGridViewCellStyle.Padding = new Padding(0, 2, 0, 2);
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.dtgAcesso.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dtgAcesso.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgAcesso.Columns.AddRange(new DataGridViewColumn[]
			{
				this.matricula,
				this.nome,
				this.acessos,
				this.percentual,
				this.rnk,
				this.aluno_data_vencto_plano
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Segoe UI", 10f);
			dataGridViewCellStyle2.ForeColor = Color.Black;
			dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = Color.Black;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dtgAcesso.DefaultCellStyle = dataGridViewCellStyle2;
			this.dtgAcesso.EnableHeadersVisualStyles = false;
			this.dtgAcesso.Font = new Font("Segoe UI", 10f);
			this.dtgAcesso.IsAsyncDataBind = true;
			this.dtgAcesso.IsEnterToTab = true;
			this.dtgAcesso.Location = new System.Drawing.Point(7, 159);
			this.dtgAcesso.MaintainSelection = true;
			this.dtgAcesso.Name = "dtgAcesso";
			this.dtgAcesso.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
			dataGridViewCellStyle3.Font = new Font("Segoe UI", 10f);
			dataGridViewCellStyle3.ForeColor = Color.Black;
			dataGridViewCellStyle3.Padding = new Padding(0, 2, 0, 2);
			dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
			dataGridViewCellStyle3.SelectionForeColor = Color.Black;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dtgAcesso.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dtgAcesso.RowHeadersWidth = 25;
			this.dtgAcesso.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dtgAcesso.RowSelectStyleFromColumn = null;
			this.dtgAcesso.Size = new System.Drawing.Size(552, 318);
			this.dtgAcesso.StandardTab = true;
			this.dtgAcesso.TabIndex = 1;
			this.dtgAcesso.UseUniqueSelRow = false;
			this.matricula.DataPropertyName = "aluno_matricula";
			this.matricula.HeaderText = "Matrícula";
			this.matricula.Name = "matricula";
			this.matricula.ReadOnly = true;
			this.nome.DataPropertyName = "aluno_nome";
			this.nome.HeaderText = "Nome";
			this.nome.Name = "nome";
			this.nome.ReadOnly = true;
			this.nome.Width = 225;
			this.acessos.DataPropertyName = "acessos";
			this.acessos.HeaderText = "Acessos";
			this.acessos.Name = "acessos";
			this.acessos.ReadOnly = true;
			this.acessos.Width = 75;
			this.percentual.DataPropertyName = "percentual";
			dataGridViewCellStyle4.Format = "N1";
			dataGridViewCellStyle4.NullValue = null;
			this.percentual.DefaultCellStyle = dataGridViewCellStyle4;
			this.percentual.HeaderText = "%";
			this.percentual.Name = "percentual";
			this.percentual.ReadOnly = true;
			this.percentual.Width = 50;
			this.rnk.DataPropertyName = "rnk";
			this.rnk.HeaderText = "Rank";
			this.rnk.Name = "rnk";
			this.rnk.ReadOnly = true;
			this.rnk.Width = 75;
			this.aluno_data_vencto_plano.DataPropertyName = "aluno_data_vencto_plano";
			dataGridViewCellStyle5.Format = "d";
			dataGridViewCellStyle5.NullValue = null;
			this.aluno_data_vencto_plano.DefaultCellStyle = dataGridViewCellStyle5;
			this.aluno_data_vencto_plano.HeaderText = "Dt.Vencto";
			this.aluno_data_vencto_plano.Name = "aluno_data_vencto_plano";
			this.aluno_data_vencto_plano.ReadOnly = true;
			this.groupBoxCmp2.BackColor = Color.Transparent;
			this.groupBoxCmp2.Controls.Add(this.dtpDtFinal);
			this.groupBoxCmp2.Controls.Add(this.dtpDtInicio);
			this.groupBoxCmp2.Controls.Add(this.labelCmp7);
			this.groupBoxCmp2.Font = new Font("Segoe UI", 10f);
			this.groupBoxCmp2.ForeColor = Color.Black;
			this.groupBoxCmp2.Location = new System.Drawing.Point(10, 19);
			this.groupBoxCmp2.Name = "groupBoxCmp2";
			this.groupBoxCmp2.Size = new System.Drawing.Size(260, 70);
			this.groupBoxCmp2.TabIndex = 58;
			this.groupBoxCmp2.TabStop = false;
			this.groupBoxCmp2.Text = "Período de acesso";
			this.dtpDtFinal.BackColor = Color.FromArgb(232, 232, 232);
			this.dtpDtFinal.CustomFormat = "dd/MM/yyyy";
			this.dtpDtFinal.Font = new Font("Segoe UI", 10f);
			this.dtpDtFinal.ForeColor = Color.Black;
			this.dtpDtFinal.Format = DateTimePickerFormat.Custom;
			this.dtpDtFinal.IsNullValue = true;
			this.dtpDtFinal.Location = new System.Drawing.Point(144, 31);
			this.dtpDtFinal.MaxDate = new DateTime(0L);
			this.dtpDtFinal.MinDate = new DateTime(0L);
			this.dtpDtFinal.MinimumSize = new System.Drawing.Size(105, 25);
			this.dtpDtFinal.Name = "dtpDtFinal";
			this.dtpDtFinal.Size = new System.Drawing.Size(105, 25);
			this.dtpDtFinal.TabIndex = 4;
			this.dtpDtFinal.UseLimitValidation = false;
			this.dtpDtFinal.Value = new DateTime(0L);
			this.dtpDtInicio.BackColor = Color.FromArgb(232, 232, 232);
			this.dtpDtInicio.CustomFormat = "dd/MM/yyyy";
			this.dtpDtInicio.Font = new Font("Segoe UI", 10f);
			this.dtpDtInicio.ForeColor = Color.Black;
			this.dtpDtInicio.Format = DateTimePickerFormat.Custom;
			this.dtpDtInicio.IsNullValue = true;
			this.dtpDtInicio.Location = new System.Drawing.Point(11, 31);
			this.dtpDtInicio.MaxDate = new DateTime(0L);
			this.dtpDtInicio.MinDate = new DateTime(0L);
			this.dtpDtInicio.MinimumSize = new System.Drawing.Size(105, 25);
			this.dtpDtInicio.Name = "dtpDtInicio";
			this.dtpDtInicio.Size = new System.Drawing.Size(105, 25);
			this.dtpDtInicio.TabIndex = 3;
			this.dtpDtInicio.UseLimitValidation = false;
			this.dtpDtInicio.Value = new DateTime(0L);
			this.labelCmp7.AutoSize = true;
			this.labelCmp7.BackColor = Color.Transparent;
			this.labelCmp7.Font = new Font("Segoe UI", 10f);
			this.labelCmp7.ForeColor = Color.Black;
			this.labelCmp7.Location = new System.Drawing.Point(122, 37);
			this.labelCmp7.Name = "labelCmp7";
			this.labelCmp7.Size = new System.Drawing.Size(16, 19);
			this.labelCmp7.TabIndex = 2;
			this.labelCmp7.Text = "à";
			this.chkAtivos.AutoSize = true;
			this.chkAtivos.BackColor = Color.Transparent;
			this.chkAtivos.Font = new Font("Segoe UI", 10f);
			this.chkAtivos.ForeColor = Color.Black;
			this.chkAtivos.Location = new System.Drawing.Point(349, 52);
			this.chkAtivos.Name = "chkAtivos";
			this.chkAtivos.Size = new System.Drawing.Size(66, 23);
			this.chkAtivos.TabIndex = 67;
			this.chkAtivos.Text = "Ativos";
			this.ttpBase.SetToolTip(this.chkAtivos, "Se marcado apenas os alunos ATUALMENTE ATIVOS são considerados no ranking");
			this.chkAtivos.UseVisualStyleBackColor = false;
			this.txtMaxRank.AutoSizeFont = false;
			this.txtMaxRank.BackColor = Color.White;
			this.txtMaxRank.BoundText = "";
			this.txtMaxRank.Font = new Font("Segoe UI", 10f);
			this.txtMaxRank.ForeColor = Color.Black;
			this.txtMaxRank.IsEnterIgnoreTab = false;
			this.txtMaxRank.Location = new System.Drawing.Point(281, 50);
			this.txtMaxRank.Name = "txtMaxRank";
			this.txtMaxRank.Size = new System.Drawing.Size(62, 25);
			this.txtMaxRank.TabIndex = 68;
			this.txtMaxRank.TextAlign = HorizontalAlignment.Right;
			this.txtMaxRank.TextBoxType = TextBoxTypeList.WholeNumber;
			this.txtMaxRank.TextFormat = null;
			this.ttpBase.SetToolTip(this.txtMaxRank, "Limite máximo do ranking");
			this.labelCmp1.AutoSize = true;
			this.labelCmp1.BackColor = Color.Transparent;
			this.labelCmp1.Font = new Font("Segoe UI", 10f);
			this.labelCmp1.ForeColor = Color.Black;
			this.labelCmp1.Location = new System.Drawing.Point(277, 28);
			this.labelCmp1.Name = "labelCmp1";
			this.labelCmp1.Size = new System.Drawing.Size(67, 19);
			this.labelCmp1.TabIndex = 69;
			this.labelCmp1.Text = "Ranking ¹";
			this.labelCustomCmp1.AutoSize = true;
			this.labelCustomCmp1.BackColor = Color.Transparent;
			this.labelCustomCmp1.Font = new Font("Segoe UI", 7f);
			this.labelCustomCmp1.ForeColor = Color.Black;
			this.labelCustomCmp1.Location = new System.Drawing.Point(279, 77);
			this.labelCustomCmp1.Name = "labelCustomCmp1";
			this.labelCustomCmp1.Size = new System.Drawing.Size(247, 12);
			this.labelCustomCmp1.TabIndex = 115;
			this.labelCustomCmp1.Text = "Ranking ¹: É contabilizado com ao menos 1 acesso/dia";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(569, 513);
			base.DataGrid = this.dtgAcesso;
			this.MinimumSize = new System.Drawing.Size(0, 0);
			base.Name = "CatracaRankingFrm";
			this.Text = "Ranking de Acesso - Aluno";
			base.Title = "Ranking de Acesso - Aluno";
			base.UseAlterar = false;
			base.UseDetalhar = false;
			base.UseExcluir = false;
			base.UseIncluir = false;
			base.UseMenuMais = false;
			base.UsePesquisar = false;
			base.UseSep1 = false;
			base.UseTransferir = false;
			this.grpOpcoesPesquisa.ResumeLayout(false);
			this.grpOpcoesPesquisa.PerformLayout();
			this.pnlFormTitle.ResumeLayout(false);
			this.pnlFormTitle.PerformLayout();
			this.pnlFormContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtgAcesso)).EndInit();
			this.groupBoxCmp2.ResumeLayout(false);
			this.groupBoxCmp2.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The search results are bound here. The grid is read-only and does not let users add or
		/// delete rows.
		/// </summary>
		private Library.Components.Windows.Data.DataGridViewCmp dtgAcesso;

		private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;

		private Library.Components.Windows.Common.DateTimePickerCmp dtpDtFinal;

		private Library.Components.Windows.Common.DateTimePickerCmp dtpDtInicio;

		private Library.Components.Windows.Common.LabelCmp labelCmp7;

		private Library.Components.Windows.Common.LabelCmp labelCmp1;

		/// <summary>
		/// Accepts whole numbers only, and ExecutarBusca reads it as the rank cap.
		/// </summary>
		private Library.Components.Windows.Common.TextBoxCmp txtMaxRank;

		private Library.Components.Windows.Common.CheckBoxCmp chkAtivos;

		private DataGridViewTextBoxColumn matricula;

		private DataGridViewTextBoxColumn nome;

		private DataGridViewTextBoxColumn acessos;

		/// <summary>
		/// Shown with the N1 format, so 12.345 displays as 12.3.
		/// </summary>
		private DataGridViewTextBoxColumn percentual;

		private DataGridViewTextBoxColumn rnk;

		/// <summary>
		/// Shown with the short date format "d".
		/// </summary>
		private DataGridViewTextBoxColumn aluno_data_vencto_plano;

		private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
	}
}
