/*
 * Drives the edit screen for an accounts-receivable entry. Preencher fills the lookup combos and
 * the defaults for a new entry. Carregar reads a stored entry into the controls and keeps it in
 * RecebimentoEdit. Validar builds the entry through Salvar to check it. Salvar copies every
 * control back into that kept entry, or into a new one when none was loaded, so an edit updates
 * the loaded object. The link handlers open other editors or a lookup and refresh the matching
 * combo, and the message overrides swap "fornecedor" for "cliente" in what the user sees.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Financeiro.Recebimento
{
    public partial class RecebimentoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Entry read by Carregar. It is null until then, and also when ObjectSelectedList is null,
        /// in which case Salvar creates a new entry with the logged-in employee as operator.
        /// </summary>
        private RecebimentoPst RecebimentoEdit;

        public RecebimentoEditorFrm()
        {
            InitializeComponent();
        }

        #region Helpers

        /// <summary>
        /// Loads companies, clients, revenue centers, bank accounts, financial accounts and
        /// document types, then sets the defaults for a new entry; the finally block only clears
        /// the local reference.
        /// </summary>
        protected override void Preencher()
        {
            FormaPagamentoPst formaPagamento = null;

            try
            {
                // Companies come from Global.Empresas; the combo shows "nome" and keeps "id" as
                // the selected value.
                cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas);

                // Each of these loaders lists only active records of the current company group.
                CarregarFornecedor();
                CarregarCentro();
                CarregarContaBancaria();
                CarregarContaFinanceira();

                // recuperando os itens do tipo recebimento
                formaPagamento = new FormaPagamentoPst();

                formaPagamento.Filters = new List<BaseMdl.Filter>();

                formaPagamento.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                formaPagamento.Filters.Add(new BaseMdl.Filter("[opcao]", new List<object>() { Convert.ToInt32(FormaPagamentoMdl.OpcaoList.Carteira), Convert.ToInt32(FormaPagamentoMdl.OpcaoList.Todos) }));

                cmbTipo.LoadDataSource("descritivo", "id", formaPagamento.Pesquisar());

                // The parameter sets the default split mode: "0" checks Repetir and "1" checks
                // Dividir. Any other value leaves both unchecked, and Salvar then falls back to
                // Repetir.
                String valor = Global.Parametro.GetValor("USE_OPCAO_PARCEL", true);

                rbtRepetir.Checked = valor == "0";
                rbtDividir.Checked = valor == "1";

                // padrões

                txtParcela.Text = "1";
                // A new entry always starts at installment 1 and only the total stays editable;
                // Carregar does the opposite and locks the total.
                txtParcela.Enabled = false;
                txtParcelas.Text = "1";

                // Index 0 is "AB - ABERTA" in the designer's item list.
                cmbSituacao.SelectedIndex = 0;

                // Operator defaults to the logged-in employee; Carregar replaces it with the
                // stored operator when one exists.
                txtOperador.Text = Global.Funcionario.Nome;
                cmbEmpresa.SelectedValue = Global.Empresa.Id;
                dtpEmissao.Value = Sql.GetDate();

                dtpEmissao.Focus();
            }
            finally
            {
                formaPagamento = null;
            }
        }

        /// <summary>
        /// Loads the entry whose id sits at ObjectSelectedList[Index]. When the list is null, no
        /// control changes and RecebimentoEdit is set to null.
        /// </summary>
        protected override void Carregar(Int32 Index)
        {
            RecebimentoPst recebimentoEdit = null;

            String auditoria = "";

            String retorno;
            Boolean existe;
            Boolean podeEditar;


            if (ObjectSelectedList != null)
            {
                recebimentoEdit = new RecebimentoPst(Convert.ToInt32(ObjectSelectedList[Index]));

                txtCodigoExterno.Text = recebimentoEdit.CodigoExterno;

                dtpEmissao.Value = recebimentoEdit.DataEmissao;
                dtpVencto.Value = recebimentoEdit.DataVencimento;
                dtpBaixa.Value = recebimentoEdit.DataBaixa;

                if (recebimentoEdit.Empresa != null)
                {
                    cmbEmpresa.SelectedValue = recebimentoEdit.Empresa.Id;
                }

                if (recebimentoEdit.TipoDocumento != null)
                {
                    cmbTipo.SelectedValue = recebimentoEdit.TipoDocumento.Id;
                }                

                // Installment number and total are shown as stored, and the total is locked so an
                // existing entry cannot be re-split.
                txtParcela.Text = Convert.ToString(recebimentoEdit.Parcela);
                txtParcelas.Text = Convert.ToString(recebimentoEdit.Parcelas);
                txtParcelas.Enabled = false;

                txtValor.Text = FormatterHlp.FormatCurrencyToString(recebimentoEdit.Valor);

                txtObservacao.Text = recebimentoEdit.Observacao;

                // StatusList follows the same order as cmbSituacao's items, so the position of the
                // stored code is the combo index; for example "BX" sits at position 2, which is
                // "BX - BAIXADA". An unknown code leaves the selection as it was.
                for (Int16 iCnt = 0; iCnt < StatusList.Length; iCnt++)
                {
                    if (StatusList[iCnt] == recebimentoEdit.Status)
                    {
                        cmbSituacao.SelectedIndex = iCnt;

                        break;
                    }
                }

                if (recebimentoEdit.ContaFinanceira != null)
                {
                    cmbContaFinanceira.SelectedValue = recebimentoEdit.ContaFinanceira.Id;

                    // In Consultar mode the name is written straight into the combo text from the
                    // loaded record, so it shows even when the id is not among the active records
                    // the combo was filled with.
                    if (FormActionType == FormActionTypeList.Consultar)
                    {
                        recebimentoEdit.ContaFinanceira.Carregar();

                        cmbContaFinanceira.Text =
                            (((ContaFinanceiraMdl)recebimentoEdit.ContaFinanceira).Nome);
                    }
                }

                if (recebimentoEdit.Centro != null)
                {
                    cmbCentro.SelectedValue = recebimentoEdit.Centro.Id;

                    if (FormActionType == FormActionTypeList.Consultar)
                    {
                        recebimentoEdit.Centro.Carregar();

                        cmbCentro.Text =
                            (((CentroMdl)recebimentoEdit.Centro).Nome);
                    }
                }

                if (recebimentoEdit.ContaBancaria != null)
                {
                    cmbContaBancaria.SelectedValue = recebimentoEdit.ContaBancaria.Id;

                    if (FormActionType == FormActionTypeList.Consultar)
                    {
                        recebimentoEdit.ContaBancaria.Carregar();

                        cmbContaBancaria.Text =
                            (((ContaBancariaMdl)recebimentoEdit.ContaBancaria).Nome);
                    }
                }

                if (recebimentoEdit.Operador != null)
                {
                    recebimentoEdit.Operador.Carregar();

                    txtOperador.Text = recebimentoEdit.Operador.Nome;
                }

                // Audit text starts with the stored trail, then a "---" separator; the student,
                // contract and cash-movement details below are appended to it and shown in the
                // read-only information box.
                auditoria =
                    "Auditoria: " + recebimentoEdit.Auditoria + ContextHlp.NEW_LINE +
                    "---" + ContextHlp.NEW_LINE;

                if (recebimentoEdit.Aluno != null)
                {
                    recebimentoEdit.Aluno.Carregar();

                    auditoria += "Aluno: " + ((AlunoMdl)recebimentoEdit.Aluno).Codigo + " - " + ((AlunoMdl)recebimentoEdit.Aluno).Nome + ContextHlp.NEW_LINE;
                }

                // Re-enabled on every load, since a previous load of a student entry may have
                // disabled it.
                cmbCliente.Enabled = true;

                if (recebimentoEdit.Cliente != null)
                {
                    cmbCliente.SelectedValue = recebimentoEdit.Cliente.Id;

                    if (FormActionType == FormActionTypeList.Consultar)
                    {
                        recebimentoEdit.Cliente.Carregar();

                        cmbCliente.Text =
                            (((FornecedorMdl)recebimentoEdit.Cliente).Nome);
                    }
                }
                else if (recebimentoEdit.Aluno != null)
                {
                    cmbCliente.Text = ((AlunoMdl)recebimentoEdit.Aluno).Nome;

                    cmbCliente.Enabled = false;
                }

                // Loads the contract and its plan to append the plan description, contract date
                // and validity range, each date passed through FormatDateToString.
                if (recebimentoEdit.Contrato != null)
                {
                    recebimentoEdit.Contrato.Carregar();

                    ((ContratoMdl)recebimentoEdit.Contrato).Plano.Carregar();

                    auditoria += 
                        "Plano: " + ((PlanoMdl)((ContratoMdl)recebimentoEdit.Contrato).Plano).Descricao + ContextHlp.NEW_LINE +
                        "Contrato em " + FormatterHlp.FormatDateToString(((ContratoMdl)recebimentoEdit.Contrato).DataCadastro) + 
                        ": Vigente de " + FormatterHlp.FormatDateToString(((ContratoMdl)recebimentoEdit.Contrato).DataVigenciaInicio) + 
                        " a " + FormatterHlp.FormatDateToString(((ContratoMdl)recebimentoEdit.Contrato).DataVigenciaFinal) + ContextHlp.NEW_LINE;
                }

                if (recebimentoEdit.Movimento != null)
                {
                    recebimentoEdit.Movimento.Carregar();

                    if (recebimentoEdit.Movimento.Attributes != null)
                    {
                        // The ?. keeps a null attribute from throwing; it then adds nothing but
                        // the label.
                        auditoria +=
                            "---" + ContextHlp.NEW_LINE +
                            "Detalhe: " + recebimentoEdit.Movimento.Attributes["especie_descritivo"]?.ToString() + ContextHlp.NEW_LINE +
                            "Ref Movimento de Caixa: " + recebimentoEdit.Movimento.Attributes["codigo_externo"]?.ToString() + ContextHlp.NEW_LINE;

                        // When the movement's species is OperInternaRecorrente, dates, status,
                        // value, document type and company are all locked.
                        if (((MovimentoMdl)recebimentoEdit.Movimento).Especie != null && 
                            recebimentoEdit.Movimento.Especie.Id ==
                            Convert.ToInt32(FormaPagamentoEnm.OperInternaRecorrente))
                        {
                            dtpEmissao.Enabled = false;
                            dtpVencto.Enabled = false;
                            dtpBaixa.Enabled = false;

                            cmbSituacao.Enabled = false;

                            txtValor.Enabled = false;

                            cmbTipo.Enabled = false;

                            cmbEmpresa.Enabled = false;
                        }
                    }
                }

                txtInformacao.Text = auditoria;

                // The statement combo is rebuilt on every load, so a link from a previously loaded
                // entry does not carry over.
                cmbExtrato.Items.Clear();
                cmbExtrato.Items.Add("Selecionar");
                cmbExtrato.Tag = null;
                cmbExtrato.SelectedIndex = 0;

                if (recebimentoEdit.Extrato != null)
                {
                    recebimentoEdit.Extrato.Carregar(); 

                    cmbExtrato.Items.Add(Convert.ToString(recebimentoEdit.Extrato.Attributes["resumo"]));
                    cmbExtrato.Tag = recebimentoEdit.Extrato.Id;

                    // Index 0 is the "Selecionar" item added above, so index 1 is the linked
                    // entry; Salvar only links when the index is above 0, and the entry's Id
                    // travels in Tag.
                    cmbExtrato.SelectedIndex = 1;
                }

                retorno = "";
                existe = false;
                podeEditar = false;

                // Asks about the revert-action permission. When the entry is BX and the returned
                // text is not empty, every field and the save menu are disabled.
                ContextHlp.CheckPermission("FinanceiroMdi", "mnuRecebAcoesReverter", ref existe, ref podeEditar, out retorno);

                if (((RecebimentoMdl)recebimentoEdit).Status == "BX" && !String.IsNullOrEmpty(retorno))
                {
                    EnabledValues(false);

                    mnuSalvar.Enabled = false;
                }
            }

            // Stored even when null, which is what makes Salvar create a new entry instead of
            // updating one.
            this.RecebimentoEdit = recebimentoEdit;
        }

        /// <summary>
        /// Returns true to go on with the save and false to stop quietly; it throws when the user
        /// declines the installment count or when the document type is the recurring internal
        /// operation.
        /// </summary>
        protected override Boolean Validar()
        {
            String SavedMessage = "";

            // Builds the record from the screen only to check it; the save builds it again.
            RecebimentoPst recebimentoEdit = (RecebimentoPst) Salvar(ref SavedMessage);

            // Only new entries with more than one installment ask for confirmation, once, here;
            // declining throws so nothing is saved.
            if (recebimentoEdit.Id <= 0 && recebimentoEdit.Parcelas > 1 && 
                ShowDialogQuestion("Confirma a inclusão de " + Convert.ToString(recebimentoEdit.Parcelas) + " parcelas?") == DialogResult.No)
            {
                throw new ExceptionHlp("Operação interrompida pelo operador.");
            }

            // Entries whose document type is OperInternaRecorrente are refused outright, whatever
            // was typed.
            if (recebimentoEdit.TipoDocumento != null && recebimentoEdit.TipoDocumento.Id == Convert.ToInt32(FormaPagamentoEnm.OperInternaRecorrente))
            {
                throw new ExceptionHlp(DesktopMsg.RECEB_RECORRENTE_NAO_EDITA);
            }

            // Verificar counts entries with matching data; the dialog text names those fields. A
            // count of 0 returns true; a positive count returns true only when the user answers
            // Yes.
            Boolean existe = recebimentoEdit.Verificar() > 0;

            if (existe)
            {
                existe =
                    ShowDialogQuestion(
                        "Já existe conta a receber cadastrada com os mesmos dados de vencimento, valor, fornecedor, tipo de documento, conta financeira e conta bancária." + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + 
                        "Deseja prosseguir mesmo assim?") == DialogResult.Yes;
            }
            else
            {
                existe = true;
            }

            return existe;
        }

        /// <summary>
        /// Maps every control onto the entry and returns it without persisting. Validar also calls
        /// it, so when editing, the loaded object and the keep flags are already changed before the
        /// actual save.
        /// </summary>
        protected override DataActionItf Salvar(ref String SavedMessage)
        {
            // MaxLength 3 caps both fields at 999, which fits in Int16.
            Int16 Parcela = Convert.ToInt16(txtParcela.GetIntegerText(true));
            Int16 Parcelas = Convert.ToInt16(txtParcelas.GetIntegerText(true));

            String Status = "";

            // The code is the text before the first hyphen, so "BX - BAIXADA" becomes "BX"; with
            // nothing selected, Status stays empty.
            if (cmbSituacao.IsSelected)
            {
                Status = cmbSituacao.Text.Split('-')[0].Trim();
            }

            // An existing entry keeps its stored operator; only a new one is stamped with the
            // logged-in employee's id.
            RecebimentoPst recebimentoEdit = 
                this.RecebimentoEdit ?? new RecebimentoPst() { Operador = new FuncionarioPst() { Id = Global.Funcionario.Id } };

            // Audit trail is user, date-time and action. The action is "BAIXAR" whenever the
            // status is BX, otherwise the name of FormActionType.
            recebimentoEdit.Auditoria = 
                Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + 
                " - " + (Status == "BX" ? "BAIXAR" : Convert.ToString(FormActionType));

            recebimentoEdit.Status = Status;

            // Each reference is cleared before the combo is checked, so deselecting an item
            // removes the link instead of keeping the stored one.
            recebimentoEdit.Empresa = null;
            if (cmbEmpresa.IsSelected)
            {
                recebimentoEdit.Empresa = new EmpresaPst() { Id = Convert.ToInt32(cmbEmpresa.SelectedValue) };
            }

            recebimentoEdit.DataEmissao = dtpEmissao.Value;
            recebimentoEdit.DataBaixa = dtpBaixa.Value;
            recebimentoEdit.DataVencimento = dtpVencto.Value;

            recebimentoEdit.TipoDocumento = null;
            if (cmbTipo.IsSelected)
            {
                recebimentoEdit.TipoDocumento = new FormaPagamentoPst() { Id = Convert.ToInt32(cmbTipo.SelectedValue) };
            }

            recebimentoEdit.Parcela = Parcela;
            recebimentoEdit.Parcelas = Parcelas;
            // The currency field is read as a single-precision value.
            recebimentoEdit.Valor = txtValor.GetSingleText(true);

            recebimentoEdit.Observacao = txtObservacao.Text;

            recebimentoEdit.Cliente = null;
            if (cmbCliente.IsSelected)
            {
                recebimentoEdit.Cliente = new FornecedorPst() { Id = Convert.ToInt32(cmbCliente.SelectedValue) };
            }

            recebimentoEdit.ContaFinanceira = null;
            if (cmbContaFinanceira.IsSelected)
            {
                recebimentoEdit.ContaFinanceira = new ContaFinanceiraPst() { Id = Convert.ToInt32(cmbContaFinanceira.SelectedValue) };
            }

            recebimentoEdit.Centro = null;
            if (cmbCentro.IsSelected)
            {
                recebimentoEdit.Centro = new CentroPst() { Id = Convert.ToInt32(cmbCentro.SelectedValue) };
            }

            recebimentoEdit.ContaBancaria = null;
            if (cmbContaBancaria.IsSelected)
            {
                recebimentoEdit.ContaBancaria = new ContaBancariaPst() { Id = Convert.ToInt32(cmbContaBancaria.SelectedValue)  };
            }

            // Per the tooltips, Dividir splits the value across the installments and Repetir
            // repeats it on each one.
            if (rbtDividir.Checked)
            {
                recebimentoEdit.OpcaoParcelar = RecebimentoPst.ParcelamentoEnm.Dividir;
            }
            else
            {
                recebimentoEdit.OpcaoParcelar = RecebimentoPst.ParcelamentoEnm.Repetir;
            }

            recebimentoEdit.Extrato = null;
            // Index 0 is the "Selecionar" placeholder, so any higher index means a statement entry
            // is linked, and its id is read from Tag, not from the item text.
            if (cmbExtrato.SelectedIndex > 0)
            {
                recebimentoEdit.Extrato = new ExtratoPst() { Id = Convert.ToInt32(cmbExtrato.Tag) };
            }

            // The Manter checkbox controls both keeping the filled fields and keeping the window
            // open after saving.
            UseManterPreenchimento = chkManter.Checked;
            UseManterJanela = UseManterPreenchimento;

            return recebimentoEdit;
        }

        /// <summary>
        /// Lowercases the whole message, swaps "fornecedor" for "cliente" and capitalises the first
        /// character, so "Fornecedor salvo" ends up as "Cliente salvo". Other capitals in the
        /// message are lost.
        /// </summary>
        protected override void ShowSavedMessage(String SavedMessage)
        {
            SavedMessage = SavedMessage.ToLowerInvariant();
            SavedMessage = SavedMessage.Replace("fornecedor", "cliente");
            SavedMessage = FormatterHlp.ToUpperFirstChar(SavedMessage);

            base.ShowSavedMessage(SavedMessage);
        }

        /// <summary>
        /// Applies the same rewrite to an error; the original exception is passed as the inner
        /// exception of the new one.
        /// </summary>
        protected override void ShowErrorMessage(Exception Except)
        {
            String sMsg = Except.Message.ToLowerInvariant();
            sMsg = sMsg.Replace("fornecedor", "cliente");
            sMsg = FormatterHlp.ToUpperFirstChar(sMsg);

            base.ShowErrorMessage(new Exception(sMsg, Except));
        }

        /// <summary>
        /// Clients are supplier records whose category is 1. ISNULL turns a null category into 0,
        /// so those records are left out.
        /// </summary>
        private void CarregarFornecedor()
        {
            FornecedorPst fornecedor = null;

            try
            {
                fornecedor = new FornecedorPst();

                fornecedor.Filters = new List<BaseMdl.Filter>();

                fornecedor.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                fornecedor.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                fornecedor.Filters.Add(new BaseMdl.Filter("ISNULL([categoria], 0) = 1", BaseMdl.FilterModeEnm.Custom));

                cmbCliente.LoadDataSource("nome", "id", fornecedor.Pesquisar(), true, true);
            }
            finally
            {
                fornecedor = null;
            }
        }

        /// <summary>
        /// Revenue centers are limited only by active status and company group.
        /// </summary>
        private void CarregarCentro()
        {
            CentroPst centro = null;

            try
            {
                centro = new CentroPst();

                centro.Filters = new List<BaseMdl.Filter>();

                centro.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                centro.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                cmbCentro.LoadDataSource("nome", "id", centro.Pesquisar(), true, true);
            }
            finally
            {
                centro = null;
            }
        }

        private void CarregarContaBancaria()
        {
            ContaBancariaPst contaBancaria = null;

            try
            {
                contaBancaria = new ContaBancariaPst();

                contaBancaria.Filters = new List<BaseMdl.Filter>();

                contaBancaria.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                contaBancaria.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                cmbContaBancaria.LoadDataSource("nome", "id", contaBancaria.Pesquisar(), true, true);
            }
            finally
            {
                contaBancaria = null;
            }
        }

        /// <summary>
        /// Financial accounts must also have tipo 1 and return 0 from the database function named
        /// in the custom filter.
        /// </summary>
        private void CarregarContaFinanceira()
        {
            ContaFinanceiraPst contaFinanceira = null;

            try
            {
                contaFinanceira = new ContaFinanceiraPst();

                contaFinanceira.Filters = new List<BaseMdl.Filter>();

                contaFinanceira.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                contaFinanceira.Filters.Add(new BaseMdl.Filter("[tipo]", BaseMdl.FilterModeEnm.Equal, 1));
                contaFinanceira.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                contaFinanceira.Filters.Add(new BaseMdl.Filter("[fitness].[stf_conta_financeira_derivar]([empresa_grupo_id], [id]) = 0", BaseMdl.FilterModeEnm.Custom));

                // Shows "nome_estruturado" instead of "nome", and passes false as the first flag
                // where the other loaders pass true.
                cmbContaFinanceira.LoadDataSource("nome_estruturado", "id", contaFinanceira.Pesquisar(), false, true);
            }
            finally
            {
                contaFinanceira = null;
            }
        }

        /// <summary>
        /// Opens the supplier editor in include mode with UseDevedor set, and reloads the client
        /// list only when that editor reports Salvou.
        /// </summary>
        private void lnkClienteIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FornecedorEditorFrm fornecedorEditorFrm = null;

            try
            {
                fornecedorEditorFrm = new FornecedorEditorFrm()
                {
                    FormActionType = FormActionTypeList.Incluir,
                    UseManterJanela = false,
                    UseDevedor = true
                };

                fornecedorEditorFrm.ShowDialog(this);

                if (fornecedorEditorFrm.Salvou)
                {
                    CarregarFornecedor();
                }
            }
            catch (Exception Except)
            {
                ExceptHandler(Except);
            }
        }

        /// <summary>
        /// Opens the center editor with TipoFixo 1 and reloads the centers only after a successful
        /// save.
        /// </summary>
        private void lnkCentroReceitaIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CentroEditorFrm centroEditorFrm = null;

            try
            {
                centroEditorFrm = new CentroEditorFrm()
                {
                    FormActionType = FormActionTypeList.Incluir,
                    UseManterJanela = false,
                    TipoFixo = 1
                };

                centroEditorFrm.ShowDialog(this);

                if (centroEditorFrm.Salvou)
                {
                    CarregarCentro();
                }
            }
            catch (Exception Except)
            {
                ExceptHandler(Except);
            }
        }

        /// <summary>
        /// Opens the bank-account editor and reloads the accounts only after a successful save.
        /// </summary>
        private void lnkContaBancariaIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ContaBancariaEditorFrm contaBancariaEditorFrm = null;

            try
            {
                contaBancariaEditorFrm = new ContaBancariaEditorFrm()
                {
                    FormActionType = FormActionTypeList.Incluir,
                    UseManterJanela = false
                };

                contaBancariaEditorFrm.ShowDialog(this);

                if (contaBancariaEditorFrm.Salvou)
                {
                    CarregarContaBancaria();
                }
            }
            catch (Exception Except)
            {
                ExceptHandler(Except);
            }
        }

        /// <summary>
        /// Opens the financial-account editor with TipoFixo 1 and reloads the accounts only after a
        /// successful save.
        /// </summary>
        private void lnkContaFinanceiraIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ContaFinanceiraEditorFrm contaFinanceiraEditorFrm = null;

            try
            {
                contaFinanceiraEditorFrm = new ContaFinanceiraEditorFrm()
                {
                    FormActionType = FormActionTypeList.Incluir,
                    UseManterJanela = false,
                    TipoFixo = 1
                };

                contaFinanceiraEditorFrm.ShowDialog(this);

                if (contaFinanceiraEditorFrm.Salvou)
                {
                    CarregarContaFinanceira();
                }
            }
            catch (Exception Except)
            {
                ExceptHandler(Except);
            }
        }

        /// <summary>
        /// Outside Consultar mode, picking a client copies that client's default financial account
        /// and center into their combos. A DBNull default leaves the current choice untouched.
        /// </summary>
        private void cmbCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            Object value;

            try
            {
                if (FormActionType != FormActionTypeList.Consultar)
                {
                    value = cmbCliente.GetRowValue("conta_financeira_id");
                    if (value != DBNull.Value) cmbContaFinanceira.SelectedValue = value;

                    value = cmbCliente.GetRowValue("centro_id");
                    if (value != DBNull.Value) cmbCentro.SelectedValue = value;
                }
            }
            catch (Exception Except)
            {
                ExceptHandler(Except);
            }
        }

        /// <summary>
        /// Order must match cmbSituacao's items, since Carregar maps codes to combo indexes by
        /// position and dtpBaixa_Leave relies on BX being index 2.
        /// </summary>
        private readonly String[] StatusList = { "AB", "AG", "BX", "EX", "CA" };

        /// <summary>
        /// Outside Consultar mode, filling a settlement date moves AB (0), AG (1) or BX (2) to BX.
        /// EX (3) and CA (4) are left alone; for example, AG with a date becomes BX.
        /// </summary>
        private void dtpBaixa_Leave(object sender, EventArgs e)
        {
            try
            {
                if (FormActionType != FormActionTypeList.Consultar)
                {
                    if (dtpBaixa.IsFilled && cmbSituacao.SelectedIndex <= 2)
                    {
                        cmbSituacao.SelectedIndex = 2;
                    }
                }
            }
            catch (Exception Except)
            {
                ExceptHandler(Except);
            }
        }

        private void lnkExtratoVincular_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AjudaContextoFrm ajudaContextoFrm = null;
            ExtratoPst extrato = null;

            try
            {       
                extrato = new ExtratoPst();

                extrato.Filters = new List<BaseMdl.Filter>();
                // Offers active statement entries of the company group with a value of at least
                // zero, newest first.
                extrato.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
                extrato.Filters.Add(new BaseMdl.Filter("[valor] >= 0", BaseMdl.FilterModeEnm.Custom));
                extrato.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                // With an emission date set, only entries dated strictly before that day are
                // listed.
                if (dtpEmissao.IsFilled)
                {
                    extrato.Filters.Add(new BaseMdl.Filter("[data_lancto]", BaseMdl.FilterModeEnm.LessThan, dtpEmissao.Value.Date));
                }

                extrato.OrderBy = "data_lancto DESC";

                // The lookup shows the formatted date as the code column and "resumo" as the text.
                ajudaContextoFrm = new AjudaContextoFrm ("Lançamento de Extrato", true)
                {
                    DataFieldCod = "data_lancto_formatada",
                    DataFieldText = "resumo",
                    DataSource = extrato
                };

                ajudaContextoFrm.ShowDialog(this);
                
                if (ajudaContextoFrm.Selecionou)
                {
                    // The first selected id is reloaded, and the combo is rebuilt as placeholder
                    // plus that entry's "resumo", with the id kept in Tag for Salvar.
                    extrato = new ExtratoPst (Convert.ToInt32(ajudaContextoFrm.ObjectSelectedList[0]));

                    cmbExtrato.Items.Clear();
                    cmbExtrato.Items.Add("Selecionar");
                    cmbExtrato.Items.Add(Convert.ToString(extrato.Attributes["resumo"]));
                    cmbExtrato.Tag = extrato.Id;

                    cmbExtrato.SelectedIndex = 1;
                }
            }
            finally
            {
                ajudaContextoFrm = null;

                extrato = null;
            }
        }
        #endregion
    }
}
