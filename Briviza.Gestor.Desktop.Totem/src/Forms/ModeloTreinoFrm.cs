/*
 * Kiosk form that lists training templates in dtgFicha, bound to Global.FichasTreino, and shows
 * the chosen one beside the list. A click, double-click or Enter on the list calls SelectRow.
 * SelectRow finds the matching DataRow and, only when it differs from LastRow, passes it to
 * Preencher. Preencher fills the header labels, loads the exercises through PesquisarExercicio
 * into ExercicioTable and fills cmbDivisao with the division names. Choosing a division filters
 * ExercicioTable.DefaultView and binds a copy of the result to dtgExercicio. The print and view
 * buttons both read the shared FichaTreino, ExercicioTable and cmbDivisao.Text, so they act on
 * whatever Preencher last loaded.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    public partial class ModeloTreinoFrm : TotemFrm
    {
        
        
        /// <summary>
        /// Read once, when the field initializer runs at construction; it is true only when the
        /// parameter value is exactly "1". It is passed as the last argument of
        /// ImprimirFichaTreino.
        /// </summary>
        private bool UseDadosEmpresa = Global.Parametro.GetValor("USE_DADOS_EMPRESA_FICHA_TREINO",true,"") == "1" ? true : false;
        /// <summary>
        /// Set by Preencher from the selected row, and reset to null first, so it is null while
        /// nothing is selected.
        /// </summary>
        FichaTreinoPst FichaTreino = null;
        /// <summary>
        /// The full, unfiltered exercise list of the current template. Each division filter
        /// reassigns DefaultView.RowFilter on this one shared table.
        /// </summary>
        DataTable ExercicioTable = null;
        /// <summary>
        /// The row most recently passed to Preencher, compared by reference in SelectRow to skip
        /// reloading the same template.
        /// </summary>
        DataRow LastRow = null;

        public ModeloTreinoFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts by resetting every label to a placeholder, hiding the details panel and showing
        /// the "Buscando" message. The Refresh calls make these changes paint at once, because the
        /// loading that follows runs synchronously on the UI thread. A null Row stops after this
        /// reset, so the overlay stays visible with the text restored in finally.
        /// </summary>
        private void Preencher(DataRow Row)
        {
            try
            {
                lblFichaNome.Text = "Ficha: [NÃO INFORMADO]";
                lblFichaObjetivo.Text = "Objetivo: [NÃO INFORMADO]";
                lblFichaFaixaEtariaSexo.Text = "Faixa Etária: [NÃO INFORMADO]";
                lblFichaObs.Text = "Observação: [NÃO INFORMADO]";
                pnlModeloEsc.Visible = false;
                lblTreinoIndisp.Visible = true;
                lblTreinoIndisp.Text = "Buscando exercícios...";
                lblTreinoIndisp.BringToFront();
                cmbDivisao.Items.Clear();
                grpModEsc.Refresh();

                // Cleared before loading so that, if the load throws, no template or exercise list
                // from the previous selection is left behind.
                FichaTreino = null;
                ExercicioTable = null;

                if (Row != null)
                {
                    FichaTreino = new FichaTreinoPst();
                    FichaTreino.Preencher(Row);
                    FichaTreino.EmpresaGrupo.Carregar();

                    lblFichaNome.Text = "Ficha: " + Convert.ToString(Row["descricao"]);
                    lblFichaObjetivo.Text = "Objetivo: " + Sql.IsNull<string>(Row["objetivo_desc"], "[NAO INFORMADO]");

                    // Worked cases: idade_inicio 18 and idade_final 40 give "18 à 40". A value of
                    // 18 with a null end gives "18 à ? ". A null start with an end of 40 gives "?
                    // à 40". When both are null the text stays "[NAO INFORMADO]".
                    string faixaetaria = "[NAO INFORMADO]";
                    if (Row["idade_inicio"] != DBNull.Value || Row["idade_final"] != DBNull.Value)
                    {
                        faixaetaria = "";

                        if (Row["idade_inicio"] != DBNull.Value)
                            faixaetaria = faixaetaria + Convert.ToString(Row["idade_inicio"]);
                        else
                            faixaetaria = faixaetaria + "? ";
                        
                        faixaetaria = faixaetaria + " à ";

                        if (Row["idade_final"] != DBNull.Value)
                            faixaetaria = faixaetaria + Convert.ToString(Row["idade_final"]);
                        else
                            faixaetaria = faixaetaria + "? ";
                    }
                    lblFichaFaixaEtariaSexo.Text = "Faixa Etária: " + faixaetaria + " | Sexo: " + Sql.IsNull<string>(Row["sexo_desc"], "[NAO INFORMADO]");
                    lblFichaObs.Text = "Observação: " + Sql.IsNull<string>(Row["observacao"], "[NAO INFORMADO]");

                    // Row["id"] must convert to Int32, or Convert.ToInt32 throws and the panel
                    // stays hidden.
                    ExercicioTable = this.PesquisarExercicio(Convert.ToInt32(Row["id"]));
                    if (ExercicioTable != null)
                    {
                        string NomeDivisao = "";

                        try
                        {
                            // Tag 1 marks the combo as being filled, and
                            // cmbDivisao_SelectedIndexChanged skips its filtering while the Tag is
                            // 1. The finally clears the mark even if the loop throws.
                            cmbDivisao.Tag = 1;

                            foreach (DataRow EXrow in ExercicioTable.Rows)
                            {
                                // Adds a name only when it differs from the previous row's, so the
                                // names are distinct only if the rows arrive grouped by divisao.
                                // For example, the order A, A, B, A adds A, B, A.
                                if (NomeDivisao != Convert.ToString(EXrow["divisao"]))
                                {
                                    NomeDivisao = Convert.ToString(EXrow["divisao"]);
                                    cmbDivisao.Items.Add(NomeDivisao);
                                }
                            }
                        }
                        finally
                        {
                            cmbDivisao.Tag = null;
                        }

                        // The first division is selected automatically. ToTable copies the
                        // filtered rows, so the grid keeps this snapshot even after the shared
                        // RowFilter is later changed.
                        if (cmbDivisao.Items.Count > 0)
                        {
                            string cmbtext = Convert.ToString(cmbDivisao.Items[0]);
                            cmbDivisao.Text = cmbtext;
                            ExercicioTable.DefaultView.RowFilter = "divisao = '" + cmbtext + "'";
                            dtgExercicio.DataSource = ExercicioTable.DefaultView.ToTable();
                        }
                    }

                    lblTreinoIndisp.Visible = false;
                    pnlModeloEsc.Visible = true;
                    pnlModeloEsc.BringToFront();
                }
            }
            finally
            {
                lblTreinoIndisp.Text = "Escolha um Modelo de Treino...";
                grpModEsc.Refresh();
            }
        }

        /// <summary>
        /// Searches exercises whose status is 'AT' and whose ficha_treino_id matches. Every column
        /// of the result is made nullable, not auto-increment and writable, so later code can set
        /// any value in these rows. Returns null when Pesquisar returns null.
        /// </summary>
        private DataTable PesquisarExercicio(int FichaTreinoId)
        {
            DataTable table = null;

            try
            {
                ExercicioTreinoPst exerciciotreino = new ExercicioTreinoPst();

                exerciciotreino.Filters = new List<BaseMdl.Filter>();
                exerciciotreino.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.AppendAnd));
                exerciciotreino.Filters.Add(new BaseMdl.Filter("[ficha_treino_id]", BaseMdl.FilterModeEnm.Equal, FichaTreinoId));

                table = exerciciotreino.Pesquisar();
                if (table != null)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        column.AllowDBNull = true;
                        column.AutoIncrement = false;
                        column.ReadOnly = false;
                    }
                }

                return table;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disables the grid while the image loads so that further clicks cannot re-enter. The
        /// "camera unavailable" resource is shown by default, and it is replaced only when a row is
        /// selected and its imagem_id is neither null nor DBNull. The finally re-enables the grid,
        /// returns focus to it and repaints the picture.
        /// </summary>
        private void ExibeImagemExercicio()
        {
            dtgExercicio.Enabled = false;
            try
            {
                pctImagem.Image = GetIcon(Global.CurrentResources, "CameraIndisp");

                if (dtgExercicio.HasSelectedRows(true))
                {
                    object imagem_id = dtgExercicio.GetRowValue("imagem_id");
                    if ((imagem_id != null) && (imagem_id != DBNull.Value))
                    {
                        ExercicioTreinoPst ExercicioPst = new ExercicioTreinoPst();
                        pctImagem.Image = ExercicioPst.ObterReplicaImagem(new ArquivoPst(Convert.ToInt32(imagem_id)));
                    }
                }
            }
            finally
            {
                dtgExercicio.Enabled = true;
                dtgExercicio.Focus();
                pctImagem.Refresh();
            }
        }

        /// <summary>
        /// Prints the exercises of the division typed or selected in cmbDivisao. An empty division
        /// throws TREINO_DIVISAO_NAOINF, and a division with no matching rows throws
        /// TREINO_IMPRESSAO_ERRO with the division name. Both exceptions are handled by the catch
        /// below, which calls Sql.Rollback and then ExceptHandler, so this method does not rethrow.
        /// </summary>
        private void Imprimir()
        {
            FichaTreinoPst pstFicha = null;
            DataTable TableExercicio = null;

            try
            {
                LoadMsg("Imprimindo...");
                Sql.GetDate();

                pstFicha = FichaTreino;

                string Divisao = cmbDivisao.Text;

                if (!string.IsNullOrEmpty(Divisao))
                {
                    string TextoImpressao = Global.Parametro.GetValor("MSG_TREINO_IMPR", true, "");

                    Divisao = Divisao.ToUpperInvariant();
                    // Overwrites the shared RowFilter as well, so DefaultView no longer reflects
                    // the combo selection made earlier.
                    ExercicioTable.DefaultView.RowFilter = "divisao = '" + Divisao + "'";
                    TableExercicio = ExercicioTable.DefaultView.ToTable();

                    if ((TableExercicio != null) && (TableExercicio.Rows.Count > 0))
                    {
                        new FitnessRelatorioStc(Global.Empresa.EmpresaGrupo.Id).ImprimirFichaTreino(pstFicha, Global.Empresa, TableExercicio, Global.Funcionario, TextoImpressao, Global.AppInf, new PrinterHlp(), false, this.UseDadosEmpresa);
                    }
                    else
                        throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, new object[] { "Não tem exercício com a Divisão " + Divisao });
                }
                else
                    throw new ExceptionHlp(DesktopMsg.TREINO_DIVISAO_NAOINF);
            }
            catch (Exception ex)
            {
                Sql.Rollback();
                ExceptHandler(ex);
            }
            finally
            {
                LoadMsg("");
                pstFicha = null;
                TableExercicio = null;
            }
        }

        /// <summary>
        /// Looks up the selected id in the DataTable bound to dtgFicha; DataSource must be a
        /// DataTable for the cast to work. With no selection, or a null id, Row stays null.
        /// Preencher(null) then clears the panel, but only if a template was shown before.
        /// </summary>
        private void SelectRow()
        {
            dtgFicha.Enabled = false;
            try
            {
                DataRow Row = null;

                if (dtgFicha.HasSelectedRows(true))
                {
                    object Id = dtgFicha.GetRowValue("id");
                    if (Id != null && Id != DBNull.Value)
                    {
                        Row = ((DataTable)dtgFicha.DataSource).Select("id = " + Convert.ToString(Id))[0];
                    }
                }

                // Reference comparison: after uscRecFicha rebinds a new table, the same template
                // comes back as a new DataRow object, so selecting it reloads it.
                if ((object)this.LastRow != (object)Row)
                {
                    this.LastRow = Row;
                    this.Preencher(Row);
                }
            }
            finally
            {
                dtgFicha.Enabled = true;
                dtgFicha.Focus();
                this.Refresh();
            }
        }

        /// <summary>
        /// The colors are applied only at run time and not in the designer. Preencher(null) shows
        /// the placeholder state, and LastRow stays null, so the first real selection always loads.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                if (!ContextHlp.IsDesignMode)
                {
                    lblTreinoIndisp.BackColor = Global.ContainerBackgroundColor;

                    dtgExercicio.BackgroundColor = Global.DataGridBackgroundColor;
                    dtgFicha.BackgroundColor = dtgExercicio.BackgroundColor;
                }

                dtgFicha.DataSource = Global.FichasTreino;

                Preencher(null);
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// MdiParent must be a TotemMdi. Its CarregarFichasTreino runs first so that the rebind
        /// picks up the reloaded Global.FichasTreino.
        /// </summary>
        private void uscRecFicha_Click(object sender, EventArgs e)
        {
            try
            {
                ((TotemMdi)MdiParent).CarregarFichasTreino();
                dtgFicha.DataSource = Global.FichasTreino;
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void uscFecFicha_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void dtgFicha_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                SelectRow();
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void dtgFicha_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                SelectRow();
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Only notifies the base form. The details panel changes only through SelectRow, on a
        /// click or on Enter.
        /// </summary>
        private void dtgFicha_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                base.OnSelectRow(null);
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void dtgFicha_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SelectRow();
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }
        
        private void dtgFicha_OnDataSourceChanged(object Table)
        {
            try
            {
                base.OnSelectRow(null);
            }
            catch(Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Skipped while Tag is 1, during the fill in Preencher. Otherwise the upper-cased combo
        /// text filters the shared table, and a fresh copy is bound to the exercise grid.
        /// </summary>
        private void cmbDivisao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbDivisao.Tag == null || Convert.ToInt32(cmbDivisao.Tag) != 1)
                {
                    string cmbtext = cmbDivisao.Text.ToUpperInvariant();
                    ExercicioTable.DefaultView.RowFilter = "divisao = '" + cmbtext + "'";
                    dtgExercicio.DataSource = ExercicioTable.DefaultView.ToTable();
                }
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Like the three handlers below, it delegates to ExibeImagemExercicio and routes any
        /// failure to ExceptHandler.
        /// </summary>
        private void dtgExercicio_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                ExibeImagemExercicio();
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void dtgExercicio_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                ExibeImagemExercicio();
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }
        
        private void dtgExercicio_OnDataSourceChanged(object Table)
        {
            try
            {
                ExibeImagemExercicio();
            }
            catch(Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void dtgExercicio_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ExibeImagemExercicio();
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Imprimir handles its own exceptions, so this catch only sees a failure raised outside
        /// that method's own try block.
        /// </summary>
        private void uscImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Imprimir();
            }
            catch(Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// An empty division throws TREINO_DIVISAO_NAOINF before any dialog opens.
        /// </summary>
        private void uscVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                string Divisao = cmbDivisao.Text;
                if (!string.IsNullOrEmpty(Divisao))
                {
                    // LastUseForm holds the DateTime default while the modal VerTreinoFrm is open.
                    // The finally sets it to the current time after the dialog closes or fails.
                    this.LastUseForm = new DateTime();
                    // The dialog receives the same ExercicioTable instance, not a copy, so any
                    // RowFilter it sets is also seen by this form.
                    new VerTreinoFrm { PermissionObject = "frmVerTreino", FichaTreino = this.FichaTreino, Divisao = Divisao, ExercicioTable = this.ExercicioTable }.ShowDialog(this);
                }
                else
                    throw new ExceptionHlp(DesktopMsg.TREINO_DIVISAO_NAOINF);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
            finally
            {
                this.LastUseForm = DateTime.Now;
            }
        }
    }
}
