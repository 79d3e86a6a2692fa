/*
 * Edits one payable record. Preencher fills the lookup combos and the defaults for a new entry.
 * Carregar copies the record at ObjectSelectedList[Index] into the controls and keeps it in
 * PagamentoEdit. Salvar writes the controls back onto that same object, or onto a new PagamentoPst
 * when PagamentoEdit is null. Validar calls Salvar first, then asks the operator to confirm
 * multiple installments and possible duplicates. The link handlers open modal editors for related
 * records and reload the matching combo only when the child form saved.
 */
using Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;

namespace Briviza.Gestor.Desktop.Financeiro.Pagamento
{
    public partial class PagamentoEditorFrm : BaseEditorFrm
    {
        #region Campos

        /// <summary>
        /// Codes matched by position to cmbSituacao items (0 "AB", 1 "AG", 2 "BX", 3 "EX"), so
        /// Carregar can turn a stored status into a combo index; Salvar goes the other way by
        /// taking the text before the dash.
        /// </summary>
        private readonly string[] StatusList = new string[] { "AB", "AG", "BX", "EX", "CA" };
        /// <summary>
        /// Set by Carregar to the loaded record, or to null when nothing was selected; Salvar
        /// mutates this same instance, and a null here makes it create a new entity.
        /// </summary>
        private PagamentoPst PagamentoEdit;

        #endregion

        #region Construtores e Destrutores

        public PagamentoEditorFrm()
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Sets up the form for a new entry: fills every lookup combo, then sets defaults for
        /// installments, status, operator, unit and emission date.
        /// </summary>
        protected override void Preencher()
        {
            FormaPagamentoPst Forma = null;

            try
            {
                if (tbpPagamento.TabPages.Count > 2)
                {
                    // remover aba de anexos (por enquanto)
                    tbpPagamento.TabPages.Remove(tbpPagamento.TabPages[2]);
                }

                // carregar combos
                cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true, false);
                this.CarregarFornecedor();
                this.CarregarCentro();
                this.CarregarContaBancaria();
                this.CarregarContaFinanceira();

                // Document types are limited to active rows whose opcao is Despesa or Ambos, so
                // types meant only for the other side are not offered.
                Forma = new FormaPagamentoPst
                {
                    Filters = new List<Filter>()
                };
                Forma.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
                Forma.Filters.Add(new Filter("[opcao]", new List<object> { Convert.ToInt32(FormaPagamentoMdl.OpcaoList.Despesa), Convert.ToInt32(FormaPagamentoMdl.OpcaoList.Ambos) }));
                cmbTipo.LoadDataSource("descritivo", "id", Forma.Pesquisar(), true, false);

                // preenchimento padrão
                string OpcaoParc = Global.Parametro.GetValor("USE_OPCAO_PARCEL", true, "");
                // A parameter of "0" checks Repetir and "1" checks Dividir; any other value leaves
                // both unchecked, and Salvar then treats the entry as Repetir because that is its
                // else branch.
                rbtRepetir.Checked = OpcaoParc == "0";
                rbtDividir.Checked = OpcaoParc == "1";

                // A new entry always starts at installment 1 and that box is locked; only the
                // total count stays editable, and Salvar passes both values on as typed.
                txtParcela.Text = "1";
                txtParcela.Enabled = false;
                txtParcelas.Text = "1";

                // Index 0 is "AB - ABERTA", so new entries default to open.
                cmbSituacao.SelectedIndex = 0;
                txtOperador.Text = Global.Funcionario.Nome;
                cmbEmpresa.SelectedValue = Global.Empresa.Id;
                // The emission date comes from Sql.GetDate rather than the local clock, keeping it
                // consistent with the timestamp Salvar writes into Auditoria.
                dtpEmissao.Value = Sql.GetDate();
                dtpEmissao.Focus();
            }
            finally
            {
                Forma = null;
            }
        }

