/*
 * Implements a fixed-size dialog that sets the parameters of a calling routine: a consultant and a
 * set of hierarchy levels. Inicializar fills the consultant combo from Global.Consultores and the
 * checked list with the company's hierarchy rows. Preencher then preselects the logged-in
 * employee, builds a greeting and decides whether the consultant choice is shown. Salvar copies
 * the selections into the public properties for the caller to read; it returns null and stores
 * nothing itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Telemarketing;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    public class ListaContatoParamEditorFrm : BaseEditorFrm
    {
        private IContainer components = null;
        private ComboBoxCmp cmbConsultor;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private LabelCustomCmp labelCustomCmp2;
        private LabelCustomCmp lblConsultor;
        private CheckedListBoxCustomCmp lstHierarquias;
        private TextBoxCustomCmp txtConsultorOculto;

        public string Hierarquias
        {
            get;
            set;
        }

        public int ConsultorId
        {
            get;
            set;
        }

        public string ConsultorNome
        {
            get;
            set;
        }

        public bool UseFiltroHierarquias
        {
            get;
            set;
        }

        /// <summary>
        /// Builds Hierarquias as comma-separated ids that always begin with 4, the id removed from
        /// the list in Inicializar; for example, checked ids 2 and 5 give "4,2,5" once the trailing
        /// comma is cut. Because the string starts as "4,", the IsNullOrEmpty check always passes.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            Hierarquias = "4,";
            DataRow[] dataRowArray = this.lstHierarquias.SelectedItems();
            if (dataRowArray != null && dataRowArray.Length != 0)
            {
                foreach (DataRow dataRow in dataRowArray)
                {
                    Hierarquias = string.Concat(Hierarquias, Convert.ToString(dataRow["id"]), ",");
                }
            }
            if (!string.IsNullOrEmpty(Hierarquias))
            {
                Hierarquias = Hierarquias.Substring(0, Hierarquias.Length - 1);
            }
            // The filter flag is true only when some listed item is left unchecked; checking every
            // item, or an empty list with nothing checked, gives false.
            this.UseFiltroHierarquias = !(this.lstHierarquias.Items.Count.Equals((dataRowArray != null ? dataRowArray.Length : 0)));
            this.ConsultorId = 0;
            // With nothing selected in the combo, the logged-in employee becomes the consultant.
            if (this.cmbConsultor.SelectedIndex > -1)
            {
                this.ConsultorId = Convert.ToInt32(this.cmbConsultor.SelectedValue);
                this.ConsultorNome = this.cmbConsultor.Text;
            }
            else
            {
                this.ConsultorId = Global.Funcionario.Id;
                this.ConsultorNome = Global.Funcionario.Nome;
            }
            return null;
        }

        protected override void Inicializar()
        {
            DataTable dataTable = null;
            // Replaces the Editar action type set in InitializeComponent.
            base.FormActionType = FormActionTypeList.View;
            try
            {
                this.cmbConsultor.LoadDataSource("nome", "id", Global.Consultores, true, false);
                this.lstHierarquias.Items.Clear();
                dataTable = (new ContatoListaPst()).ObterHierarquia(Global.Empresa.Id);
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    // Id 4 is kept out of the list because Salvar always adds it.
                    dataTable.DefaultView.RowFilter = "id <> 4";
                    this.lstHierarquias.LoadDataSource("hierarquia_desc", "id", dataTable.DefaultView.ToTable(), false);
                }
            }
            finally
            {
                dataTable = null;
            }
        }

        protected override void Preencher()
        {
            DataTable consultores = null;
            try
            {
                consultores = Global.Consultores;
                // The current employee is preselected only when that id exists in the consultant
                // table; otherwise the combo selection is left as loaded.
                if (consultores != null && consultores.Rows.Count > 0 && consultores.Select(string.Concat("id = ", Convert.ToString(Global.Funcionario.Id))).Length != 0)
                {
                    this.cmbConsultor.SelectedValue = Global.Funcionario.Id;
                }
                // The greeting uses only the first word of the name, with its first letter made
                // upper case.
                if (!string.IsNullOrEmpty(this.cmbConsultor.Text))
                {
                    this.lblConsultor.Text = string.Concat("Olá ", FormatterHlp.ToUpperFirstChar(this.cmbConsultor.Text.Split(new char[] { ' ' })[0]));
                }
                else
                {
                    this.lblConsultor.Text = string.Concat("Olá ", FormatterHlp.ToUpperFirstChar(Global.Funcionario.Nome.Split(new char[] { ' ' })[0]));
                }
                // A greeting of up to 27 characters gets "!", while a longer one is cut to 22
                // characters plus "...!"; for example, a 30-character greeting becomes 26
                // characters.
                if (this.lblConsultor.Text.Length <= 27)
                {
                    this.lblConsultor.Text = string.Concat(this.lblConsultor.Text, "!");
                }
                else
                {
                    this.lblConsultor.Text = string.Concat(this.lblConsultor.Text.Substring(0, 22), "...!");
                }
                // When the group's hierarchy level is above 4, the disabled "..." box is placed
                // over the combo, hiding the consultant selection. Salvar still reads whatever the
                // combo holds.
                if (Global.Funcionario.Grupo.Hierarquia > 4)
                {
                    this.txtConsultorOculto.Visible = true;
                    this.txtConsultorOculto.Text = "...";
                    this.txtConsultorOculto.BringToFront();
                }
                else
                {
                    this.txtConsultorOculto.Visible = false;
                    this.cmbConsultor.Text = Global.Funcionario.Nome;
                    this.cmbConsultor.BringToFront();
                }
                // All items start checked, so applying without changes leaves UseFiltroHierarquias
                // false.
                this.lstHierarquias.CheckAll();
                this.lstHierarquias.Focus();
            }
            finally
            {
                consultores = null;
            }
        }

        public ListaContatoParamEditorFrm()
        {
            this.InitializeComponent();
            this.mnuSalvar.Text = "Aplicar";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtConsultorOculto and cmbConsultor share the same location and size, so the
        /// BringToFront calls in Preencher choose which one is visible. Equal minimum and maximum
        /// sizes keep the form at 400x413.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbConsultor = new ComboBoxCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtConsultorOculto = new TextBoxCustomCmp();
            this.lstHierarquias = new CheckedListBoxCustomCmp();
            this.labelCustomCmp2 = new LabelCustomCmp();
            this.lblConsultor = new LabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            base.SuspendLayout();
            this.pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new System.Drawing.Size(398, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlBottom.Location = new System.Drawing.Point(0, 381);
            this.pnlBottom.Size = new System.Drawing.Size(398, 30);
            this.pnlBottom.TabIndex = 11;
            this.pnlBottom.Visible = false;
            this.pnlFormTitle.Size = new System.Drawing.Size(398, 20);
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Size = new System.Drawing.Size(400, 413);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            this.pgbCarregando.Tag = -1;
            this.lblTituloJanela.Size = new System.Drawing.Size(250, 19);
            this.lblTituloJanela.Text = "Rotina de Atendimento - Parâmetro";
            this.cmbConsultor.AcceptAllText = false;
            this.cmbConsultor.BackColor = Color.White;
            this.cmbConsultor.Font = new Font("Segoe UI", 10f);
            this.cmbConsultor.ForeColor = Color.Black;
            this.cmbConsultor.FormattingEnabled = true;
            this.cmbConsultor.Location = new System.Drawing.Point(9, 287);
            this.cmbConsultor.Name = "cmbConsultor";
            this.cmbConsultor.Size = new System.Drawing.Size(363, 25);
            this.cmbConsultor.TabIndex = 100;
            this.groupBoxCmp1.BackColor = Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.txtConsultorOculto);
            this.groupBoxCmp1.Controls.Add(this.cmbConsultor);
            this.groupBoxCmp1.Controls.Add(this.lstHierarquias);
            this.groupBoxCmp1.Controls.Add(this.labelCustomCmp2);
            this.groupBoxCmp1.Controls.Add(this.lblConsultor);
            this.groupBoxCmp1.Font = new Font("Segoe UI", 10f);
            this.groupBoxCmp1.ForeColor = Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(7, 51);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(382, 324);
            this.groupBoxCmp1.TabIndex = 12;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Opções";
            this.txtConsultorOculto.AutoSizeFont = false;
            this.txtConsultorOculto.BackColor = Color.White;
            this.txtConsultorOculto.BoundText = "";
            this.txtConsultorOculto.Enabled = false;
            this.txtConsultorOculto.Font = new Font("Segoe UI", 10f);
            this.txtConsultorOculto.ForeColor = Color.Black;
            this.txtConsultorOculto.IsEnterIgnoreTab = false;
            this.txtConsultorOculto.Location = new System.Drawing.Point(9, 287);
            this.txtConsultorOculto.Name = "txtConsultorOculto";
            this.txtConsultorOculto.Size = new System.Drawing.Size(363, 25);
            this.txtConsultorOculto.TabIndex = 101;
            this.txtConsultorOculto.Text = "...";
            this.txtConsultorOculto.TextBoxType = TextBoxTypeList.String;
            this.txtConsultorOculto.TextFormat = null;
            this.lstHierarquias.BackColor = Color.White;
            this.lstHierarquias.CheckOnClick = true;
            this.lstHierarquias.DataSource = null;
            this.lstHierarquias.Font = new Font("Segoe UI", 13f);
            this.lstHierarquias.ForeColor = Color.Black;
            this.lstHierarquias.FormattingEnabled = true;
            this.lstHierarquias.Location = new System.Drawing.Point(9, 93);
            this.lstHierarquias.Name = "lstHierarquias";
            this.lstHierarquias.Size = new System.Drawing.Size(363, 186);
            this.lstHierarquias.TabIndex = 19;
            this.labelCustomCmp2.AutoSize = true;
            this.labelCustomCmp2.BackColor = Color.Transparent;
            this.labelCustomCmp2.Font = new Font("Segoe UI", 14f);
            this.labelCustomCmp2.ForeColor = Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(4, 61);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(286, 25);
            this.labelCustomCmp2.TabIndex = 2;
            this.labelCustomCmp2.Text = "Aplique os parâmetros da Rotina";
            this.lblConsultor.AutoSize = true;
            this.lblConsultor.BackColor = Color.Transparent;
            this.lblConsultor.Font = new Font("Segoe UI", 20f);
            this.lblConsultor.ForeColor = Color.Black;
            this.lblConsultor.Location = new System.Drawing.Point(1, 24);
            this.lblConsultor.Name = "lblConsultor";
            this.lblConsultor.Size = new System.Drawing.Size(175, 37);
            this.lblConsultor.TabIndex = 1;
            this.lblConsultor.Text = "Carregando...";
            base.AutoScaleDimensions = new SizeF(7f, 17f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(400, 413);
            base.FormActionType = FormActionTypeList.Editar;
            base.MaximumSize = new System.Drawing.Size(400, 413);
            base.MinimumSize = new System.Drawing.Size(400, 413);
            base.Name = "ListaContatoParamEditorFrm";
            this.Text = "Rotina de Ligações - Critério";
            base.Title = "Rotina de Atendimento - Parâmetro";
            base.UseExibirMensagemSalvar = false;
            base.UseLimpar = false;
            base.UseManterJanela = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
