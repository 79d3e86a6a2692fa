/*
 * Builds a screen that moves students from one professor to another. Inicializar adds the Buscar,
 * Auditar and Selecionar menu items and fills the origin and destination professor combos. Buscar
 * turns the search option, the origin professor and the contract-end date range into filters for
 * AlunoPst, binds the result to the grid and selects every row. Selecionar can replace that
 * selection with a random subset. The save override then passes the selected ids and the
 * destination professor to AlunoPst.TransferirProfessor inside a transaction, writes an employee
 * log, and the search is run again so the grid shows the new state.
 */
#region Usings

using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Briviza.Gestor.Library.Core;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes.Base;

using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Interfaces;


#endregion

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    public partial class CarteiraProfessorEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Only builds the designer controls; the menu items and combo data are added later, in
        /// Inicializar.
        /// </summary>
        public CarteiraProfessorEditorFrm()
            : base(true)
        {
            this.InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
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
        /// Each menu item is added only when no item with the same text exists yet, so running this
        /// again does not duplicate entries.
        /// </summary>
        protected override void Inicializar()
        {
            const String MENU_BUSCPROF = "Buscar";
            const String MENU_AUDITAR = "Auditar";
            const String MENU_SELECPROF = "Selecionar";
            ToolStripMenuItemCmp menu = null;

            try
            {
                base.UseManterPreenchimento = true;

                #region Acl

                if (!this.mnuJanela.ItemTextExists(MENU_BUSCPROF))
                {
                    menu = new ToolStripMenuItemCmp()
                    {
                        Text = MENU_BUSCPROF,
                        Name = "mnuBuscProf",
                        Image = base.GetIcon("Pesquisar")
                    };
                    menu.Click += new EventHandler(this.mnuBuscProf_Click);
                    // Indexes 0, 1 and 2 place Buscar, Auditar and Selecionar, in that order,
                    // ahead of the menu's existing items.
                    this.mnuJanela.Items.Insert(0, menu);
                }

                if (!this.mnuJanela.ItemTextExists(MENU_AUDITAR))
                {
                    menu = new ToolStripMenuItemCmp()
                    {
                        Text = MENU_AUDITAR,
                        Name = "mnuAuditar",
                        Image = base.GetIcon(Global.CurrentResources, "Visualizar")
                    };
                    menu.Click += new EventHandler(this.mnuAuditar_Click);
                    this.mnuJanela.Items.Insert(1, menu);
                }

                if (!this.mnuJanela.ItemTextExists(MENU_SELECPROF))
                {
                    menu = new ToolStripMenuItemCmp()
                    {
                        Text = MENU_SELECPROF,
                        Name = "mnuSelecProf",
                        Image = base.GetIcon("Selecionar")
                    };
                    menu.Click += new EventHandler(this.mnuSelecProf_Click);
                    this.mnuJanela.Items.Insert(2, menu);
                }
                #endregion

                // Both combos are filled here. Until a professor is picked, BuscarProf reads a
                // null origin value as 0, which behaves like the "[SEM PROFESSOR]" entry.
                this.CarregarProfessor(Global.Empresa.Id);
            }
            finally
            {
                menu = null;
            }
        }

        #endregion

        #region Events Save

        /// <summary>
        /// The destination id is 0 when nothing is selected, or -1 when "[SEM PROFESSOR]" is
        /// chosen. The ids come from the "id" column of the selected grid rows. The message
        /// combines the user name, the server date and a fixed tag, and is passed to the transfer.
        /// Only TransferirProfessor runs between BeginTransaction and Commit. The log is written
        /// after the commit.
        /// </summary>
        protected override DataActionItf Salvar(ref String SavedMessage)
        {
            Int32 profId;
            String auditInfo;
            String message;
            String log;
            String hostName;
            List<Object> selIds = null;

            try
            {
                profId = 0;
                if (this.cmbProfDest.IsSelected)
                {
                    profId = Convert.ToInt32(this.cmbProfDest.SelectedValue);
                }

                auditInfo = String.Empty;
                hostName = ContextHlp.GetHostName();
                message = String.Concat(base.Sql.UserName, " - ", FormatterHlp.FormatDateTimeToString(base.Sql.GetDate()), " - TRANSF CART PROFES");
                selIds = this.dtgTransf.GetSelectedRowsValue("id");

                AlunoPst alunoNeg = new AlunoPst();
                base.Sql.BeginTransaction();
                alunoNeg.TransferirProfessor(selIds, profId, message, out auditInfo);
                // auditInfo is filled by TransferirProfessor through its out parameter and then
                // gets a fixed prefix for the log.
                auditInfo = String.Concat("ALUNOS (SEQUENCIA DE ID) ", auditInfo);

                base.Sql.Commit();
                // Only the two placeholders are replaced; "Origem" stays as literal text. Example:
                // destination 7 gives "...(PROFESSOR Origem PARA 7): ALUNOS (SEQUENCIA DE ID) "
                // followed by the returned audit text.
                log = "TRANSFERENCIA DE CARTEIRA (PROFESSOR Origem PARA {Destino}): {Carteira}";
                log = log.Replace("{Destino}", Convert.ToString(profId));
                log = log.Replace("{Carteira}", auditInfo);
                Global.Funcionario.IncluirLog(log, hostName);

                // A positive destination that is missing from the origin list is added to it,
                // copying id and nome from the destination table, so the professor who just
                // received students can be searched as an origin. Taking [0] relies on profId
                // having come from the destination combo's own table.
                if (profId > 0)
                {
                    DataTable origRalmedex = (DataTable)this.cmbProfOrig.DataSource;
                    if (origRalmedex.Select(String.Concat("id = ", Convert.ToString(profId))).Length == 0)
                    {
                        DataRow dr = ((DataTable)this.cmbProfDest.DataSource).Select(String.Concat("id = ", Convert.ToString(profId)))[0];
                        DataRow newDr = origRalmedex.NewRow();

                        newDr["id"] = profId;
                        newDr["nome"] = dr["nome"];
                        origRalmedex.Rows.Add(newDr);
                    }
                }

                // Returns null and leaves SavedMessage unchanged.
                return null;
            }
            catch
            {
                // Undoes the open transaction and rethrows so the caller sees the original error.
                base.Sql.Rollback();
                throw;
            }
            finally
            {
                selIds = null;
            }
        }

        /// <summary>
        /// Runs the search again after the message so the transferred students show their new
        /// professor, or drop out of the origin filter.
        /// </summary>
        protected override void ShowSavedMessage(String SavedMessage)
        {
            base.ShowSavedMessage(SavedMessage);
            this.BuscarProf();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Origin professors come from FuncionarioPst.PesquisarProfessores for the current company,
        /// and destination professors from Global.Professores. Either combo is left unfilled when
        /// its table is null.
        /// </summary>
        private void CarregarProfessor(Int32 EmpresaId)
        {
            DataTable dt = null;
            DataRow dr = null;

            try
            {
                dt = new FuncionarioPst().PesquisarProfessores(Global.Empresa.Id);
                if (dt != null)
                {
                    // The table is copied so the extra row does not change the source table. Its
                    // columns are relaxed so a row holding only id and nome can be added.
                    dt = dt.Copy();
                    foreach (DataColumn column in dt.Columns)
                    {
                        column.AllowDBNull = true;
                        column.ReadOnly = false;
                        column.AutoIncrement = false;
                    }

                    // A row with id -1 and the label "[SEM PROFESSOR]" is put first. In BuscarProf
                    // it selects students without a professor.
                    dr = dt.NewRow();
                    dr["id"] = -1;
                    dr["nome"] = "[SEM PROFESSOR]";
                    dt.Rows.InsertAt(dr, 0);

                    // nome is shown and id is the value that SelectedValue returns.
                    this.cmbProfOrig.LoadDataSource("nome", "id", dt, true, false);
                }

                dt = Global.Professores;
                if (dt != null)
                {
                    dt = dt.Copy();
                    foreach (DataColumn column in dt.Columns)
                    {
                        column.AllowDBNull = true;
                        column.ReadOnly = false;
                        column.AutoIncrement = false;
                    }

                    dr = dt.NewRow();
                    dr["id"] = -1;
                    dr["nome"] = "[SEM PROFESSOR]";
                    dt.Rows.InsertAt(dr, 0);

                    this.cmbProfDest.LoadDataSource("nome", "id", dt, true, false);
                }
            }
            finally
            {
                dt = null;
                dr = null;
            }
        }

        /// <summary>
        /// Called through BeginInvoke from the Buscar menu and from ShowSavedMessage after a save.
        /// ShowWait and HideWait wrap the whole query, including the error path.
        /// </summary>
        public void BuscarProf()
        {
            Int32 profId;
            Int32 opcaoBusca;
            AlunoPst alunoNeg = null;

            try
            {
                ShowWait();
                profId = Convert.ToInt32(this.cmbProfOrig.SelectedValue);

                //1 SEM TREINO;
                //2 TREINO VENCIDO;
                //3 TREINO VIGENTE;
                //4 ALUNO ATIVO;
                //5 ALUNO INATIVO;
                opcaoBusca = 0;
                if (this.cmbOpcaoBusca.SelectedIndex >= 0)
                {
                    opcaoBusca = this.cmbOpcaoBusca.SelectedIndex;
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.TRANSF_CARTEIRA_ORIG_DEST_NAOINF, "critério da opção de busca");
                }

                alunoNeg = new AlunoPst()
                {
                    Filters = new List<BaseMdl.Filter>()
                };

                alunoNeg.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Isnt));
                // Limits the query to students of the current company.
                alunoNeg.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.Id));

                // A positive id matches that professor. Both 0 (nothing selected) and -1 ("[SEM
                // PROFESSOR]") fall to the professor_id IS NULL expression.
                if (profId > 0)
                {
                    alunoNeg.Filters.Add(new BaseMdl.Filter("ISNULL([professor_id], -1)", BaseMdl.FilterModeEnm.Equals, profId));
                }
                else
                {
                    alunoNeg.Filters.Add(new BaseMdl.Filter("[professor_id] IS NULL", BaseMdl.FilterModeEnm.Isnt));
                }

                // default(DateTime) means "no bound". Both bounds are inclusive on the date part,
                // so 01/03 to 31/03 includes contracts ending on either day.
                if (this.dtpAluIni.Value != default(DateTime))
                {
                    alunoNeg.Filters.Add(new BaseMdl.Filter("[data_vencto_plano]", BaseMdl.FilterModeEnm.GreaterEqual, dtpAluIni.Value.Date));
                }

                if (this.dtpAluFin.Value != default(DateTime))
                {
                    alunoNeg.Filters.Add(new BaseMdl.Filter("[data_vencto_plano]", BaseMdl.FilterModeEnm.LessEqual, dtpAluFin.Value.Date));
                }

                // Options 2 and 3 compare the last training validity with the server's current
                // date: before today counts as expired, and today or later as current. A training
                // that expires today is therefore current.
                if (opcaoBusca == 1)
                {
                    alunoNeg.Filters.Add(new BaseMdl.Filter("[ult_ficha_treino_id] IS NULL", BaseMdl.FilterModeEnm.Isnt));
                }
                else if (opcaoBusca == 2)
                {
                    alunoNeg.Filters.Add(new BaseMdl.Filter("[ult_ficha_treino_id] IS NOT NULL AND [data_ult_validade_treino] < CONVERT(DATE, [dbahelper].[stf_get_current_date]())", BaseMdl.FilterModeEnm.Isnt));
                }
                else if (opcaoBusca == 3)
                {
                    alunoNeg.Filters.Add(new BaseMdl.Filter("[ult_ficha_treino_id] IS NOT NULL AND [data_ult_validade_treino] >= CONVERT(DATE, [dbahelper].[stf_get_current_date]())", BaseMdl.FilterModeEnm.Isnt));
                }

                // Every returned row is selected, so saving without Selecionar transfers all
                // listed students.
                dtgTransf.DataSource = alunoNeg.Pesquisar();

                if (dtgTransf.DataSource != null)
                {
                    this.dtgTransf.SelectAll();

                    base.ShowNotify(Convert.ToString(((DataTable)dtgTransf.DataSource).Rows.Count) + " registro(s)");
                }
                else
                {
                    base.ShowNotify("0 registro(s)");
                }
            }
            catch (Exception ex)
            {
                // Errors are handled here because BuscarProf runs after the menu click (through
                // BeginInvoke) and also after saving.
                base.ExceptHandler(ex);
            }
            finally
            {
                HideWait();
                alunoNeg = null;
            }
        }

        private void SelecProf()
        {
            Int32 qtd;
            Int32 i;
            Int32 ix;
            String strQtj;

            qtd = this.dtgTransf.Rows.Count;
            // The suggested amount is half the rows, using integer division: 7 rows suggests 3. An
            // empty answer does nothing.
            strQtj = this.ShowInputBox("Selecionar alunos", "Informe a quantidade para selecionar:" + Environment.NewLine + "-> Os registros serão selecionados aleatoriamente;", Convert.ToInt32(qtd / 2).ToString());
            if (!String.IsNullOrEmpty(strQtj))
            {
                i = FormatterHlp.FormatStringToInt32(strQtj, "quantidade para selecionar");
                // The amount must be smaller than the row count; asking for all 7 of 7 is
                // rejected. A value of 0 or below clears the selection and selects nothing.
                if (i >= qtd)
                {
                    throw new ExceptionHlp(DesktopMsg.TRANSF_CARTEIRA_QTD_SEL_INV, "excedeu o total de registros (" + Convert.ToString(qtd) + ")");
                }

                Random random = new Random();
                // The current selection is cleared first, and the loop then selects random rows
                // until the target is reached. Example: 10 rows, asking for 5 selects 5 random rows.
                this.dtgTransf.ClearSelection();
                Int32 currentQtd = this.dtgTransf.SelectedRows.Count;
                while (currentQtd < i)
                {
                    // Next(qtd) returns an index from 0 to qtd-1. Rows that are already selected
                    // are skipped without counting, so the loop retries until exactly i distinct
                    // rows are selected. It ends because i is below qtd.
                    Int32 ixRnd = random.Next(qtd);
                    if (!this.dtgTransf.Rows[ixRnd].Selected)
                    {
                        this.dtgTransf.Rows[ixRnd].Selected = true;
                        currentQtd += 1;

                        ix = currentQtd;
                        this.ShowNotify("Selecionando: " + Convert.ToString(ix) + " de " + Convert.ToString(qtd) + "...");
                    }
                }

                this.dtgTransf.Refresh();
                // Clears the progress text that the loop left in the notify area.
                this.ShowNotify("");
                this.ShowDialogInformation("Operação realizada com sucesso.");
            }
        }

        /// <summary>
        /// Opens CarteiraAuditoriaFrm as a modal dialog owned by this form.
        /// </summary>
        private void Auditar()
        {
            try
            {
                Object o = new CarteiraAuditoriaFrm();
                ((CarteiraAuditoriaFrm)o).ShowDialog(this);
            }
            finally
            {
            }
        }

        #endregion

        #region Components Events


        /// <summary>
        /// BeginInvoke runs the search after the click handling returns; this catch only covers
        /// posting the call.
        /// </summary>
        private void mnuBuscProf_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.BeginInvoke(new Action(BuscarProf));
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Errors from SelecProf, such as the invalid-amount exception, go to ExceptHandler.
        /// </summary>
        private void mnuSelecProf_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelecProf();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Errors from opening the audit form go to ExceptHandler.
        /// </summary>
        private void mnuAuditar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Auditar();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Both pickers are reset to default (no bound) first. ALUNO ATIVO then sets the start to
        /// today, which keeps contracts ending today or later. ALUNO INATIVO sets the end to today,
        /// which keeps contracts that ended up to today. BuscarProf drops the time part.
        /// </summary>
        private void cmbOpcaoBusca_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dtpAluIni.Value = default(DateTime);
                dtpAluFin.Value = default(DateTime);
                if (cmbOpcaoBusca.Text.Contains("ALUNO ATIVO"))
                {
                    dtpAluIni.Value = DateTime.Now;
                }
                else if (cmbOpcaoBusca.Text.Contains("ALUNO INATIVO"))
                {
                    dtpAluFin.Value = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        #endregion
    }
}
