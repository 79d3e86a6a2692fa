/*
 * Loads a member or visitor by Id, shows their name and current token plan, and fills a combo with
 * token-enabled plans of the current company group that have status AT and are in date, adding a
 * no-renewal rule for visitors. Saving rebuilds the same person from their Id and sets or clears
 * the plan link with a server-time audit stamp. It writes the change inside a transaction that is
 * rolled back and rethrown on any error. Carregar and Salvar override BaseEditorFrm, and both
 * depend on AlunoEdit or VisitanteEdit being set beforehand; only the Id of that object is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    /// <summary>
    /// Dialog that links a member (AlunoEdit) or visitor (VisitanteEdit) to a token plan. The
    /// caller sets one of them before loading.
    /// </summary>
    public class TokenPlanoEditorFrm : BaseEditorFrm
	{
		#region Fields

        private IContainer components;
        private Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Library.Components.Windows.Common.ComboBoxCmp cmbPlano;
        private Library.Components.Windows.Common.LabelCmp lblConsultorVendas;
        private Library.Components.Windows.Common.TextBoxCmp txtPlanoTokenAtual;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.TextBoxCmp txtNome;
        private Library.Components.Windows.Common.LabelCmp lblDescricao;

		#endregion Fields

		#region Properties

        public VisitantePst VisitanteEdit { get; set; }

        public AlunoPst AlunoEdit { get; set; }

		#endregion Properties

		#region Methods

		protected override void Preencher()
		{
            // Nothing to prefill beyond Carregar, so the plan choice gets focus.
            cmbPlano.Focus();
		}

		/// <summary>
		/// Returns null after a successful save and leaves SavedMessage unchanged; failures reach
		/// the caller as exceptions, not as a return value.
		/// </summary>
		protected override DataActionItf Salvar(ref string SavedMessage)
		{
            // Declared outside the try so the finally block can reach them.
            VisitantePst Visitante = null;
            AlunoPst Aluno = null;

			try
			{
                // With neither target set, this throws before any database work, and the exception
                // reaches the caller through the rethrowing catch.
                if (AlunoEdit == null & VisitanteEdit == null)
                {
                    throw new ExceptionHlp(DesktopMsg.TOKEN_ATRIB_NAO_INF);
                }

                // Server time, not the local clock, so audit stamps agree across workstations.
                DateTime now = Sql.GetDate();

                // One of the two targets must be set. When both are, only the member is saved.
                if (AlunoEdit != null)
                {
                    // Built from the Id, so the instance passed in is left unchanged.
                    Aluno = new AlunoPst(AlunoEdit.Id);
                    // Audit text reads "<user> - <formatted server time> - VINCULAR TOKEN".
                    Aluno.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(now) + " - VINCULAR TOKEN";

                    // With no plan selected, the person's token plan link is cleared.
                    if (cmbPlano.IsSelected)
                    {
                        // Only the Id is filled. It comes from the combo's value member, which
                        // Carregar binds to the plan's id column.
                        Aluno.TokenPlano = new PlanoPst()
                        {
                            Id = Convert.ToInt32(cmbPlano.SelectedValue)
                        };
                    }
                    else
                    {
                        Aluno.TokenPlano = null;
                    }

                    // The transaction spans only the update. Any exception rolls it back in the
                    // catch and is rethrown.
                    Sql.BeginTransaction();
                    // Alterar writes the rebuilt member, carrying both the new audit text and
                    // either the plan link or null.
                    Aluno.Alterar();
                    Sql.Commit();
                }
                else if (VisitanteEdit != null)
                {
                    // Same steps as the member branch, applied to the visitor record.
                    Visitante = new VisitantePst(VisitanteEdit.Id);
                    Visitante.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(now) + " - VINCULAR TOKEN";

                    if (cmbPlano.IsSelected)
                    {
                        Visitante.TokenPlano = new PlanoPst()
                        {
                            Id = Convert.ToInt32(cmbPlano.SelectedValue)
                        };
                    }
                    else
                    {
                        Visitante.TokenPlano = null;
                    }

                    Sql.BeginTransaction();
                    Visitante.Alterar();
                    Sql.Commit();
                }
                
                // Mirrors the saved choice into the read-only field. It becomes empty when the
                // link was cleared.
                txtPlanoTokenAtual.Text = cmbPlano.Text;

				return null;
			}
			catch
			{
                // Runs for any failure in the try, including one from Alterar or Commit; throw
                // without an operand keeps the original stack trace.
                Sql.Rollback();

				throw;
			}
			finally
			{
				// Clearing the locals does not touch the data, which by now is either written or
				// rolled back.
				Visitante = default(VisitantePst);
                Aluno = default(AlunoPst);
            }
		}

		/// <summary>
		/// Builds the plan query, fills the name and current-plan fields from the target, then
		/// binds the combo from one Pesquisar call at the end.
		/// </summary>
		protected override void Carregar(int Index)
		{
            VisitantePst Visitante = null;
            AlunoPst Aluno = null;
            PlanoPst Plano = null;

			try
			{
                // The server date drives the validity window below, so every workstation lists the
                // same plans on a given day.
                DateTime now = Sql.GetDate();

				// The Filters list is created here because each Add below needs it.
				Plano = new PlanoPst
				{
					Filters = new List<BaseMdl.Filter>()
				};

                // Lists plans of the current company plus plans with no company set, which are
                // shared.
                Plano.Filters.Add(new BaseMdl.Filter("(([empresa_id] = @empresa_id AND [empresa_id] IS NOT NULL) OR ([empresa_id] IS NULL))", BaseMdl.FilterModeEnm.RoundBrackets) { FixedParamName = "@empresa_id", FieldValue = Global.Empresa.Id });
                // Only plans whose status column equals AT.
                Plano.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                // Limits plans to the logged-in company's group, on top of the company rule above.
                Plano.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                // Both bounds are inclusive and compare the date part only, so a plan whose final
                // day is today still appears.
                Plano.Filters.Add(new BaseMdl.Filter("[data_vigencia_inicio]", BaseMdl.FilterModeEnm.LessThanOrEqual, now.Date));
                Plano.Filters.Add(new BaseMdl.Filter("[data_vigencia_final]", BaseMdl.FilterModeEnm.GreaterThanOrEqual, now.Date));
                // Keeps only token-enabled plans. A NULL [use_Token] counts as disabled.
                Plano.Filters.Add(new BaseMdl.Filter("ISNULL([use_Token], 0) = 1", BaseMdl.FilterModeEnm.Custom));

                // The renewal filter is added only in this branch, before Pesquisar runs at the
                // end.
                if (VisitanteEdit != null)
                {
                    Visitante = new VisitantePst(VisitanteEdit.Id);
                    this.txtNome.Text = Visitante.Nome;

                    // With no linked plan, the current-plan field keeps its existing text.
                    if (Visitante.TokenPlano != null)
                    {
                        Visitante.TokenPlano.Carregar();
                        // Reloaded by Id so Descricao is filled for the read-only field.
                        Visitante.TokenPlano = new PlanoPst(Visitante.TokenPlano.Id);

                        this.txtPlanoTokenAtual.Text = Visitante.TokenPlano.Descricao;
                    }

                    // Visitors may only be linked to plans without renewal. A NULL [use_renovacao]
                    // counts as 0, so such plans stay listed.
                    Plano.Filters.Add(new BaseMdl.Filter("ISNULL([use_renovacao], 0) = 0", BaseMdl.FilterModeEnm.Custom));
                }
                else if (AlunoEdit != null)
                {
                    // Members get no renewal filter, so plans with or without renewal are offered.
                    Aluno = new AlunoPst(AlunoEdit.Id);
                    this.txtNome.Text = Aluno.Nome;

                    if (Aluno.TokenPlano != null)
                    {
                        Aluno.TokenPlano.Carregar();
                        Aluno.TokenPlano = new PlanoPst(Aluno.TokenPlano.Id);

                        this.txtPlanoTokenAtual.Text = Aluno.TokenPlano.Descricao;
                    }
                }

                // Shows "descricao" and stores "id" as the value, which Salvar converts to int.
                cmbPlano.LoadDataSource("descricao", "id", Plano.Pesquisar(), true, false);
            }
			finally
			{
				// Clears the locals whether loading finished or threw.
				Visitante = default(VisitantePst);
                Aluno = default(AlunoPst);
                Plano = default(PlanoPst);
            }
		}
        #endregion Methods

        #region Constructors

        /// <summary>
        /// Only builds the controls; no data is read here.
        /// </summary>
        public TokenPlanoEditorFrm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Members

        /// <summary>
        /// Disposes the components container when present, then lets the base form release the
        /// rest.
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
        /// Lays out a fixed-size dialog: equal minimum and maximum sizes of 499 by 274 keep it from
        /// being resized. The name and current-plan boxes are disabled, so only the combo can be
        /// edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCadastro = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtPlanoTokenAtual = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Library.Components.Windows.Common.TextBoxCmp();
            this.lblDescricao = new Library.Components.Windows.Common.LabelCmp();
            this.cmbPlano = new Library.Components.Windows.Common.ComboBoxCmp();
            this.lblConsultorVendas = new Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(497, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 244);
            this.pnlBottom.Size = new System.Drawing.Size(497, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(497, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(499, 274);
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
            this.lblTituloJanela.Size = new System.Drawing.Size(130, 19);
            this.lblTituloJanela.Text = "Vincular Convênio";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.txtPlanoTokenAtual);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.txtNome);
            this.grpCadastro.Controls.Add(this.lblDescricao);
            this.grpCadastro.Controls.Add(this.cmbPlano);
            this.grpCadastro.Controls.Add(this.lblConsultorVendas);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(480, 186);
            this.grpCadastro.TabIndex = 1;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // txtPlanoTokenAtual
            // 
            this.txtPlanoTokenAtual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlanoTokenAtual.AutoSizeFont = false;
            this.txtPlanoTokenAtual.BackColor = System.Drawing.Color.White;
            this.txtPlanoTokenAtual.BoundText = "";
            this.txtPlanoTokenAtual.Enabled = false;
            this.txtPlanoTokenAtual.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPlanoTokenAtual.ForeColor = System.Drawing.Color.Black;
            this.txtPlanoTokenAtual.IsEnterIgnoreTab = false;
            this.txtPlanoTokenAtual.Location = new System.Drawing.Point(9, 93);
            this.txtPlanoTokenAtual.MaxLength = 255;
            this.txtPlanoTokenAtual.Name = "txtPlanoTokenAtual";
            this.txtPlanoTokenAtual.Size = new System.Drawing.Size(463, 25);
            this.txtPlanoTokenAtual.TabIndex = 106;
            this.txtPlanoTokenAtual.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtPlanoTokenAtual.TextFormat = null;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(5, 71);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(223, 19);
            this.labelCmp1.TabIndex = 105;
            this.labelCmp1.Text = "Plano de Convênio vinculado antes";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(9, 43);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(463, 25);
            this.txtNome.TabIndex = 104;
            this.txtNome.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtNome.TextFormat = null;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDescricao.ForeColor = System.Drawing.Color.Black;
            this.lblDescricao.Location = new System.Drawing.Point(5, 21);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 19);
            this.lblDescricao.TabIndex = 103;
            this.lblDescricao.Text = "Nome *";
            // 
            // cmbPlano
            // 
            this.cmbPlano.AcceptAllText = false;
            this.cmbPlano.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPlano.BackColor = System.Drawing.Color.White;
            this.cmbPlano.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbPlano.ForeColor = System.Drawing.Color.Black;
            this.cmbPlano.FormattingEnabled = true;
            this.cmbPlano.Location = new System.Drawing.Point(9, 150);
            this.cmbPlano.Name = "cmbPlano";
            this.cmbPlano.Size = new System.Drawing.Size(463, 25);
            this.cmbPlano.TabIndex = 102;
            // 
            // lblConsultorVendas
            // 
            this.lblConsultorVendas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblConsultorVendas.AutoSize = true;
            this.lblConsultorVendas.BackColor = System.Drawing.Color.Transparent;
            this.lblConsultorVendas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblConsultorVendas.ForeColor = System.Drawing.Color.Black;
            this.lblConsultorVendas.Location = new System.Drawing.Point(5, 128);
            this.lblConsultorVendas.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConsultorVendas.Name = "lblConsultorVendas";
            this.lblConsultorVendas.Size = new System.Drawing.Size(255, 19);
            this.lblConsultorVendas.TabIndex = 101;
            this.lblConsultorVendas.Text = "Plano de Convênio para vincular agora *";
            // 
            // TokenPlanoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 274);
            this.FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.Synchronize;
            this.MaximumSize = new System.Drawing.Size(499, 274);
            this.MinimumSize = new System.Drawing.Size(499, 274);
            this.Name = "TokenPlanoEditorFrm";
            this.Text = "Vincular Convênio";
            this.Title = "Vincular Convênio";
            this.UseLimpar = false;
            this.UseManterPreenchimento = true;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
