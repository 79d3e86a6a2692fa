/*
 * Reads a bank statement spreadsheet into an editable grid, matches each entry against statement
 * entries already saved for the chosen bank account, and saves the entries the user has completed.
 * ExecutarBusca opens the file, keeps only the dated credit or debit lines of one calendar month,
 * and marks each line as already imported, divergent or new. The grid's bound DataTable is the
 * shared state, and its id column is the key: saved entries carry their database id, and unsaved
 * lines carry zero or a negative number. Preencher, Associar and the Remover menu find rows in
 * that table by id and change them there. Filtrar sets the table's RowFilter from the quick-filter
 * boxes. Salvar writes each eligible visible row in its own transaction and copies the new ids and
 * results back into the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao;
using Briviza.Gestor.Desktop.Financeiro.Pagamento;
using Briviza.Gestor.Desktop.Financeiro.Recebimento;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Integracao
{
    public partial class ExtratoImportacaoFrm : Library.Components.Desktop.Forms.BasePesquisaFrm
    {
        #region Variable declaration

        /// <summary>
        /// Index of the grid row that dtgExtrato_CellFormatting coloured most recently; -1 means no
        /// row yet. It lets the handler skip the other cells of that same row.
        /// </summary>
        private int UltLinhaGridAdic = -1;
        /// <summary>
        /// Holds whichever menu item Inicializar created last; the field is reused for each of the
        /// five items in turn.
        /// </summary>
        private ToolStripMenuItemCmp mnuAcoes;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Construtor
        /// </summary>
        public ExtratoImportacaoFrm()
        {
            InitializeComponent();

            // STA is required because ExecutarBusca shows an OpenFileDialog, which Windows Forms
            // can only open from a single-threaded apartment thread.
            ApartmentMode = ApartmentState.STA;
        }

        #endregion

        #region Base Form
        /// <summary>
        /// Adds the form's own menu items ahead of the base menu, each only if no item with that
        /// text exists yet, so a repeated call creates no duplicates. It then loads the bank
        /// accounts and opens selected grid columns for editing.
        /// </summary>
        protected override void Inicializar()
        {
            string strText = "Salvar";
            if (mnuJanela.ItemTextExists(strText) == false)
            {
                // Inserted at index 0, and the later items at 1 to 4, so the order is Salvar,
                // Preencher, Associar, Remover, Orientar, ahead of any items already in the menu.
                mnuAcoes = new ToolStripMenuItemCmp { Text = strText, Name = "mnuSalvar", Image = (System.Drawing.Image)GetIcon("Salvar") };
                mnuAcoes.Click += mnuSalvar_Click;

                mnuJanela.Items.Insert(0, mnuAcoes);
            }

            strText = "Preencher";
            if (mnuJanela.ItemTextExists(strText) == false)
            {
                mnuAcoes = new ToolStripMenuItemCmp { Text = strText, Name = "mnuPreencher", Image = (System.Drawing.Image)GetIcon(Global.CurrentResources, "Repetir") };
                mnuAcoes.Click += mnuPreencher_Click;

                mnuJanela.Items.Insert(1, mnuAcoes);
            }

            strText = "Associar";
            if (mnuJanela.ItemTextExists(strText) == false)
            {
                // The Associar item has no click handler of its own; its two drop-down children
                // call Associar with true for receivables and false for payables.
                mnuAcoes = new ToolStripMenuItemCmp { Text = strText, Name = "mnuAssociar", Image = (System.Drawing.Image)GetIcon(Global.CurrentResources, "Gerencial") };
                mnuJanela.Items.Insert(2, mnuAcoes);

                mnuAcoes.DropDownItems.Add("Recebimento", null, mnuAssociarRecebimento_Click).Name = "mnuAssociarRecebimento_Click";
                mnuAcoes.DropDownItems.Add("Pagamento", null, mnuAssociarPagamento_Click).Name = "mnuAssociarPagamento_Click";
            }

            strText = "Remover";
            if (mnuJanela.ItemTextExists(strText) == false)
            {
                mnuAcoes = new ToolStripMenuItemCmp { Text = strText, Name = "mnuRemover", Image = (System.Drawing.Image)GetIcon("Excluir") };
                mnuAcoes.Click += mnuRemover_Click;

                mnuJanela.Items.Insert(3, mnuAcoes);
            }

            strText = "Orientar";
            if (mnuJanela.ItemTextExists(strText) == false)
            {
                mnuAcoes = new ToolStripMenuItemCmp { Text = strText, Name = "mnuOrientar", Image = (System.Drawing.Image)GetIcon(Global.CurrentResources, "Ajuda") };
                mnuAcoes.Click += mnuOrientar_Click;

                mnuJanela.Items.Insert(4, mnuAcoes);
            }

            // The account combo has to be filled here because both ExecutarBusca and Salvar refuse
            // to run without a selected account.
            CarregarContaBancaria();

            // The designer marks the grid and every column as read-only. After SetReadOnly(false),
            // ColEditableNameList names the seven columns that take user input, and those match
            // the columns the grid headers mark with an asterisk plus the two association columns.
            dtgExtrato.SetReadOnly(false);

            // codigo_externo is the single cell per row whose colours dtgExtrato_CellFormatting
            // sets.
            dtgExtrato.RowSelectStyleFromColumn = "codigo_externo";
            dtgExtrato.ColEditableNameList = new List<string>() { "recebimentos", "pagamentos", "observacao", "conta_financeira_desc", "fornecedor_nome", "empresa_nome", "tipo_documento_desc" };
        }

        /// <summary>
        /// Asks for a spreadsheet and reads its first sheet. It keeps the dated credit or debit
        /// lines that fit the chosen criterion and trims them to the calendar month of the earliest
        /// entry. It then fills each line from a matching saved statement entry, or gives it a
        /// non-positive temporary id. Returns null if the dialog is cancelled or the file lists no
        /// sheets; validation failures throw ExceptionHlp.
        /// </summary>
        protected override DataTable ExecutarBusca()
        {
            FormaPagamentoPst pg = null;
            System.Data.OleDb.OleDbConnection cn = null;
            OpenFileDialog dlg = null;

            System.Data.DataTable taTabela = null;
            DataTable taTableMscx = null;

            DataRow[] taRows = null;

            try
            {
                // The selected account supplies both the bank name that picks the layout and the
                // account id used to look up saved entries.
                if (cmbContaBancaria.IsSelected == false)
                {
                    throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_ERRO, "- Conta bancária não informada");
                }

                // Clears the file path, three of the quick-filter boxes and both check boxes
                // before a new file is read. With both boxes unchecked, the Filtrar call at the
                // end hides rows whose resultado is IMPORTADO.
                txtArquivo.Text = "";
                txtFiltroDataLancto.Text = "";
                txtFiltroDescricao.Text = "";
                txtFiltroValorCredito.Text = "";
                chkImportados.Checked = false;
                chkComCriticas.Checked = false;

                dlg = new OpenFileDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is shown in the read-only box and is also put into the
                    // connection string below.
                    txtArquivo.Text = dlg.FileName;
                    // Where OleDb is absent (Mono) the builder throws as the connection would, but
                    // leaves nothing behind: a connection whose constructor threw still gets
                    // finalized, throws again there and ends the program.
                    new System.Data.OleDb.OleDbConnectionStringBuilder();
                    cn = new System.Data.OleDb.OleDbConnection();
                    // HDR=NO makes the driver treat the first row as data, so columns get default
                    // names and are handled by position below. IMEX=1 makes mixed-type columns
                    // come back as text, which is why dates and amounts are parsed from strings
                    // later.
                    cn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source={FilePath}; Extended Properties=\"Excel 8.0;HDR=NO;IMEX=1;\"";
                    cn.ConnectionString = cn.ConnectionString.Replace("{FilePath}", dlg.FileName);

                    try
                    {
                        // The ACE provider is tried first. If it fails, the same string is retried
                        // with the older Jet 4.0 provider, and only when both fail is an error
                        // raised.
                        cn.Open();
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            cn.ConnectionString = cn.ConnectionString.Replace("Microsoft.ACE.OLEDB.12.0", "Microsoft.Jet.OLEDB.4.0");
                            cn.Open();
                        }
                        catch (Exception ex2)
                        {
                            // The message carries both provider errors, each on its own line
                            // prefixed with a dash, so the user can see why each attempt failed.
                            throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_ERRO, "-" + ex.Message + ContextHlp.NEW_LINE + "-" + ex2.Message);
                        }
                    }

                    // Lists the workbook's sheets as tables. Only the first row's TABLE_NAME is
                    // read, so any sheet after the first is ignored.
                    DataTable worksheets = cn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    if (worksheets.Rows.Count > 0)
                    {
                        taTableMscx = new System.Data.DataTable();
                        // The sheet name is placed in square brackets because sheet table names
                        // can contain characters such as '$' or spaces.
                        var da = new System.Data.OleDb.OleDbDataAdapter(new System.Data.OleDb.OleDbCommand("SELECT * FROM [" + Convert.ToString(worksheets.Rows[0]["TABLE_NAME"]) + "]", cn));
                        da.Fill(taTableMscx);

                        if (taTableMscx.Rows.Count > 0)
                        {
                            // The supported layout has exactly six source columns. Any other
                            // count, for example from merged cells, ends the import with an error.
                            if (taTableMscx.Columns.Count == 6)
                            {
                                // The working columns start empty (DBNull) on every row. Their
                                // names match the DataPropertyName of the grid columns, and Salvar
                                // reads the same names later.
                                taTableMscx.Columns.Add(new DataColumn("id", typeof(int)));
                                taTableMscx.Columns.Add(new DataColumn("conta_financeira_id", typeof(int)));
                                taTableMscx.Columns.Add(new DataColumn("conta_financeira_desc", typeof(string)));
                                taTableMscx.Columns.Add(new DataColumn("empresa_id", typeof(int)));
                                taTableMscx.Columns.Add(new DataColumn("empresa_nome", typeof(string)));
                                taTableMscx.Columns.Add(new DataColumn("observacao", typeof(string)));
                                taTableMscx.Columns.Add(new DataColumn("fornecedor_id", typeof(int)));
                                taTableMscx.Columns.Add(new DataColumn("fornecedor_nome", typeof(string)));
                                taTableMscx.Columns.Add(new DataColumn("tipo_documento_id", typeof(int)));
                                taTableMscx.Columns.Add(new DataColumn("tipo_documento_desc", typeof(string)));
                                taTableMscx.Columns.Add(new DataColumn("pagamentos", typeof(string)));
                                taTableMscx.Columns.Add(new DataColumn("recebimentos", typeof(string)));
                                taTableMscx.Columns.Add(new DataColumn("codigo_externo", typeof(string)));
                                taTableMscx.Columns.Add(new DataColumn("data_lancto", typeof(DateTime)));
                                taTableMscx.Columns.Add(new DataColumn("resultado", typeof(string)));

                                // Only the bank whose banco_nome equals this literal has a known
                                // layout; any other account selection throws 'banco não
                                // suportado'.
                                if (Convert.ToString(cmbContaBancaria.GetRowValue("banco_nome")) == "237 - Bradesco")
                                {
                                    // Only the first three positional columns are renamed. Columns
                                    // 3, 4 and 5 keep their default names and are read by index in
                                    // the loop below.
                                    taTableMscx.Columns[0].ColumnName = "data_extrato";
                                    taTableMscx.Columns[1].ColumnName = "descricao";
                                    taTableMscx.Columns[2].ColumnName = "documento";

                                    taTableMscx.Columns.Add(new DataColumn("credito", typeof(string)));
                                    taTableMscx.Columns.Add(new DataColumn("debito", typeof(string)));

                                    foreach (DataRow dr in taTableMscx.Rows)
                                    {
                                        // Source columns 3, 4 and 5 hold the credit amount, the
                                        // debit amount and the entry code; they are copied into
                                        // named columns that the filters and the grid use.
                                        dr["credito"] = dr[3];
                                        dr["debito"] = dr[4];
                                        dr["codigo_externo"] = dr[5];
                                    }

                                    // Keeps lines with a credit or a debit whose first cell
                                    // contains a slash, which drops header, balance and total
                                    // lines that carry no date.
                                    string filtro = "(ISNULL(credito, '') <> '' OR ISNULL(debito, '') <> '') AND data_extrato LIKE '%/%'";
                                    // cmbCriterio index 0 (DÉBITO) keeps only debit lines and
                                    // index 1 (CRÉDITO) only credit lines. Index 2 (AMBOS) or no
                                    // selection (-1) adds no condition.
                                    if (cmbCriterio.SelectedIndex == 0)
                                    {
                                        filtro += " AND ISNULL(debito, '') <> ''";
                                    }
                                    else if (cmbCriterio.SelectedIndex == 1)
                                    {
                                        filtro += " AND ISNULL(credito, '') <> ''";
                                    }

                                    taTableMscx.DefaultView.RowFilter = filtro;
                                    // ToTable copies only the rows that pass the filter into a new
                                    // table, so the index-based loops below never see the
                                    // discarded lines.
                                    taTableMscx = taTableMscx.DefaultView.ToTable();

                                    if (taTableMscx.Rows.Count > 0)
                                    {
                                        // One character, '1' or '0', that becomes part of every
                                        // codigo_externo built below.
                                        string UsePivot = Global.UsePivot ? "1" : "0";

                                        DateTime? dtLanctoMin;
                                        DateTime? dtLanctoMax;

                                        foreach (DataRow dr in taTableMscx.Rows)
                                        {
                                            dr["data_lancto"] = FormatterHlp.FormatStringToDate(Convert.ToString(dr["data_extrato"]), "lançamento");
                                            // Builds the code from the company id in at least
                                            // three digits, then the pivot digit, then what
                                            // ExtractStringNumeric returns for the source code.
                                            // Example: company 7, pivot on, extracted "1234" gives
                                            // "00711234". The format pads but never truncates, so
                                            // company 1234 yields "1234" as the prefix.
                                            dr["codigo_externo"] = string.Format("{0:000}", Global.Empresa.Id) + UsePivot + FormatterHlp.ExtractStringNumeric(Convert.ToString(dr["codigo_externo"]));
                                        }

                                        dtLanctoMin = null;
                                        dtLanctoMax = null;

                                        // Sorting ascending puts the earliest launch date first.
                                        taRows = taTableMscx.Select("", "data_lancto ASC");
                                        if (taRows.Length > 0)
                                        {
                                            dtLanctoMin = Convert.ToDateTime(taRows[0]["data_lancto"]);
                                        }

                                        if (dtLanctoMin == null)
                                        {
                                            throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_ERRO, "- Não foi possível obter as datas de lançamento corretamente");
                                        }

                                        // Last day of the earliest entry's month: take the first
                                        // of that month, add one month, then subtract one day.
                                        // Example: earliest entry on the 15th of a 30-day month
                                        // gives the 30th of that same month; a leap-year February
                                        // gives the 29th.
                                        dtLanctoMax = new DateTime(dtLanctoMin.Value.Year, dtLanctoMin.Value.Month, 1).AddMonths(1).AddDays(-1);
                                        // Lines after that month get both amounts blanked, so the
                                        // filter that follows drops them. Each file therefore
                                        // imports only the month of its earliest line.
                                        foreach (DataRow dr in taTableMscx.Rows)
                                        {
                                            DateTime dtLancto = Convert.ToDateTime(dr["data_lancto"]);
                                            if (dtLancto.Date > dtLanctoMax.Value.Date)
                                            {
                                                dr["debito"] = "";
                                                dr["credito"] = "";
                                            }
                                        }

                                        taTableMscx.DefaultView.RowFilter = "ISNULL(debito, '') <> '' OR ISNULL(credito, '') <> ''";
                                        taTableMscx = taTableMscx.DefaultView.ToTable();

                                        if (taTableMscx.Rows.Count > 0)
                                        {
                                            // The payment form loaded by the code "BAN" becomes
                                            // the default document type for every line; lines that
                                            // match a saved entry get that entry's type instead.
                                            pg = new FormaPagamentoPst("BAN");
                                            // Loads the active saved statement entries of this
                                            // company group and this bank account whose dates fall
                                            // between the first and last day of the imported
                                            // month. These are the candidates each line is matched
                                            // against.
                                            taTabela = new ExtratoPst
                                            {
                                                Filters = new List<BaseMdl.Filter>()
                                                {
                                                    new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.None, Global.Empresa.EmpresaGrupo.Id),
                                                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.None, "AT"),
                                                    new BaseMdl.Filter("[data_lancto]", BaseMdl.FilterModeEnm.GreaterThanEqual, dtLanctoMin.Value.Date),
                                                    new BaseMdl.Filter("[data_lancto]", BaseMdl.FilterModeEnm.LessThanEqual, dtLanctoMax.Value.Date),
                                                    new BaseMdl.Filter("[conta_bancaria_id]", BaseMdl.FilterModeEnm.None, Convert.ToInt32(cmbContaBancaria.SelectedValue))
                                                }
                                            }.Pesquisar();

                                            for (int i = 0; i < taTableMscx.Rows.Count; i++)
                                            {
                                                string descricao = Convert.ToString(taTableMscx.Rows[i]["descricao"]);
                                                // Single quotes are removed from descricao and
                                                // documento, and the cleaned text is written back
                                                // into the row, so the values can sit inside the
                                                // quoted literals of the Select expression below.
                                                descricao = descricao.Replace("'", "");
                                                taTableMscx.Rows[i]["descricao"] = descricao;

                                                string documento = Convert.ToString(taTableMscx.Rows[i]["documento"]);
                                                documento = documento.Replace("'", "");
                                                taTableMscx.Rows[i]["documento"] = documento;

                                                taTableMscx.Rows[i]["tipo_documento_id"] = pg.Id;
                                                taTableMscx.Rows[i]["tipo_documento_desc"] = pg.Descritivo;

                                                // Falls back to default(DateTime) through the second
                                                // argument, so a line without a date can only match
                                                // a saved entry that also lacks one.
                                                DateTime dataLancto = base.Sql.IsNull<DateTime>(taTableMscx.Rows[i]["data_lancto"], default(DateTime));
                                                string codigoExterno = Convert.ToString(taTableMscx.Rows[i]["codigo_externo"]);

                                                DataRow row = null;

                                                // A saved entry matches on description, document and
                                                // code. Of the candidates, the first one whose date
                                                // is the same calendar day is taken.
                                                taRows = taTabela.Select("descricao = '" + descricao + "' AND documento = '" + documento + "' AND codigo_externo = '" + codigoExterno + "'", "data_lancto ASC");
                                                if (taRows.Length > 0)
                                                {
                                                    foreach (DataRow r in taRows)
                                                    {
                                                        DateTime r_dataLancto = base.Sql.IsNull<DateTime>(r["data_lancto"], default(DateTime));
                                                        if (dataLancto.Date == r_dataLancto.Date)
                                                        {
                                                            row = r;
                                                            break;
                                                        }
                                                    }
                                                }

                                                if (row != null)
                                                {
                                                    // Copying the saved id makes the id positive, so
                                                    // Salvar later updates this entry instead of
                                                    // inserting a new one.
                                                    taTableMscx.Rows[i]["id"] = row["id"];
                                                    taTableMscx.Rows[i]["conta_financeira_id"] = row["conta_financeira_id"];
                                                    taTableMscx.Rows[i]["conta_financeira_desc"] = row["conta_financeira_desc"];
                                                    taTableMscx.Rows[i]["empresa_id"] = row["empresa_id"];
                                                    taTableMscx.Rows[i]["empresa_nome"] = row["empresa_nome"];
                                                    taTableMscx.Rows[i]["observacao"] = row["observacao"];
                                                    taTableMscx.Rows[i]["fornecedor_id"] = row["fornecedor_id"];
                                                    taTableMscx.Rows[i]["fornecedor_nome"] = row["fornecedor_nome"];
                                                    taTableMscx.Rows[i]["tipo_documento_id"] = row["tipo_documento_id"];
                                                    taTableMscx.Rows[i]["tipo_documento_desc"] = row["tipo_documento_desc"];
                                                    taTableMscx.Rows[i]["pagamentos"] = row["pagamentos"];
                                                    taTableMscx.Rows[i]["recebimentos"] = row["recebimentos"];

                                                    // Compares absolute values, so the sign of the saved
                                                    // value does not matter. Example: saved -150.00
                                                    // against a debit of 150,00 stays IMPORTADO; saved
                                                    // 150.00 against a credit of 149,90 gets the
                                                    // divergence text showing 150.00. The credit is
                                                    // checked first, and the debit only when the credit
                                                    // parses to zero.
                                                    string resultado = "IMPORTADO";
                                                    float valor = Convert.ToSingle(row["valor"]);
                                                    float credExt = 0;
                                                    if (taTableMscx.Rows[i]["credito"] != DBNull.Value)
                                                    {
                                                        credExt = FormatterHlp.FormatStringToCurrency(Convert.ToString(taTableMscx.Rows[i]["credito"]), "de crédito");
                                                    }
                                                    float debtExt = 0;
                                                    if (taTableMscx.Rows[i]["debito"] != DBNull.Value)
                                                    {
                                                        debtExt = FormatterHlp.FormatStringToCurrency(Convert.ToString(taTableMscx.Rows[i]["debito"]), "de débito");
                                                    }

                                                    if (credExt != 0)
                                                    {
                                                        if (Math.Abs(valor) != Math.Abs(credExt))
                                                        {
                                                            resultado = "DIVERGENCIA COM CADASTRO DE EXTRATO SALVO: " + FormatterHlp.FormatCurrencyToString(valor);
                                                        }
                                                    }
                                                    else if (debtExt != 0)
                                                    {
                                                        if (Math.Abs(valor) != Math.Abs(debtExt))
                                                        {
                                                            resultado = "DIVERGENCIA COM CADASTRO DE EXTRATO SALVO: " + FormatterHlp.FormatCurrencyToString(valor);
                                                        }
                                                    }

                                                    taTableMscx.Rows[i]["resultado"] = resultado;
                                                }

                                                // Lines without a positive id get -i. Row 0 gets 0,
                                                // row 3 gets -3, so these temporary ids are unique
                                                // within the table and the id-based Select calls
                                                // elsewhere find exactly one row.
                                                if (base.Sql.IsNull<int>(taTableMscx.Rows[i]["id"], 0) <= 0)
                                                {
                                                    taTableMscx.Rows[i]["id"] = i * -1;
                                                }
                                            }

                                            // Sets the table's DefaultView.RowFilter and returns
                                            // the same table. With both check boxes cleared above,
                                            // lines already marked IMPORTADO start hidden.
                                            taTableMscx = Filtrar(taTableMscx);
                                        }
                                        else
                                        {
                                            // Every line fell outside the month of the earliest
                                            // entry.
                                            throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_ERRO, "- Não tem dados para importação com o critério informado");
                                        }
                                    }
                                    else
                                    {
                                        // No line had a credit or debit that met the criterion.
                                        throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_ERRO, "- Não tem dados para importação com o critério informado");
                                    }
                                }
                                else
                                {
                                    throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_ERRO, "- Banco não suportado para importação de extrato");
                                }
                            }
                            else
                            {
                                // The sheet's column count was not six.
                                throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_ERRO, "- layout com célula mesclada não reconhecida");
                            }
                        }
                    }
                }

                // When the sheet has no rows, an empty table is returned without an error.
                return taTableMscx;
            }
            finally
            {
                // The connection is closed on every path, including exceptions thrown while
                // validating the layout.
                if (cn != null)
                {
                    cn.Close();
                }

                pg = null;
                cn = null;
                dlg = null;

                taTabela = null;

                taRows = null;
            }
        }

        /// <summary>
        /// Fills the account combo with the active accounts of the current company group, showing
        /// nome and using id as the value. It runs at start-up and again after a new account is
        /// saved.
        /// </summary>
        private void CarregarContaBancaria()
        {
            ContaBancariaPst taMestre = null;

            try
            {
                taMestre = new ContaBancariaPst
                {
                    Filters = new List<BaseMdl.Filter>() {
                        new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.None, "AT"),
                        new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.None, Global.Empresa.EmpresaGrupo.Id)
                    }
                };

                cmbContaBancaria.LoadDataSource("nome", "id", taMestre.Pesquisar(), true, false);
            }
            finally
            {
                taMestre = null;
            }
        }

        /// <summary>
        /// Saves every visible grid row that is ready for import. Each row gets its own
        /// transaction, so a failure rolls back only that row; the error text goes into its
        /// resultado and the loop moves on. Afterwards the grid is rebound to a copy of the visible
        /// rows that carries the new ids and results.
        /// </summary>
        private void Salvar()
        {
            DataTable taTableLista = null;
            DataTable taTableCrit = null;

            try
            {
                ShowWait();

                if (cmbContaBancaria.IsSelected == false)
                {
                    throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_ERRO, "Conta bancária não informada");
                }

                // Both variables point at the same bound table at this point; each one is replaced
                // by a separate copy below.
                taTableLista = (DataTable)dtgExtrato.DataSource;
                taTableCrit = (DataTable)dtgExtrato.DataSource;
                if (taTableCrit != null)
                {
                    // Copying the DefaultView keeps only the rows the quick filter currently
                    // shows, so rows hidden by the filter are not saved.
                    taTableCrit = taTableCrit.DefaultView.ToTable();
                    // A row is eligible if it has associated receivables or payables, or if it has
                    // an account, a company and a document type set. Every imported line already
                    // has a document type, so in practice it also needs an account and a company.
                    taTableCrit.DefaultView.RowFilter = "(ISNULL(recebimentos, '') <> '' OR ISNULL(pagamentos, '') <> '' OR (conta_financeira_id IS NOT NULL AND empresa_id IS NOT NULL AND tipo_documento_id IS NOT NULL))";
                    taTableCrit = taTableCrit.DefaultView.ToTable();
                }

                if (taTableCrit == null || taTableCrit.Rows.Count <= 0)
                {
                    throw new ExceptionHlp(DesktopMsg.IMPORTAR_EXTRATO_ARQUIVO_SEM_APTO);
                }

                // After this copy, the grid rebound at the end contains only the rows that were
                // visible when saving started.
                taTableLista = taTableLista.DefaultView.ToTable();

                // Adds the plural endings only above one. Example: 1 gives "1 lançamento apto", 3
                // gives "3 lançamentos aptos".
                string msg = "ATENÇÃO:" + ContextHlp.NEW_LINE + "- Tem " + Convert.ToString(taTableCrit.Rows.Count) + " lançamento" + (taTableCrit.Rows.Count > 1 ? "s" : "") + " apto" + (taTableCrit.Rows.Count > 1 ? "s" : "") + " a importar." + ContextHlp.NEW_LINE + "- Os lançamentos com código preenchido e de cor amarela já foram importados anteriormente e serão ignorados ao salvar." + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Deseja continuar?";
                if (ShowDialogQuestion(msg) == DialogResult.Yes)
                {
                    // Server time is used, so the audit text reads user, then formatted server
                    // date and time, then IMPORTAR.
                    DateTime dtNow = base.Sql.GetDate();
                    string auditoria = base.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(dtNow) + " - IMPORTAR";

                    int idx = 0;
                    bool temErros = false;

                    foreach (DataRow dr in taTableCrit.Rows)
                    {
                        idx++;

                        ShowNotify("Processando... " + Convert.ToString(idx) + " de " + Convert.ToString(taTableCrit.Rows.Count));

                        // Missing ids become 0 and missing texts become empty strings. The bank
                        // account always comes from the combo, not from the row.
                        ExtratoPst mestre = new ExtratoPst
                        {
                            Id = base.Sql.IsNull<int>(dr["id"], 0),
                            Status = "AT",
                            Auditoria = auditoria,
                            Empresa = new EmpresaPst { Id = base.Sql.IsNull<int>(dr["empresa_id"], 0) },
                            Operador = new FuncionarioPst { Id = Global.Funcionario.Id },
                            ContaBancaria = new ContaBancariaPst { Id = Convert.ToInt32(cmbContaBancaria.SelectedValue) },
                            ContaFinanceira = new ContaFinanceiraPst { Id = base.Sql.IsNull<int>(dr["conta_financeira_id"], 0) },
                            Fornecedor = new FornecedorPst { Id = base.Sql.IsNull<int>(dr["fornecedor_id"], 0) },
                            DataLancto = FormatterHlp.FormatStringToDate(Convert.ToString(dr["data_lancto"]), "Lançamento", false, false),
                            Descricao = base.Sql.IsNull<string>(dr["descricao"], "").Trim(),
                            Documento = base.Sql.IsNull<string>(dr["documento"], "").Trim(),
                            TipoDocumento = new FormaPagamentoPst { Id = base.Sql.IsNull<int>(dr["tipo_documento_id"], 0) },
                            Observacao = base.Sql.IsNull<string>(dr["observacao"], "").Trim(),
                            Recebimentos = base.Sql.IsNull<string>(dr["recebimentos"], "").Trim(),
                            Pagamentos = base.Sql.IsNull<string>(dr["pagamentos"], "").Trim(),
                            CodigoExterno = base.Sql.IsNull<string>(dr["codigo_externo"], "").Trim()
                        };

                        // Valor is the credit when the credit parses to a non-zero amount, and
                        // otherwise the debit, which may itself be zero.
                        float credExt = 0;
                        if (dr["credito"] != DBNull.Value)
                        {
                            credExt = FormatterHlp.FormatStringToCurrency(Convert.ToString(dr["credito"]), "de crédito");
                        }

                        float debtExt = 0;
                        if (dr["debito"] != DBNull.Value)
                        {
                            debtExt = FormatterHlp.FormatStringToCurrency(Convert.ToString(dr["debito"]), "de débito");
                        }

                        if (credExt != 0)
                        {
                            mestre.Valor = credExt;
                        }
                        else
                        {
                            mestre.Valor = debtExt;
                        }

                        // Rows left without a company are saved under the company the user is
                        // logged into.
                        if (mestre.Empresa.Id == 0)
                        {
                            mestre.Empresa.Id = Global.Empresa.Id;
                        }

                        try
                        {
                            base.Sql.BeginTransaction();

                            // A positive id means the line matched, or was already saved as, an
                            // existing entry, so it is updated. Ids of zero or below are
                            // temporary, and a new entry is created.
                            if (mestre.Id > 0)
                            {
                                mestre.Alterar();
                            }
                            else
                            {
                                int childId;
                                mestre.Incluir(out childId);

                                mestre.Id = childId;
                            }

                            // Processar runs inside the same transaction, so if it fails the
                            // insert or update above is rolled back with it.
                            mestre.Processar();

                            base.Sql.Commit();

                            // Reloaded with its child objects so the company name written into the
                            // row comes from the saved record.
                            mestre = new ExtratoPst(mestre.Id, Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.FillModeEnm.WithChild);
                            dr["empresa_id"] = mestre.Empresa.Id;
                            dr["empresa_nome"] = mestre.Empresa.Nome;
                            dr["resultado"] = "IMPORTADO";
                        }
                        catch (Exception ex)
                        {
                            base.Sql.Rollback();

                            // Puts back the row's original id, so the grid row does not take an id
                            // that Incluir may have assigned before the rollback.
                            mestre.Id = base.Sql.IsNull<int>(dr["id"], 0);

                            temErros = true;

                            dr["resultado"] = FormatterHlp.FormatExceptionText(ex);
                        }

                        // dr is a row of the copied table, so its results are written into
                        // taTableLista by id. dr["id"] still holds the original, possibly
                        // negative, id at this point. After the update the grid row has the saved
                        // id, and a second save updates it instead of inserting it again.
                        DataRow[] dr_Atu = taTableLista.Select("id = " + Convert.ToString(dr["id"]));
                        if (dr_Atu.Length > 0)
                        {
                            dr_Atu[0]["id"] = mestre.Id;
                            dr_Atu[0]["codigo_externo"] = mestre.CodigoExterno;
                            dr_Atu[0]["recebimentos"] = mestre.Recebimentos;
                            dr_Atu[0]["pagamentos"] = mestre.Pagamentos;
                            dr_Atu[0]["resultado"] = dr["resultado"];
                        }

                        // Lets the window repaint and show the progress notice during a long loop
                        // on the UI thread.
                        Application.DoEvents();
                    }

                    if (temErros == false)
                    {
                        base.ShowDialogInformation("Operação realizada com sucesso.");
                    }
                    else
                    {
                        base.ShowDialogExclamation("Operação realizada com sucesso." + ContextHlp.NEW_LINE + "Mas houveram críticas que devem ser verificadas na coluna 'Resultado'.");
                    }

                    // Rebinds the updated copy and reapplies the quick filter, so newly IMPORTADO
                    // rows disappear unless the Importados box is checked.
                    dtgExtrato.DataSource = taTableLista;
                    Filtrar();
                }
            }
            catch (Exception ex)
            {
                // Called for any exception that escapes the per-row block, including those thrown
                // before any transaction was started.
                base.Sql.Rollback();

                base.ExceptHandler(ex);
            }
            finally
            {
                // The progress text and the wait indicator are cleared on every path.
                ShowNotify("");

                base.HideWait();

                taTableCrit = null;
                taTableLista = null;
            }
        }

        /// <summary>
        /// Opens the statement editor to fill account, company, supplier, document type and
        /// observation, then copies the result into every selected grid row. An unsaved SelRow (id
        /// of zero or below) opens New mode with its current values prefilled. A saved one opens
        /// Edit mode on its id. A null SelRow opens New mode with nothing prefilled.
        /// </summary>
        private void Preencher(DataRow SelRow)
        {
            ExtratoEditorFrm frm = null;
            ExtratoPst mestre = null;

            try
            {
                DataTable taTableLista = dtgExtrato.GetSelectedRows();
                // Nothing happens, and no editor opens, unless GetSelectedRows returns at least
                // one row.
                if (taTableLista != null && taTableLista.Rows.Count > 0)
                {
                    int id = 0;

                    frm = new ExtratoEditorFrm();
                    frm.UseManterJanela = false;
                    frm.UseSalvarLista = true;
                    frm.UseModoAplicar = true;
                    frm.UseExibirMensagemSalvar = false;
                    frm.FormActionType = FormActionTypeList.New;
                    // The DÉBITO criterion passes -1 and CRÉDITO passes 1 as UseFator; AMBOS or no
                    // selection leaves the editor's own default.
                    if (cmbCriterio.SelectedIndex == 0)
                    {
                        frm.UseFator = -1;
                    }
                    else if (cmbCriterio.SelectedIndex == 1)
                    {
                        frm.UseFator = 1;
                    }

                    if (SelRow != null)
                    {
                        id = base.Sql.IsNull<int>(SelRow["id"], 0);
                        if (id <= 0)
                        {
                            mestre = new ExtratoPst();
                            mestre.Observacao = base.Sql.IsNull<string>(SelRow["observacao"], "");

                            // Only fields that are set on the row are copied, so the editor starts
                            // blank for any that are DBNull.
                            object objValue = SelRow["empresa_id"];
                            if (objValue != DBNull.Value)
                            {
                                mestre.Empresa = new EmpresaPst { Id = Convert.ToInt32(objValue) };
                            }

                            objValue = SelRow["conta_financeira_id"];
                            if (objValue != DBNull.Value)
                            {
                                mestre.ContaFinanceira = new ContaFinanceiraPst { Id = Convert.ToInt32(objValue) };
                            }

                            objValue = SelRow["fornecedor_id"];
                            if (objValue != DBNull.Value)
                            {
                                mestre.Fornecedor = new FornecedorPst { Id = Convert.ToInt32(objValue) };
                            }

                            objValue = SelRow["tipo_documento_id"];
                            if (objValue != DBNull.Value)
                            {
                                mestre.TipoDocumento = new FormaPagamentoPst { Id = Convert.ToInt32(objValue) };
                            }

                            frm.ExtratoEdit = mestre;
                        }
                        else
                        {
                            frm.UseSalvarLista = false;
                            frm.UseModoAplicar = false;
                            frm.UseExibirMensagemSalvar = true;
                            frm.FormActionType = FormActionTypeList.Edit;
                            frm.ObjectSelectedList = new List<object>() { id };
                        }
                    }

                    frm.ShowDialog(this);
                    if (frm.Salvou)
                    {
                        var idx = 1;

                        if (id <= 0)
                        {
                            // In New mode the edited object comes back through ObjectSaveList; in
                            // Edit mode it is reloaded from the database by id.
                            mestre = (ExtratoPst)frm.ObjectSaveList[0];
                        }
                        else
                        {
                            mestre = new ExtratoPst(id);
                        }

                        // Carregar is called on each referenced object so its name or description
                        // is available for the grid's display columns.
                        if (mestre.ContaFinanceira != null)
                        {
                            mestre.ContaFinanceira.Carregar();
                        }

                        if (mestre.Fornecedor != null)
                        {
                            mestre.Fornecedor.Carregar();
                        }

                        if (mestre.Empresa != null)
                        {
                            mestre.Empresa.Carregar();
                        }

                        if (mestre.TipoDocumento != null)
                        {
                            mestre.TipoDocumento.Carregar();
                        }

                        foreach (DataRow dr in taTableLista.Rows)
                        {
                            // Rows are found again by id in the bound table and changed there,
                            // which updates the grid. A single fill is thus spread over every
                            // selected row.
                            DataRow[] drRows = ((DataTable)dtgExtrato.DataSource).Select("id = " + Convert.ToString(dr["id"]));
                            if (drRows.Length > 0)
                            {
                                base.ShowNotify("Aplicando... " + Convert.ToString(idx) + " de " + Convert.ToString(taTableLista.Rows.Count));
                                idx++;

                                if (mestre.Empresa != null)
                                {
                                    drRows[0]["empresa_id"] = mestre.Empresa.Id;
                                    drRows[0]["empresa_nome"] = mestre.Empresa.Nome;
                                }

                                if (mestre.ContaFinanceira != null)
                                {
                                    drRows[0]["conta_financeira_id"] = mestre.ContaFinanceira.Id;
                                    drRows[0]["conta_financeira_desc"] = mestre.ContaFinanceira.Nome;
                                }

                                if (mestre.Fornecedor != null)
                                {
                                    drRows[0]["fornecedor_id"] = mestre.Fornecedor.Id;
                                    drRows[0]["fornecedor_nome"] = mestre.Fornecedor.Nome;
                                }

                                if (mestre.TipoDocumento != null)
                                {
                                    drRows[0]["tipo_documento_id"] = mestre.TipoDocumento.Id;
                                    drRows[0]["tipo_documento_desc"] = mestre.TipoDocumento.Descritivo;
                                }

                                // A blank observation never overwrites a row's existing one; each
                                // of the other fields is applied only when the edited entry has
                                // it.
                                if (string.IsNullOrEmpty(mestre.Observacao) == false)
                                {
                                    drRows[0]["observacao"] = mestre.Observacao;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                ShowNotify("");

                frm = null;
                mestre = null;
            }
        }

        /// <summary>
        /// Lets the user pick receivables (UseReceb true) or payables, then merges the chosen ids
        /// into the recebimentos or pagamentos column of every selected row as a comma-separated
        /// list. Existing ids come first, new ones follow, and empty entries and repeats are
        /// dropped. Nothing changes unless the search form reports a selection.
        /// </summary>
        private void Associar(bool UseReceb)
        {
            Library.Components.Desktop.Forms.BasePesquisaFrm frm = null;

            try
            {
                DataTable taTableLista = dtgExtrato.GetSelectedRows();
                if (taTableLista != null && taTableLista.Rows.Count > 0)
                {
                    if (UseReceb)
                    {
                        frm = new RecebimentoFrm(false) { UseManterJanela = false };
                    }
                    else
                    {
                        frm = new PagamentoFrm(false) { UseManterJanela = false };
                    }

                    frm.ShowDialog(this);
                    if (frm.Selecionou)
                    {
                        List<object> idList = frm.ObjectSelectedList;

                        string idStr = null;
                        foreach (object id in idList)
                        {
                            // Each id gets a trailing comma, and the final comma is cut off two
                            // lines below. Example: ids 15 and 20 give "15,20,", then "15,20".
                            idStr += string.Format("{0},", id);
                        }

                        String key = UseReceb ? "recebimentos" : "pagamentos";
                        idStr = idStr.Substring(0, idStr.Length - 1);
                        idStr = idStr.Replace(" ", "");

                        foreach (DataRow dr in taTableLista.Rows)
                        {
                            DataRow[] drRows = ((DataTable)dtgExtrato.DataSource).Select("id = " + Convert.ToString(dr["id"]));
                            if (drRows.Length > 0)
                            {
                                object val = drRows[0][key];
                                if (val == DBNull.Value)
                                {
                                    val = "";
                                }

                                // Example merge: existing "12,15" with chosen 15 and 20 gives
                                // "12,15,20".
                                string[] arr1 = Convert.ToString(val).Split(',');
                                string[] arr2 = idStr.Split(',');

                                string finalStr = "";
                                foreach (string id in arr1)
                                {
                                    if (string.IsNullOrEmpty(id) == false)
                                    {
                                        // Commas are put on both sides before the search, so id 5
                                        // is not seen as already present inside ",15,".
                                        if (("," + finalStr).Contains("," + id + ",") == false)
                                        {
                                            finalStr += id + ",";
                                        }
                                    }
                                }

                                foreach (string id in arr2)
                                {
                                    if (string.IsNullOrEmpty(id) == false)
                                    {
                                        if (("," + finalStr).Contains("," + id + ",") == false)
                                        {
                                            finalStr += id + ",";
                                        }
                                    }
                                }

                                if (finalStr.Length > 0)
                                {
                                    finalStr = finalStr.Substring(0, finalStr.Length - 1);
                                }

                                finalStr = finalStr.Replace(" ", "");

                                drRows[0][key] = finalStr;
                            }
                        }
                    }
                }
            }
            finally
            {
                frm = null;
            }
        }

        /// <summary>
        /// Builds a DataView RowFilter from the quick-filter boxes. With TableSrc it filters that
        /// table and returns it; without it, it filters the grid's bound table, updates the row
        /// count and returns null.
        /// </summary>
        private DataTable Filtrar(DataTable TableSrc = null)
        {
            if (dtgExtrato.DataSource != null || TableSrc != null)
            {
                string filtro = "1 = 1";

                if (txtFiltroDataLancto.IsFilled)
                {
                    // data_extrato is the spreadsheet's date text, so typing part of a date such
                    // as a day or month matches as a substring. Quotes are stripped so the LIKE
                    // literal stays well-formed.
                    filtro += " AND data_extrato LIKE '%" + txtFiltroDataLancto.Text.Replace("'", "") + "%'";
                }

                if (txtFiltroDescricao.IsFilled)
                {
                    filtro += " AND descricao LIKE '%" + txtFiltroDescricao.Text.Replace("'", "") + "%'";
                }

                // Amounts are stored as text, so the match is a substring match: typing 150 finds
                // both "150,00" and "1.150,00".
                if (txtFiltroValorCredito.IsFilled)
                {
                    filtro += " AND credito LIKE '%" + txtFiltroValorCredito.Text.Replace("'", "") + "%'";
                }

                if (txtFiltroValorDebito.IsFilled)
                {
                    filtro += " AND debito LIKE '%" + txtFiltroValorDebito.Text.Replace("'", "") + "%'";
                }

                // Checked shows only IMPORTADO rows. Unchecked shows everything else, including
                // divergent, failed and not-yet-saved rows.
                if (chkImportados.Checked)
                {
                    filtro += " AND ISNULL(resultado, '') = 'IMPORTADO'";
                }
                else
                {
                    filtro += " AND ISNULL(resultado, '') <> 'IMPORTADO'";
                }

                if (chkComCriticas.Checked)
                {
                    // Keeps only rows with a non-empty resultado other than IMPORTADO, meaning
                    // divergences and save errors. With Importados also checked, the two
                    // conditions exclude each other and no row is shown.
                    filtro += " AND ISNULL(resultado, 'IMPORTADO') <> 'IMPORTADO' AND ISNULL(resultado, '') <> ''";
                }

                if (filtro == "1 = 1")
                {
                    filtro = "";
                }

                if (TableSrc != null)
                {
                    TableSrc.DefaultView.RowFilter = filtro;
                }
                else
                {
                    ((DataTable)dtgExtrato.DataSource).DefaultView.RowFilter = filtro;
                    SetRowCount(dtgExtrato);
                }
            }

            return TableSrc;
        }
        #endregion
        #region Menu events

        /// <summary>
        /// Saving runs after the click on the window's thread (through BeginInvoke), not directly in
        /// the click handler.
        /// </summary>
        public void mnuSalvar_Click(object sender, EventArgs e)
        {
            // The catch here only sees a failure to queue the call; Salvar reports its own errors
            // through its own catch.
            try
            {
                base.BeginInvoke(new Action(Salvar));
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        public void mnuPreencher_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the first selected row. If HasSelectedRows(true) is false, null is passed
                // and the editor opens in New mode with nothing prefilled.
                if (dtgExtrato.HasSelectedRows(true))
                {
                    Preencher(dtgExtrato.GetSelectedRows().Rows[0]);
                }
                else
                {
                    Preencher(null);
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        public void mnuAssociarRecebimento_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the payment item below, with the receivables search form.
                Associar(true);
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        public void mnuAssociarPagamento_Click(object sender, EventArgs e)
        {
            try
            {
                Associar(false);
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Removes the selected rows, matched by id, from the bound table only. No persistence call
        /// is made, so saved entries stay in the database and only leave this grid.
        /// </summary>
        public void mnuRemover_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable taTableLista = dtgExtrato.GetSelectedRows();
                if (taTableLista.Rows.Count > 0)
                {
                    foreach (DataRow dr in taTableLista.Rows)
                    {
                        DataRow[] drRows = ((DataTable)dtgExtrato.DataSource).Select("id = " + Convert.ToString(dr["id"]));
                        if (drRows.Length > 0)
                        {
                            ((DataTable)dtgExtrato.DataSource).Rows.Remove(drRows[0]);
                        }
                    }

                    // Updates the displayed row count after the removals.
                    SetRowCount(dtgExtrato);
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Only shows the usage steps and colour legend as a dialog; no data is changed.
        /// </summary>
        public void mnuOrientar_Click(object sender, EventArgs e)
        {
            try
            {
                string msg = "";

                msg += "Orientações do Importador" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;

                msg += "1) Informe a conta bancária, o critério e clique no botão BUSCAR;" + ContextHlp.NEW_LINE;
                msg += "2) Preencha as colunas conforme a ação desejada:" + ContextHlp.NEW_LINE;
                msg += "- Para associar contas a receber ou pagar já existentes use a opção ASSOCIAR;" + ContextHlp.NEW_LINE;
                msg += "- Para gerar novas contas a receber ou pagar use a opção PREENCHER para informar os dados das colunas obrigatórias;" + ContextHlp.NEW_LINE;
                msg += "3) Informe uma observação para o lançamento;" + ContextHlp.NEW_LINE;
                msg += "4) Clique na opção SALVAR e confira a coluna RESULTADO de cada lançamento;" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;

                msg += "Dicas:" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                msg += "- Dois cliques lentos nos campos das colunas com asterisco permite DIGITAR;" + ContextHlp.NEW_LINE;
                msg += "- Dois cliques rápidos nos campos das colunas com asterisco permite abrir a tela de PREENCHER;" + ContextHlp.NEW_LINE;
                msg += "- Lançamentos em AMARELO já foram importados, e em VERMELHO tiveram erros ou críticas;" + ContextHlp.NEW_LINE;
                msg += "- A conta a receber ou pagar, seja associada ou gerada, será baixada com os dados do lançamento de extrato;" + ContextHlp.NEW_LINE;

                base.ShowDialogInformation(msg);
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }
        #endregion
        #region Form events

        /// <summary>
        /// Opens the bank-account editor in New mode and reloads the account combo only when the
        /// editor reports that it saved.
        /// </summary>
        private void lnkContaBancariaIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ContaBancariaEditorFrm frm = null;

            try
            {
                frm = new ContaBancariaEditorFrm()
                {
                    FormActionType = FormActionTypeList.New,
                    UseManterJanela = false
                };

                frm.ShowDialog(this);
                if (frm.Salvou)
                {
                    CarregarContaBancaria();
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
            finally
            {
                frm = null;
            }
        }

        /// <summary>
        /// Double-clicking an association column offers Associar for that kind of link. Any other
        /// column offers Preencher for the bound row with the clicked row's id. The question dialog
        /// comes first in both cases, so a quick double-click never changes data without
        /// confirmation.
        /// </summary>
        private void dtgExtrato_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    string colName = dtgExtrato.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.DataPropertyName;
                    if (colName == "recebimentos" || colName == "pagamentos")
                    {
                        bool isReceb = colName == "recebimentos";
                        if (ShowDialogQuestion("Deseja associar " + (isReceb ? "RECEBIMENTO(S)" : "PAGAMENTO(S)") + "?") == DialogResult.Yes)
                        {
                            Associar(isReceb);
                        }
                    }
                    else
                    {
                        if (ShowDialogQuestion("Deseja complementar os dados desse registro?") == DialogResult.Yes)
                        {
                            Preencher(((DataTable)dtgExtrato.DataSource).Select("id = " + Convert.ToString(dtgExtrato.Rows[e.RowIndex].Cells["id"].Value))[0]);
                        }
                    }

                    // Runs whether or not the user confirmed.
                    dtgExtrato.PerformClick();
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Colours each row's codigo_externo cell using the legend panels' colours. An empty
        /// resultado uses the 'Importar' colours, a resultado containing "importado" uses the
        /// 'Importado' colours, and any other text uses the 'Erro' colours. Changing a legend
        /// panel's colours in the designer changes the grid as well.
        /// </summary>
        private void dtgExtrato_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewRow row;

            try
            {
                if (e.RowIndex >= 0)
                {
                    // CellFormatting fires once per cell, so a row is restyled only when its index
                    // differs from the last one handled, or when the grid has fewer than two rows.
                    // Example: the first cell of row 4 sets UltLinhaGridAdic to 4, and the
                    // remaining cells of row 4 are skipped.
                    if (!e.RowIndex.Equals(UltLinhaGridAdic) | ((DataGridViewCmp)sender).Rows.Count < 2)
                    {
                        UltLinhaGridAdic = e.RowIndex;

                        row = ((DataGridViewCmp)sender).Rows[e.RowIndex];

                        string resultado = Convert.ToString(row.Cells["resultado"].Value).ToLowerInvariant();
                        if(resultado == null)
                        {
                            resultado = "";
                        }

                        resultado = resultado.ToLowerInvariant();

                        if (string.IsNullOrEmpty(resultado))
                        {
                            row.Cells["codigo_externo"].Style.ForeColor = pnlCorImportar.ForeColor;
                            row.Cells["codigo_externo"].Style.BackColor = pnlCorImportar.BackColor;
                        }
                        else
                        {
                            // The match is on lower-case text: "IMPORTADO" matches, while the
                            // divergence text "DIVERGENCIA COM CADASTRO DE EXTRATO SALVO: ..."
                            // does not, so divergent rows get the error colours.
                            if (resultado.Contains("importado"))
                            {
                                row.Cells["codigo_externo"].Style.ForeColor = pnlCorImportado.ForeColor;
                                row.Cells["codigo_externo"].Style.BackColor = pnlCorImportado.BackColor;
                            }
                            else
                            {
                                row.Cells["codigo_externo"].Style.ForeColor = pnlCorErro.ForeColor;
                                row.Cells["codigo_externo"].Style.BackColor = pnlCorErro.BackColor;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// After an observacao cell is edited, its value is written back through SetRowValue, with
        /// DBNull turned into an empty string.
        /// </summary>
        private void dtgExtrato_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0)
                {
                    if (dtgExtrato.Rows[e.RowIndex].Cells[e.ColumnIndex].OwningColumn.DataPropertyName == "observacao")
                    {
                        object objValue = dtgExtrato.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        if (objValue == DBNull.Value)
                        {
                            objValue = "";
                        }

                        dtgExtrato.SetRowValue("observacao", Convert.ToString(objValue));
                    }
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Each key release reapplies the whole filter, so the grid narrows while the user types;
        /// the three handlers below work the same way.
        /// </summary>
        private void txtFiltroDataLancto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Filtrar();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void txtFiltroDescricao_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Filtrar();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void txtFiltroValorCredito_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Filtrar();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void txtFiltroValorDebito_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Filtrar();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Ticking either check box refilters at once. For how the two boxes combine, see Filtrar.
        /// </summary>
        private void chkImportados_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Filtrar();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void chkComCriticas_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Filtrar();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }
        #endregion
    }
}
