/*
 * Lets a user view a staff member's identity read-only and edit three targets: revenue, conversion
 * and retention. Preencher loads the unit combo and puts zero defaults in the target boxes.
 * Carregar reads the selected record by id, turns it away when its group outranks the current
 * user, and fills the fields and photo. Salvar writes the unit, status, audit text and parsed
 * targets onto that record, or onto a new one when none was loaded, and returns it.
 * ColaboradorEdit carries the loaded record from Carregar to Salvar.
 */
using System;
using System.Windows.Forms;

using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Interfaces;
using System.ComponentModel;
using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
	public class ColaboradorMetaEditorFrm
		: BaseEditorFrm
	{
		#region Properties

		/// <summary>
		/// Set only at the end of a Carregar that passes the rank check. While it is null, Salvar
		/// builds a new record.
		/// </summary>
		public FuncionarioPst ColaboradorEdit { get; set; }
        /// <summary>
        /// Holds the photo record that Carregar loaded. LimparFoto sets it back to null.
        /// </summary>
        private ArquivoPst Foto;

        #endregion

        #region Virtual Methods Override

        /// <summary>
        /// The defaults match the shapes Carregar writes: two decimals for the money target and one
        /// for each percentage.
        /// </summary>
        protected override void Preencher()
        {
            UseManterJanela = false;

			// The combo shows "nome" and uses "id" as its value, which Carregar relies on when it
			// selects the unit.
			cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true, false);

            txtMetaFatur.Text = "0,00";
            txtMetaConver.Text = "0,0";
            txtMetaRetenc.Text = "0,0";
		}

		protected override void Carregar(Int32 Index)
		{
			FuncionarioPst Colaborador = null;

			try
			{
				// With no selection the form keeps the defaults set in Preencher.
				if (ObjectSelectedList != null)
				{
					// ObjectSelectedList holds ids, and Index picks one: index 0 of ["15"] loads
					// record 15. An entry that is not numeric throws here. Grupo is loaded before
					// its Hierarquia is compared.
					Colaborador = new FuncionarioPst(Convert.ToInt32(ObjectSelectedList[Index]));
                    Colaborador.Grupo.Carregar();

                    // A lower Hierarquia value ranks higher, so staff ranked above the current
                    // user are refused; equal rank passes. Returning before any field is filled
                    // leaves ColaboradorEdit null.
                    if (Colaborador.Grupo.Hierarquia < Global.Funcionario.Grupo.Hierarquia)
                    {
                        ExceptHandler(new ExceptionHlp(DesktopMsg.COLAB_HIERARQ_MAIOR));
                        Close();
                        return;
                    }

                    // This matches against the combo's "id" value member.
                    cmbEmpresa.SelectedValue = Colaborador.Empresa.Id;
					txtNome.Text = Colaborador.Nome;
                    txtContaAcesso.Text = Colaborador.Usuario;
                    txtMatricula.Text = Colaborador.Codigo;
                    txtGrupo.Text = Colaborador.Grupo.Nome;
                    txtMetaFatur.Text = FormatterHlp.FormatCurrencyToString(Colaborador.MetaFaturamento);
                    // One decimal, e.g. 12.35 shows as 12.4 with the culture's separator.
                    txtMetaConver.Text = String.Format("{0:0.0}", Colaborador.MetaConversao);
                    txtMetaRetenc.Text = String.Format("{0:0.0}", Colaborador.MetaRetencao);

                    if (Colaborador.Foto != null)
                    {
                        Foto = Colaborador.Foto;
                        // A photo that fails to load leaves the default picture, and the error is
                        // shown only when stack traces are enabled.
                        try { pctFoto.Image = Colaborador.ObterReplicaFoto(Foto); }
                        catch (Exception ex) { if (ContextHlp.UseShowStackTrace) ExceptHandler(ex); }
                    }

                    ColaboradorEdit = Colaborador;
                }
			}
			finally
			{
				// Only the local variable is cleared, and ColaboradorEdit still refers to the
				// loaded object.
				Colaborador = null;
			}
		}

		protected override DataActionItf Salvar(ref String SavedMessage)
		{
			FuncionarioPst Colaborador = ColaboradorEdit;

			// With nothing loaded, a new record is built. Its biometric flag comes from a
			// parameter read as a number, so "0" gives false and any other number gives true.
			if (Colaborador == null)
            {
                Colaborador = new FuncionarioPst() { AcessoBiometria = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("USE_EXIGE_BIOMETRIA_PADRAO", true, ""))) };
            }

            // Cleared first, so the saved unit is null whenever the combo has no selection.
            Colaborador.Empresa = null;

            // A SelectedIndex of -1 means nothing is selected, so Empresa stays null.
            if (cmbEmpresa.SelectedIndex > -1)
			{
				Colaborador.Empresa = new EmpresaPst
				{
					Id = Convert.ToInt32(cmbEmpresa.SelectedValue)
				};
			}

			// Every save marks the record with status "AT", whatever it held before.
			Colaborador.Status = "AT";
			// Audit text is "user - server date - action", e.g. "ana - <date> - Alterar".
			Colaborador.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);

            // The two percentage targets go through the same currency parser as the revenue
            // target.
            Colaborador.MetaFaturamento = FormatterHlp.FormatStringToCurrency(this.txtMetaFatur.Text, "meta de faturamento");
            Colaborador.MetaConversao = FormatterHlp.FormatStringToCurrency(this.txtMetaConver.Text, "meta de conversão");
            Colaborador.MetaRetencao = FormatterHlp.FormatStringToCurrency(this.txtMetaRetenc.Text, "meta de retenção");

            return Colaborador;
		}

        /// <summary>
        /// Removes the shown image and its hash name, and marks the picture box as changed.
        /// </summary>
        private void LimparFoto() {
            pctFoto.IsChanged = true;
            pctFoto.Image = null;
            pctFoto.HashName = "";
            Foto = null;
        }
        #endregion
        #region Initialize Components

        /// <summary>
        /// Only builds the controls. The overrides above fill them in.
        /// </summary>
        public ColaboradorMetaEditorFrm()
        {
            InitializeComponent();

        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the designer components before the base class disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The percentage boxes are numeric with MaxLength 4, and the revenue box uses the money
        /// type with MaxLength 15. The identity fields and the unit combo are disabled, so only the
        /// targets can be edited. Equal minimum and maximum sizes fix the window at 631x455.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColaboradorMetaEditorFrm));
            this.flowLayoutPanelCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.FlowLayoutPanelCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMetaRetenc = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMetaConver = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMetaFatur = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtGrupo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblUnidade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pctFoto = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.txtContaAcesso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.groupBoxCmp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Size = new System.Drawing.Size(629, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 425);
            this.pnlBottom.Size = new System.Drawing.Size(629, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Controls.Add(this.groupBoxCmp1);
            this.pnlFormTitle.Controls.Add(this.flowLayoutPanelCmp1);
            this.pnlFormTitle.Size = new System.Drawing.Size(629, 20);
            this.pnlFormTitle.Controls.SetChildIndex(this.lblTituloJanela, 0);
            this.pnlFormTitle.Controls.SetChildIndex(this.flowLayoutPanelCmp1, 0);
            this.pnlFormTitle.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp2);
            this.pnlFormContainer.Size = new System.Drawing.Size(631, 455);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp2, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(190, 19);
            this.lblTituloJanela.Text = "Funcionário - Definir Metas";
            // 
            // flowLayoutPanelCmp1
            // 
            this.flowLayoutPanelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.flowLayoutPanelCmp1.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanelCmp1.Location = new System.Drawing.Point(3, 22);
            this.flowLayoutPanelCmp1.Name = "flowLayoutPanelCmp1";
            this.flowLayoutPanelCmp1.Size = new System.Drawing.Size(604, 229);
            this.flowLayoutPanelCmp1.TabIndex = 126;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(3, 20);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(200, 100);
            this.groupBoxCmp1.TabIndex = 126;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "groupBoxCmp1";
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.groupBoxCmp3);
            this.groupBoxCmp2.Controls.Add(this.txtGrupo);
            this.groupBoxCmp2.Controls.Add(this.labelCmp4);
            this.groupBoxCmp2.Controls.Add(this.cmbEmpresa);
            this.groupBoxCmp2.Controls.Add(this.lblUnidade);
            this.groupBoxCmp2.Controls.Add(this.txtMatricula);
            this.groupBoxCmp2.Controls.Add(this.labelCmp7);
            this.groupBoxCmp2.Controls.Add(this.pctFoto);
            this.groupBoxCmp2.Controls.Add(this.txtContaAcesso);
            this.groupBoxCmp2.Controls.Add(this.labelCmp2);
            this.groupBoxCmp2.Controls.Add(this.txtNome);
            this.groupBoxCmp2.Controls.Add(this.labelCmp1);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(7, 50);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(615, 370);
            this.groupBoxCmp2.TabIndex = 126;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Cadastro";
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Controls.Add(this.labelCmp8);
            this.groupBoxCmp3.Controls.Add(this.labelCmp6);
            this.groupBoxCmp3.Controls.Add(this.txtMetaRetenc);
            this.groupBoxCmp3.Controls.Add(this.labelCmp5);
            this.groupBoxCmp3.Controls.Add(this.txtMetaConver);
            this.groupBoxCmp3.Controls.Add(this.txtMetaFatur);
            this.groupBoxCmp3.Controls.Add(this.labelCmp3);
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(186, 122);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new System.Drawing.Size(419, 238);
            this.groupBoxCmp3.TabIndex = 156;
            this.groupBoxCmp3.TabStop = false;
            this.groupBoxCmp3.Text = "Metas";
            // 
            // labelCmp8
            // 
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(110, 17);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(303, 210);
            this.labelCmp8.TabIndex = 152;
            this.labelCmp8.Text = resources.GetString("labelCmp8.Text");
            // 
            // labelCmp6
            // 
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(6, 158);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(98, 41);
            this.labelCmp6.TabIndex = 151;
            this.labelCmp6.Text = "Retenção\r\n(em %)";
            this.labelCmp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMetaRetenc
            // 
            this.txtMetaRetenc.AutoSizeFont = false;
            this.txtMetaRetenc.BackColor = System.Drawing.Color.White;
            this.txtMetaRetenc.BoundText = "";
            this.txtMetaRetenc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMetaRetenc.ForeColor = System.Drawing.Color.Black;
            this.txtMetaRetenc.IsEnterIgnoreTab = false;
            this.txtMetaRetenc.Location = new System.Drawing.Point(10, 202);
            this.txtMetaRetenc.MaxLength = 4;
            this.txtMetaRetenc.Name = "txtMetaRetenc";
            this.txtMetaRetenc.Size = new System.Drawing.Size(94, 25);
            this.txtMetaRetenc.TabIndex = 150;
            this.txtMetaRetenc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetaRetenc.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            // 
            // labelCmp5
            // 
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(6, 88);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(98, 41);
            this.labelCmp5.TabIndex = 149;
            this.labelCmp5.Text = "Conversão\r\n(em %)";
            this.labelCmp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMetaConver
            // 
            this.txtMetaConver.AutoSizeFont = false;
            this.txtMetaConver.BackColor = System.Drawing.Color.White;
            this.txtMetaConver.BoundText = "";
            this.txtMetaConver.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMetaConver.ForeColor = System.Drawing.Color.Black;
            this.txtMetaConver.IsEnterIgnoreTab = false;
            this.txtMetaConver.Location = new System.Drawing.Point(10, 132);
            this.txtMetaConver.MaxLength = 4;
            this.txtMetaConver.Name = "txtMetaConver";
            this.txtMetaConver.Size = new System.Drawing.Size(94, 25);
            this.txtMetaConver.TabIndex = 148;
            this.txtMetaConver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetaConver.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            // 
            // txtMetaFatur
            // 
            this.txtMetaFatur.AutoSizeFont = false;
            this.txtMetaFatur.BackColor = System.Drawing.Color.White;
            this.txtMetaFatur.BoundText = "";
            this.txtMetaFatur.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMetaFatur.ForeColor = System.Drawing.Color.Black;
            this.txtMetaFatur.IsEnterIgnoreTab = false;
            this.txtMetaFatur.Location = new System.Drawing.Point(10, 61);
            this.txtMetaFatur.MaxLength = 15;
            this.txtMetaFatur.Name = "txtMetaFatur";
            this.txtMetaFatur.Size = new System.Drawing.Size(94, 25);
            this.txtMetaFatur.TabIndex = 146;
            this.txtMetaFatur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetaFatur.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Dinheiro;
            // 
            // labelCmp3
            // 
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 17);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(98, 41);
            this.labelCmp3.TabIndex = 145;
            this.labelCmp3.Text = "Faturamento\r\n(em Valor)";
            this.labelCmp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtGrupo
            // 
            this.txtGrupo.AutoSizeFont = false;
            this.txtGrupo.BackColor = System.Drawing.Color.White;
            this.txtGrupo.BoundText = "";
            this.txtGrupo.Enabled = false;
            this.txtGrupo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtGrupo.ForeColor = System.Drawing.Color.Black;
            this.txtGrupo.IsEnterIgnoreTab = false;
            this.txtGrupo.Location = new System.Drawing.Point(410, 91);
            this.txtGrupo.MaxLength = 255;
            this.txtGrupo.Name = "txtGrupo";
            this.txtGrupo.Size = new System.Drawing.Size(195, 25);
            this.txtGrupo.TabIndex = 155;
            this.txtGrupo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.None;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(406, 69);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(157, 19);
            this.labelCmp4.TabIndex = 154;
            this.labelCmp4.Text = "Grupo (ocupação/cargo)";
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.DropDownWidth = 300;
            this.cmbEmpresa.Enabled = false;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(186, 41);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(218, 25);
            this.cmbEmpresa.TabIndex = 153;
            this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade de negócio");
            // 
            // lblUnidade
            // 
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.BackColor = System.Drawing.Color.Transparent;
            this.lblUnidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblUnidade.ForeColor = System.Drawing.Color.Black;
            this.lblUnidade.Location = new System.Drawing.Point(182, 19);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Size = new System.Drawing.Size(60, 19);
            this.lblUnidade.TabIndex = 152;
            this.lblUnidade.Text = "Unidade";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Enabled = false;
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(410, 41);
            this.txtMatricula.MaxLength = 255;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(94, 25);
            this.txtMatricula.TabIndex = 144;
            this.txtMatricula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMatricula.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.None;
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(406, 19);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(66, 19);
            this.labelCmp7.TabIndex = 143;
            this.labelCmp7.Text = "Matrícula";
            // 
            // pctFoto
            // 
            this.pctFoto.BackColor = System.Drawing.Color.Transparent;
            this.pctFoto.BackgroundImage = global::Briviza.Gestor.Desktop.Academia.Properties.Resources.Pessoa;
            this.pctFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctFoto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctFoto.ForeColor = System.Drawing.Color.Black;
            this.pctFoto.HashName = null;
            this.pctFoto.IsChanged = false;
            this.pctFoto.Location = new System.Drawing.Point(11, 24);
            this.pctFoto.Name = "pctFoto";
            this.pctFoto.Size = new System.Drawing.Size(165, 208);
            this.pctFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctFoto.TabIndex = 129;
            this.pctFoto.TabStop = false;
            // 
            // txtContaAcesso
            // 
            this.txtContaAcesso.AutoSizeFont = false;
            this.txtContaAcesso.BackColor = System.Drawing.Color.White;
            this.txtContaAcesso.BoundText = "";
            this.txtContaAcesso.Enabled = false;
            this.txtContaAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtContaAcesso.ForeColor = System.Drawing.Color.Black;
            this.txtContaAcesso.IsEnterIgnoreTab = false;
            this.txtContaAcesso.Location = new System.Drawing.Point(510, 41);
            this.txtContaAcesso.MaxLength = 25;
            this.txtContaAcesso.Name = "txtContaAcesso";
            this.txtContaAcesso.Size = new System.Drawing.Size(95, 25);
            this.txtContaAcesso.TabIndex = 128;
            this.txtContaAcesso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.None;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(506, 19);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(56, 19);
            this.labelCmp2.TabIndex = 127;
            this.labelCmp2.Text = "Usuário";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(186, 91);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(218, 25);
            this.txtNome.TabIndex = 126;
            this.txtNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.None;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(182, 69);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(46, 19);
            this.labelCmp1.TabIndex = 125;
            this.labelCmp1.Text = "Nome";
            // 
            // ColaboradorMetaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 455);
            this.MaximumSize = new System.Drawing.Size(631, 455);
            this.MinimumSize = new System.Drawing.Size(631, 455);
            this.Name = "ColaboradorMetaEditorFrm";
            this.Text = "Funcionário - Cadastro";
            this.Title = "Funcionário - Definir Metas";
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.groupBoxCmp3.ResumeLayout(false);
            this.groupBoxCmp3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctFoto)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These are the controls that InitializeComponent creates, which the load and save methods
        /// read and write.
        /// </summary>
        private GroupBoxCmp groupBoxCmp1;
        private FlowLayoutPanelCmp flowLayoutPanelCmp1;
        private GroupBoxCmp groupBoxCmp2;
        private PictureBoxCmp pctFoto;
        private TextBoxCmp txtContaAcesso;
        private LabelCmp labelCmp2;
        private TextBoxCmp txtNome;
        private LabelCmp labelCmp1;
        private TextBoxCmp txtMatricula;
        private LabelCmp labelCmp7;
        private ComboBoxCmp cmbEmpresa;
        private LabelCmp lblUnidade;
        private TextBoxCmp txtGrupo;
        private LabelCmp labelCmp4;
        private GroupBoxCmp groupBoxCmp3;
        private LabelCmp labelCmp8;
        private LabelCmp labelCmp6;
        private TextBoxCmp txtMetaRetenc;
        private LabelCmp labelCmp5;
        private TextBoxCmp txtMetaConver;
        private TextBoxCmp txtMetaFatur;
        private LabelCmp labelCmp3;
        #endregion
    }
}