        /// <summary>
        /// Loads the selected record into the controls. When ObjectSelectedList is null nothing is
        /// filled and PagamentoEdit ends up null, so a later save creates a new record.
        /// </summary>
        protected override void Carregar(int Index)
        {
            PagamentoPst Pag = null;
            PagamentoArquivoPst Arq;

            if (ObjectSelectedList != null)
            {
                Pag = new PagamentoPst(Convert.ToInt32(ObjectSelectedList[Index]));

                txtCodigoExterno.Text = Pag.CodigoExterno;
                dtpEmissao.Value = Pag.DataEmissao;
                dtpVencto.Value = Pag.DataVencimento;
                dtpBaixa.Value = Pag.DataBaixa;
                if (Pag.Empresa != null) cmbEmpresa.SelectedValue = Pag.Empresa.Id;
                if (Pag.TipoDocumento != null) cmbTipo.SelectedValue = Pag.TipoDocumento.Id;
                txtParcela.Text = Convert.ToString(Pag.Parcela);
                txtParcelas.Text = Convert.ToString(Pag.Parcelas);
                // The installment count is locked once a record exists; Carregar leaves txtParcela
                // as Preencher set it.
                txtParcelas.Enabled = false;
                // The value is shown as formatted currency; Salvar reads it back with
                // GetSingleText.
                txtValor.Text = FormatterHlp.FormatCurrencyToString(Pag.Valor);
                txtObservacao.Text = Pag.Observacao;
                // Scans StatusList for the stored code, e.g. "BX" matches at wC = 2 and selects
                // "BX - BAIXADA"; when no code matches, the combo keeps its previous selection.
                for (short wC = 0; wC < StatusList.Length; wC++) if (StatusList[wC] == Pag.Status) cmbSituacao.SelectedIndex = wC;
                if (Pag.Fornecedor != null)
                {
                    cmbFornecedor.SelectedValue = Pag.Fornecedor.Id;
                    // In Alterar mode the related entity is also loaded and its name written as
                    // combo text, so the name shows even when the id is not among the combo's
                    // filtered rows; the same pattern repeats for the account, centre and bank
                    // account below.
                    if (FormActionType == FormActionTypeList.Alterar)
                    {
                        Pag.Fornecedor.Carregar();
                        cmbFornecedor.Text = Pag.Fornecedor.Nome;
                    }
                }
                if (Pag.ContaFinanceira != null)
                {
                    cmbContaFinanceira.SelectedValue = Pag.ContaFinanceira.Id;
                    if (FormActionType == FormActionTypeList.Alterar)
                    {
                        Pag.ContaFinanceira.Carregar();
                        cmbContaFinanceira.Text = Pag.ContaFinanceira.Nome;
                    }
                }
                if (Pag.Centro != null)
                {
                    cmbCentro.SelectedValue = Pag.Centro.Id;
                    if (FormActionType == FormActionTypeList.Alterar)
                    {
                        Pag.Centro.Carregar();
                        cmbCentro.Text = Pag.Centro.Nome;
                    }
                }
                if (Pag.ContaBancaria != null)
                {
                    cmbContaBancaria.SelectedValue = Pag.ContaBancaria.Id;
                    if (FormActionType == FormActionTypeList.Alterar)
                    {
                        Pag.ContaBancaria.Carregar();
                        cmbContaBancaria.Text = Pag.ContaBancaria.Nome;
                    }
                }
                // The stored operator replaces the current user's name that Preencher put in this
                // read-only box.
                if (Pag.Operador != null)
                {
                    Pag.Operador.Carregar();
                    txtOperador.Text = Pag.Operador.Nome;
                }

                // preenchimento exclusivo na edição
                Arq = new PagamentoArquivoPst() { Filters = new List<Filter>() };
                // Lists only active attachments that belong to this record.
                Arq.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
                Arq.Filters.Add(new Filter("[pagamento_id]", FilterModeEnm.Equal, Pag.Id));
                lstArquivo.LoadDataSource("arquivo_data_nome", "id", Arq.Pesquisar());

                string wValor;

                // The read-only info tab always begins with the audit line and a separator. A
                // linked movement adds its type and integrated code, and ?. turns a missing
                // attribute into empty text. Without a movement, a linked statement adds the
                // observation text instead.
                wValor = "Auditoria: " + Pag.Auditoria + ContextHlp.NEW_LINE + "---" + ContextHlp.NEW_LINE;
                if (Pag.Movimento != null)
                {
                    Pag.Movimento.Carregar();
                    if (Pag.Movimento.Attributes != null)
                    {
                        wValor += "Detalhe: " + Pag.Movimento.Attributes["especie_descritivo"]?.ToString() + ContextHlp.NEW_LINE;
                        wValor += "Código do Movimento de Caixa integrado: " + Pag.Movimento.Attributes["codigo_externo"]?.ToString() + ContextHlp.NEW_LINE;
                    }
                }
                else if (Pag.Extrato != null)
                {
                    wValor += txtObservacao.Text;
                }
                txtInformacao.Text = wValor;

                // The statement combo is rebuilt so it holds at most "Selecionar" plus the linked
                // entry. Salvar links a statement only when the index is above 0, and takes its id
                // from Tag.
                cmbExtrato.Items.Clear();
                cmbExtrato.Items.Add("Selecionar");
                cmbExtrato.Tag = null;
                cmbExtrato.SelectedIndex = 0;
                if (Pag.Extrato != null)
                {
                    Pag.Extrato.Carregar();
                    cmbExtrato.Items.Add(Convert.ToString(Pag.Extrato.Attributes["resumo"]));
                    cmbExtrato.Tag = Pag.Extrato.Id;
                    // The "Selecionar" item added above stays at index 0, so the
                    // entry added above is index 1.
                    cmbExtrato.SelectedIndex = 1;
                }

                string wMsgReverter = "";
                bool Liberado = false, Existe = false;
                // When this permission check returns a message and the record is already settled
                // ("BX"), all fields and the save menu are disabled, so the record can only be
                // viewed.
                ContextHlp.CheckPermission("FinanceiroMdi", "mnuPagamAcoesReverter", ref Liberado, ref Existe, out wMsgReverter);
                if (Pag.Status == "BX" && !string.IsNullOrEmpty(wMsgReverter))
                {
                    EnabledValues(false);
                    mnuSalvar.Enabled = false;
                }
            }

            // Assigned even when Pag is null, which resets any earlier loaded record.
            PagamentoEdit = Pag;
        }

