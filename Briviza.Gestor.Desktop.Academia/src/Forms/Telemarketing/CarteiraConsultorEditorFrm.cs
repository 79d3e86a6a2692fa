/*
 * Lists active records of the current company, either visitors or students, filtered by origin
 * consultant and a date range, and lets the user move the selected rows to another consultant. A
 * search fills the grid, selects every row, and stores the search kind in the grid's Tag. Salvar
 * later reads that Tag and the current selection, so a search must run before a save. Salvar runs
 * the transfer inside one transaction, writes a log entry after commit, and adds the destination
 * consultant to the origin list. ShowSavedMessage then searches again, so the grid shows the new
 * assignments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Editor that lists active visitors or students of the current company by consultant and
    /// period, and moves the selected rows to a destination consultant inside one transaction.
    /// </summary>
    public class CarteiraConsultorEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Adds the Buscar, Auditar and Selecionar buttons to the window menu, then loads both
        /// consultant combos.
        /// </summary>
        protected override void Inicializar()
        {
            // One local is reused for each button that is created. The finally block only releases
            // this reference; the buttons themselves stay in the menu.
            ToolStripMenuItemCmp mnu = null;
            try
            {
                //Usa manter preenchimento
                this.UseManterPreenchimento = true;

                //Insere um botão para buscar os registro de alunos
                const string _ButtonText1 = "Buscar";
                // Each button is added only if its text is not already in the menu, so running
                // this again does not duplicate buttons. Inserting at 0, 1 and 2 puts them ahead
                // of the base menu items.
                if (!this.mnuJanela.ItemTextExists(_ButtonText1))
                {
                    // Both the Buscar and Selecionar icons come from the plain GetIcon overload.
                    // Auditar alone passes Global.CurrentResources.
                    mnu = new ToolStripMenuItemCmp { Text = _ButtonText1, Name = "mnuBuscCons", Image = GetIcon("Pesquisar") };
                    // The lambda only forwards the click to the named handler, which posts the
                    // search through BeginInvoke.
                    mnu.Click += (s, e) => mnuBuscCons_Click(s, e);
                    this.mnuJanela.Items.Insert(0, mnu);
                }

                //Insere um botão para auditar as transferências
                const string _ButtonText2 = "Auditar";
                if (!this.mnuJanela.ItemTextExists(_ButtonText2))
                {
                    mnu = new ToolStripMenuItemCmp { Text = _ButtonText2, Name = "mnuAuditar", Image = GetIcon(Global.CurrentResources, "Visualizar") };
                    mnu.Click += (s, e) => mnuAuditar_Click(s, e);
                    this.mnuJanela.Items.Insert(1, mnu);
                }

                //Insere um botão para selecionar consultores
                const string _ButtonText3 = "Selecionar";
                if (!this.mnuJanela.ItemTextExists(_ButtonText3))
                {
                    mnu = new ToolStripMenuItemCmp { Text = _ButtonText3, Name = "mnuSelecCons", Image = GetIcon("Selecionar") };
                    mnu.Click += (s, e) => mnuSelecCons_Click(s, e);
                    this.mnuJanela.Items.Insert(2, mnu);
                }

                //Carrega comboBox
                this.CarregarConsultor(Global.Empresa.Id);
            }
            finally
            {
                mnu = null;
            }
        }

        /// <summary>
        /// Always returns null, and SavedMessage is never assigned. Any exception, including the
        /// empty-selection check and the operator saying No, goes through Rollback and is rethrown
        /// to the caller.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Holds the selected grid ids. It is declared outside the try so that the finally
            // block can clear it.
            List<object> visitantes_ids = null;
            try
            {
                //Variável genérica dos consultores
                Int32 ConsultorDestino = 0;
                // Stays 0 when no destination is picked. Picking the "[SEM CONSULTOR]" row gives
                // -1. Both log as "[SEM CONSULTOR]" below, because that check is > 0.
                if (cmbConsDest.IsSelected)
                    ConsultorDestino = Convert.ToInt32(cmbConsDest.SelectedValue);

                //Recupera os ids de acordo com o tipo de pesquisa (1)Vis (2)Alu
                visitantes_ids = dtgTransf.GetSelectedRowsValue("id");

                // Rows come only from the current grid selection. BuscarCons selects every row, so
                // a transfer right after a search moves all of them.
                if (visitantes_ids == null || visitantes_ids.Count == 0)
                    throw new ExceptionHlp(DesktopMsg.TRANSF_CARTEIRA_ORIG_DEST_NAOINF, "grupo de visitantes ou alunos");

                // Filled through the out parameter of the persistence call, then prefixed with the
                // kind of records that were moved.
                string Logs = "";
                //Recupera o tipo de pesquisa
                Int32 TipoPesquisa = Convert.ToInt32(dtgTransf.Tag);
                // Sent to the persistence layer as the user tag. Its shape is "<user> - <formatted
                // server date> - TRANSF CART CONSULT", and the date comes from Sql.GetDate rather
                // than the local clock.
                string UserName = $"{Sql.UserName} - {FormatterHlp.FormatDateTimeToString(Sql.GetDate())} - TRANSF CART CONSULT";

                //O usuario deve estar ciente que os alunos terão o ranking trocado
                if (TipoPesquisa == 2 && this.chkAfetarRanking.Checked && ShowDialogQuestion(
                        "Deseja realmente TROCAR o consultor NO RANKING?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                        "-> Esta operação é irreversível." + ContextHlp.NEW_LINE +
                        "-> Inclusive as vendas antigas de alunos será trocada." + ContextHlp.NEW_LINE +
                        "-> DESMARQUE a opção de AFETAR RANKING para transferir apenas a carteira." + ContextHlp.NEW_LINE +
                        "-> Você pode trocar o consultor de uma venda ou outra pelo menu aluno > ações > troca de consultor.") ==
                    DialogResult.No)
                    throw new ExceptionHlp("Operação interrompida pelo operador.");

                //Inicia a transacao
                Sql.BeginTransaction();

                // The Tag value written by BuscarCons picks the branch: 1 transfers visitors and 2
                // transfers students.
                if (TipoPesquisa == 1)
                {
                    // Visitors take no ranking flag. Only the destination, the ids and the user
                    // tag are passed.
                    VisitantePst visitantePst = new VisitantePst();
                    visitantePst.TransferirConsultor(visitantes_ids, ConsultorDestino, UserName, out Logs);
                    Logs = "VISITANTES (SEQUENCIA DE ID) " + Logs;
                }
                else if (TipoPesquisa == 2)
                {
                    AlunoPst alunoPst = new AlunoPst();
                    // This branch also passes the checkbox state, so the ranking is changed only
                    // when the box is checked and the dialog above was confirmed.
                    alunoPst.TransferirConsultor(visitantes_ids, ConsultorDestino, UserName, this.chkAfetarRanking.Checked, out Logs);
                    Logs = "ALUNOS (SEQUENCIA DE ID) " + Logs;
                }

                //Retira a transacao
                Sql.Commit();

                //Log 
                string NovoLog = "TRANSFERENCIA DE CARTEIRA (CONSULTOR MUDOU PARA {Destino}): {Carteira}";

                //Verfica o destino
                if (ConsultorDestino > 0)
                    NovoLog = NovoLog.Replace("{Destino}", Convert.ToString(ConsultorDestino));
                else
                    NovoLog = NovoLog.Replace("{Destino}", "[SEM CONSULTOR]");

                // Example for students with ranking checked and destination 12: "TRANSFERENCIA DE
                // CARTEIRA AFETANDO RANKING (CONSULTOR MUDOU PARA 12): ALUNOS (SEQUENCIA DE ID)
                // ...".
                NovoLog = NovoLog.Replace("{Carteira}", Logs);

                // The ranking wording is added only for students, the same condition that triggers
                // the confirmation dialog.
                if (TipoPesquisa == 2 && chkAfetarRanking.Checked)
                    NovoLog = NovoLog.Replace("CARTEIRA", "CARTEIRA AFETANDO RANKING");

                // The log is written after Commit, so it only describes a transfer that was
                // committed.
                Global.Funcionario.IncluirLog(NovoLog, ContextHlp.GetHostName());

                //Adiciona o consultor caso ainda não exista na grid do combo de origem
                if (ConsultorDestino > 0)
                {
                    //Variável genérica de origens
                    DataTable dteOrigens = (DataTable)cmbConsOrig.DataSource;

                    //Adiciona o novo consultor na lista para que possa ser selecionado como origem
                    if (dteOrigens.Select(" id = " + Convert.ToString(ConsultorDestino)).Length == 0)
                    {
                        //Variável do consultor destino
                        DataRow rowConsultorDestino = ((DataTable)cmbConsDest.DataSource).Select(" id = " + Convert.ToString(ConsultorDestino))[0];

                        //Variável da nova linha
                        DataRow rowNnovoConsult = dteOrigens.NewRow();
                        // The new origin row gets only id and nome. Its name is read from the
                        // destination combo's table, where this id is known to exist because it
                        // was just selected there.
                        rowNnovoConsult["id"] = ConsultorDestino;
                        rowNnovoConsult["nome"] = rowConsultorDestino["nome"];

                        //Adiciona a nova linha
                        dteOrigens.Rows.Add(rowNnovoConsult);
                    }
                }
            }
            catch
            {
                // Runs for every failure, including the ones raised before BeginTransaction, such
                // as an empty selection or the operator declining.
                Sql.Rollback();
                // The bare throw rethrows the original exception with its stack trace.
                throw;
            }
            finally
            {
                visitantes_ids = null;
            }
            // Reached only after a committed transfer.
            return null;
        }

        /// <summary>
        /// Runs the search again after saving so the grid shows the new consultants.
        /// </summary>
        protected override void ShowSavedMessage(string SavedMessage)
        {
            //Exibe a mensagem de save
            base.ShowSavedMessage(SavedMessage);

            //Executa a busca novemente
            this.BuscarCons();
        }

        #region Listeners

        /// <summary>
        /// Builds only the designer controls. The menu buttons and the combo data are added by
        /// Inicializar.
        /// </summary>
        public CarteiraConsultorEditorFrm() : base(true)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Starts a search from the Buscar button.
        /// </summary>
        private void mnuBuscCons_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke queues BuscarCons on the UI message loop, so it runs after this
                // click handler returns. Errors inside BuscarCons are handled by its own catch;
                // this catch only sees a failure to post the call.
                BeginInvoke(new Action(BuscarCons));
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Starts the random selection from the Selecionar button.
        /// </summary>
        private void mnuSelecCons_Click(object sender, EventArgs e)
        {
            try
            {
                // Posted the same way as the search, so SelecCons handles its own errors.
                BeginInvoke(new Action(SelecCons));
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Opens the audit view from the Auditar button.
        /// </summary>
        private void mnuAuditar_Click(object sender, EventArgs e)
        {
            try
            {
                // Called directly rather than posted. Auditar has no catch, so any failure while
                // opening the audit form reaches the handler below.
                Auditar();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Every click shows the checkbox tooltip as a warning, whether it is being checked or
        /// unchecked.
        /// </summary>
        private void chkAfetarRanking_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the tooltip text assigned in InitializeComponent, so changing the tooltip
                // also changes this warning.
                ShowDialogInformation("AVISO:" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + ttpBase.GetToolTip(chkAfetarRanking));
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Fills both consultant combos. Each gets a leading "[SEM CONSULTOR]" row with id -1.
        /// </summary>
        private void CarregarConsultor(Int32 EmpresaId)
        {
            // Reused for the origin table first and then for the destination table.
            DataTable dteTemp = null;
            // The blank-consultant row built for each table.
            DataRow rowTemp = null;
            // The finally block only clears the locals; the combos keep their own tables.
            try
            {
                //Carrega os consultores
                FuncionarioPst FuncionarioPst = new FuncionarioPst();
                // The origin list comes from a query for the company's consultants. The
                // destination list comes from Global.Consultores, so the two lists can differ, and
                // Salvar fills that gap after each transfer.
                dteTemp = FuncionarioPst.PesquisarConsultores(Global.Empresa.Id);

                //Carrega a lista com o consultor vazio
                if (dteTemp != null)
                {
                    // Works on a copy so the added blank row never goes into the source table.
                    // This matters most for the shared Global.Consultores.
                    dteTemp = dteTemp.Copy();

                    //Altera as colunas
                    foreach (DataColumn col in dteTemp.Columns)
                    {
                        // The columns are relaxed so a row with only id and nome can be added.
                        // AutoIncrement is off so the explicit -1 is kept.
                        col.AllowDBNull = true;
                        // Both flags are relaxed so that the columns left unset on the blank row
                        // are accepted.
                        col.ReadOnly = false;
                        col.AutoIncrement = false;
                    }

                    //Adiciona a linha do consultor não informado
                    rowTemp = dteTemp.NewRow();
                    // The -1 id can never clash with a real consultant id in the combos.
                    rowTemp["id"] = -1;
                    rowTemp["nome"] = "[SEM CONSULTOR]";
                    // Inserted at 0 so the blank option is listed first.
                    dteTemp.Rows.InsertAt(rowTemp, 0);

                    //Carrega o datasource
                    cmbConsOrig.LoadDataSource("nome", "id", dteTemp, true, false);
                }

                //Carrega a lista com o consultor vazio
                dteTemp = Global.Consultores;
                // If the shared table is null, the destination combo stays empty, and Salvar then
                // gets no destination.
                if (dteTemp != null)
                {
                    // This copy keeps the blank row and the relaxed columns out of the shared
                    // Global.Consultores table.
                    dteTemp = dteTemp.Copy();

                    //Altera as colunas
                    foreach (DataColumn col in dteTemp.Columns)
                    {
                        col.AllowDBNull = true;
                        col.ReadOnly = false;
                        col.AutoIncrement = false;
                    }

                    //Adiciona a linha do consultor não informado
                    rowTemp = dteTemp.NewRow();
                    rowTemp["id"] = -1;
                    rowTemp["nome"] = "[SEM CONSULTOR]";
                    // Placed first so that it matches the origin combo layout.
                    dteTemp.Rows.InsertAt(rowTemp, 0);

                    //Carrega o datasource
                    cmbConsDest.LoadDataSource("nome", "id", dteTemp, true, false);
                }
            }
            finally
            {
                // Only the locals are cleared; the tables now belong to the combos.
                dteTemp = null;
                rowTemp = null;
            }
        }

        /// <summary>
        /// Reads the origin consultant and the search kind, builds the filters for the chosen kind,
        /// binds the grid, and shows the matching columns. It then records the kind in the Tag and
        /// selects every row. Errors are shown through ExceptHandler, and the wait indicator is
        /// hidden in every case.
        /// </summary>
        public void BuscarCons()
        {
            VisitantePst visitantePst = null;
            AlunoPst alunoPst = null;
            try
            {
                // Paired with HideWait in the finally block, so the indicator closes on errors
                // too.
                this.ShowWait();

                //Recupera o critério inicial
                Int32 ConsulOrigem = -1;
                // -1 means no consultant filter, 0 means rows with no consultant, and a positive
                // id means that consultant. A selected combo row supplies its own id, so picking
                // the leading "[SEM CONSULTOR]" row yields -1. The value 0 comes only from
                // unselected text that contains "SEM CONSULTOR".
                if (cmbConsOrig.IsSelected)
                    ConsulOrigem = Convert.ToInt32(cmbConsOrig.SelectedValue);
                else if (cmbConsOrig.Text.Contains("SEM CONSULTOR"))
                    ConsulOrigem = 0;

                //Tipo de busca
                Int32 TipoBusca = 0;
                // The item order "VISITANTE", "ALUNO" gives 1 = visitors and 2 = students.
                // Reordering the items changes the meaning of this value, of the Tag, and of the
                // branch in Salvar.
                if (cmbOpcaoBusca.IsSelected)
                    TipoBusca = cmbOpcaoBusca.SelectedIndex + 1;
                else
                    throw new ExceptionHlp(DesktopMsg.TRANSF_CARTEIRA_ORIG_DEST_NAOINF, "opção de busca");

                //Visitantes
                if (TipoBusca == 1)
                {
                    // Filters start as a fresh list, so no filters are carried over from an
                    // earlier search.
                    visitantePst = new VisitantePst {Filters = new List<BaseMdl.Filter>()};
                    visitantePst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Other));
                    visitantePst.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
                    // Leaves out visitors already marked as enrolled. Only active records of the
                    // current company are listed.
                    visitantePst.Filters.Add(new BaseMdl.Filter("[matriculado] <> 'SIM'", BaseMdl.FilterModeEnm.Other));

                    // When the value is -1 (no origin chosen), no consultant filter is added and
                    // every consultant's rows are listed.
                    if (ConsulOrigem >= 0)
                    {
                        // Example: origin 0 adds "[consultor_id] IS NULL", while origin 12 adds
                        // ISNULL([consultor_id], 0) equal to 12.
                        if (ConsulOrigem == 0)
                            visitantePst.Filters.Add(new BaseMdl.Filter("[consultor_id] IS NULL", BaseMdl.FilterModeEnm.Other));
                        else
                            visitantePst.Filters.Add(new BaseMdl.Filter("ISNULL([consultor_id], 0)", BaseMdl.FilterModeEnm.Equal, ConsulOrigem));
                    }

                    // An empty picker holds default(DateTime), and that skips this bound. Both
                    // bounds compare dates only and are inclusive.
                    if (this.dtpPeriodIni.Value != default(DateTime))
                        visitantePst.Filters.Add(new BaseMdl.Filter("CONVERT(DATE, [data_cadastro])", BaseMdl.FilterModeEnm.GreaterThanEqual, this.dtpPeriodIni.Value.Date));

                    // The end bound follows the same default-means-empty rule as the start bound.
                    if (this.dtpPeriodFin.Value != default(DateTime))
                        visitantePst.Filters.Add(new BaseMdl.Filter("CONVERT(DATE, [data_cadastro])", BaseMdl.FilterModeEnm.LessThanEqual, this.dtpPeriodFin.Value.Date));

                    //Preenche o grid
                    this.dtgTransf.DataSource = visitantePst.Pesquisar();
                    // The same grid serves both kinds. Enrollment and plan end date are shown only
                    // for students, and registration date only for visitors.
                    this.dtgTransf.Columns["matricula"].Visible = false;
                    // Columns are found by their designer Name, so renaming a grid column breaks
                    // these lines.
                    this.dtgTransf.Columns["data_cadastro"].Visible = true;
                    // The plan end date is hidden because visitor rows are filtered by
                    // registration date instead.
                    this.dtgTransf.Columns["data_vencto_plano"].Visible = false;
                }
                //Alunos
                else if (TipoBusca == 2)
                {
                    // Students use the same status, company and consultant filters as visitors,
                    // but there is no enrollment filter.
                    alunoPst = new AlunoPst { Filters = new List<BaseMdl.Filter>() };
                    alunoPst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Other));
                    // Limits the rows to the current company.
                    alunoPst.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));

                    // Follows the same -1, 0 or id rule as the visitor branch.
                    if (ConsulOrigem >= 0)
                    {
                        if (ConsulOrigem == 0)
                            alunoPst.Filters.Add(new BaseMdl.Filter("[consultor_id] IS NULL", BaseMdl.FilterModeEnm.Other));
                        else
                            alunoPst.Filters.Add(new BaseMdl.Filter("ISNULL([consultor_id], 0)", BaseMdl.FilterModeEnm.Equal, ConsulOrigem));
                    }

                    // Students are filtered by plan end date instead of registration date. The
                    // column is compared as it is, without the CONVERT(DATE, ...) used for
                    // visitors.
                    if (this.dtpPeriodIni.Value != default(DateTime))
                        alunoPst.Filters.Add(new BaseMdl.Filter("[data_vencto_plano]", BaseMdl.FilterModeEnm.GreaterThanEqual, this.dtpPeriodIni.Value.Date));

                    if (this.dtpPeriodFin.Value != default(DateTime))
                        alunoPst.Filters.Add(new BaseMdl.Filter("[data_vencto_plano]", BaseMdl.FilterModeEnm.LessThanEqual, this.dtpPeriodFin.Value.Date));

                    //Preenche o grid
                    this.dtgTransf.DataSource = alunoPst.Pesquisar();
                    // Shows the enrollment column, which the designer binds to "codigo".
                    this.dtgTransf.Columns["matricula"].Visible = true;
                    // Hides the registration date, since student rows are filtered by plan end
                    // date.
                    this.dtgTransf.Columns["data_cadastro"].Visible = false;
                    // Shows the plan end date that the date filters apply to.
                    this.dtgTransf.Columns["data_vencto_plano"].Visible = true;
                }
                else
                {
                    // Reached only if the option combo holds more than the two designer items.
                    throw new ExceptionHlp(DesktopMsg.TRANSF_CART_CONSULT_OPCAO_INV);
                }

                //Guarda o tipo de opcao
                this.dtgTransf.Tag = TipoBusca;

                //Mensagem na tela
                if (this.dtgTransf.DataSource != null)
                {
                    // Everything is selected by default, so saving without further picks moves the
                    // whole list.
                    dtgTransf.SelectAll();
                    // The row count assumes Pesquisar returns a DataTable; the cast fails with any
                    // other result type.
                    ShowNotify(Convert.ToString(((DataTable)this.dtgTransf.DataSource).Rows.Count) + " registro(s)");
                }
                else
                    ShowNotify("0 registro(s)");
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                // Runs after errors as well, because the catch above does not rethrow.
                this.HideWait();

                // Only the locals are cleared; the grid keeps the bound result.
                visitantePst = null;
                alunoPst = null;
            }
        }

        /// <summary>
        /// Randomly selects a number of grid rows given by the user. Example: with 7 rows the
        /// suggested amount is 7 / 2 = 3.
        /// </summary>
        private void SelecCons()
        {
            // Works only on the rows already in the grid. Any error, including an invalid amount,
            // goes to ExceptHandler.
            try
            {
                // The wait indicator is closed in the finally block.
                this.ShowWait();

                //Total de registros
                Int32 TotalRecords = this.dtgTransf.Rows.Count;

                //Solicita a quantidade para selecionar
                string QtdeSelecionar = this.ShowInputBox("Selecionar registros",
                    "Informe a quantidade para selecionar:" + ContextHlp.NEW_LINE + "-> Os registros serão selecionados aleatoriamente;",
                    Convert.ToInt32(TotalRecords / 2).ToString(), false);

                //Verifica se foi informado
                if (!string.IsNullOrEmpty(QtdeSelecionar))
                {
                    //Converte o valor informadon
                    int QtdValEnviar = FormatterHlp.FormatStringToInt32(QtdeSelecionar, "quantidade para selecionar", true);
                    // Asking for all rows or more is rejected. This keeps the draw loop below from
                    // running out of unselected rows, because at most TotalRecords - 1 rows are
                    // drawn.
                    if (QtdValEnviar >= TotalRecords)
                        throw new ExceptionHlp(DesktopMsg.TRANSF_CARTEIRA_QTD_SEL_INV, "excedeu o total de registros (" + Convert.ToString(TotalRecords) + ")");

                    //Desmarca todos
                    this.dtgTransf.ClearSelection();

                    //Sorteia os registros
                    Random rsVal = new Random();
                    // Counting starts from the selection after ClearSelection.
                    Int32 nR = 0, atuClientes = this.dtgTransf.SelectedRows.Count;
                    // The draw rejects rows that are already selected and tries again. The closer
                    // the amount is to the total, the more draws it needs. An amount of 0 or less
                    // leaves nothing selected.
                    while (atuClientes < QtdValEnviar)
                    {
                        //Recupera
                        nR = rsVal.Next(TotalRecords);

                        //Apenas se já não estiver selecionado
                        if (!this.dtgTransf.Rows[nR].Selected)
                        {
                            // Marks the row through the grid row itself. Because the grid allows
                            // multiple selection, the rows marked earlier stay selected.
                            this.dtgTransf.Rows[nR].Selected = true;

                            //Atualiza a quantidade
                            atuClientes++;
                            // Updates the notice once for each newly selected row.
                            ShowNotify("Selecionando: " + atuClientes.ToString() + " de " + TotalRecords.ToString() + "...");
                        }
                    }

                    //Solicita a atualização da tag
                    dtgTransf.Refresh();

                    //Mensagens
                    ShowNotify("");
                    // Also shown when the amount is 0 or less and nothing was selected.
                    ShowDialogInformation("Operação realizada com sucesso.");
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
            }
        }

        /// <summary>
        /// Opens the audit form. It has no catch, so errors reach mnuAuditar_Click.
        /// </summary>
        private void Auditar()
        {
            try
            {
                // A new audit form is created for each click.
                CarteiraAuditoriaFrm frm = new CarteiraAuditoriaFrm();
                // Modal, so this editor stays blocked until the audit view is closed.
                frm.ShowDialog(this);
            }
            finally
            {
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer component container before calling the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Container for designer components; it can stay null when no component is added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The designer sets the pickers' Value to a DateTime of 0 ticks, which equals
        /// default(DateTime). BuscarCons reads that value as an empty bound. The option items are
        /// added in the order VISITANTE, ALUNO, which defines the search kinds 1 and 2. MinimumSize
        /// and MaximumSize are both 854x520, which fixes the form size.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarteiraConsultorEditorFrm));
            this.grpCadastro = new GroupBoxCmp();
            this.groupBoxCmp3 = new GroupBoxCmp();
            this.labelCmp4 = new LabelCmp();
            this.dtpPeriodFin = new DateTimePickerCmp();
            this.labelCustomCmp1 = new LabelCustomCmp();
            this.dtpPeriodIni = new DateTimePickerCmp();
            this.labelCmp5 = new LabelCmp();
            this.cmbOpcaoBusca = new ComboBoxCmp();
            this.labelCmp2 = new LabelCmp();
            this.groupBoxCmp2 = new GroupBoxCmp();
            this.cmbConsDest = new ComboBoxCmp();
            this.chkAfetarRanking = new CheckBoxCmp();
            this.labelCmp1 = new LabelCmp();
            this.groupBoxCmp1 = new GroupBoxCmp();
            this.labelCmp3 = new LabelCmp();
            this.cmbConsOrig = new ComboBoxCmp();
            this.dtgTransf = new DataGridViewCmp();
            this.matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consultor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vencto_plano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_cadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCustomCmp2 = new LabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.groupBoxCmp3.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransf)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(852, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 490);
            this.pnlBottom.Size = new System.Drawing.Size(852, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(852, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.labelCustomCmp2);
            this.pnlFormContainer.Controls.Add(this.dtgTransf);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(854, 520);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgTransf, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCustomCmp2, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(251, 19);
            this.lblTituloJanela.Text = "Transferência de Carteira - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.groupBoxCmp3);
            this.grpCadastro.Controls.Add(this.groupBoxCmp2);
            this.grpCadastro.Controls.Add(this.groupBoxCmp1);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(9, 54);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(622, 193);
            this.grpCadastro.TabIndex = 1;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Parâmetros da Transferência";
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Controls.Add(this.labelCmp4);
            this.groupBoxCmp3.Controls.Add(this.dtpPeriodFin);
            this.groupBoxCmp3.Controls.Add(this.labelCustomCmp1);
            this.groupBoxCmp3.Controls.Add(this.dtpPeriodIni);
            this.groupBoxCmp3.Controls.Add(this.labelCmp5);
            this.groupBoxCmp3.Controls.Add(this.cmbOpcaoBusca);
            this.groupBoxCmp3.Controls.Add(this.labelCmp2);
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(11, 25);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new System.Drawing.Size(599, 76);
            this.groupBoxCmp3.TabIndex = 112;
            this.groupBoxCmp3.TabStop = false;
            this.groupBoxCmp3.Text = "Passo 1: Critério de Busca";
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(162, 19);
            this.labelCmp4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(55, 19);
            this.labelCmp4.TabIndex = 123;
            this.labelCmp4.Text = "Período";
            // 
            // dtpPeriodFin
            // 
            this.dtpPeriodFin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpPeriodFin.CustomFormat = "dd/MM/yyyy";
            this.dtpPeriodFin.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpPeriodFin.ForeColor = System.Drawing.Color.Black;
            this.dtpPeriodFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodFin.IsNullValue = true;
            this.dtpPeriodFin.Location = new System.Drawing.Point(299, 39);
            this.dtpPeriodFin.MaxDate = new System.DateTime(((long)(0)));
            this.dtpPeriodFin.MinDate = new System.DateTime(((long)(0)));
            this.dtpPeriodFin.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpPeriodFin.Name = "dtpPeriodFin";
            this.dtpPeriodFin.Size = new System.Drawing.Size(105, 25);
            this.dtpPeriodFin.TabIndex = 4;
            this.dtpPeriodFin.UseLimitValidation = false;
            this.dtpPeriodFin.Value = new System.DateTime(((long)(0)));
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(410, 26);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(185, 45);
            this.labelCustomCmp1.TabIndex = 122;
            this.labelCustomCmp1.Text = "Dicas:\r\nVisitante: é por data de cadastro;\r\nAluno: é por final do contrato;";
            // 
            // dtpPeriodIni
            // 
            this.dtpPeriodIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpPeriodIni.CustomFormat = "dd/MM/yyyy";
            this.dtpPeriodIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpPeriodIni.ForeColor = System.Drawing.Color.Black;
            this.dtpPeriodIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPeriodIni.IsNullValue = true;
            this.dtpPeriodIni.Location = new System.Drawing.Point(166, 39);
            this.dtpPeriodIni.MaxDate = new System.DateTime(((long)(0)));
            this.dtpPeriodIni.MinDate = new System.DateTime(((long)(0)));
            this.dtpPeriodIni.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpPeriodIni.Name = "dtpPeriodIni";
            this.dtpPeriodIni.Size = new System.Drawing.Size(105, 25);
            this.dtpPeriodIni.TabIndex = 3;
            this.dtpPeriodIni.UseLimitValidation = false;
            this.dtpPeriodIni.Value = new System.DateTime(((long)(0)));
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(277, 45);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(16, 19);
            this.labelCmp5.TabIndex = 2;
            this.labelCmp5.Text = "à";
            // 
            // cmbOpcaoBusca
            // 
            this.cmbOpcaoBusca.AcceptAllText = false;
            this.cmbOpcaoBusca.BackColor = System.Drawing.Color.White;
            this.cmbOpcaoBusca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOpcaoBusca.ForeColor = System.Drawing.Color.Black;
            this.cmbOpcaoBusca.FormattingEnabled = true;
            this.cmbOpcaoBusca.Items.AddRange(new object[] {
            "VISITANTE",
            "ALUNO"});
            this.cmbOpcaoBusca.Location = new System.Drawing.Point(11, 39);
            this.cmbOpcaoBusca.Name = "cmbOpcaoBusca";
            this.cmbOpcaoBusca.Size = new System.Drawing.Size(149, 25);
            this.cmbOpcaoBusca.TabIndex = 120;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(7, 19);
            this.labelCmp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(117, 19);
            this.labelCmp2.TabIndex = 121;
            this.labelCmp2.Text = "Opção de Busca *";
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.cmbConsDest);
            this.groupBoxCmp2.Controls.Add(this.chkAfetarRanking);
            this.groupBoxCmp2.Controls.Add(this.labelCmp1);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(314, 103);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(296, 79);
            this.groupBoxCmp2.TabIndex = 111;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Passo 3: Definir o Destino";
            // 
            // cmbConsDest
            // 
            this.cmbConsDest.AcceptAllText = false;
            this.cmbConsDest.BackColor = System.Drawing.Color.White;
            this.cmbConsDest.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbConsDest.ForeColor = System.Drawing.Color.Black;
            this.cmbConsDest.FormattingEnabled = true;
            this.cmbConsDest.Location = new System.Drawing.Point(11, 39);
            this.cmbConsDest.Name = "cmbConsDest";
            this.cmbConsDest.Size = new System.Drawing.Size(274, 25);
            this.cmbConsDest.TabIndex = 104;
            // 
            // chkAfetarRanking
            // 
            this.chkAfetarRanking.AutoSize = true;
            this.chkAfetarRanking.BackColor = System.Drawing.Color.Transparent;
            this.chkAfetarRanking.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkAfetarRanking.ForeColor = System.Drawing.Color.Black;
            this.chkAfetarRanking.Location = new System.Drawing.Point(162, 18);
            this.chkAfetarRanking.Name = "chkAfetarRanking";
            this.chkAfetarRanking.Size = new System.Drawing.Size(130, 23);
            this.chkAfetarRanking.TabIndex = 105;
            this.chkAfetarRanking.Text = "Afetar o Ranking";
            this.ttpBase.SetToolTip(this.chkAfetarRanking, "Se marcado o ranking do consultor será afetado devido a troca de consultor do fatu" +
        "ramento");
            this.chkAfetarRanking.UseVisualStyleBackColor = false;
            this.chkAfetarRanking.Click += new System.EventHandler(this.chkAfetarRanking_Click);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(7, 19);
            this.labelCmp1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(147, 19);
            this.labelCmp1.TabIndex = 103;
            this.labelCmp1.Text = "Consultor de destino *";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.cmbConsOrig);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(11, 103);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(297, 79);
            this.groupBoxCmp1.TabIndex = 110;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Passo 2: Selecionar a Origem";
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(7, 19);
            this.labelCmp3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(145, 19);
            this.labelCmp3.TabIndex = 117;
            this.labelCmp3.Text = "Consultor de origem *";
            // 
            // cmbConsOrig
            // 
            this.cmbConsOrig.AcceptAllText = false;
            this.cmbConsOrig.BackColor = System.Drawing.Color.White;
            this.cmbConsOrig.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbConsOrig.ForeColor = System.Drawing.Color.Black;
            this.cmbConsOrig.FormattingEnabled = true;
            this.cmbConsOrig.Location = new System.Drawing.Point(11, 39);
            this.cmbConsOrig.Name = "cmbConsOrig";
            this.cmbConsOrig.Size = new System.Drawing.Size(274, 25);
            this.cmbConsOrig.TabIndex = 113;
            // 
            // dtgTransf
            // 
            this.dtgTransf.AllowUserToAddRows = false;
            this.dtgTransf.AllowUserToDeleteRows = false;
            this.dtgTransf.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgTransf.ColEditableNameList = null;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTransf.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgTransf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTransf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.matricula,
            this.nome,
            this.consultor_nome,
            this.data_vencto_plano,
            this.data_cadastro,
            this.id});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTransf.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgTransf.EnableHeadersVisualStyles = false;
            this.dtgTransf.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgTransf.IsAsyncDataBind = true;
            this.dtgTransf.IsEnterToTab = true;
            this.dtgTransf.Location = new System.Drawing.Point(9, 253);
            this.dtgTransf.MaintainSelection = true;
            this.dtgTransf.Name = "dtgTransf";
            this.dtgTransf.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTransf.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgTransf.RowHeadersWidth = 25;
            this.dtgTransf.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgTransf.RowSelectStyleFromColumn = null;
            this.dtgTransf.Size = new System.Drawing.Size(622, 231);
            this.dtgTransf.StandardTab = true;
            this.dtgTransf.TabIndex = 31;
            this.dtgTransf.UseUniqueSelRow = false;
            // 
            // matricula
            // 
            this.matricula.DataPropertyName = "codigo";
            this.matricula.HeaderText = "Matrícula";
            this.matricula.Name = "matricula";
            this.matricula.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 200;
            // 
            // consultor_nome
            // 
            this.consultor_nome.DataPropertyName = "consultor_nome";
            this.consultor_nome.HeaderText = "Consultor Atual";
            this.consultor_nome.Name = "consultor_nome";
            this.consultor_nome.ReadOnly = true;
            this.consultor_nome.Width = 175;
            // 
            // data_vencto_plano
            // 
            this.data_vencto_plano.DataPropertyName = "data_vencto_plano";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.data_vencto_plano.DefaultCellStyle = dataGridViewCellStyle5;
            this.data_vencto_plano.HeaderText = "Final do Contrato";
            this.data_vencto_plano.Name = "data_vencto_plano";
            this.data_vencto_plano.ReadOnly = true;
            this.data_vencto_plano.Width = 150;
            // 
            // data_cadastro
            // 
            this.data_cadastro.DataPropertyName = "data_cadastro";
            dataGridViewCellStyle1.Format = "d";
            this.data_cadastro.DefaultCellStyle = dataGridViewCellStyle1;
            this.data_cadastro.HeaderText = "Cadastro";
            this.data_cadastro.Name = "data_cadastro";
            this.data_cadastro.ReadOnly = true;
            this.data_cadastro.Width = 150;
            // 
            // id
            // 
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(637, 54);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(204, 430);
            this.labelCustomCmp2.TabIndex = 123;
            this.labelCustomCmp2.Text = resources.GetString("labelCustomCmp2.Text");
            // 
            // CarteiraConsultorEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 520);
            this.MaximumSize = new System.Drawing.Size(854, 520);
            this.MinimumSize = new System.Drawing.Size(854, 520);
            this.Name = "CarteiraConsultorEditorFrm";
            this.Text = "Transferência de Carteira - Cadastro";
            this.Title = "Transferência de Carteira - Cadastro";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.groupBoxCmp3.ResumeLayout(false);
            this.groupBoxCmp3.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransf)).EndInit();
            this.ResumeLayout(false);

        }

        private GroupBoxCmp grpCadastro;
        /// <summary>
        /// Shared by the search, the selection and the save steps. It holds the bound rows, the
        /// current selection, and the search kind in its Tag.
        /// </summary>
        private DataGridViewCmp dtgTransf;
        private GroupBoxCmp groupBoxCmp2;
        /// <summary>
        /// Source of the destination id. Its table is a copy of Global.Consultores with a leading
        /// -1 row.
        /// </summary>
        private ComboBoxCmp cmbConsDest;
        private LabelCmp labelCmp1;
        private GroupBoxCmp groupBoxCmp1;
        /// <summary>
        /// Source of the origin filter. Salvar adds rows to its table after each transfer.
        /// </summary>
        private ComboBoxCmp cmbConsOrig;
        private LabelCmp labelCmp3;
        /// <summary>
        /// Upper date bound. Its meaning depends on the search kind: registration date for
        /// visitors, plan end date for students.
        /// </summary>
        private DateTimePickerCmp dtpPeriodFin;
        /// <summary>
        /// Lower date bound, with the same per-kind meaning as the upper bound.
        /// </summary>
        private DateTimePickerCmp dtpPeriodIni;
        private LabelCmp labelCmp5;
        private LabelCmp labelCmp2;
        /// <summary>
        /// Its SelectedIndex plus one gives the search kind stored in the grid's Tag.
        /// </summary>
        private ComboBoxCmp cmbOpcaoBusca;
        private LabelCustomCmp labelCustomCmp2;
        private GroupBoxCmp groupBoxCmp3;
        private LabelCmp labelCmp4;
        private LabelCustomCmp labelCustomCmp1;
        /// <summary>
        /// Read by Salvar for students only. Every click on it shows the tooltip as a warning.
        /// </summary>
        private CheckBoxCmp chkAfetarRanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn consultor_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_vencto_plano;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_cadastro;
        /// <summary>
        /// This hidden column has no DataPropertyName set in the designer.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;

        #endregion
    }
}
