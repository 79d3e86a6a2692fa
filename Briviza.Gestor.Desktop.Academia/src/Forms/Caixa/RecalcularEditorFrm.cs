/*
 * Collects a date range and an optional unit, then runs a recalculation of receivables inside one
 * database transaction. Preencher turns the base form's save item into an "Executar" command and
 * fills the unit combo from Global.Empresas. Salvar reads both date pickers and the combo, calls
 * MovimentoPst.RecebivelRecalcular with the logged-in unit's group id, and commits or rolls back
 * through Sql. The constructor builds the controls through InitializeComponent, and both methods
 * read those controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    /// <summary>
    /// Formulário para recalcular os recebíveis de um período
    /// </summary>
    public class RecalcularEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;
		
		/// <summary>
		/// Group box that holds both date pickers, the unit combo, their labels and the alert
		/// label.
		/// </summary>
		private GroupBoxCmp grpCadastro;
        private DateTimePickerCmp dtpDtInicio;
        private LabelCmp labelCmp11;
        /// <summary>
        /// Its text comes from the form's resource file, not from code.
        /// </summary>
        private LabelCustomCmp lblAlerta;
        private ComboBoxCmp cmbEmpresa;
        private LabelCmp lblEmpresa;
        private LabelCmp labelCmp2;
        private LabelCmp labelCmp1;
        private DateTimePickerCmp dtpDtFinal;
        #region IBaseEditorFrm Members

        /// <summary>
        /// Prepara o menu e carrega as unidades no formulário
        /// </summary>
        protected override void Preencher()
        {
            // The base form's save item is reused as the run command; Salvar performs the
            // recalculation.
            mnuSalvar.Image = GetIcon(Global.CurrentResources, "Executar");
            mnuSalvar.Text = "Executar";

            // The value member is the "id" column, so SelectedValue holds the id that Salvar
            // converts to an int.
            cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true, false);

            // With a single unit available it is preselected, so the run targets that unit instead
            // of passing 0.
            if (Global.Empresas.Rows.Count == 1)
            {
                // Matched against the "id" column of the loaded rows, so it takes effect only if
                // the current unit's Id is among them.
                cmbEmpresa.SelectedValue = Global.Empresa.Id;
            }

            // Starts input on the first required field, the start date.
            dtpDtInicio.Focus();
        }

        

        /// <summary>
        /// Executa o recálculo dos recebíveis do período informado
        /// </summary>
        /// <returns></returns>
        protected override DataActionItf Salvar(ref String SavedMessage)
        {
            try
            {
                // 0 stands for "no unit chosen" and is passed as is, so the recalculation covers
                // every unit of the current unit's group.
                int empresa_id = 0;
                if (cmbEmpresa.IsSelected)
                {
                    // Converts the combo's value member; for example, a selected row with id 5
                    // gives empresa_id 5.
                    empresa_id = Convert.ToInt32(cmbEmpresa.SelectedValue);
                }

                // The pickers display only day, month and year, but the full DateTime values are
                // passed on as read.
                DateTime DataInicio = dtpDtInicio.Value;
                DateTime DataFinal = dtpDtFinal.Value;

                // The transaction is opened only after both dates and the unit are read. The catch
                // block rolls it back on any failure and rethrows, so no partial recalculation is
                // kept and the caller still sees the error.
                Sql.BeginTransaction();

                // Runs after BeginTransaction, so its work falls inside the transaction that the
                // next lines commit or roll back.
                MovimentoPst pst = new MovimentoPst();
                // The group always comes from the logged-in unit, not from the combo selection, so
                // the chosen unit narrows the run within that group.
                pst.RecebivelRecalcular(Global.Empresa.EmpresaGrupo.Id, empresa_id, DataInicio, DataFinal);

                // Reached only if RecebivelRecalcular returned without throwing.
                Sql.Commit();
            }
            catch
            {
                Sql.Rollback();
                // The bare throw keeps the original exception and stack trace for the base form.
                throw;
            }
            finally
            {

            }

            // No data action is returned and SavedMessage is left unchanged.
            return null;
        }

        #endregion

        #region Construtores

        #region RecalcularEditorFrm

        /// <summary>
        /// Construtor da classe RecalcularEditorFrm
        /// </summary>
        /// <param name="IsMdiChield">True caso o formulário seja filho de uma janela MDI, False caso contrário.</param>
        public RecalcularEditorFrm(Boolean IsMdiChield)
            : base(IsMdiChield)
        {
            // Creates the controls before Preencher or Salvar can read them.
            InitializeComponent();
        }

        #endregion

        #endregion

        #region Metodos

        #region Dispose

        /// <summary>
        /// Libera os recursos não gerenciados e gerenciados usados pelo <see cref="T:System.Windows.Forms.Form"></see>.
        /// </summary>
        /// <param name="disposing">true para liberar os recursos gerenciados e não gerenciados; false para liberar somente os recursos não gerenciados. </param>
        /// <filterpriority>1</filterpriority>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form then releases its own controls and resources.
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Método necessário para suporte do Designer - não edite o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecalcularEditorFrm));
            grpCadastro = new GroupBoxCmp();
            labelCmp2 = new LabelCmp();
            labelCmp1 = new LabelCmp();
            dtpDtFinal = new DateTimePickerCmp();
            cmbEmpresa = new ComboBoxCmp();
            lblEmpresa = new LabelCmp();
            lblAlerta = new LabelCustomCmp();
            labelCmp11 = new LabelCmp();
            dtpDtInicio = new DateTimePickerCmp();
            pnlFormTitle.SuspendLayout();
            pnlFormContainer.SuspendLayout();
            grpCadastro.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMenu
            // 
            pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
            pnlMenu.Size = new Size(275, 28);
            pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            pnlBottom.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new Point(0, 259);
            pnlBottom.Size = new Size(275, 28);
            pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            pnlFormTitle.Size = new Size(275, 20);
            // 
            // pnlFormContainer
            // 
            pnlFormContainer.Controls.Add(grpCadastro);
            pnlFormContainer.Size = new Size(277, 289);
            pnlFormContainer.Controls.SetChildIndex(pnlFormTitle, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlBottom, 0);
            pnlFormContainer.Controls.SetChildIndex(pnlMenu, 0);
            pnlFormContainer.Controls.SetChildIndex(grpCadastro, 0);
            // 
            // pgbCarregando
            // 
            pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            lblTituloJanela.Size = new Size(163, 19);
            lblTituloJanela.Text = "Recalcular - Recebíveis";
            // 
            // labelCmp2
            // 
            labelCmp2.AutoSize = true;
            labelCmp2.BackColor = Color.Transparent;
            labelCmp2.Font = new Font("Segoe UI", 10F);
            labelCmp2.ForeColor = Color.Black;
            labelCmp2.Location = new Point(116, 43);
            labelCmp2.Name = "labelCmp2";
            labelCmp2.Size = new Size(28, 19);
            labelCmp2.TabIndex = 120;
            labelCmp2.Text = "até";
            // 
            // labelCmp1
            // 
            labelCmp1.AutoSize = true;
            labelCmp1.BackColor = Color.Transparent;
            labelCmp1.Font = new Font("Segoe UI", 10F);
            labelCmp1.ForeColor = Color.Black;
            labelCmp1.Location = new Point(142, 18);
            labelCmp1.Name = "labelCmp1";
            labelCmp1.Size = new Size(80, 19);
            labelCmp1.TabIndex = 119;
            labelCmp1.Text = "Data Final *";
            // 
            // dtpDtFinal
            // 
            dtpDtFinal.BackColor = Color.FromArgb(232, 232, 232);
            dtpDtFinal.CustomFormat = "dd/MM/yyyy";
            dtpDtFinal.Font = new Font("Segoe UI", 10F);
            dtpDtFinal.ForeColor = Color.Black;
            dtpDtFinal.Format = DateTimePickerFormat.Custom;
            dtpDtFinal.IsNullValue = true;
            dtpDtFinal.Location = new Point(146, 40);
            dtpDtFinal.MaxDate = new DateTime(0L);
            dtpDtFinal.MinDate = new DateTime(0L);
            dtpDtFinal.MinimumSize = new Size(105, 25);
            dtpDtFinal.Name = "dtpDtFinal";
            dtpDtFinal.Size = new Size(105, 25);
            dtpDtFinal.TabIndex = 118;
            dtpDtFinal.UseLimitValidation = false;
            dtpDtFinal.Value = new DateTime(0L);
            // 
            // cmbEmpresa
            // 
            cmbEmpresa.AcceptAllText = false;
            cmbEmpresa.BackColor = Color.White;
            cmbEmpresa.Font = new Font("Segoe UI", 10F);
            cmbEmpresa.ForeColor = Color.Black;
            cmbEmpresa.FormattingEnabled = true;
            cmbEmpresa.Items.AddRange(new object[] { "SA - PENDENTE", "AT - AUTORIZADO" });
            cmbEmpresa.Location = new Point(10, 90);
            cmbEmpresa.Name = "cmbEmpresa";
            cmbEmpresa.Size = new Size(241, 25);
            cmbEmpresa.TabIndex = 117;
            ttpBase.SetToolTip(cmbEmpresa, "Unidade de origem do contrato");
            // 
            // lblEmpresa
            // 
            lblEmpresa.AutoSize = true;
            lblEmpresa.BackColor = Color.Transparent;
            lblEmpresa.Font = new Font("Segoe UI", 10F);
            lblEmpresa.ForeColor = Color.Black;
            lblEmpresa.Location = new Point(6, 68);
            lblEmpresa.Name = "lblEmpresa";
            lblEmpresa.Size = new Size(60, 19);
            lblEmpresa.TabIndex = 116;
            lblEmpresa.Text = "Unidade";
            // 
            // lblAlerta
            // 
            lblAlerta.BackColor = Color.Transparent;
            lblAlerta.Font = new Font("Segoe UI", 7F);
            lblAlerta.ForeColor = Color.Black;
            lblAlerta.Location = new Point(9, 120);
            lblAlerta.Name = "lblAlerta";
            lblAlerta.Size = new Size(242, 78);
            lblAlerta.TabIndex = 1;
            lblAlerta.Text = resources.GetString("lblAlerta.Text");
            // 
            // labelCmp11
            // 
            labelCmp11.AutoSize = true;
            labelCmp11.BackColor = Color.Transparent;
            labelCmp11.Font = new Font("Segoe UI", 10F);
            labelCmp11.ForeColor = Color.Black;
            labelCmp11.Location = new Point(6, 18);
            labelCmp11.Name = "labelCmp11";
            labelCmp11.Size = new Size(84, 19);
            labelCmp11.TabIndex = 77;
            labelCmp11.Text = "Data Início *";
            // 
            // dtpDtInicio
            // 
            dtpDtInicio.BackColor = Color.FromArgb(232, 232, 232);
            dtpDtInicio.CustomFormat = "dd/MM/yyyy";
            dtpDtInicio.Font = new Font("Segoe UI", 10F);
            dtpDtInicio.ForeColor = Color.Black;
            dtpDtInicio.Format = DateTimePickerFormat.Custom;
            dtpDtInicio.IsNullValue = true;
            dtpDtInicio.Location = new Point(10, 40);
            dtpDtInicio.MaxDate = new DateTime(0L);
            dtpDtInicio.MinDate = new DateTime(0L);
            dtpDtInicio.MinimumSize = new Size(105, 25);
            dtpDtInicio.Name = "dtpDtInicio";
            dtpDtInicio.Size = new Size(105, 25);
            dtpDtInicio.TabIndex = 12;
            dtpDtInicio.UseLimitValidation = false;
            dtpDtInicio.Value = new DateTime(0L);
            // 
            // grpCadastro
            // 
            grpCadastro.BackColor = Color.Transparent;
            grpCadastro.Controls.Add(labelCmp2);
            grpCadastro.Controls.Add(labelCmp1);
            grpCadastro.Controls.Add(dtpDtFinal);
            grpCadastro.Controls.Add(cmbEmpresa);
            grpCadastro.Controls.Add(lblEmpresa);
            grpCadastro.Controls.Add(lblAlerta);
            grpCadastro.Controls.Add(labelCmp11);
            grpCadastro.Controls.Add(dtpDtInicio);
            grpCadastro.Font = new Font("Segoe UI", 10F);
            grpCadastro.ForeColor = Color.Black;
            grpCadastro.Location = new Point(7, 51);
            grpCadastro.Name = "grpCadastro";
            grpCadastro.Size = new Size(260, 202);
            grpCadastro.TabIndex = 33;
            grpCadastro.TabStop = false;
            grpCadastro.Text = "Registro";
            // 
            // RecalcularEditorFrm
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(277, 289);
            MaximumSize = new Size(277, 289);
            MinimumSize = new Size(277, 289);
            Name = "RecalcularEditorFrm";
            Text = "Recalcular - Recebíveis";
            Title = "Recalcular - Recebíveis";
            UseLimpar = false;
            UseManterJanela = false;
            UseNavegar = false;
            UseSep1 = false;
            pnlFormTitle.ResumeLayout(false);
            pnlFormTitle.PerformLayout();
            pnlFormContainer.ResumeLayout(false);
            grpCadastro.ResumeLayout(false);
            grpCadastro.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