        protected override bool Validar()
        {
            // Validar builds the entity through Salvar, so everything Salvar does also happens
            // here: the audit text, status and keep-window flags are set before the duplicate
            // check runs. The save builds it again.
            string wMsg = "";
            // When a record was loaded, this is PagamentoEdit itself, so the values set by Salvar
            // stay on that object even if validation later fails.
            PagamentoPst wPag = Salvar(ref wMsg) as PagamentoPst;

            // confirma múltiplos registros, uma vez
            if (wPag.Id <= 0 && wPag.Parcelas > 1)
                if (this.ShowDialogQuestion("Confirma a inclusão de " + Convert.ToString(wPag.Parcelas) + " parcelas?") == DialogResult.No)
                    throw new ExceptionHlp("Operação interrompida pelo operador.");

            // verifica se não existem lançamentos do mesmo valor, vencimento, fornecedor ...
            bool wExiste = wPag.Verificar() > 0;
            // wExiste is reused as the result: true means go on with the save. E.g. Verificar
            // returns 2 and the operator answers No, so the result is false; Verificar returns 0,
            // so it is true without a prompt.
            if (wExiste)
                wExiste = this.ShowDialogQuestion("Já existe conta a pagar cadastrada com os mesmos dados de vencimento, valor, fornecedor, tipo de documento, conta financeira e conta bancária." + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Deseja prosseguir mesmo assim?") == DialogResult.Yes;
            else
                wExiste = true;
            return wExiste;
        }

        /// <summary>
        /// Maps every control onto the entity. Each optional reference is first set to null and
        /// rebuilt only when its combo has a selection, so clearing a combo also clears the link.
        /// SavedMessage is left untouched.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // guardar valores de controle
            short wParcela = Convert.ToInt16(this.txtParcela.GetIntegerText(true));
            // txtParcelas allows at most 3 digits, so values up to 999 fit a short. On a new entry
            // a count above 1 asks for confirmation in Validar, and answering No throws so nothing
            // is saved.
            short wParcelas = Convert.ToInt16(this.txtParcelas.GetIntegerText(true));
            // With no situação selected the status stays empty; the audit text then uses
            // FormActionType instead of "BAIXAR".
            string wStatus = "";

            // pesquisar status 
            if (this.cmbSituacao.IsSelected)
                wStatus = this.cmbSituacao.Text.Split('-')[0].Trim();

            // tratamento do objeto 
            PagamentoPst wPag = PagamentoEdit;
            // Only a new entity gets the current employee as operator; a loaded record keeps the
            // operator it already had.
            if (wPag == null)
                wPag = new PagamentoPst() { Operador = new FuncionarioPst() { Id = Global.Funcionario.Id } };

            // tratar status
            wPag.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + (wStatus.Equals("BX") ? "BAIXAR" : Convert.ToString(FormActionType));
            // The audit line records user, server date and action; choosing "BX" writes "BAIXAR"
            // whatever the form action is.
            wPag.Status = wStatus;

            // tratar empresa
            wPag.Empresa = null;
            if (this.cmbEmpresa.IsSelected) wPag.Empresa = new EmpresaPst() { Id = Convert.ToInt32(this.cmbEmpresa.SelectedValue) };

            // tratar data emissão
            wPag.DataEmissao = this.dtpEmissao.Value;

            // tratar data baixa
            wPag.DataBaixa = this.dtpBaixa.Value;

            // tratar data vencimento
            wPag.DataVencimento = this.dtpVencto.Value;

            // tratar tipo de documento
            wPag.TipoDocumento = null;
            if (this.cmbTipo.IsSelected) wPag.TipoDocumento = new FormaPagamentoPst() { Id = Convert.ToInt32(this.cmbTipo.SelectedValue) };

            // tratar parcelas
            wPag.Parcela = wParcela;
            wPag.Parcelas = wParcelas;

            // tratar valor
            wPag.Valor = this.txtValor.GetSingleText(true);

            // tratar observação
            wPag.Observacao = this.txtObservacao.Text;

            // tratar fornecedor
            wPag.Fornecedor = null;
            if (this.cmbFornecedor.IsSelected) wPag.Fornecedor = new FornecedorPst() { Id = Convert.ToInt32(this.cmbFornecedor.SelectedValue) };

            // tratar conta financeira
            wPag.ContaFinanceira = null;
            if (this.cmbContaFinanceira.IsSelected) wPag.ContaFinanceira = new ContaFinanceiraPst() { Id = Convert.ToInt32(this.cmbContaFinanceira.SelectedValue) };

            // tratar centro
            wPag.Centro = null;
            if (this.cmbCentro.IsSelected) wPag.Centro = new CentroPst() { Id = Convert.ToInt32(this.cmbCentro.SelectedValue) };

            // tratar conta bancária
            wPag.ContaBancaria = null;
            if (this.cmbContaBancaria.IsSelected) wPag.ContaBancaria = new ContaBancariaPst() { Id = Convert.ToInt32(this.cmbContaBancaria.SelectedValue) };

            // tratatar opção de parcelamento
            if (rbtDividir.Checked)
            {
                // Tells the business layer how the installment count applies to Valor: the
                // tooltips describe Dividir as splitting the value and Repetir as repeating it.
                wPag.OpcaoParcelar = PagamentoPst.ParcelamentoEnm.Dividir;
            }
            else
            {
                wPag.OpcaoParcelar = PagamentoPst.ParcelamentoEnm.Repetir;
            }

            // tratar extrato
            wPag.Extrato = null;
            // The statement id comes from cmbExtrato.Tag, which Carregar or lnkExtratoVincular
            // sets together with index 1.
            if (this.cmbExtrato.SelectedIndex > 0) wPag.Extrato = new ExtratoPst() { Id = Convert.ToInt32(this.cmbExtrato.Tag) };

            // tratar manter janela
            this.UseManterPreenchimento = this.chkManter.Checked;
            // One checkbox drives both flags, keeping the window open and its contents filled
            // after a save.
            this.UseManterJanela = this.UseManterPreenchimento;

            return wPag;
        }

