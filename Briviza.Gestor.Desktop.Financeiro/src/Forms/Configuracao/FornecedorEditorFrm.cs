/*
 * Edits a supplier record or, when UseDevedor is true, a client record, in one shared form.
 * Preencher fills the bank, financial account and center combos and sets the title; the last two
 * combos are filtered by the current company group and by the type that matches UseDevedor.
 * Carregar fills every field from the selected id and resets UseDevedor from the stored category,
 * Validar requires a name, and Salvar copies the fields onto the loaded record or onto a new
 * active one. InitializeComponent builds the layout through Campo, which places each label and
 * control on a two-column grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao
{
    /// <summary>
    /// Cadastro de fornecedor (credor) ou, com UseDevedor, de cliente (devedor).
    /// </summary>
    public class FornecedorEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Null until Carregar runs with a selection. Salvar then creates a new record, so the form
        /// serves both insert and update.
        /// </summary>
        private FornecedorPst FornecedorEdit;

        private GroupBoxCmp grpCadastro;
        private TextBoxCmp txtNome;
        private TextBoxCmp txtRazaoSocial;
        private TextBoxCmp txtResponsavel;
        private TextBoxCmp txtCpf;
        private TextBoxCmp txtCnpj;
        private TextBoxCmp txtEMail;
        private TextBoxCmp txtTelCelular;
        private TextBoxCmp txtTelResidencia;
        private TextBoxCmp txtEndereco;
        private TextBoxCmp txtBairro;
        private TextBoxCmp txtMunicipio;
        private TextBoxCmp txtUf;
        private TextBoxCmp txtCep;
        private ComboBoxCmp cmbBanco;
        private TextBoxCmp txtAgencia;
        private TextBoxCmp txtConta;
        private ComboBoxCmp cmbContaFinanceira;
        private ComboBoxCmp cmbCentro;
        private TextBoxCmp txtObservacao;

        /// <summary>
        /// Cadastra um cliente (devedor) em vez de um fornecedor (credor).
        /// </summary>
        public bool UseDevedor { get; set; }

        public FornecedorEditorFrm()
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // Banks are not split by type, so this list is the same for clients and suppliers.
            BancoPst Banco = new BancoPst { Filters = new List<BaseMdl.Filter>() };
            Banco.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equals, "AT"));
            cmbBanco.LoadDataSource("nome", "id", Banco.Pesquisar(), true, false);

            // As contas e centros padrão são do tipo do cadastro: receita para cliente, despesa para fornecedor.
            short Tipo = (short)(UseDevedor ? 1 : -1);

            ContaFinanceiraPst ContaFinanceira = new ContaFinanceiraPst { Filters = new List<BaseMdl.Filter>() };
            ContaFinanceira.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Sql));
            // Global.Empresa and its EmpresaGrupo must already be loaded; otherwise reading
            // EmpresaGrupo.Id here throws.
            ContaFinanceira.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
            ContaFinanceira.Filters.Add(new BaseMdl.Filter("[tipo]", BaseMdl.FilterModeEnm.Equal, Tipo));
            // Rows are sorted by the first 1, then 3, 6 and 9 characters of codigo, so accounts
            // that share a leading prefix stay together in the list.
            ContaFinanceira.OrderBy = "SUBSTRING([codigo], 1, 1), SUBSTRING([codigo], 1, 3), SUBSTRING([codigo], 1, 6), SUBSTRING([codigo], 1, 9)";
            cmbContaFinanceira.LoadDataSource("nome_estruturado", "id", ContaFinanceira.Pesquisar(), true, true);

            CentroPst Centro = new CentroPst { Filters = new List<BaseMdl.Filter>() };
            Centro.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Sql));
            Centro.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
            Centro.Filters.Add(new BaseMdl.Filter("[tipo]", BaseMdl.FilterModeEnm.Equal, Tipo));
            cmbCentro.LoadDataSource("nome", "id", Centro.Pesquisar(), true, true);

            // The title follows UseDevedor as it stands when Preencher runs.
            Title = UseDevedor ? "Cliente - Cadastro" : "Fornecedor - Cadastro";
            txtNome.Focus();
        }

        /// <summary>
        /// Sem lista de seleção nada é carregado e Salvar cria um novo cadastro.
        /// </summary>
        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList != null && ObjectSelectedList[Index] != null)
            {
                FornecedorEdit = new FornecedorPst(Convert.ToInt32(ObjectSelectedList[Index]));

                txtNome.Text = FornecedorEdit.Nome;
                txtRazaoSocial.Text = FornecedorEdit.RazaoSocial;
                txtResponsavel.Text = FornecedorEdit.Responsavel;
                txtCpf.Text = FornecedorEdit.Cpf;
                txtCnpj.Text = FornecedorEdit.Cnpj;
                txtEMail.Text = FornecedorEdit.EMail;
                txtTelCelular.Text = FornecedorEdit.TelCelular;
                txtTelResidencia.Text = FornecedorEdit.TelResidencia;
                txtEndereco.Text = FornecedorEdit.Endereco;
                txtBairro.Text = FornecedorEdit.Bairro;
                txtMunicipio.Text = FornecedorEdit.Municipio;
                txtUf.Text = FornecedorEdit.Uf;
                txtCep.Text = FornecedorEdit.Cep;
                txtAgencia.Text = FornecedorEdit.BancoAgencia;
                txtConta.Text = FornecedorEdit.BancoConta;
                txtObservacao.Text = FornecedorEdit.Observacao;
                if (FornecedorEdit.Banco != null) cmbBanco.SelectedValue = FornecedorEdit.Banco.Id;
                if (FornecedorEdit.ContaFinanceira != null) cmbContaFinanceira.SelectedValue = FornecedorEdit.ContaFinanceira.Id;
                if (FornecedorEdit.Centro != null) cmbCentro.SelectedValue = FornecedorEdit.Centro.Id;
                // UseDevedor is replaced by the stored category, so saving an existing record
                // keeps its own category whatever the caller had set.
                UseDevedor = FornecedorEdit.Categoria == CategoriaFornecedorEnm.DEVEDOR;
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

            FornecedorPst model = FornecedorEdit ?? new FornecedorPst
            {
                Status = "AT",
                EmpresaGrupo = new EmpresaPst { Id = Global.Empresa.EmpresaGrupo.Id }
            };

            model.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // Name and address fields are uppercased with the invariant culture. CPF, CNPJ,
            // e-mail, phones, CEP and the bank numbers are stored exactly as typed.
            model.Nome = txtNome.Text.ToUpperInvariant();
            model.RazaoSocial = txtRazaoSocial.Text.ToUpperInvariant();
            model.Responsavel = txtResponsavel.Text.ToUpperInvariant();
            model.Cpf = txtCpf.Text;
            model.Cnpj = txtCnpj.Text;
            model.EMail = txtEMail.Text;
            model.TelCelular = txtTelCelular.Text;
            model.TelResidencia = txtTelResidencia.Text;
            model.Endereco = txtEndereco.Text.ToUpperInvariant();
            model.Bairro = txtBairro.Text.ToUpperInvariant();
            model.Municipio = txtMunicipio.Text.ToUpperInvariant();
            model.Uf = txtUf.Text.ToUpperInvariant();
            model.Cep = txtCep.Text;
            // IsSelected decides whether a link is saved. With no selection the link is set to
            // null, clearing any earlier one. With a selection, only the Id is set on the new
            // reference object.
            model.Banco = cmbBanco.IsSelected ? new BancoPst { Id = Convert.ToInt32(cmbBanco.SelectedValue) } : null;
            model.BancoAgencia = txtAgencia.Text;
            model.BancoConta = txtConta.Text;
            model.ContaFinanceira = cmbContaFinanceira.IsSelected ? new ContaFinanceiraPst { Id = Convert.ToInt32(cmbContaFinanceira.SelectedValue) } : null;
            model.Centro = cmbCentro.IsSelected ? new CentroPst { Id = Convert.ToInt32(cmbCentro.SelectedValue) } : null;
            model.Observacao = txtObservacao.Text;
            // The category written back comes straight from UseDevedor: true gives DEVEDOR, false
            // gives CREDOR.
            model.Categoria = UseDevedor ? CategoriaFornecedorEnm.DEVEDOR : CategoriaFornecedorEnm.CREDOR;

            return model;
        }

        /// <summary>
        /// Põe um rótulo e o seu campo na grade de duas colunas do cadastro.
        /// </summary>
        private T Campo<T>(T Controle, string Nome, string Rotulo, int Coluna, int Linha, int Largura = 190) where T : Control
        {
            // Columns are 200 px apart and rows 48 px apart, with the label 20 px above its
            // control. For example, Coluna 1, Linha 2 puts the label at (206, 116) and the control
            // at (209, 136), with TabIndex 2*2+1+1 = 6. Tab order runs left to right, then down.
            LabelCmp lbl = new LabelCmp { AutoSize = true, Name = "lbl" + Nome, Text = Rotulo, Location = new Point(6 + Coluna * 200, 20 + Linha * 48) };
            Controle.Name = Nome;
            Controle.Location = new Point(9 + Coluna * 200, 40 + Linha * 48);
            Controle.Size = new Size(Largura, 25);
            Controle.TabIndex = Linha * 2 + Coluna + 1;
            grpCadastro.Controls.Add(lbl);
            grpCadastro.Controls.Add(Controle);
            return Controle;
        }

        /// <summary>
        /// Each field is created inside a Campo call, so its name, position, size and tab order
        /// come from its grid cell. Rows 0, 5 and 10 use width 390 so that one field spans both
        /// columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCadastro = new GroupBoxCmp();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Text = "Fornecedor - Cadastro";
            // 
            // grpCadastro
            // 
            this.txtNome = Campo(new TextBoxCmp { MaxLength = 255 }, "txtNome", "Nome *", 0, 0, 390);
            this.txtRazaoSocial = Campo(new TextBoxCmp { MaxLength = 255 }, "txtRazaoSocial", "Razão Social", 0, 1);
            this.txtResponsavel = Campo(new TextBoxCmp { MaxLength = 255 }, "txtResponsavel", "Responsável", 1, 1);
            this.txtCpf = Campo(new TextBoxCmp { MaxLength = 25 }, "txtCpf", "CPF", 0, 2);
            this.txtCnpj = Campo(new TextBoxCmp { MaxLength = 25 }, "txtCnpj", "CNPJ", 1, 2);
            this.txtEMail = Campo(new TextBoxCmp { MaxLength = 255 }, "txtEMail", "E-mail", 0, 3);
            this.txtTelCelular = Campo(new TextBoxCmp { MaxLength = 25 }, "txtTelCelular", "Celular", 1, 3);
            this.txtTelResidencia = Campo(new TextBoxCmp { MaxLength = 25 }, "txtTelResidencia", "Telefone", 0, 4);
            this.txtCep = Campo(new TextBoxCmp { MaxLength = 25 }, "txtCep", "CEP", 1, 4);
            this.txtEndereco = Campo(new TextBoxCmp { MaxLength = 255 }, "txtEndereco", "Endereço", 0, 5, 390);
            this.txtBairro = Campo(new TextBoxCmp { MaxLength = 100 }, "txtBairro", "Bairro", 0, 6);
            this.txtMunicipio = Campo(new TextBoxCmp { MaxLength = 100 }, "txtMunicipio", "Município", 1, 6, 140);
            this.txtUf = Campo(new TextBoxCmp { MaxLength = 2 }, "txtUf", "UF", 1, 7, 40);
            this.cmbBanco = Campo(new ComboBoxCmp(), "cmbBanco", "Banco", 0, 7);
            this.txtAgencia = Campo(new TextBoxCmp { MaxLength = 10 }, "txtAgencia", "Agência", 0, 8);
            this.txtConta = Campo(new TextBoxCmp { MaxLength = 25 }, "txtConta", "Conta", 1, 8);
            this.cmbContaFinanceira = Campo(new ComboBoxCmp(), "cmbContaFinanceira", "Conta Financeira", 0, 9);
            this.cmbCentro = Campo(new ComboBoxCmp(), "cmbCentro", "Centro", 1, 9);
            this.txtObservacao = Campo(new TextBoxCmp { MaxLength = 2048 }, "txtObservacao", "Observação", 0, 10, 390);
            this.grpCadastro.Location = new Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new Size(410, 560);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new Size(424, 650);
            // 
            // FornecedorEditorFrm
            // 
            this.ClientSize = new Size(424, 650);
            this.Name = "FornecedorEditorFrm";
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
