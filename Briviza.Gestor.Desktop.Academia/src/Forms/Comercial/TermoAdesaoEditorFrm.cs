/*
 * Edits one adhesion term template record: its description, its print layout file name and its
 * signature-use option. Preencher lists the printable keywords and sets defaults, and Carregar
 * fills the fields from the record whose id is chosen in ObjectSelectedList. Salvar turns the
 * fields back into a TermoAdesaoPst and returns it. TermoAdesaoEdit is shared by these steps: once
 * Carregar has set it, Salvar changes that same object instead of building a new record. The two
 * buttons open the layout in Word or open the templates folder in Explorer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using ContextHlp = Briviza.Gestor.Library.Core.Classes.Helpers.ContextHlp;
using DesktopMsg = Briviza.Gestor.Library.Core.Classes.DesktopMsg;
using ExceptionHlp = Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp;
using FormatterHlp = Briviza.Gestor.Library.Core.Classes.Helpers.FormatterHlp;
using SettingKeyList = Briviza.Gestor.Library.Core.Classes.Helpers.SettingKeyList;
using EmpresaPst = Briviza.Gestor.Library.Business.Classes.Administracao.EmpresaPst;
using DataActionItf = Briviza.Gestor.Library.Core.Interfaces.DataActionItf;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Comercial;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
	public class TermoAdesaoEditorFrm : Briviza.Gestor.Library.Components.Desktop.Forms.BaseEditorFrm
	{
		private System.ComponentModel.IContainer components; // Required designer variable.
		private Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp btnVerArquivo;
		private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtArquivo;
		private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
		private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
		private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDescricao;
		private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp2;
		private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
		private Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp btnAbrirPasta;
		private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
		private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtKeyWords;
		private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbOpcaoAssinatura;
		private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp2;

		#region Propriedades

		/// <summary>
		/// Carregar sets this, and Salvar reuses it when it is not null. When it is null, Salvar
		/// creates a new record.
		/// </summary>
		public TermoAdesaoPst TermoAdesaoEdit { get; set; }
		#endregion

		#region Métodos (Overrides)
		protected override void Preencher()
		{
			DataTable dtbKeyWords = null;
			try
			{
				// Each row of the returned table gives one keyword, read from its "keyword"
				// column.
				dtbKeyWords = new ContratoPst().ObterDadosImp(0, 0);

				if (dtbKeyWords != null && dtbKeyWords.Rows.Count > 0)
				{
					// Text is appended to, not replaced, so each keyword ends with a new line and
					// any text already in the box stays.
					foreach (DataRow row in dtbKeyWords.Rows)
						txtKeyWords.Text += Convert.ToString(row["keyword"]) + ContextHlp.NEW_LINE;
				}

				// Index 0 is "Selecionar", so a new record starts with no option, and Salvar would
				// store -1 unless the user picks one.
				cmbOpcaoAssinatura.SelectedIndex = 0;
				txtDescricao.Focus();
			}
			finally
			{
				dtbKeyWords = null;
			}
		}
		protected override void Carregar(int Index)
		{
			if (ObjectSelectedList != null)
			{
				// ObjectSelectedList holds record ids, and Index picks the one to load.
				TermoAdesaoPst termoAdesao = new TermoAdesaoPst(Convert.ToInt32(ObjectSelectedList[Index]));
				txtDescricao.Text = termoAdesao.Descricao;
				txtArquivo.Text = termoAdesao.Arquivo;
				
				// A negative stored option means none, so the combo selection is left as it is.
				if (termoAdesao.OpcaoAssinatura >= 0)
				{
					// Combo index 0 is the "Selecionar" placeholder, so a stored option n shows at
					// index n + 1. For example, stored 1 selects "VIGENTE APENAS PARA RECORRENTE"
					// at index 2.
					cmbOpcaoAssinatura.SelectedIndex = termoAdesao.OpcaoAssinatura + 1;
				}

				// Keeping this object means the next Salvar updates the loaded record rather than
				// creating a new one.
				TermoAdesaoEdit = termoAdesao;
			}
		}
		protected override DataActionItf Salvar(ref string SavedMessage)
		{
			// With no loaded record, this creates a new active ("AT") template for the current
			// company's group.
			TermoAdesaoPst termoAdesaoRec = TermoAdesaoEdit ?? new TermoAdesaoPst
			{
				Status = "AT",
				EmpresaGrupo = new EmpresaPst { Id = Global.Empresa.EmpresaGrupo.Id }
			};

			// Audit text is "user - server date/time - form action", rewritten on every save.
			termoAdesaoRec.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
			termoAdesaoRec.Descricao = txtDescricao.Text;
			termoAdesaoRec.Arquivo = txtArquivo.Text;
            // -1 means no option chosen. It is kept when "Selecionar" (index 0) or nothing is
            // selected.
            termoAdesaoRec.OpcaoAssinatura = -1;

            if (cmbOpcaoAssinatura.SelectedIndex >= 1)
			{
				// Reverses the offset from Carregar. Index 3, "VIGENTE APENAS PARA CARNET", is
				// stored as 2.
				termoAdesaoRec.OpcaoAssinatura = Convert.ToInt16(cmbOpcaoAssinatura.SelectedIndex - 1);
			}

			// The record is only filled here and returned to the caller; nothing in this method
			// stores it.
			return termoAdesaoRec;
		}
		#endregion

		#region Eventos (Component)
		private void btnVerArquivo_Click(object sender, EventArgs e)
		{
			try
			{
				string nomeArquivo = txtArquivo.Text;

				// With an empty file name, the click does nothing.
				if (!string.IsNullOrEmpty(nomeArquivo))
				{
					// A null result means the template was not found and leads to the error in the
					// else branch.
					FileInfo documento = Global.FindTemplate(nomeArquivo, false);

					if (documento != null)
					{
						// The warning comes before Word opens the layout.
						ShowDialogExclamation(DesktopMsg.ALERTA_EDITAR_LAYOUT);
						// Word is given the template's full path, both when it is opened and when
						// it is shown.
						WordHlp word = new WordHlp(documento.FullName);
						word.Open();
						word.Show(documento.FullName);
					}
					else
					{
						// A template that is not found is reported through ExceptHandler, with its
						// name.
						throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.ARQUIVO_NAO_ENCONTRADO, nomeArquivo);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors from the lookup, from the not-found case or from Word all end up here, so
				// the click never throws.
				ExceptHandler(ex);
			}
		}
		private void btnAbrirPasta_Click(object sender, EventArgs e)
		{
            string diretorioBase = "";

            try
            {
                // The templates folder sits under the LayoutFilesPath setting.
                diretorioBase = FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.STORAGE_FILE_PATH) + @"\templates\", false);
                // The folder path built above is passed as Explorer's argument. Errors from
                // reading the setting or from starting the process go to ExceptHandler.
                System.Diagnostics.Process.Start("Explorer", diretorioBase);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
		#endregion

		#region Construtores
		public TermoAdesaoEditorFrm()
		{
			InitializeComponent();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// The designer container is disposed only when disposing is true, and the base form is
		/// always disposed after it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// The order of the four combo items fixes the offset used by Carregar and Salvar.
		/// Inserting or reordering items changes which stored value each choice maps to. The equal
		/// minimum and maximum sizes keep the form at 797 by 355.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TermoAdesaoEditorFrm));
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbOpcaoAssinatura = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.btnAbrirPasta = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtKeyWords = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.btnVerArquivo = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.txtArquivo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDescricao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(795, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 323);
            this.pnlBottom.Size = new System.Drawing.Size(795, 30);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(795, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(797, 355);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(201, 19);
            this.lblTituloJanela.Text = "Termo de Adesão - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.labelCustomCmp2);
            this.grpCadastro.Controls.Add(this.cmbOpcaoAssinatura);
            this.grpCadastro.Controls.Add(this.btnAbrirPasta);
            this.grpCadastro.Controls.Add(this.groupBoxCmp1);
            this.grpCadastro.Controls.Add(this.btnVerArquivo);
            this.grpCadastro.Controls.Add(this.txtArquivo);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.txtDescricao);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 50);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(777, 266);
            this.grpCadastro.TabIndex = 58;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(10, 176);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(362, 80);
            this.labelCustomCmp2.TabIndex = 176;
            this.labelCustomCmp2.Text = resources.GetString("labelCustomCmp2.Text");
            // 
            // cmbOpcaoAssinatura
            // 
            this.cmbOpcaoAssinatura.AcceptAllText = false;
            this.cmbOpcaoAssinatura.BackColor = System.Drawing.Color.White;
            this.cmbOpcaoAssinatura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOpcaoAssinatura.ForeColor = System.Drawing.Color.Black;
            this.cmbOpcaoAssinatura.FormattingEnabled = true;
            this.cmbOpcaoAssinatura.Items.AddRange(new object[] {
            "Selecionar",
            "VIGENTE PARA RECORRENTE E CARNET",
            "VIGENTE APENAS PARA RECORRENTE",
            "VIGENTE APENAS PARA CARNET"});
            this.cmbOpcaoAssinatura.Location = new System.Drawing.Point(12, 147);
            this.cmbOpcaoAssinatura.Name = "cmbOpcaoAssinatura";
            this.cmbOpcaoAssinatura.Size = new System.Drawing.Size(360, 25);
            this.cmbOpcaoAssinatura.TabIndex = 72;
            // 
            // btnAbrirPasta
            // 
            this.btnAbrirPasta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbrirPasta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnAbrirPasta.FlatAppearance.BorderSize = 0;
            this.btnAbrirPasta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrirPasta.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnAbrirPasta.ForeColor = System.Drawing.Color.White;
            this.btnAbrirPasta.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.AbrirPasta;
            this.btnAbrirPasta.Location = new System.Drawing.Point(340, 95);
            this.btnAbrirPasta.Margin = new System.Windows.Forms.Padding(4);
            this.btnAbrirPasta.Name = "btnAbrirPasta";
            this.btnAbrirPasta.Size = new System.Drawing.Size(32, 25);
            this.btnAbrirPasta.TabIndex = 70;
            this.ttpBase.SetToolTip(this.btnAbrirPasta, "Abrir a pasta onde ficam os arquivos");
            this.btnAbrirPasta.UseVisualStyleBackColor = false;
            this.btnAbrirPasta.Click += new System.EventHandler(this.btnAbrirPasta_Click);
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.txtKeyWords);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(381, 21);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(387, 235);
            this.groupBoxCmp1.TabIndex = 67;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Lista de Palavras-Chave disponíveis para Impressão";
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.AutoSizeFont = false;
            this.txtKeyWords.BackColor = System.Drawing.Color.White;
            this.txtKeyWords.BoundText = "";
            this.txtKeyWords.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtKeyWords.ForeColor = System.Drawing.Color.Black;
            this.txtKeyWords.IsEnterIgnoreTab = false;
            this.txtKeyWords.Location = new System.Drawing.Point(11, 22);
            this.txtKeyWords.MaxLength = 30000;
            this.txtKeyWords.Multiline = true;
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.ReadOnly = true;
            this.txtKeyWords.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKeyWords.Size = new System.Drawing.Size(367, 202);
            this.txtKeyWords.TabIndex = 64;
            this.txtKeyWords.TextBoxType = ((Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList)(0));
            this.txtKeyWords.TextFormat = null;
            // 
            // btnVerArquivo
            // 
            this.btnVerArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVerArquivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnVerArquivo.FlatAppearance.BorderSize = 0;
            this.btnVerArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnVerArquivo.ForeColor = System.Drawing.Color.White;
            this.btnVerArquivo.Image = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Alterar;
            this.btnVerArquivo.Location = new System.Drawing.Point(303, 95);
            this.btnVerArquivo.Margin = new System.Windows.Forms.Padding(4);
            this.btnVerArquivo.Name = "btnVerArquivo";
            this.btnVerArquivo.Size = new System.Drawing.Size(32, 25);
            this.btnVerArquivo.TabIndex = 66;
            this.ttpBase.SetToolTip(this.btnVerArquivo, "Abrir arquivo para edição");
            this.btnVerArquivo.UseVisualStyleBackColor = false;
            this.btnVerArquivo.Click += new System.EventHandler(this.btnVerArquivo_Click);
            // 
            // txtArquivo
            // 
            this.txtArquivo.AutoSizeFont = false;
            this.txtArquivo.BackColor = System.Drawing.Color.White;
            this.txtArquivo.BoundText = "";
            this.txtArquivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtArquivo.ForeColor = System.Drawing.Color.Black;
            this.txtArquivo.IsEnterIgnoreTab = false;
            this.txtArquivo.Location = new System.Drawing.Point(12, 95);
            this.txtArquivo.MaxLength = 225;
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(284, 25);
            this.txtArquivo.TabIndex = 65;
            this.txtArquivo.TextBoxType = ((Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList)(0));
            this.txtArquivo.TextFormat = null;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(8, 73);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(159, 19);
            this.labelCmp3.TabIndex = 64;
            this.labelCmp3.Text = "Layout para Impressão *";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(8, 125);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(124, 19);
            this.labelCmp1.TabIndex = 62;
            this.labelCmp1.Text = "Uso em Assinatura";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoSizeFont = false;
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.BoundText = "";
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtDescricao.IsEnterIgnoreTab = false;
            this.txtDescricao.Location = new System.Drawing.Point(12, 43);
            this.txtDescricao.MaxLength = 225;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(360, 25);
            this.txtDescricao.TabIndex = 61;
            this.txtDescricao.TextBoxType = ((Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList)(0));
            this.txtDescricao.TextFormat = null;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(8, 21);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(77, 19);
            this.labelCmp2.TabIndex = 60;
            this.labelCmp2.Text = "Descrição *";
            // 
            // TermoAdesaoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 355);
            this.MaximumSize = new System.Drawing.Size(797, 355);
            this.MinimumSize = new System.Drawing.Size(797, 355);
            this.Name = "TermoAdesaoEditorFrm";
            this.Text = "Termo de Adesão - Cadastro";
            this.Title = "Termo de Adesão - Cadastro";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
