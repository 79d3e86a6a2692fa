/*
 * Shows a small dialog that asks for one choice (a bank account, a financial account, a supplier,
 * a payment type, or several units) for an action. The action and option are fixed in the
 * constructor and kept in two fields. Inicializar reads those fields to load and show only the
 * matching list and to build the title. Salvar reads the same fields to copy the matching
 * selection into one read-only result property and reset the rest. A caller reads these properties
 * after saving, because Salvar returns null.
 */
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao
{
    public class OpcaoTransferirEditorFrm : Library.Components.Desktop.Forms.BaseEditorFrm
    {
        /// <summary>
        /// The action only picks the verb in the title; Salvar ignores it, so every action returns
        /// the same kind of result.
        /// </summary>
        public enum AcaoEnm
        {
            TRANSFERIR = 0, RATEAR = 1, REPETIR = 2
        }

        /// <summary>
        /// The option chooses which group box, list and result property are used. EMPRESA is never
        /// tested by name: both Inicializar and Salvar send every value other than the other four
        /// to their final else branch, the units branch.
        /// </summary>
        public enum OpcaoEnm
        {
            CONTA_BANCARIA = 0, CONTA_FINANCEIRA = 1, FORNECEDOR = 2, EMPRESA = 3, TIPO = 4
        }

        /// <summary>
        /// Both defaults are overwritten in the constructor, so they only matter before it assigns
        /// them.
        /// </summary>
        private OpcaoEnm _Opcao = OpcaoEnm.CONTA_BANCARIA;

        private AcaoEnm _Acao = AcaoEnm.TRANSFERIR;

        /// <summary>
        /// This holds a default pair (key 0, null text) until Salvar fills it from the bank-account
        /// combo. The same pattern applies to the other single-choice result fields.
        /// </summary>
        private KeyValuePair<int, string> _ContaBancaria;

        public KeyValuePair<int, string> ContaBancaria { get { return _ContaBancaria; } }

        private KeyValuePair<int, string> _ContaFinanceira;

        public KeyValuePair<int, string> ContaFinanceira { get { return _ContaFinanceira; } }

        private KeyValuePair<int, string> _Fornecedor;

        public KeyValuePair<int, string> Fornecedor { get { return _Fornecedor; } }

        /// <summary>
        /// This is the only multi-value result. It is null both before the first save and after a
        /// save with nothing checked.
        /// </summary>
        private List<KeyValuePair<int, string>> _EmpresaList;

        public List<KeyValuePair<int, string>> EmpresaList { get { return _EmpresaList; } }

        private KeyValuePair<int, string> _TipoDocumento;

        public KeyValuePair<int, string> TipoDocumento { get { return _TipoDocumento; } }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the dialog for the option and action fixed at construction. It loads only the
        /// list that option needs, filtered to active records of the current company group where
        /// filters apply.
        /// </summary>
        protected override void Inicializar()
        {
            try
            {
                // The two words are filled by the branches below and merged into the title at the
                // end of the method.
                string acao = "";

                string conteudo = "";

                this.UseManterJanela = false;

                this.UseExibirMensagemSalvar = false;

                // An action that is neither RATEAR nor REPETIR, including TRANSFERIR, gets the
                // word "Transferir".
                if (_Acao == AcaoEnm.RATEAR)
                {
                    acao = "Ratear";
                }
                else if (_Acao == AcaoEnm.REPETIR)
                {
                    acao = "Repetir";
                }
                else
                {
                    acao = "Transferir";
                }

                // The save button is relabelled "Aplicar" because saving here only stores the
                // choice for the caller.
                this.mnuSalvar.Image = (System.Drawing.Image)base.GetIcon(global::Briviza.Gestor.Desktop.Financeiro.Global.CurrentResources, "Aplicar");

                this.mnuSalvar.Text = "Aplicar";

                // All five groups share the location (6, 51) and the size 276×141. Each is hidden
                // first, and then only the chosen one is shown and brought to the front.
                grpContaBancaria.Visible = false;

                grpContaFinanceira.Visible = false;

                grpFornecedor.Visible = false;

                grpEmpresa.Visible = false;

                grpTipoDocumento.Visible = false;

                if (_Opcao == OpcaoEnm.CONTA_BANCARIA)
                {
                    conteudo = "Conta Bancária";

                    // This local is only the query object and hides the field of the same name.
                    // The field is filled in Salvar.
                    var _ContaBancaria = new ContaBancariaPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };

                    _ContaBancaria.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));

                    _ContaBancaria.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                    // The "nome" display member and "id" value member decide what Salvar later
                    // reads through Text and SelectedValue.
                    this.cmbContaBancaria.LoadDataSource("nome", "id", _ContaBancaria.Pesquisar(), true, false);

                    this.grpContaBancaria.Visible = true;

                    this.grpContaBancaria.BringToFront();
                }
                else if (_Opcao == OpcaoEnm.CONTA_FINANCEIRA)
                {
                    conteudo = "Conta Financeira";

                    var _ContaFinanceira = new ContaFinanceiraPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };

                    _ContaFinanceira.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));

                    _ContaFinanceira.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                    // The complement filter keeps only accounts for which this database function
                    // returns 0 for the group and id.
                    _ContaFinanceira.Filters.Add(new BaseMdl.Filter("[fitness].[stf_conta_financeira_derivar]([empresa_grupo_id], [id]) = 0", BaseMdl.FilterModeEnm.Complemento));

                    // Because the display member is "nome_estruturado", the string in the
                    // ContaFinanceira result is that structured name, not a plain name.
                    this.cmbContaFinanceira.LoadDataSource("nome_estruturado", "id", _ContaFinanceira.Pesquisar(), true, false);

                    this.grpContaFinanceira.Visible = true;

                    this.grpContaFinanceira.BringToFront();
                }
                else if (_Opcao == OpcaoEnm.FORNECEDOR)
                {
                    conteudo = "Fornecedor";

                    var _Fornecedor = new FornecedorPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };

                    _Fornecedor.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));

                    _Fornecedor.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                    this.cmbFornecedor.LoadDataSource("nome", "id", _Fornecedor.Pesquisar(), true, false);

                    this.grpFornecedor.Visible = true;

                    this.grpFornecedor.BringToFront();
                }
                else if (_Opcao == OpcaoEnm.TIPO)
                {
                    conteudo = "Tipo";

                    var _FormaPagamento = new FormaPagamentoPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };

                    _FormaPagamento.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));

                    // Payment types are limited by the two bank-account opcao values instead of by
                    // company group.
                    _FormaPagamento.Filters.Add(new BaseMdl.Filter("[opcao]", new List<object>() { Convert.ToInt32(FormaPagamentoMdl.OpcaoList.ENTRADA_EM_CONTA_BANCARIA), Convert.ToInt32(FormaPagamentoMdl.OpcaoList.DESCONTO_EM_CONTA_BANCARIA) }));

                    // The result stored in TipoDocumento takes its text from the "descritivo"
                    // column shown here.
                    this.cmbTipo.LoadDataSource("descritivo", "id", _FormaPagamento.Pesquisar(), true, false);

                    this.grpTipoDocumento.Visible = true;

                    this.grpTipoDocumento.BringToFront();
                }
                else
                {
                    // This branch is reached for EMPRESA and for any other value not matched
                    // above. It is the only branch that fills a multi-select list instead of a
                    // combo.
                    conteudo = "Unidade";

                    // Units come straight from Global.Empresas, with no status or group filter
                    // here.
                    this.lstEmpresa.LoadDataSource("nome", "id", Global.Empresas);

                    this.grpEmpresa.Visible = true;

                    this.grpEmpresa.BringToFront();
                }

                // Placeholders are replaced after the branches set both words. For example, RATEAR
                // with EMPRESA gives "Opção de Ratear: Unidade".
                base.Title = "Opção de {acao}: {opcao}";

                // Both replacements run after the if/else chain, so each placeholder gets exactly
                // one word. With the default TRANSFERIR and CONTA_BANCARIA the title becomes
                // "Opção de Transferir: Conta Bancária".
                base.Title = base.Title.Replace("{acao}", acao);

                base.Title = base.Title.Replace("{opcao}", conteudo);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the current choice into the result properties and returns null, so callers read
        /// ContaBancaria, ContaFinanceira, Fornecedor, TipoDocumento or EmpresaList themselves.
        /// Only the property for the active option can hold a value.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Clearing every result first means a repeated save never leaves a value from an
            // earlier run. An option left unselected yields a default pair (key 0, value null).
            _ContaBancaria = new KeyValuePair<int, string>();
            _ContaFinanceira = new KeyValuePair<int, string>();
            _Fornecedor = new KeyValuePair<int, string>();
            _TipoDocumento = new KeyValuePair<int, string>();
            // Setting the list to null, not to an empty list, keeps "nothing chosen" the same for
            // a first save and a repeated save.
            _EmpresaList = null;

            if (_Opcao == OpcaoEnm.CONTA_BANCARIA)
            {
                // When nothing is selected the pair stays at its default from the reset above.
                // Callers can see this as key 0.
                if (cmbContaBancaria.IsSelected)
                {
                    // Convert.ToInt32 throws if the selected value is not numeric. The key is the
                    // row id and the value is the displayed name.
                    this._ContaBancaria = new KeyValuePair<int, string>(Convert.ToInt32(cmbContaBancaria.SelectedValue), cmbContaBancaria.Text);
                }
            }
            else if (_Opcao == OpcaoEnm.CONTA_FINANCEIRA)
            {
                if (cmbContaFinanceira.IsSelected)
                {
                    this._ContaFinanceira = new KeyValuePair<int, string>(Convert.ToInt32(cmbContaFinanceira.SelectedValue), cmbContaFinanceira.Text);
                }
            }
            else if (_Opcao == OpcaoEnm.FORNECEDOR)
            {
                if (cmbFornecedor.IsSelected)
                {
                  // The key is the supplier id loaded from "id", and the text is what the combo
                  // shows.
                  this._Fornecedor = new KeyValuePair<int, string>(Convert.ToInt32(cmbFornecedor.SelectedValue), cmbFornecedor.Text);
                }
            }
            else if (_Opcao == OpcaoEnm.TIPO)
            {
                if (cmbTipo.IsSelected)
                {
                    // The key is a payment-type id, even though the result property is named
                    // TipoDocumento.
                    this._TipoDocumento = new KeyValuePair<int, string>(Convert.ToInt32(cmbTipo.SelectedValue), cmbTipo.Text);
                }
            }
            else
            {
                DataRow[] dr = null;

                try
                {
                    // Each returned row is a checked row of the Global.Empresas source, so it has
                    // the "id" and "nome" columns bound in Inicializar. If two units are checked,
                    // EmpresaList gets two pairs in row order.
                    dr = this.lstEmpresa.SelectedItems();
                                                
                    // EmpresaList stays null, not empty, when no unit is checked, so callers must
                    // test it for null.
                    if (dr != null && dr.Length > 0)
                    {
                        _EmpresaList = new List<KeyValuePair<int, string>>();

                        foreach (var row in dr)
                        {
                            // The "id" and "nome" columns must match the value and display members
                            // loaded in Inicializar.
                            _EmpresaList.Add(new KeyValuePair<int, string>(Convert.ToInt32(row["id"]), Convert.ToString(row["nome"])));
                        }
                    }
                }
                finally
                {
                    dr = null;
                }
            }

            // A null return tells nothing to the base form. The choice reaches the caller only
            // through the result properties.
            return null;
        }

        /// <summary>
        /// InitializeComponent runs first and creates all five groups and their controls. The
        /// option and action are stored only after that, so Inicializar and Salvar see them.
        /// </summary>
        public OpcaoTransferirEditorFrm(AcaoEnm Acao, OpcaoEnm Opcao)
        {
            InitializeComponent();

            // Inicializar and Salvar both branch on these fields, and they are never changed after
            // construction.
            this._Opcao = Opcao;

            this._Acao = Acao;
        }

        /// <summary>
        /// This releases the components container when there is one and then leaves the rest of
        /// disposal to the base editor form.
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
        /// Lays out the form. All five group boxes sit at (6, 51) with size 276×141, so only the
        /// visibility set in Inicializar decides which one the user sees. The minimum, maximum and
        /// client sizes are all 291×202, so the dialog cannot be resized, and the bottom panel is
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpContaBancaria = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbContaBancaria = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp12 = new Library.Components.Windows.Common.LabelCmp();
            this.grpContaFinanceira = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbContaFinanceira = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Library.Components.Windows.Common.LabelCmp();
            this.grpFornecedor = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbFornecedor = new Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp2 = new Library.Components.Windows.Common.LabelCmp();
            this.grpEmpresa = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.lstEmpresa = new Library.Components.Windows.Common.CheckedListBoxCmp();
            this.labelCmp3 = new Library.Components.Windows.Common.LabelCmp();
            this.grpTipoDocumento = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbTipo = new Library.Components.Windows.Common.ComboBoxCmp();
            this.lblTipoDocumento = new Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpContaBancaria.SuspendLayout();
            this.grpContaFinanceira.SuspendLayout();
            this.grpFornecedor.SuspendLayout();
            this.grpEmpresa.SuspendLayout();
            this.grpTipoDocumento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(289, 28);
            this.pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 170);
            this.pnlBottom.Size = new System.Drawing.Size(289, 30);
            this.pnlBottom.TabIndex = 12;
            this.pnlBottom.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(289, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpContaFinanceira);
            this.pnlFormContainer.Controls.Add(this.grpFornecedor);
            this.pnlFormContainer.Controls.Add(this.grpContaBancaria);
            this.pnlFormContainer.Controls.Add(this.grpEmpresa);
            this.pnlFormContainer.Controls.Add(this.grpTipoDocumento);
            this.pnlFormContainer.Size = new System.Drawing.Size(291, 202);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpTipoDocumento, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpEmpresa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpContaBancaria, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpFornecedor, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpContaFinanceira, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(185, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Opção de Transferir Conta";
            // 
            // grpContaBancaria
            // 
            this.grpContaBancaria.BackColor = System.Drawing.Color.Transparent;
            this.grpContaBancaria.Controls.Add(this.cmbContaBancaria);
            this.grpContaBancaria.Controls.Add(this.labelCmp12);
            this.grpContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.grpContaBancaria.Location = new System.Drawing.Point(6, 51);
            this.grpContaBancaria.Name = "grpContaBancaria";
            this.grpContaBancaria.Size = new System.Drawing.Size(276, 141);
            this.grpContaBancaria.TabIndex = 0;
            this.grpContaBancaria.TabStop = false;
            this.grpContaBancaria.Text = "Escolha a Opção";
            // 
            // cmbContaBancaria
            // 
            this.cmbContaBancaria.AcceptAllText = false;
            this.cmbContaBancaria.BackColor = System.Drawing.Color.White;
            this.cmbContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.cmbContaBancaria.FormattingEnabled = true;
            this.cmbContaBancaria.Location = new System.Drawing.Point(10, 43);
            this.cmbContaBancaria.Name = "cmbContaBancaria";
            this.cmbContaBancaria.Size = new System.Drawing.Size(255, 25);
            this.cmbContaBancaria.TabIndex = 141;
            this.ttpBase.SetToolTip(this.cmbContaBancaria, "Conta bancária utilizada no Recebimento");
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(6, 21);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(101, 19);
            this.labelCmp12.TabIndex = 142;
            this.labelCmp12.Text = "Conta Bancária";
            // 
            // grpContaFinanceira
            // 
            this.grpContaFinanceira.BackColor = System.Drawing.Color.Transparent;
            this.grpContaFinanceira.Controls.Add(this.cmbContaFinanceira);
            this.grpContaFinanceira.Controls.Add(this.labelCmp1);
            this.grpContaFinanceira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpContaFinanceira.ForeColor = System.Drawing.Color.Black;
            this.grpContaFinanceira.Location = new System.Drawing.Point(6, 51);
            this.grpContaFinanceira.Name = "grpContaFinanceira";
            this.grpContaFinanceira.Size = new System.Drawing.Size(276, 141);
            this.grpContaFinanceira.TabIndex = 13;
            this.grpContaFinanceira.TabStop = false;
            this.grpContaFinanceira.Text = "Escolha a Opção";
            // 
            // cmbContaFinanceira
            // 
            this.cmbContaFinanceira.AcceptAllText = false;
            this.cmbContaFinanceira.BackColor = System.Drawing.Color.White;
            this.cmbContaFinanceira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaFinanceira.ForeColor = System.Drawing.Color.Black;
            this.cmbContaFinanceira.FormattingEnabled = true;
            this.cmbContaFinanceira.Location = new System.Drawing.Point(11, 43);
            this.cmbContaFinanceira.Name = "cmbContaFinanceira";
            this.cmbContaFinanceira.Size = new System.Drawing.Size(256, 25);
            this.cmbContaFinanceira.TabIndex = 167;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 21);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(111, 19);
            this.labelCmp1.TabIndex = 142;
            this.labelCmp1.Text = "Conta Financeira";
            // 
            // grpFornecedor
            // 
            this.grpFornecedor.BackColor = System.Drawing.Color.Transparent;
            this.grpFornecedor.Controls.Add(this.cmbFornecedor);
            this.grpFornecedor.Controls.Add(this.labelCmp2);
            this.grpFornecedor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpFornecedor.ForeColor = System.Drawing.Color.Black;
            this.grpFornecedor.Location = new System.Drawing.Point(6, 51);
            this.grpFornecedor.Name = "grpFornecedor";
            this.grpFornecedor.Size = new System.Drawing.Size(276, 141);
            this.grpFornecedor.TabIndex = 14;
            this.grpFornecedor.TabStop = false;
            this.grpFornecedor.Text = "Escolha a Opção";
            // 
            // cmbFornecedor
            // 
            this.cmbFornecedor.AcceptAllText = false;
            this.cmbFornecedor.BackColor = System.Drawing.Color.White;
            this.cmbFornecedor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbFornecedor.ForeColor = System.Drawing.Color.Black;
            this.cmbFornecedor.FormattingEnabled = true;
            this.cmbFornecedor.Items.AddRange(new object[] {
            "CUSTO",
            "RECEITA"});
            this.cmbFornecedor.Location = new System.Drawing.Point(10, 43);
            this.cmbFornecedor.Name = "cmbFornecedor";
            this.cmbFornecedor.Size = new System.Drawing.Size(256, 25);
            this.cmbFornecedor.TabIndex = 143;
            this.ttpBase.SetToolTip(this.cmbFornecedor, "Fornecedor do Recebimento");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 21);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(78, 19);
            this.labelCmp2.TabIndex = 142;
            this.labelCmp2.Text = "Fornecedor";
            // 
            // grpEmpresa
            // 
            this.grpEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.grpEmpresa.Controls.Add(this.lstEmpresa);
            this.grpEmpresa.Controls.Add(this.labelCmp3);
            this.grpEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpEmpresa.ForeColor = System.Drawing.Color.Black;
            this.grpEmpresa.Location = new System.Drawing.Point(6, 51);
            this.grpEmpresa.Name = "grpEmpresa";
            this.grpEmpresa.Size = new System.Drawing.Size(276, 141);
            this.grpEmpresa.TabIndex = 170;
            this.grpEmpresa.TabStop = false;
            this.grpEmpresa.Text = "Escolha a Opção";
            // 
            // lstEmpresa
            // 
            this.lstEmpresa.BackColor = System.Drawing.Color.White;
            this.lstEmpresa.DataSource = null;
            this.lstEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lstEmpresa.ForeColor = System.Drawing.Color.Black;
            this.lstEmpresa.FormattingEnabled = true;
            this.lstEmpresa.Location = new System.Drawing.Point(10, 43);
            this.lstEmpresa.Name = "lstEmpresa";
            this.lstEmpresa.Size = new System.Drawing.Size(255, 84);
            this.lstEmpresa.TabIndex = 143;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 21);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(60, 19);
            this.labelCmp3.TabIndex = 142;
            this.labelCmp3.Text = "Unidade";
            // 
            // grpTipoDocumento
            // 
            this.grpTipoDocumento.BackColor = System.Drawing.Color.Transparent;
            this.grpTipoDocumento.Controls.Add(this.cmbTipo);
            this.grpTipoDocumento.Controls.Add(this.lblTipoDocumento);
            this.grpTipoDocumento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpTipoDocumento.ForeColor = System.Drawing.Color.Black;
            this.grpTipoDocumento.Location = new System.Drawing.Point(6, 51);
            this.grpTipoDocumento.Name = "grpTipoDocumento";
            this.grpTipoDocumento.Size = new System.Drawing.Size(276, 141);
            this.grpTipoDocumento.TabIndex = 170;
            this.grpTipoDocumento.TabStop = false;
            this.grpTipoDocumento.Text = "Escolha a Opção";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AcceptAllText = false;
            this.cmbTipo.BackColor = System.Drawing.Color.White;
            this.cmbTipo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipo.ForeColor = System.Drawing.Color.Black;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(11, 43);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(254, 25);
            this.cmbTipo.TabIndex = 167;
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.AutoSize = true;
            this.lblTipoDocumento.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoDocumento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblTipoDocumento.ForeColor = System.Drawing.Color.Black;
            this.lblTipoDocumento.Location = new System.Drawing.Point(7, 21);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(35, 19);
            this.lblTipoDocumento.TabIndex = 142;
            this.lblTipoDocumento.Text = "Tipo";
            // 
            // OpcaoTransferirEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(291, 202);
            this.MaximumSize = new System.Drawing.Size(291, 202);
            this.MinimumSize = new System.Drawing.Size(291, 202);
            this.Name = "OpcaoTransferirEditorFrm";
            this.Text = "Opção de Transferir Conta";
            this.Title = "Opção de Transferir Conta";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpContaBancaria.ResumeLayout(false);
            this.grpContaBancaria.PerformLayout();
            this.grpContaFinanceira.ResumeLayout(false);
            this.grpContaFinanceira.PerformLayout();
            this.grpFornecedor.ResumeLayout(false);
            this.grpFornecedor.PerformLayout();
            this.grpEmpresa.ResumeLayout(false);
            this.grpEmpresa.PerformLayout();
            this.grpTipoDocumento.ResumeLayout(false);
            this.grpTipoDocumento.PerformLayout();
            this.ResumeLayout(false);

		}

        /// <summary>
        /// These controls are created in InitializeComponent. Inicializar fills one of the combos
        /// or the unit list, and Salvar reads it.
        /// </summary>
        private Library.Components.Windows.Containers.GroupBoxCmp grpContaBancaria;
        private Library.Components.Windows.Common.ComboBoxCmp cmbContaBancaria;
        private Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Library.Components.Windows.Containers.GroupBoxCmp grpContaFinanceira;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp grpFornecedor;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Library.Components.Windows.Common.ComboBoxCmp cmbContaFinanceira;
        private Library.Components.Windows.Common.ComboBoxCmp cmbFornecedor;
        private Library.Components.Windows.Containers.GroupBoxCmp grpEmpresa;
        /// <summary>
        /// This is the only checked list, so it is the only control where the user can pick more
        /// than one row. Its checked rows become EmpresaList.
        /// </summary>
        private Library.Components.Windows.Common.CheckedListBoxCmp lstEmpresa;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Containers.GroupBoxCmp grpTipoDocumento;
        private Library.Components.Windows.Common.ComboBoxCmp cmbTipo;
        private Library.Components.Windows.Common.LabelCmp lblTipoDocumento;
    }
}
