/*
 * Edits one cost or revenue center. Preencher sets the type radios from TipoFixo, Carregar fills
 * the fields from the selected id, Validar requires a name, and Salvar copies the fields onto the
 * loaded record or onto a new active record in the current company group. Salvar returns the
 * filled model to the base editor form; it does not write it itself.
 */
using System;
using System.Drawing;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao
{
    /// <summary>
    /// Cadastro de centro de custo (despesa, -1) ou de receita (1).
    /// </summary>
    public class CentroEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Set only by Carregar. While it is null, Salvar builds a new record, so the same form
        /// handles both insert and update.
        /// </summary>
        private CentroPst CentroEdit;

        private GroupBoxCmp grpCadastro;
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private GroupBoxCmp grpTipo;
        private RadioButtonCmp rbtReceita;
        private RadioButtonCmp rbtDespesa;
        private CheckBoxCmp chkBalancete;

        /// <summary>
        /// 0 deixa o tipo livre; -1 fixa despesa (custo) e qualquer outro valor fixa receita.
        /// </summary>
        public short TipoFixo { get; set; }

        public CentroEditorFrm()
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // A fixed type disables the group box so the user cannot change it. For example,
            // TipoFixo = 1 checks Receita, and TipoFixo = 5 checks Receita too.
            if (TipoFixo != 0)
            {
                rbtDespesa.Checked = TipoFixo == -1;
                rbtReceita.Checked = TipoFixo != -1;
                grpTipo.Enabled = false;
            }
            else
                rbtDespesa.Checked = true;

            txtNome.Focus();
        }

        /// <summary>
        /// Sem lista de seleção nada é carregado e Salvar cria um novo centro.
        /// </summary>
        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList != null && ObjectSelectedList[Index] != null)
            {
                CentroEdit = new CentroPst(Convert.ToInt32(ObjectSelectedList[Index]));

                txtNome.Text = CentroEdit.Nome;
                // A stored Tipo other than 1 or -1 leaves both radios unchecked, and Salvar would
                // then store -1.
                rbtReceita.Checked = CentroEdit.Tipo == 1;
                rbtDespesa.Checked = CentroEdit.Tipo == -1;
                chkBalancete.Checked = CentroEdit.UseBalancete;
            }
        }

        protected override bool Validar()
        {
            if (string.IsNullOrWhiteSpace(txtNome.Text))
                throw new ExceptionHlp(GlobalMsg.CAMPO_NAO_INFORMADO, "Nome");
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {

            CentroPst model = CentroEdit ?? new CentroPst
            {
                Status = "AT",
                EmpresaGrupo = new EmpresaPst { Id = Global.Empresa.EmpresaGrupo.Id }
            };

            // The audit text is the user name, the server date and the form action, joined by " -
            // ".
            model.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            model.Nome = txtNome.Text.ToUpperInvariant();
            // Only 1 or -1 is ever written: anything not marked Receita becomes -1.
            model.Tipo = (short)(rbtReceita.Checked ? 1 : -1);
            model.UseBalancete = chkBalancete.Checked;

            return model;
        }

        private void InitializeComponent()
        {
            this.grpCadastro = new GroupBoxCmp();
            this.lblNome = new LabelCmp();
            this.txtNome = new TextBoxCmp();
            this.grpTipo = new GroupBoxCmp();
            this.rbtReceita = new RadioButtonCmp();
            this.rbtDespesa = new RadioButtonCmp();
            this.chkBalancete = new CheckBoxCmp();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.grpTipo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Text = "Centro de Custo/Receita - Cadastro";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new Point(6, 22);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome *";
            // 
            // txtNome
            // 
            this.txtNome.Location = new Point(9, 44);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(386, 25);
            this.txtNome.TabIndex = 1;
            // 
            // rbtDespesa
            // 
            this.rbtDespesa.AutoSize = true;
            this.rbtDespesa.Location = new Point(10, 22);
            this.rbtDespesa.Name = "rbtDespesa";
            this.rbtDespesa.Text = "Custo";
            // 
            // rbtReceita
            // 
            this.rbtReceita.AutoSize = true;
            this.rbtReceita.Location = new Point(110, 22);
            this.rbtReceita.Name = "rbtReceita";
            this.rbtReceita.Text = "Receita";
            // 
            // grpTipo
            // 
            this.grpTipo.Controls.Add(this.rbtDespesa);
            this.grpTipo.Controls.Add(this.rbtReceita);
            this.grpTipo.Location = new Point(9, 78);
            this.grpTipo.Name = "grpTipo";
            this.grpTipo.Size = new Size(220, 52);
            this.grpTipo.TabIndex = 2;
            this.grpTipo.TabStop = false;
            this.grpTipo.Text = "Tipo";
            // 
            // chkBalancete
            // 
            this.chkBalancete.AutoSize = true;
            this.chkBalancete.Location = new Point(240, 100);
            this.chkBalancete.Name = "chkBalancete";
            this.chkBalancete.TabIndex = 3;
            this.chkBalancete.Text = "Usa no balancete";
            // 
            // grpCadastro
            // 
            this.grpCadastro.Controls.Add(this.lblNome);
            this.grpCadastro.Controls.Add(this.txtNome);
            this.grpCadastro.Controls.Add(this.grpTipo);
            this.grpCadastro.Controls.Add(this.chkBalancete);
            this.grpCadastro.Location = new Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new Size(403, 142);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new Size(420, 232);
            // 
            // CentroEditorFrm
            // 
            this.ClientSize = new Size(420, 232);
            this.Name = "CentroEditorFrm";
            this.grpTipo.ResumeLayout(false);
            this.grpTipo.PerformLayout();
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
