/*
 * Runs a search-and-act screen over instalment rows and the service invoices (NFS-e) tied to them.
 * Preencher fills the filter lists, sets default dates and adds menu items once. ExecutarBusca
 * turns the filled filters into a list and passes it to the overridable NFSePesquisar. The menu
 * actions take the grid's selected rows and keep only those whose nfse_status allows the action.
 * They pass a copy to an overridable hook, copy the returned rows back into the grid's table by
 * id, and report all, some or none. The virtual hooks return null here, so a derived form must
 * override them to get results.
 */
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Properties;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Classe de formulários do tipo BaseNFSeFrm.
    /// </summary>
    public partial class BaseNFSeFrm : BasePesquisaFrm
    {
        #region CONSTANTES

        /// <summary>
        /// Pause in milliseconds after each mail sent by EnviarNota; the pause follows only a send
        /// call, not a row that failed before it.
        /// </summary>
        private const int SLEEP_NFSE_MAIL = 500; // MILISEGUNDOS

        #endregion CONSTANTES

        #region PROPERTIES

        /// <summary>
        /// Group id that ExecutarBusca always adds as an equality filter on [empresa_group_id],
        /// whatever else is filled.
        /// </summary>
        public int EmpresaGrupoId
        {
            get;
            set;
        }

        /// <summary>
        /// Unit id that Preencher preselects in cmbEmpresa once TableEmp has been bound.
        /// </summary>
        public int EmpresaId
        {
            get;
            set;
        }

        /// <summary>
        /// When true, Preencher disables the unit list, the Cancelar menu item and both due-date
        /// pickers, so the user can't widen the search.
        /// </summary>
        public bool UseRestricaoPeriodo
        {
            get;
            set;
        }

        /// <summary>
        /// Chooses the fixed due-date window when UseRestricaoPeriodo is set: 1 is the current
        /// month, 2 is the last 30 days up to today. Any other value leaves the dates as they are
        /// but still disables the pickers.
        /// </summary>
        public short RegraRestricaoPeriodo
        {
            get;
            set;
        }

        /// <summary>
        /// When true, Preencher also adds the Alterar menu item, which opens the selected row's
        /// student through CadastroAlterar.
        /// </summary>
        public bool UseAlterarAluno
        {
            get;
            set;
        }

        /// <summary>
        /// Source for cmbEspecie, read by "descricao" and "id"; it has to be set before Preencher
        /// runs.
        /// </summary>
        public System.Data.DataTable TableEsp
        {
            get;
            set;
        }

        /// <summary>
        /// Source for cmbEmpresa, read by "nome" and "id"; it has to be set before Preencher runs.
        /// </summary>
        public System.Data.DataTable TableEmp
        {
            get;
            set;
        }

        /// <summary>
        /// Source for cmbOrigem, read by "Description" and "Value"; it replaces the list items set
        /// in the designer.
        /// </summary>
        public System.Data.DataTable TableOri
        {
            get;
            set;
        }

        /// <summary>
        /// Source for cmbOperadoraCartao, read by "nome" and "id".
        /// </summary>
        public System.Data.DataTable TableCtc
        {
            get;
            set;
        }

        /// <summary>
        /// Source for cmbPrestador, read by "nome" and "id"; its value becomes the [nfse_config_id]
        /// filter.
        /// </summary>
        public System.Data.DataTable TableCim
        {
            get;
            set;
        }

        /// <summary>
        /// Resource set that Preencher passes to GetIcon to get the images of the menu items it
        /// adds.
        /// </summary>
        public ResourceManager CurrentResources
        {
            get;
            set;
        }

        #endregion PROPERTIES

        public BaseNFSeFrm()
        {
            InitializeComponent();
        }

        #region EVENTHANDLER

        /// <summary>
        /// Evento responsável por chamar o método Pesquisar.
        /// </summary>
        /// <param name="Filters">Lista de filtragem de busca.</param>
        /// <returns>Retorna um DataTable com as informações encontradas na busca.</returns>
        protected virtual System.Data.DataTable NFSePesquisar(List<BaseMdl.Filter> Filters)
        {
            // ExecutarBusca hands its filter list here, and whatever comes back becomes the search
            // result; a derived form overrides this to run the query.
            return null;
        }

        /// <summary>
        /// Called by ResumirNota with 0 for an unselected year or month and "" for an unselected
        /// status; the returned table is bound to dtgResumo.
        /// </summary>
        protected virtual System.Data.DataTable NFSeResumir(int Ano, int Mes, string Status)
        {
            return null;
        }

        /// <summary>
        /// Gets a copy of the eligible rows only. The returned rows are matched to the grid by
        /// "id", and their nfse_status 'EM' counts as issued. Returning null skips both the merge
        /// and the result dialog.
        /// </summary>
        protected virtual System.Data.DataTable NFSeGerar(System.Data.DataTable TableMov)
        {
            return null;
        }

        /// <summary>
        /// Gets rows in status EM or CN. Returned rows in PD or CA count as reset; null skips the
        /// merge and the dialog.
        /// </summary>
        protected virtual System.Data.DataTable NFSeRedefinir(System.Data.DataTable TableMov)
        {
            return null;
        }

        /// <summary>
        /// Gets rows in status AT. Returned rows in CN count as sent for cancellation; null skips
        /// the merge and the dialog.
        /// </summary>
        protected virtual System.Data.DataTable NFSeCancelar(System.Data.DataTable TableMov)
        {
            return null;
        }

        /// <summary>
        /// Called once per mail from the worker thread that runs EnviarNota. The returned text is
        /// written into the row's nfse_resumo after "Enviado para &lt;email&gt;: ".
        /// </summary>
        protected virtual string NFSeEnviar(string Assunto, string Mensagem, string Email)
        {
            return null;
        }
        /// <summary>
        /// Called from the Alterar menu item with the single selected row's aluno_id; the base does
        /// nothing.
        /// </summary>
        protected virtual void CadastroAlterar(int AlunoId)
        {

        }
        #endregion EVENTHANDLER

        #region METHODS

        /// <summary>
        /// Binds every list from the Table* properties, adds each menu item only when no item with
        /// the same text is on the menu yet, then sets defaults. Because of that check, running it
        /// again adds no duplicate items or Click handlers.
        /// </summary>
        protected override void Preencher()
        {
            ToolStripMenuItemCmp mnuItem = null;
            System.Data.DataTable tblSource = null;

            try
            {
                // One reading of the date drives every default below: the consolidated month and
                // year, and the restricted due-date window.
                DateTime dtAtual = Sql.GetDate();

                UseSelectAll = true;
                uscAlerta.BackColor = this.mnuJanela.BackColor;

                // Binding replaces the items set in the designer; the unit preselection only works
                // after this call.
                cmbEmpresa.LoadDataSource("nome", "id", TableEmp, true, false);
                cmbEmpresa.SelectedValue = EmpresaId;

                cmbEspecie.LoadDataSource("descricao", "id", TableEsp, true, false);

                cmbOrigem.LoadDataSource("Description", "Value", TableOri, true, false);
                cmbOperadoraCartao.LoadDataSource("nome", "id", TableCtc, true, false);
                cmbPrestador.LoadDataSource("nome", "id", TableCim, true, false);

                // A "|" item acts as the separator before the invoice actions and is added only
                // once, like the items after it.
                if (!mnuJanela.ItemTextExists("|"))
                {
                    mnuItem = new ToolStripMenuItemCmp();
                    mnuItem.Text = "|";
                    mnuItem.Enabled = true;

                    mnuJanela.Items.Add(mnuItem);
                }

                // The item text is the key ItemTextExists checks, and ItemTextEnable later uses
                // "Cancelar" to switch that item off, so renaming one means changing both.
                var mnuText = "Emitir";

                if (!mnuJanela.ItemTextExists(mnuText))
                {
                    mnuItem = new ToolStripMenuItemCmp();
                    mnuItem.Text = mnuText;
                    mnuItem.Name = "mnuGerarNota";
                    mnuItem.Image = GetIcon(this.CurrentResources, "Adicionar");
                    mnuItem.Click += mnuGerarNota_Click;

                    mnuJanela.Items.Add(mnuItem);
                }

                mnuText = "Redefinir";

                if (!mnuJanela.ItemTextExists(mnuText))
                {
                    mnuItem = new ToolStripMenuItemCmp();
                    mnuItem.Text = mnuText;
                    mnuItem.Name = "mnuRedefinirNota";
                    mnuItem.Image = GetIcon(this.CurrentResources, "Executar");
                    mnuItem.Click += mnuRedefinirNota_Click;

                    mnuJanela.Items.Add(mnuItem);
                }

                mnuText = "Cancelar";

                if (!mnuJanela.ItemTextExists(mnuText))
                {
                    mnuItem = new ToolStripMenuItemCmp();
                    mnuItem.Text = mnuText;
                    mnuItem.Name = "mnuCancelarNota";
                    mnuItem.Image = GetIcon(this.CurrentResources, "Remover");
                    mnuItem.Click += mnuCancelarNota_Click;

                    mnuJanela.Items.Add(mnuItem);
                }

                // Alterar is added only when enabled, so on a form without it
                // mnuAlterarCadastro_Click can't be reached.
                if (UseAlterarAluno)
                {
                    mnuText = "Alterar";

                    if (!mnuJanela.ItemTextExists(mnuText))
                    {
                        mnuItem = new ToolStripMenuItemCmp();
                        mnuItem.Text = mnuText;
                        mnuItem.Name = "mnuAlterarCadastro";
                        mnuItem.Image = GetIcon(this.CurrentResources, "Alterar");
                        mnuItem.Click += mnuAlterarCadastro_Click;

                        mnuJanela.Items.Add(mnuItem);
                    }
                }

                mnuText = "Enviar";

                if (!mnuJanela.ItemTextExists(mnuText))
                {
                    mnuItem = new ToolStripMenuItemCmp();
                    mnuItem.Text = mnuText;
                    mnuItem.Name = "mnuEnviarNota";
                    mnuItem.Image = GetIcon(this.CurrentResources, "Enviar");
                    mnuItem.Click += mnuEnviarNota_Click;

                    mnuJanela.Items.Add(mnuItem);
                }

                mnuText = "Imprimir";

                if (!mnuJanela.ItemTextExists(mnuText))
                {
                    mnuItem = new ToolStripMenuItemCmp();
                    mnuItem.Text = mnuText;
                    mnuItem.Name = "mnuImprimirNota";
                    mnuItem.Image = GetIcon(this.CurrentResources, "Comprovante");
                    mnuItem.Click += mnuImprimirNota_Click;

                    mnuJanela.Items.Add(mnuItem);
                }

                // Index 0 is "PD - PENDENTE", so a first search lists pending notes; ExecutarBusca
                // always filters on this list.
                cmbSituacaoNota.SelectedIndex = 0;


                // The month and year tables are sorted by id before binding so the lists run in
                // calendar order; the current month is selected as a short and the year as an int.
                tblSource = FormatterHlp.Meses();
                tblSource.DefaultView.Sort = "id ASC";
                cmbMes.LoadDataSource("descricao", "id", tblSource, true, false);
                cmbMes.SelectedValue = (short)dtAtual.Month;

                tblSource = FormatterHlp.Anos();
                tblSource.DefaultView.Sort = "id ASC";
                cmbAno.LoadDataSource("descricao", "id", tblSource, true, false);
                cmbAno.SelectedValue = dtAtual.Year;

                cmbSituacaoNotaConsol.SelectedIndex = 0;

                tbpOpcaoBusca.SelectedIndex = 0;

                // The restriction runs last, so it overrides the unit preselection made above.
                if (this.UseRestricaoPeriodo)
                {
                    cmbEmpresa.Enabled = false;
                    this.mnuJanela.ItemTextEnable("Cancelar", false);

                    // For the 15th of a 30-day month, start is day 1 and end is day 1 plus one
                    // month minus one day, which is day 30.
                    if (this.RegraRestricaoPeriodo == 1)
                    {
                        this.dtpVenctoIni.Value = new DateTime(dtAtual.Year, dtAtual.Month, 1);
                        this.dtpVenctoFin.Value = this.dtpVenctoIni.Value.AddMonths(1).AddDays(-1);
                    }
                    else if (this.RegraRestricaoPeriodo == 2)
                    {
                        // Start keeps the time of day of dtAtual; ExecutarBusca only compares
                        // .Date, so the window is the 30 days before today through today.
                        this.dtpVenctoIni.Value = dtAtual.AddDays(-30);
                        this.dtpVenctoFin.Value = dtAtual;
                    }

                    this.dtpVenctoIni.Enabled = false;
                    this.dtpVenctoFin.Enabled = false;
                }
            }
            finally
            {
                tblSource = null;
                mnuItem = null;
            }
        }

        /// <summary>
        /// Builds one filter per filled field, ANDed by whatever NFSePesquisar does with the list.
        /// Empty text boxes, unfilled pickers and unselected lists add nothing, except the group,
        /// the status and the cancelled-contract filters, which are always sent.
        /// </summary>
        protected override DataTable ExecutarBusca()
        {
            var Filters = new List<BaseMdl.Filter>();

            Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, this.EmpresaGrupoId));

            if (txtMatricula.IsFilled)
            {
                // A "%" is put before the typed registration before the Contain filter is built.
                Filters.Add(new BaseMdl.Filter("[aluno_codigo]", BaseMdl.FilterModeEnm.Contain, "%" + txtMatricula.Text));
            }

            if (txtNome.IsFilled)
            {
                // The column expression carries a case- and accent-insensitive collation, so the
                // name is matched without regard to case or accents.
                Filters.Add(new BaseMdl.Filter("[aluno_nome] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Contain, txtNome.Text));
            }

            // The status code is the text before the first "-": "AT - AUTORIZADA" gives "AT". This
            // filter is added even when the text is empty.
            Filters.Add(new BaseMdl.Filter("[nfse_status]", BaseMdl.FilterModeEnm.Equal, this.cmbSituacaoNota.Text.Split('-')[0].Trim()));

            if (cmbEspecie.IsSelected)
            {
                Filters.Add(new BaseMdl.Filter("[especie_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(cmbEspecie.SelectedValue)));
            }

            if (cmbEmpresa.IsSelected)
            {
                Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(this.cmbEmpresa.SelectedValue)));
            }

            if (dtpMovIni.IsFilled)
            {
                // Cash, issue-date and RPS ranges compare the column cast to DATE against the
                // picker's date, so both ends are inclusive for whole days; due and clearing dates
                // compare the columns as they are.
                Filters.Add(new BaseMdl.Filter("CONVERT(DATE, [data_movimento])", BaseMdl.FilterModeEnm.GreaterThanEqualTo, dtpMovIni.Value.Date));
            }

            if (dtpMovFin.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("CONVERT(DATE, [data_movimento])", BaseMdl.FilterModeEnm.LessThanEqualTo, dtpMovFin.Value.Date));
            }

            if (dtpVenctoIni.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("[parcela_vencimento]", BaseMdl.FilterModeEnm.GreaterThanEqualTo, dtpVenctoIni.Value.Date));
            }

            if (dtpVenctoFin.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("[parcela_vencimento]", BaseMdl.FilterModeEnm.LessThanEqualTo, dtpVenctoFin.Value.Date));
            }

            if (dtpCompIni.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("[parcela_compensacao]", BaseMdl.FilterModeEnm.GreaterThanEqualTo, dtpCompIni.Value.Date));
            }

            if (dtpCompFin.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("[parcela_compensacao]", BaseMdl.FilterModeEnm.LessThanEqualTo, dtpCompFin.Value.Date));
            }

            if (this.txtReferencia.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("[referencia]", BaseMdl.FilterModeEnm.Contain, txtReferencia.Text));
            }

            if (this.cmbPrestador.IsSelected)
            {
                Filters.Add(new BaseMdl.Filter("[nfse_config_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(cmbPrestador.SelectedValue)));
            }

            if (this.cmbOrigem.IsSelected)
            {
                Filters.Add(new BaseMdl.Filter("[contrato_origem]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(cmbOrigem.SelectedValue)));
            }

            if (this.cmbOperadoraCartao.IsSelected)
            {
                Filters.Add(new BaseMdl.Filter("[cartao_operadora_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(cmbOperadoraCartao.SelectedValue)));
            }

            if (dtpEmissaoIni.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("CONVERT(DATE, [nfse_data_emissao])", BaseMdl.FilterModeEnm.GreaterThanEqualTo, dtpEmissaoIni.Value.Date));
            }

            if (dtpEmissaoFin.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("CONVERT(DATE, [nfse_data_emissao])", BaseMdl.FilterModeEnm.LessThanEqualTo, dtpEmissaoFin.Value.Date));
            }

            if (dtpRpsIni.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("[nfse_data_rps]", BaseMdl.FilterModeEnm.GreaterThanEqualTo, dtpRpsIni.Value.Date));
            }

            if (dtpRpsFin.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("[nfse_data_rps]", BaseMdl.FilterModeEnm.LessThanEqualTo, dtpRpsFin.Value.Date));
            }

            if (txtValorIni.IsFilled)
            {
                // Both the stored value and the typed bounds are compared at two decimals, so
                // ROUND([valor], 2) between the two values keeps the range inclusive.
                Filters.Add(new BaseMdl.Filter("ROUND([valor], 2)", BaseMdl.FilterModeEnm.GreaterThanEqualTo, txtValorIni.GetSingleText(true)));
            }

            if (txtValorFin.IsFilled)
            {
                Filters.Add(new BaseMdl.Filter("ROUND([valor], 2)", BaseMdl.FilterModeEnm.LessThanEqualTo, txtValorFin.GetSingleText(true)));
            }

            // Any text other than "SIM", including "NÃO" or an empty list, adds the excluding
            // filter. A null contract status counts as 'AT', so rows without a contract are
            // treated as not cancelled.
            if (cmbOpcaoCancelado.Text == "SIM")
            {
                Filters.Add(new BaseMdl.Filter("ISNULL([contrato_status], 'AT') = 'CA'", BaseMdl.FilterModeEnm.SqlFormat));
            }
            else
            {
                Filters.Add(new BaseMdl.Filter("ISNULL([contrato_status], 'AT') <> 'CA'", BaseMdl.FilterModeEnm.SqlFormat));
            }

            // Whatever the hook returns goes back to the caller as the search result; the base
            // hook returns null.
            return NFSePesquisar(Filters);
        }

        /// <summary>
        /// Runs on the window's thread through BeginInvoke. It locks the menu, issues the eligible
        /// selected rows through NFSeGerar, merges the result into the grid and shows one of three
        /// dialogs. The finally block clears the notice and the wait and unlocks the menu on every
        /// path, thrown errors included.
        /// </summary>
        private void GerarNota()
        {
            DataTable TableSource = null;
            DataTable TableMov = null;

            try
            {
                ShowWait();
                ShowNotify("Preparando...");

                this.LockMenu(true);

                // Tests the selection through ObterSelecao; the other batch actions ask the grid
                // through HasSelectedRows instead.
                if (this.ObterSelecao("").Count == 0)
                {
                    throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
                }

                TableMov = dtgMovimento.GetSelectedRows();
                // RowFilter narrows the view used for counting; only the rows of that view are
                // issued.
                TableMov.DefaultView.RowFilter = "nfse_status IN ('PD', 'CA')";

                // Only rows in PD or CA can be issued. This count is the total the outcome dialog
                // measures success against, so ineligible selected rows are left out of it.
                var RowsSelected = TableMov.DefaultView.Count;

                if (RowsSelected == 0)
                {
                    throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "GERAR", "Não há seleção de notas elegíveis.");
                }

                TableMov.DefaultView.RowFilter = "";
                // The filter is cleared first, so this check covers all selected rows, ineligible
                // ones included, against the first row's unit. Any row left in the view means more
                // than one unit was selected.
                TableMov.DefaultView.RowFilter = "empresa_id <> " + Convert.ToString(TableMov.Rows[0]["empresa_id"]);

                if (TableMov.DefaultView.Count > 0)
                {
                    throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "GERAR", "Não é permitido ter parcelas de unidades diferentes na mesma emissão.");
                }

                // Restores the eligibility filter so that ToTable copies only the PD and CA rows
                // to the hook.
                TableMov.DefaultView.RowFilter = "nfse_status IN ('PD', 'CA')";

                TableMov = NFSeGerar(TableMov.DefaultView.ToTable());

                if (TableMov != null)
                {
                    // Counted before the merge from the hook's own table: rows now in 'EM' are the
                    // ones that were issued.
                    var RowsEmitindo = TableMov.Select("nfse_status = 'EM'").Length;

                    TableSource = (DataTable)dtgMovimento.DataSource;

                    foreach (DataRow TableRow in TableMov.Rows)
                    {
                        // Each returned row is found in the grid's table by id; a returned id that
                        // isn't in the grid is skipped.
                        var Row = TableSource.Select("id = " + Convert.ToString(TableRow["id"]));

                        if (Row.Length > 0)
                        {
                            foreach (DataColumn Col in TableMov.Columns)
                            {
                                // Every column of the returned table is written into the grid row
                                // by name, so the hook must return only columns that exist in the
                                // grid's table, or the DataRow indexer throws.
                                Row[0][Col.ColumnName] = TableRow[Col.ColumnName];
                            }
                        }
                    }

                    var Message = "Emissão de Notas";

                    // With 5 eligible rows: 5 issued gives the information dialog, 3 gives the
                    // exclamation, and 0 gives the exception dialog. Row-level reasons are in the
                    // merged rows.
                    if (RowsEmitindo == RowsSelected)
                    {
                        Message += ContextHlp.NEW_LINE + "- Todas as parcelas selecionadas tiveram a emissão gerada";
                        ShowDialogInformation(Message);
                    }
                    else if (RowsEmitindo != RowsSelected && RowsEmitindo > 0)
                    {
                        Message += ContextHlp.NEW_LINE + "- Algumas parcelas tiveram críticas";
                        Message += ContextHlp.NEW_LINE + "- Verifique as críticas no resumo das parcelas listadas";
                        ShowDialogExclamation(Message);
                    }
                    else
                    {
                        Message += ContextHlp.NEW_LINE + "- Nenhuma parcela teve a emissão gerada";
                        Message += ContextHlp.NEW_LINE + "- Verifique as críticas no resumo das parcelas listadas";
                        ShowDialogException(new ExceptionHlp(Message));
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
            finally
            {
                TableSource = null;
                TableMov = null;

                // These run even after a thrown error, so the wait and the locked menu never
                // outlive the action.
                ShowNotify("");
                HideWait();

                this.LockMenu(false);
            }
        }

        /// <summary>
        /// Same flow as GerarNota, but for resetting: there is no single-unit check, and
        /// eligibility and success are judged by other statuses.
        /// </summary>
        private void RedefinirNota()
        {
            DataTable TableSource = null;
            DataTable TableMov = null;

            try
            {
                ShowWait();
                ShowNotify("Preparando...");

                this.LockMenu(true);

                if (!dtgMovimento.HasSelectedRows(false))
                {
                    throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
                }

                TableMov = dtgMovimento.GetSelectedRows();
                // Only rows in EM or CN can be reset.
                TableMov.DefaultView.RowFilter = "nfse_status IN ('EM', 'CN')";

                var RowsSelected = TableMov.DefaultView.Count;

                if (RowsSelected == 0)
                {
                    throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "REDEFINIR", "Não há seleção de notas elegíveis.");
                }

                TableMov = NFSeRedefinir(TableMov.DefaultView.ToTable());

                if (TableMov != null)
                {
                    // A reset row counts as done when the hook returns it in PD or CA, the
                    // statuses GerarNota accepts again.
                    var RowsAguardando = TableMov.Select("nfse_status IN ('PD', 'CA')").Length;

                    TableSource = (DataTable)dtgMovimento.DataSource;

                    foreach (DataRow TableRow in TableMov.Rows)
                    {
                        var Row = TableSource.Select("id = " + Convert.ToString(TableRow["id"]));

                        if (Row.Length > 0)
                        {
                            foreach (DataColumn Col in TableMov.Columns)
                            {
                                Row[0][Col.ColumnName] = TableRow[Col.ColumnName];
                            }
                        }
                    }

                    var Message = "Redefinição de Notas";

                    if (RowsAguardando == RowsSelected)
                    {
                        Message += ContextHlp.NEW_LINE + "- Todas as parcelas selecionadas foram redefinidas";
                        ShowDialogInformation(Message);
                    }
                    else if (RowsAguardando != RowsSelected && RowsAguardando > 0)
                    {
                        Message += ContextHlp.NEW_LINE + "- Algumas parcelas foram criticadas";
                        Message += ContextHlp.NEW_LINE + "- Verifique as críticas no resumo das parcelas listadas";
                        ShowDialogExclamation(Message);
                    }
                    else
                    {
                        Message += ContextHlp.NEW_LINE + "- Nenhuma parcela foi redefinida";
                        Message += ContextHlp.NEW_LINE + "- Verifique as críticas no resumo das parcelas listadas";
                        ShowDialogException(new ExceptionHlp(Message));
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
            finally
            {
                TableMov = null;
                TableSource = null;

                ShowNotify("");
                HideWait();

                this.LockMenu(false);
            }
        }

        /// <summary>
        /// Same flow as RedefinirNota, for cancellation: only authorised rows are sent, and the
        /// outcome is judged by the CN status returned.
        /// </summary>
        private void CancelarNota()
        {
            DataTable TableSource = null;
            DataTable TableMov = null;

            try
            {
                ShowWait();
                ShowNotify("Preparando...");

                this.LockMenu(true);

                if (!dtgMovimento.HasSelectedRows(false))
                {
                    throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
                }

                TableMov = dtgMovimento.GetSelectedRows();
                // Only rows in AT can be cancelled; the Cancelar item is switched off when
                // UseRestricaoPeriodo is set.
                TableMov.DefaultView.RowFilter = "nfse_status = 'AT'";

                var RowsSelected = TableMov.DefaultView.Count;

                if (RowsSelected == 0)
                {
                    throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "CANCELAR", "Não há seleção de notas elegíveis.");
                }

                TableMov = NFSeCancelar(TableMov.DefaultView.ToTable());

                if (TableMov != null)
                {
                    // Rows returned in 'CN' count as accepted for cancellation; any other returned
                    // status counts as criticised.
                    var RowsPermitido = TableMov.Select("nfse_status = 'CN'").Length;

                    TableSource = (DataTable)dtgMovimento.DataSource;

                    foreach (DataRow TableRow in TableMov.Rows)
                    {
                        var Row = TableSource.Select("id = " + Convert.ToString(TableRow["id"]));

                        if (Row.Length > 0)
                        {
                            foreach (DataColumn Col in TableMov.Columns)
                            {
                                Row[0][Col.ColumnName] = TableRow[Col.ColumnName];
                            }
                        }
                    }

                    var Message = "Cancelamento de Notas";

                    if (RowsPermitido == RowsSelected)
                    {
                        Message += ContextHlp.NEW_LINE + "- Todas as parcelas selecionadas foram enviadas para cancelamento";
                        ShowDialogInformation(Message);
                    }
                    else if (RowsPermitido != RowsSelected && RowsPermitido > 0)
                    {
                        Message += ContextHlp.NEW_LINE + "- Algumas parcelas foram criticadas";
                        Message += ContextHlp.NEW_LINE + "- Verifique as críticas no resumo das parcelas listadas";
                        ShowDialogExclamation(Message);
                    }
                    else
                    {
                        Message += ContextHlp.NEW_LINE + "- Nenhuma parcela foi cancelada";
                        Message += ContextHlp.NEW_LINE + "- Verifique as críticas no resumo das parcelas listadas";
                        ShowDialogException(new ExceptionHlp(Message));
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
            finally
            {
                TableMov = null;
                TableSource = null;

                ShowNotify("");
                HideWait();

                this.LockMenu(false);
            }
        }

        /// <summary>
        /// E-mails the view link of each selected note to the student. Confirmation is asked before
        /// the selection is checked. Errors for a single note are written to that row's
        /// nfse_resumo, and the loop goes on. It runs on a worker, so the sends and the pause
        /// between them don't hold the window; the wait, the menu, the dialogs, the notice and the
        /// rows' writes are handed to the window's thread.
        /// </summary>
        private void EnviarNota()
        {
            DataTable TableSource = null;
            DataRow Row = null;

            try
            {
                Invoke((Action)(() => { ShowWait(); LockMenu(true); }));

                // The question is asked on the window's thread; on No nothing else runs, and the
                // finally block still releases the wait and the menu.
                if ((DialogResult)Invoke(new Func<DialogResult>(() => ShowDialogQuestion("Enviar para o e-mail dos respectivos alunos as notas das parcelas selecionadas?"))) == DialogResult.Yes)
                {
                    // The selection is read on the window's thread. Each item is used below as a
                    // row id in the grid's table.
                    var Lista = (List<object>)Invoke(new Func<List<object>>(() => this.ObterSelecao("")));

                    if (Lista.Count == 0)
                    {
                        throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
                    }

                    var i = 1;
                    // The total is every selected row, but i goes up only for rows that reach the
                    // send step. With 3 rows where the second has no e-mail, the notices read "1
                    // de 3" and then "2 de 3".
                    var total = Lista.Count;

                    TableSource = (DataTable)dtgMovimento.DataSource;

                    foreach (var item in Lista)
                    {
                        // The lookup sits outside the inner try, so an id that isn't in the table
                        // raises to the outer catch and ends the whole run.
                        Row = TableSource.Select("id = " + Convert.ToString(item))[0];

                        try
                        {
                            string url = Sql.IsNull<string>(Row["nfse_view_url"], "");
                            string email = Sql.IsNull<string>(Row["aluno_nfse_email"], "");

                            if (!string.IsNullOrEmpty(url))
                            {
                                if (!string.IsNullOrEmpty(email))
                                {
                                    Invoke((Action)(() => ShowNotify("Enviando nota " + Convert.ToString(Row["nfse_num"]) + ": " + Convert.ToString(i) + " de " + Convert.ToString(total) + "...")));
                                    // Each of these lambdas runs synchronously through Invoke
                                    // before the loop goes on, so the captured i and Row are the
                                    // current ones when they are read.
                                    i++;

                                    // The view URL is a template: one form takes an encrypted,
                                    // URL-encoded "{dados}" block, and the other takes
                                    // "{nfse_num}" and "{nfse_codverif}". ImprimirNota builds the
                                    // link the same way.
                                    if (url.Contains("prtdadospge.aspx"))
                                    {
                                        string compl_codigo = Sql.IsNull<string>(Row["codigo_externo"], "");
                                        string compl_empresa = Sql.IsNull<string>(Row["empresa_cod"], "");

                                        // The block is the fixed prefix, the external code and the
                                        // company code joined by "|", then encrypted and
                                        // URL-encoded so it can stand inside the link.
                                        string s = "4|" + compl_codigo + "|" + compl_empresa;
                                        string valor = CryptoHlp.UrlEncode(CryptoHlp.Encrypt(s));

                                        url = url.Replace("{dados}", valor);
                                    }
                                    else
                                    {
                                        string nfse_num = Sql.IsNull<string>(Row["nfse_num"], "");
                                        string nfse_codverif = Sql.IsNull<string>(Row["nfse_codverif"], "");

                                        // Missing numbers become "" through Sql.IsNull, so the
                                        // placeholders are removed rather than left in the link.
                                        url = url.Replace("{nfse_num}", nfse_num);
                                        url = url.Replace("{nfse_codverif}", nfse_codverif);
                                    }

                                    string assunto = "Nota Fiscal de Serviços Eletrônica (NFS-e " + Convert.ToString(Row["nfse_num"]) + "): " + Convert.ToString(Row["empresa_nome"]);
                                    // The body is HTML, with <br /> line breaks and the link as
                                    // plain text at the end.
                                    string mensagem = "Olá," +
                                                       "<br /><br />Sua Nota Fiscal de Serviços Eletrônica (NFS-e) de número " + Convert.ToString(Row["nfse_num"]) +
                                                       " e código de verificação " + Convert.ToString(Row["nfse_codverif"]) + " referente ao aluno " + Convert.ToString(Row["aluno_codigo"]) + " - " + Convert.ToString(Row["aluno_nome"]) +
                                                       " está disponível no seguinte link:" +
                                                       "<br /><br />" + url;

                                    string retorno = NFSeEnviar(assunto, mensagem, email);

                                    // The row update runs through Invoke, so the bound grid
                                    // changes on the window's thread.
                                    Invoke((Action)(() => Row["nfse_resumo"] = "Enviado para " + email + ": " + retorno));

                                    // Sleeping here holds only the worker; it paces the sends, as
                                    // the constant sets.
                                    Thread.Sleep(SLEEP_NFSE_MAIL);
                                }
                                else
                                {
                                    throw new ExceptionHlp("Falta o e-mail do aluno da parcela");
                                }
                            }
                            else
                            {
                                throw new ExceptionHlp("Nota da parcela indisponível");
                            }
                        }
                        catch (Exception ex)
                        {
                            // A missing link, a missing e-mail or a failed send is written into
                            // that row's summary, and the loop moves on to the next item.
                            Invoke((Action)(() => Row["nfse_resumo"] = "Erro ao enviar - " + FormatterHlp.FormatExceptionText(ex, ContextHlp.UseShowStackTrace)));
                        }
                    }

                    Invoke((Action)(() => ShowDialogInformation("Envio de Notas" + ContextHlp.NEW_LINE + "- Verifique as observações listadas.")));
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
            finally
            {
                // BeginInvoke on a form without a window handle throws, so the clean-up is queued
                // only while the form still exists.
                if (IsHandleCreated && !IsDisposed) BeginInvoke((Action)(() => { ShowNotify(""); HideWait(); LockMenu(false); }));

                TableSource = null;
                Row = null;
            }
        }

        /// <summary>
        /// Opens the link of one selected note. It is called straight from the click, so the menu
        /// is not locked.
        /// </summary>
        private void ImprimirNota()
        {
            try
            {
                ShowWait();

                var Resultado = this.ObterSelecao("nfse_view_url");

                // Exactly one selected row is needed; zero or several rows end with the
                // single-register message.
                if (Resultado.Count != 1)
                {
                    throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
                }

                // A row with no stored view URL is reported as unavailable instead of being
                // opened.
                if (Resultado[0] != DBNull.Value)
                {
                    string url = Convert.ToString(Resultado[0]);

                    if (url.Contains("prtdadospge.aspx"))
                    {
                        string codigo = Convert.ToString(this.ObterSelecao("codigo_externo")[0]);
                        string empresa = Convert.ToString(this.ObterSelecao("empresa_cod")[0]);

                        string s = "4|" + codigo + "|" + empresa;
                        string valor = CryptoHlp.UrlEncode(CryptoHlp.Encrypt(s));

                        url = url.Replace("{dados}", valor);
                    }
                    else
                    {
                        string num = Sql.IsNull<string>(this.ObterSelecao("nfse_num")[0], "");
                        string codverif = Sql.IsNull<string>(this.ObterSelecao("nfse_codverif")[0], "");

                        url = url.Replace("{nfse_num}", num);
                        url = url.Replace("{nfse_codverif}", codverif);
                    }

                    // The finished link is handed to the system to open.
                    Process.Start(new ProcessStartInfo(url));
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "imprimir", "Nota indisponível");
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
            finally
            {
                ShowNotify("");
                HideWait();
            }
        }

        /// <summary>
        /// Runs on the window's thread after btnResumir_Click has disabled the button; the finally
        /// block turns the button back on.
        /// </summary>
        private void ResumirNota()
        {
            try
            {
                ShowWait();

                // The zero and empty defaults reach NFSeResumir when a list has nothing selected,
                // which lets the hook tell "not chosen" apart from a real value.
                var Ano = 0;
                var Mes = 0;
                var Status = "";

                if (cmbAno.IsSelected)
                {
                    Ano = Convert.ToInt32(cmbAno.SelectedValue);
                }

                if (cmbMes.IsSelected)
                {
                    Mes = Convert.ToInt32(cmbMes.SelectedValue);
                }

                if (cmbSituacaoNotaConsol.IsSelected)
                {
                    // The consolidated items are bare codes with no "-", so Split returns the
                    // whole text and "AT" stays "AT".
                    Status = cmbSituacaoNotaConsol.Text.Split('-')[0].Trim();
                }

                // The returned table replaces the summary grid's source; the base hook's null
                // empties it.
                dtgResumo.DataSource = NFSeResumir(Ano, Mes, Status);
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
            finally
            {
                HideWait();
                this.btnResumir.Enabled = true;
            }
        }

        /// <summary>
        /// Disables or enables the whole window menu at once, so no second action can start while
        /// one is running.
        /// </summary>
        private void LockMenu(bool UseLock)
        {
            this.mnuJanela.Enabled = !UseLock;
        }

        #endregion METHODS

        #region CONTROLEVENTHANDLER

        /// <param name="sender">Parâmetro padrão indicando o objeto que está disparando o evento.</param>
        /// <param name="e">Parâmetro padrão contendo os argumentos do evento .NET.</param>
        private void dtgMovimento_DoubleClick(object sender, EventArgs e)
        {
            // Only opens the transfer when UseTransferir is on; the designer sets it off, so a
            // caller has to turn it on.
            if (this.UseTransferir)
            {
                this.Transferir("");
            }
        }

        /// <param name="sender">Parâmetro padrão indicando o objeto que está disparando o evento.</param>
        /// <param name="e">Parâmetro padrão contendo os argumentos do evento .NET.</param>
        private void mnuGerarNota_Click(object sender, EventArgs e)
        {
            try
            {
                // The batch actions run after the click on the window's thread (they fill the grid
                // and show dialogs), sending runs on a worker (it pauses between mails) and
                // printing runs inline.
                BeginInvoke(new Action(GerarNota));
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <param name="sender">Parâmetro padrão indicando o objeto que está disparando o evento.</param>
        /// <param name="e">Parâmetro padrão contendo os argumentos do evento .NET.</param>
        private void mnuRedefinirNota_Click(object sender, EventArgs e)
        {
            try
            {
                BeginInvoke(new Action(RedefinirNota));
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }
        /// <summary>
        /// Needs exactly one selected row and passes its aluno_id to CadastroAlterar; this item
        /// exists only when UseAlterarAluno was set before Preencher.
        /// </summary>
        private void mnuAlterarCadastro_Click(object sender, EventArgs e)
        {
            try
            {
                var Resultado = this.ObterSelecao("aluno_id");

                if (Resultado.Count != 1)
                {
                    throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
                }

                this.CadastroAlterar(Convert.ToInt32(Resultado[0]));
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <param name="sender">Parâmetro padrão indicando o objeto que está disparando o evento.</param>
        /// <param name="e">Parâmetro padrão contendo os argumentos do evento .NET.</param>
        private void mnuCancelarNota_Click(object sender, EventArgs e)
        {
            try
            {
                BeginInvoke(new Action(CancelarNota));
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <param name="sender">Parâmetro padrão indicando o objeto que está disparando o evento.</param>
        /// <param name="e">Parâmetro padrão contendo os argumentos do evento .NET.</param>
        private void mnuEnviarNota_Click(object sender, EventArgs e)
        {
            try
            {
                // Sending runs off the window's thread, which is why EnviarNota routes its UI work
                // through Invoke.
                ExecuteAsync(new ThreadStart(EnviarNota));
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <param name="sender">Parâmetro padrão indicando o objeto que está disparando o evento.</param>
        /// <param name="e">Parâmetro padrão contendo os argumentos do evento .NET.</param>
        private void mnuImprimirNota_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs inline, so its wait indicator and any error dialog appear before the click
                // handler returns.
                ImprimirNota();
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void btnResumir_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button before queueing ResumirNota prevents a second click from
                // queueing another summary; if queueing throws, the catch turns the button back
                // on.
                this.btnResumir.Enabled = false;
                BeginInvoke(new Action(ResumirNota));
            }
            catch (Exception Ex)
            {
                btnResumir.Enabled = true;
                ExceptHandler(Ex);
            }
        }

        #endregion CONTROLEVENTHANDLER
    }
}
