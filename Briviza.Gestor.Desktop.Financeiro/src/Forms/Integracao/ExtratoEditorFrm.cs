/*
 * Edits an ExtratoPst record on a base editor form through the overridden Inicializar, Preencher,
 * Carregar and Salvar hooks. Inicializar fills every lookup combo from filtered Pesquisar queries,
 * and Preencher picks which of the two group boxes is shown. In normal mode Carregar reads the
 * record picked from ObjectSelectedList into the full Cadastro group. In apply mode it copies the
 * caller-supplied ExtratoEdit into the smaller Complemento group, and Salvar writes back only
 * those fields. Salvar builds and returns the object without calling any save itself, and the link
 * handlers open account editors, reload combos after a save, or filter the account list by typed
 * text.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Data;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Integracao
{
    public partial class ExtratoEditorFrm : Library.Components.Desktop.Forms.BaseEditorFrm
    {
        /// <summary>
        /// Record being edited. Callers in apply mode must set it before the form runs, since
        /// nothing in that mode loads it; in normal mode Carregar replaces it whenever
        /// ObjectSelectedList is set.
        /// </summary>
        public ExtratoPst ExtratoEdit { get; set; } = null;
        /// <summary>
        /// Switches every hook between the full Cadastro layout and the reduced Complemento layout,
        /// so it has to be set before Inicializar and Preencher run.
        /// </summary>
        public bool UseModoAplicar { get; set; } = false;
        /// <summary>
        /// When non-zero, it is passed as an equality filter on the [tipo] column of financial
        /// accounts in CarregarContaFinanceira; zero loads every type.
        /// </summary>
        public short UseFator { get; set; } = 0;

        public ExtratoEditorFrm()
        {
            InitializeComponent();
        }
        
        #region Métodos Assinados

        /// <summary>
        /// Fills all lookup combos, each pair of normal and Complemento combos sharing one query
        /// result, and resizes the window for apply mode.
        /// </summary>
        protected override void Inicializar()
        {
            DataTable Resultado = null;

            try
            {
                //Carregando Combos
                this.cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true);
                this.cmbEmpresa.SelectedValue = Global.Empresa.Id; //seleciona o Id da empresa atual

                this.cmbEmpresaComp.LoadDataSource("nome", "id", Global.Empresas, true);
                this.cmbEmpresaComp.SelectedValue = Global.Empresa.Id; //seleciona o Id da empresa atual

                // Document types are active payment forms whose [opcao] is one of the two listed
                // enum values, passed as a list filter.
                FormaPagamentoPst Forma = new FormaPagamentoPst();
                Forma.Filters = new System.Collections.Generic.List<Library.Core.Classes.Base.BaseMdl.Filter>();
                Forma.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[status]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, "AT"));
                Forma.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[opcao]",
                    new System.Collections.Generic.List<object>
                        {
                        Convert.ToInt32(Library.Business.Classes.Financeiro.Model.FormaPagamentoMdl.OpcaoList.Creditar),
                        Convert.ToInt32(Library.Business.Classes.Financeiro.Model.FormaPagamentoMdl.OpcaoList.Pagar)
                        }
                        ));
                // The same table feeds both document type combos, so one query serves both
                // layouts.
                Resultado = Forma.Pesquisar();

                this.cmbTipoDocumento.LoadDataSource("descritivo", "id", Resultado, true);
                this.cmbTipoDocumentoComp.LoadDataSource("descritivo", "id", Resultado, true);

                // Suppliers are limited to active rows of the current session's company group.
                FornecedorPst Fornecedor = new FornecedorPst();
                Fornecedor.Filters = new System.Collections.Generic.List<Library.Core.Classes.Base.BaseMdl.Filter>();
                Fornecedor.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[status]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, "AT"));
                Fornecedor.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[empresa_grupo_id]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                Resultado = Fornecedor.Pesquisar();
                this.cmbFornecedor.LoadDataSource("nome", "id", Resultado, true, true);
                this.cmbFornecedorComp.LoadDataSource("nome", "id", Resultado, true, true);

                //Carregando Conta Financeira e Conta Bancária
                CarregarContaFinanceira();
                // Both loaders are also reused by the Incluir link handlers to refresh after a new
                // account is saved.
                CarregarContaBancaria();

                //Configura padrões
                if (UseModoAplicar)
                {
                    // The designer pins MinimumSize and MaximumSize to 502x389; the minimum is
                    // cleared first so that shrinking the height to 278 is not held back, then
                    // both limits are locked to the new size.
                    this.MinimumSize = new System.Drawing.Size(0, 0);
                    this.Size = new System.Drawing.Size(this.Size.Width, 278);
                    this.MinimumSize = this.Size;
                    this.MaximumSize = this.Size;
                }
            }
            finally
            {
                Resultado = null;
            }
        }

        protected override void Preencher()
        {
            //Configura padrões
            if (UseModoAplicar)
            {
                // The Complemento group sits at x=499 in the designer, off the right edge of the
                // 502-wide client area, so apply mode hides Cadastro and moves Complemento into
                // Cadastro's slot at (7,51).
                this.grpCadastro.Visible = false; //Oculta Cadastro e apresenta infos adicionais
                this.grpCadastro.SendToBack();

                this.grpComplemento.Location = new System.Drawing.Point(7, 51); //Retorna para a primeira posição
                this.grpComplemento.Visible = true;
                this.grpComplemento.BringToFront();

                // The save menu item is relabelled and given the Aplicar icon, but it still runs
                // the same Salvar override.
                this.mnuSalvar.Image = GetIcon(Global.CurrentResources, "Aplicar");
                this.mnuSalvar.Text = "Aplicar";

                this.cmbEmpresaComp.Focus();
                // The index is ignored in apply mode, because that branch of Carregar reads only
                // ExtratoEdit.
                Carregar(-1);
            }
            else
            {
                // The form is cleared after each save: the next line is of the session's unit too.
                this.cmbEmpresa.SelectedValue = Global.Empresa.Id;
                this.dtpLancamento.Focus();
            }
        }

        /// <summary>
        /// Index picks the id from ObjectSelectedList in normal mode; in apply mode it is not read.
        /// </summary>
        protected override void Carregar(int Index)
        {
            if (!UseModoAplicar)
            {

                if (this.ObjectSelectedList != null)
                {
                    // A fresh ExtratoPst is built from the selected id, replacing any ExtratoEdit
                    // a caller set.
                    ExtratoEdit = new ExtratoPst(Convert.ToInt32(this.ObjectSelectedList[Index]));
                }

                if (ExtratoEdit != null)
                {
                    this.dtpLancamento.Value = ExtratoEdit.DataLancto;
                    this.txtDescricao.Text = ExtratoEdit.Descricao;
                    // The decimal value is shown as formatted currency text, and Salvar parses it
                    // back with GetSingleText.
                    this.txtValor.Text = FormatterHlp.FormatCurrencyToString(ExtratoEdit.Valor);
                    this.txtCodigoExterno.Text = ExtratoEdit.CodigoExterno;
                    this.txtDocumento.Text = ExtratoEdit.Documento;
                    this.txtObservacao.Text = ExtratoEdit.Observacao;

                    if (ExtratoEdit.Empresa != null)
                    {
                        this.cmbEmpresa.SelectedValue = ExtratoEdit.Empresa.Id;
                    }

                    if (ExtratoEdit.ContaBancaria != null)
                    {
                        // Each reference combo is selected by the related entity's Id; when that
                        // Id is not in the combo's list, what SelectedValue does depends on the
                        // combo component.
                        this.cmbContaBancaria.SelectedValue = ExtratoEdit.ContaBancaria.Id;

                        // In Replicar mode the related account is read with Carregar and its Nome
                        // written into the combo text, on top of the SelectedValue just set.
                        if (this.FormActionType == FormActionTypeList.Replicar)
                        {
                            ExtratoEdit.ContaBancaria.Carregar();
                            this.cmbContaBancaria.Text = ExtratoEdit.ContaBancaria.Nome;
                        }
                    }

                    if (ExtratoEdit.ContaFinanceira != null)
                    {
                        this.cmbContaFinanceira.SelectedValue = ExtratoEdit.ContaFinanceira.Id;

                        if (this.FormActionType == FormActionTypeList.Replicar)
                        {
                            ExtratoEdit.ContaFinanceira.Carregar();
                            this.cmbContaFinanceira.Text = ExtratoEdit.ContaFinanceira.Nome;
                        }
                    }

                    if (ExtratoEdit.Fornecedor != null)
                    {
                        this.cmbFornecedor.SelectedValue = ExtratoEdit.Fornecedor.Id;

                        if (this.FormActionType == FormActionTypeList.Replicar)
                        {
                            ExtratoEdit.Fornecedor.Carregar();
                            this.cmbFornecedor.Text = ExtratoEdit.Fornecedor.Nome;
                        }
                    }

                    if (ExtratoEdit.TipoDocumento != null)
                    {
                        this.cmbTipoDocumento.SelectedValue = ExtratoEdit.TipoDocumento.Id;
                    }
                }
            } else
            {
                //este processo carrega os dados na tela de complemento
                if (ExtratoEdit != null)
                {
                    this.txtObservacaoComp.Text = ExtratoEdit.Observacao;

                    if (ExtratoEdit.Empresa != null)
                    {
                        this.cmbEmpresaComp.SelectedValue = ExtratoEdit.Empresa.Id;
                    }

                    if (ExtratoEdit.ContaFinanceira != null)
                    {
                        this.cmbContaFinanceiraComp.SelectedValue = ExtratoEdit.ContaFinanceira.Id;

                        if (this.FormActionType == FormActionTypeList.Replicar)
                        {
                            ExtratoEdit.ContaFinanceira.Carregar();
                            this.cmbContaFinanceiraComp.Text = ExtratoEdit.ContaFinanceira.Nome;
                        }
                    }

                    if (ExtratoEdit.Fornecedor != null)
                    {
                        this.cmbFornecedorComp.SelectedValue = ExtratoEdit.Fornecedor.Id;

                        if (this.FormActionType == FormActionTypeList.Replicar)
                        {
                            ExtratoEdit.Fornecedor.Carregar();
                            this.cmbFornecedorComp.Text = ExtratoEdit.Fornecedor.Nome;
                        }
                    }

                    if (ExtratoEdit.TipoDocumento != null)
                    {
                        this.cmbTipoDocumentoComp.SelectedValue = ExtratoEdit.TipoDocumento.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the object to persist from the visible group and returns it to the base form;
        /// SavedMessage is not changed here.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // With no ExtratoEdit, a new record starts with status "AT"; otherwise the existing
            // instance is changed in place.
            ExtratoPst Extrato = ExtratoEdit ?? new ExtratoPst() { Status = "AT" };

            //preenche a última atualização feita
            Extrato.Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - " + Convert.ToString(this.FormActionType);

            if (!UseModoAplicar)
            {
                Extrato.DataLancto = this.dtpLancamento.Value;
                Extrato.Descricao = this.txtDescricao.Text;
                // GetSingleText(true) turns the decimal text box into the numeric value; with an
                // empty box the result depends on that component.
                Extrato.Valor = this.txtValor.GetSingleText(true);
                Extrato.CodigoExterno = this.txtCodigoExterno.Text;
                Extrato.Documento = this.txtDocumento.Text;
                Extrato.Observacao = this.txtObservacao.Text;

                // Each reference is cleared before the IsSelected check, so an empty combo removes
                // a link the record had before instead of keeping it.
                Extrato.Empresa = null;
                if (this.cmbEmpresa.IsSelected)
                {
                    // Only the Id is set on the new related object; the related record is not
                    // loaded here.
                    Extrato.Empresa = new EmpresaPst() { Id = Convert.ToInt32(this.cmbEmpresa.SelectedValue) };
                }

                Extrato.ContaBancaria = null;
                if (this.cmbContaBancaria.IsSelected)
                {
                    Extrato.ContaBancaria = new ContaBancariaPst() { Id = Convert.ToInt32(this.cmbContaBancaria.SelectedValue) };
                }

                Extrato.ContaFinanceira = null;
                if (this.cmbContaFinanceira.IsSelected)
                {
                    Extrato.ContaFinanceira = new ContaFinanceiraPst() { Id = Convert.ToInt32(this.cmbContaFinanceira.SelectedValue) };
                }

                Extrato.Fornecedor = null;
                if (this.cmbFornecedor.IsSelected)
                {
                    Extrato.Fornecedor = new FornecedorPst() { Id = Convert.ToInt32(this.cmbFornecedor.SelectedValue) };
                }

                Extrato.TipoDocumento = null;
                if (this.cmbTipoDocumento.IsSelected)
                {
                    Extrato.TipoDocumento = new FormaPagamentoPst() { Id = Convert.ToInt32(this.cmbTipoDocumento.SelectedValue) };
                }
            } else
            {
                // Apply mode overwrites only observation, company, financial account, supplier and
                // document type. The other fields and the bank account keep the values ExtratoEdit
                // already had, or stay unset on a new record.
                Extrato.Observacao = this.txtObservacaoComp.Text;

                Extrato.Empresa = null;
                if (this.cmbEmpresaComp.IsSelected)
                {
                    Extrato.Empresa = new EmpresaPst() { Id = Convert.ToInt32(this.cmbEmpresaComp.SelectedValue) };
                }

                Extrato.ContaFinanceira = null;
                if (this.cmbContaFinanceiraComp.IsSelected)
                {
                    Extrato.ContaFinanceira = new ContaFinanceiraPst() { Id = Convert.ToInt32(this.cmbContaFinanceiraComp.SelectedValue) };
                }

                Extrato.Fornecedor = null;
                if (this.cmbFornecedorComp.IsSelected)
                {
                    Extrato.Fornecedor = new FornecedorPst() { Id = Convert.ToInt32(this.cmbFornecedorComp.SelectedValue) };
                }

                Extrato.TipoDocumento = null;
                if (this.cmbTipoDocumentoComp.IsSelected)
                {
                    Extrato.TipoDocumento = new FormaPagamentoPst() { Id = Convert.ToInt32(this.cmbTipoDocumentoComp.SelectedValue) };
                }
            }

            return Extrato;
        }
        #endregion

        #region Métodos Próprios

        /// <summary>
        /// Loads active financial accounts of the current company group into both account combos,
        /// with an optional type filter from UseFator.
        /// </summary>
        private void CarregarContaFinanceira()
        {
            ContaFinanceiraPst Conta = null;
            DataTable Resultado = null;

            try
            {
                //Carregando Filtro e condições
                Conta = new ContaFinanceiraPst();
                Conta.Filters = new System.Collections.Generic.List<Library.Core.Classes.Base.BaseMdl.Filter>();
                Conta.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[status]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, "AT"));

                //Setta o tipo de conta financeira que será carregado
                if (UseFator != 0)
                    Conta.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[tipo]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, UseFator));
                
                Conta.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[empresa_grupo_id]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                // The EXPRESSION filter is passed as raw SQL and keeps only rows where this
                // database function returns 0 for the row's group and id.
                Conta.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[fitness].[stf_conta_financeira_derivar]([empresa_grupo_id], [id]) = 0", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.EXPRESSION));

                // The result table is shared by both combos, and the Filtrar handler later sets a
                // RowFilter on whichever table a combo holds as DataSource.
                Resultado = Conta.Pesquisar();

                //Carregando os cmbboxes
                this.cmbContaFinanceira.LoadDataSource("nome_estruturado", "id", Resultado, false, true);
                this.cmbContaFinanceiraComp.LoadDataSource("nome_estruturado", "id", Resultado, false, true);
            }
            finally
            {
                Conta = null;
                Resultado = null;
            }
        }

        /// <summary>
        /// Loads active bank accounts of the current company group into the single bank account
        /// combo, which exists only in the Cadastro group.
        /// </summary>
        private void CarregarContaBancaria()
        {
            ContaBancariaPst Conta = null;

            try
            {
                //Carregando Filtro e condições
                Conta = new ContaBancariaPst();
                Conta.Filters = new System.Collections.Generic.List<Library.Core.Classes.Base.BaseMdl.Filter>();
                Conta.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[status]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, "AT"));
                Conta.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[empresa_grupo_id]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                //Carregando os cmbboxes
                this.cmbContaBancaria.LoadDataSource("nome", "id", Conta.Pesquisar(), true, true);
            }
            finally
            {
                Conta = null;
            }
        }

        /// <summary>
        /// Escapes user text for a DataTable RowFilter LIKE pattern: quotes are doubled, and
        /// brackets, '*' and '%' are wrapped in brackets so they match literally. Example: "50%
        /// O'Neil" becomes "50[%] O''Neil". Null input throws.
        /// </summary>
        private static string EscaparFiltro(string Valor)
        {
            System.Text.StringBuilder Texto = new System.Text.StringBuilder();

            foreach (char Caractere in Valor)
            {
                if (Caractere == '\'')
                    Texto.Append("''");
                else if (Caractere == '[' || Caractere == ']' || Caractere == '*' || Caractere == '%')
                    Texto.Append('[').Append(Caractere).Append(']');
                else
                    Texto.Append(Caractere);
            }

            return Texto.ToString();
        }

        /// <summary>
        /// Shared by the Incluir links of both groups; it opens the financial account editor
        /// modally and reloads both account combos only when that editor reports Salvou.
        /// </summary>
        private void lnkContaFinanceiraIncluir_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configuracao.ContaFinanceiraEditorFrm Forma = null;

            try
            {
                Forma = new Configuracao.ContaFinanceiraEditorFrm
                {
                    FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.Incluir,
                    UseManterJanela = false,
                    TipoFixo = -1 // 2 - Passivo, 1 - Ativo e -1 = Todos
                };

                Forma.ShowDialog(this);

                //Se retornar com sucesso, recarrega os dados no cmbox
                if (Forma.Salvou)
                {
                    // Reloading builds a new table for both combos, so any row filter set on the
                    // old table is no longer in effect.
                    this.CarregarContaFinanceira();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                Forma = null;
            }
        }

        /// <summary>
        /// Shared by both Filtrar links; the sender's Name picks whether the Complemento or the
        /// Cadastro account combo is filtered.
        /// </summary>
        private void lnkContaFinanceiraFiltrar_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                DataTable Resultado = null;

                // The cast assumes the sender is a LinkLabelCmp; any other sender makes the
                // as-cast null and the Name access throws, which the catch sends to ExceptHandler.
                if ((sender as Library.Components.Windows.Common.LinkLabelCmp).Name == "lnkContaFinanceiraFiltrarComp")
                {
                    // The as-cast yields null when the DataSource is not a DataTable; then, as
                    // with an empty table, the click does nothing.
                    Resultado = this.cmbContaFinanceiraComp.DataSource as DataTable;
                } else
                {
                    Resultado = this.cmbContaFinanceira.DataSource as DataTable;
                }

                if (Resultado != null && Resultado.Rows.Count > 0)
                {
                    string Isql = "";
                    // An empty or cancelled input clears the filter. Example: typing "caixa"
                    // filters to rows whose nome_estruturado contains "caixa" and turns the link
                    // red.
                    string Filtro = this.ShowInputBox("Filtrar Conta Financeira", "Informe parte da descrição para filtrar ou cancele para limpar o filtro anterior:", "");

                    if (!String.IsNullOrEmpty(Filtro))
                    {
                        Isql = "nome_estruturado LIKE '%" + EscaparFiltro(Filtro) + "%'";
                    }

                    //volta para o normal
                    Resultado.DefaultView.RowFilter = "";
                    (sender as Library.Components.Windows.Common.LinkLabelCmp).LinkColor = System.Drawing.Color.Blue;

                    // The filter is first cleared and the link reset to blue, then set again only
                    // for non-empty input, so each call replaces the previous filter rather than
                    // adding to it.
                    if (!String.IsNullOrEmpty(Filtro))
                    {
                        Resultado.DefaultView.RowFilter = Isql;
                        (sender as Library.Components.Windows.Common.LinkLabelCmp).LinkColor = System.Drawing.Color.Red;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Opens the bank account editor modally and reloads the bank account combo only when that
        /// editor reports Salvou; errors go to ExceptHandler.
        /// </summary>
        private void lnkContaBancariaIncluir_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            Configuracao.ContaBancariaEditorFrm Forma = null;

            try
            {
                Forma = new Configuracao.ContaBancariaEditorFrm
                {
                    FormActionType = FormActionTypeList.Incluir, UseManterJanela = false
                };

                Forma.ShowDialog(this);

                //Se retornar com sucesso, recarrega os dados no cmbox
                if (Forma.Salvou)
                {
                    this.CarregarContaBancaria();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                Forma = null;
            }
        }

        #endregion
    }
}