        #region Loads

        /// <summary>
        /// Active suppliers of the current company group whose categoria is null or 0; the third
        /// filter is a raw SQL segment.
        /// </summary>
        private void CarregarFornecedor()
        {
            FornecedorPst Forn = null;

            try
            {
                Forn = new FornecedorPst { Filters = new List<Filter>() };
                Forn.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
                Forn.Filters.Add(new Filter("[empresa_grupo_id]", FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                Forn.Filters.Add(new Filter("ISNULL([categoria], 0) = 0", FilterModeEnm.Segment));
                cmbFornecedor.LoadDataSource("nome", "id", Forn.Pesquisar(), true, true);
            }
            finally
            {
                Forn = null;
            }
        }

        /// <summary>
        /// Active centres of the current group with tipo -1.
        /// </summary>
        private void CarregarCentro()
        {
            CentroPst Cent = null;

            try
            {
                Cent = new CentroPst { Filters = new List<Filter>() };
                Cent.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
                Cent.Filters.Add(new Filter("[tipo]", FilterModeEnm.Equal, -1));
                Cent.Filters.Add(new Filter("[empresa_grupo_id]", FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                cmbCentro.LoadDataSource("nome", "id", Cent.Pesquisar(), true, true);
            }
            finally
            {
                Cent = null;
            }
        }

        /// <summary>
        /// Active bank accounts of the current group.
        /// </summary>
        private void CarregarContaBancaria()
        {
            ContaBancariaPst Cont = null;

            try
            {
                Cont = new ContaBancariaPst { Filters = new List<Filter>() };
                Cont.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
                Cont.Filters.Add(new Filter("[empresa_grupo_id]", FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                cmbContaBancaria.LoadDataSource("nome", "id", Cont.Pesquisar(), true, true);
            }
            finally
            {
                Cont = null;
            }
        }

        /// <summary>
        /// Active financial accounts of the current group with tipo -1, shown by their structured
        /// name.
        /// </summary>
        private void CarregarContaFinanceira()
        {
            ContaFinanceiraPst Contf = null;

            try
            {
                Contf = new ContaFinanceiraPst { Filters = new List<Filter>() };
                Contf.Filters.Add(new Filter("[status]", FilterModeEnm.Equal, "AT"));
                Contf.Filters.Add(new Filter("[tipo]", FilterModeEnm.Equal, -1));
                Contf.Filters.Add(new Filter("[empresa_grupo_id]", FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                // A raw SQL segment keeps only rows for which the database function
                // stf_conta_financeira_derivar returns 0.
                Contf.Filters.Add(new Filter("[fitness].[stf_conta_financeira_derivar]([empresa_grupo_id], [id]) = 0", FilterModeEnm.Segment));
                cmbContaFinanceira.LoadDataSource("nome_estruturado", "id", Contf.Pesquisar(), false, true);
            }
            finally
            {
                Contf = null;
            }
        }

        #endregion

        #endregion

        #region Eventos

        #region lnkFornecIncluir_LinkClicked()

        /// <summary>
        /// Each "Incluir" link follows the same steps: open the related editor modally in Novo mode
        /// with the keep-window flag off, and reload the combo only when that editor reports
        /// Salvou, so a cancelled dialog leaves the current selection as it is.
        /// </summary>
        private void lnkFornecIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                FornecedorEditorFrm wFrm = new FornecedorEditorFrm { FormActionType = FormActionTypeList.Novo, UseManterJanela = false };
                wFrm.ShowDialog(this);
                if (wFrm.Salvou) this.CarregarFornecedor();
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        #endregion

        #region lnkContaBancariaIncluir_LinkClicked()

        private void lnkContaBancariaIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ContaBancariaEditorFrm wFrm = new ContaBancariaEditorFrm { FormActionType = FormActionTypeList.Novo, UseManterJanela = false };
                wFrm.ShowDialog(this);
                if (wFrm.Salvou) this.CarregarContaBancaria();
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        #endregion

        #region lnkContaFinanceiraIncluir_LinkClicked()

        private void lnkContaFinanceiraIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // TipoFixo -1 is the same tipo that CarregarContaFinanceira filters on, so an
                // account created here is of the tipo the reloaded list shows.
                ContaFinanceiraEditorFrm wFrm = new ContaFinanceiraEditorFrm { FormActionType = FormActionTypeList.Novo, UseManterJanela = false, TipoFixo = -1 };
                wFrm.ShowDialog(this);
                if (wFrm.Salvou) this.CarregarContaFinanceira();
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        #endregion

        #region lnkCentroCustoIncluir_LinkClicked()

        private void lnkCentroCustoIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Same -1 tipo as the CarregarCentro filter.
                CentroEditorFrm wFrm = new CentroEditorFrm { FormActionType = FormActionTypeList.Novo, UseManterJanela = false, TipoFixo = -1 };
                wFrm.ShowDialog(this);
                if (wFrm.Salvou) this.CarregarCentro();
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        #endregion

        /// <summary>
        /// Outside Alterar, picking a supplier copies its default financial account and cost
        /// centre, skipping a column that holds DBNull. In Alterar mode, selections made while
        /// loading a record do not overwrite the stored values.
        /// </summary>
        private void cmbFornecedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (FormActionType != FormActionTypeList.Alterar)
                {
                    var wValor = cmbFornecedor.GetRowValue("conta_financeira_id");
                    if (wValor != DBNull.Value)
                        cmbContaFinanceira.SelectedValue = wValor;

                    wValor = cmbFornecedor.GetRowValue("centro_id");
                    if (wValor != DBNull.Value)
                        cmbCentro.SelectedValue = wValor;
                }
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        private void dtpBaixa_Leave(object sender, EventArgs e)
        {
            try
            {
                // Outside Alterar, filling a settlement date moves the status to index 2 ("BX"),
                // unless the status is index 3 ("EX").
                if (FormActionType != FormActionTypeList.Alterar && dtpBaixa.IsFilled && cmbSituacao.SelectedIndex != 3) cmbSituacao.SelectedIndex = 2;
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        /// <summary>
        /// Lets the operator pick a statement entry to link. Only active entries of the group with
        /// a negative value are listed, newest first. A selection rebuilds cmbExtrato with the
        /// chosen entry at index 1 and its id in Tag.
        /// </summary>
        private void lnkExtratoVincular_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AjudaContextoFrm wFrm = null;
            ExtratoPst wExt = null;
            try
            {
                wExt = new ExtratoPst() { Filters = new List<Filter>() };
                wExt.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.Segment));
                wExt.Filters.Add(new Filter("[valor] < 0", FilterModeEnm.Segment));
                wExt.Filters.Add(new Filter("[empresa_grupo_id]", FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                // Only entries on or before the emission date are offered, and only when that date
                // is filled; .Date drops the time so the whole day counts.
                if (this.dtpEmissao.IsFilled) wExt.Filters.Add(new Filter("[data_lancto]", FilterModeEnm.LessEqual, this.dtpEmissao.Value.Date));
                wExt.OrderBy = "data_lancto DESC";
                wFrm = new AjudaContextoFrm("Lançamento de Extrato", true) { DataFieldCod = "data_lancto_formatada", DataFieldText = "resumo", DataSource = wExt };
                wFrm.ShowDialog(this);

                if (wFrm.Selecionou)
                {
                    // Loads the first selected id so its "resumo" can be shown in the combo.
                    wExt = new ExtratoPst(Convert.ToInt32(wFrm.ObjectSelectedList[0]));
                    cmbExtrato.Items.Clear();
                    cmbExtrato.Items.Add("Selecionar");
                    cmbExtrato.Items.Add(Convert.ToString(wExt.Attributes["resumo"]));
                    cmbExtrato.Tag = wExt.Id;
                    cmbExtrato.SelectedIndex = 1;
                }
            }
            finally
            {
                wFrm = null;
                wExt = null;
            }
        }

        private void btnArquivoAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                throw new ExceptionHlp("Recurso indisponível no momento.");
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        private void btnArquivoRemover_Click(object sender, EventArgs e)
        {
            try
            {
                throw new ExceptionHlp("Recurso indisponível no momento.");
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        private void btnArquivoAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                throw new ExceptionHlp("Recurso indisponível no momento.");
            }
            catch (Exception exc)
            {
                ExceptHandler(exc);
            }
        }

        #endregion
    }
}
