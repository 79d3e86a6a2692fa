/*
 * Shows the selected student's latest training sheet and lets a logged-in professor view, release
 * or authorise it. The base form calls OnSelectRow, and Preencher clears the panel, then loads the
 * photo, the sheet, its divisions, a status summary and the latest objective, and finally covers
 * the action tiles with the login control. When a login is validated, uscLogin_OnValidateUser
 * hides that overlay so the three tiles can be clicked. AlunoId, AlunoFichaTreino and TableExe are
 * set only by Preencher and read by the actions. After a successful save, LiberarTreinoHoje and
 * AutorizarTreino restart the login, so the next action needs a new login.
 */
using System;
using System.Data;
using System.Drawing;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    public partial class AcoesProfessorFrm : TotemFrm
    {
        #region Properties/Variaveis

        /// <summary>
        /// Id of the selected student, set from the row's "id" column; reset to 0 when nothing is
        /// loaded.
        /// </summary>
        private int AlunoId;
        /// <summary>
        /// The sheet as loaded when the student was selected, or null when the student has none.
        /// Actions reload it by Id rather than trusting these values.
        /// </summary>
        private AlunoFichaTreinoPst AlunoFichaTreino;
        /// <summary>
        /// Active exercises of the loaded sheet, passed to VerTreinoFrm; null when there is no
        /// sheet.
        /// </summary>
        private DataTable TableExe;

        #endregion

        #region Construtor

        public AcoesProfessorFrm()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Hooks login validation, which is what uncovers the action tiles after Preencher has
        /// placed the login control on top of them.
        /// </summary>
        protected override void Carregar()
        {
            this.uscLogin.OnValidateUser += uscLogin_OnValidateUser;
        }
        /// <summary>
        /// Resets every field and control first, so a null row clears the screen and a failure
        /// partway through leaves the empty "choose a student" state instead of the previous
        /// student's data.
        /// </summary>
        private void Preencher(DataRow Row)
        {
            DataTable Table = null;

            try
            {
                this.pnlTreino.Visible = false;
                this.lblEscolha.Visible = true;
                this.lblEscolha.BringToFront();

                this.pctAlunoFoto.Image = null;
                this.lblAlunoNome.Text = "Aluno: ...";
                this.lblAlunoProfessor.Text = "Professor: ...";
                this.lblAlunoObjetivo.Text = "Objetivo: ...";
                this.lblResumo.Text = "Resumo: ...";
                this.cmbDivisao.Items.Clear();

                // Restarts the login control so that each newly selected student needs its own
                // login.
                this.uscLogin.Inicializar();

                this.AlunoId = 0;
                this.AlunoFichaTreino = null;
                this.TableExe = null;

                if (Row != null)
                {
                    // All date checks below compare against this value from Sql.GetDate rather
                    // than DateTime.Now.
                    DateTime Hoje = Sql.GetDate();

                    #region Foto

                    // A photo is looked up only for a non-null, positive foto_id. Any failure
                    // while fetching it is swallowed, so the picture stays empty and the rest
                    // still loads.
                    if (
                        (Row["foto_id"] != DBNull.Value) &&
                        (Convert.ToInt32(Row["foto_id"]) > 0)
                    )
                    {
                        try
                        {
                            this.pctAlunoFoto.Image = (new AlunoPst()).ObterReplicaFoto(new ArquivoPst(Convert.ToInt32(Row["foto_id"])));
                        }
                        catch { }
                    }

                    #endregion

                    #region Treino

                    this.AlunoId = Convert.ToInt32(Row["id"]);

                    // A null ult_ficha_treino_id becomes 0, which skips this block. The combo then
                    // stays empty, and the summary reads "[SEM TREINO]".
                    Int32 FichaTreinoId = Sql.IsNull(Row["ult_ficha_treino_id"], 0);
                    if (FichaTreinoId > 0)
                    {
                        this.AlunoFichaTreino = new AlunoFichaTreinoPst(FichaTreinoId);
                        this.TableExe = this.PesquisarAlunoExercicio(FichaTreinoId);

                        String[] Divisoes = this.AlunoFichaTreino.ObterDivisoesTreino(FichaTreinoId);
                        foreach (String Divisao in Divisoes)
                        {
                            this.cmbDivisao.Items.Add(Divisao);
                        }

                        // Works out today's division from the last division and the date it was
                        // used. If that gives nothing, the first division is used: with divisions
                        // A, B, C and an empty result, the combo shows "A". With no divisions at
                        // all, the text is left as returned.
                        String DivisaoTreinoId = this.AlunoFichaTreino.ObterDivisaoTreinoAtual(this.AlunoFichaTreino.Id, this.AlunoFichaTreino.UltDivisaoTreino, this.AlunoFichaTreino.DataUltDivisaoTreino, Hoje);
                        if ((String.IsNullOrEmpty(DivisaoTreinoId)) && (Divisoes.Length > 0))
                        {
                            DivisaoTreinoId = Divisoes[0];
                        }
                        this.cmbDivisao.Text = DivisaoTreinoId;
                    }

                    this.lblAlunoNome.Text = "Aluno: " + Convert.ToString(Row["nome"]);
                    this.lblAlunoProfessor.Text = "Professor: " + Sql.IsNull(Row["professor_nome"], "[SEM PROFESSOR]");

                    if (this.AlunoFichaTreino != null)
                    {
                        // Order decides the label. An expired sheet shows VENCIDO even when its
                        // status is "PD", and Sessao 10 of Sessoes 10 shows COMPLETO even when its
                        // status is "EN". Status is only checked when the sheet is in date and has
                        // sessions left.
                        if (this.AlunoFichaTreino.DataValidade.Date < Hoje.Date)
                        {
                            this.lblResumo.Text = "Resumo: TREINO VENCIDO";
                        }
                        else if (this.AlunoFichaTreino.Sessao >= this.AlunoFichaTreino.Sessoes)
                        {
                            this.lblResumo.Text = "Resumo: TREINO COMPLETO 100%";
                        }
                        else if (this.AlunoFichaTreino.Status == "PD")
                        {
                            this.lblResumo.Text = "Resumo: TREINO PENDENTE";
                        }
                        else if (this.AlunoFichaTreino.Status == "EN")
                        {
                            this.lblResumo.Text = "Resumo: TREINO ENCERRADO";
                        }
                        else
                        {
                            this.lblResumo.Text = "Resumo: TREINO VIGENTE";
                        }
                    }
                    else
                    {
                        this.lblResumo.Text = "Resumo: [SEM TREINO]";
                    }

                    // Only active anamnesis records of this student, newest first, so row 0 is the
                    // most recent. With none, the objective keeps its "..." text.
                    AlunoAnamnesePst Anamnese = new AlunoAnamnesePst();
                    Anamnese.Filters = new System.Collections.Generic.List<BaseMdl.Filter>()
                    {
                        new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Write),
                        new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, this.AlunoId)
                    };
                    Anamnese.OrderBy = "data_cadastro DESC";

                    Table = Anamnese.Pesquisar();
                    if ((Table != null) && (Table.Rows.Count > 0))
                    {
                        this.lblAlunoObjetivo.Text = "Objetivo: " + Sql.IsNull(Table.Rows[0]["objetivo_desc"], "");
                    }

                    // The panel is shown only after every lookup succeeded. The login control is
                    // brought on top of the tiles until a user validates.
                    this.pnlTreino.Visible = true;
                    this.lblEscolha.Visible = false;
                    this.uscLogin.Visible = true;
                    this.uscLogin.BringToFront();
                    #endregion
                }
            }
            finally
            {
                Table = null;
            }

        }
        /// <summary>
        /// Reloads the sheet, requires status "AT" and a logged user outside the ALUNO group, then
        /// extends whatever has run out. An expired validity becomes today, and exhausted sessions
        /// get one more: Sessao 12 and Sessoes 12 give Sessoes 13. If neither applies, it throws
        /// "SEM NECESSIDADE DE LIBERAR" and nothing is saved.
        /// </summary>
        private void LiberarTreinoHoje()
        {
            AlunoFichaTreinoPst Ficha = null;

            try
            {
                if (this.AlunoFichaTreino != null)
                {
                    Boolean Alterar = false;
                    DateTime Hoje = Sql.GetDate();

                    // Fresh load by Id so the status and session checks use the stored state, not
                    // the snapshot taken at selection.
                    Ficha = new AlunoFichaTreinoPst(this.AlunoFichaTreino.Id);

                    #region Validações

                    if (Ficha.Status != "AT")
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_ACAO_INDISP, "STATUS [" + Ficha.Status + "] NÃO PERMITE");
                    }

                    if (this.uscLogin.Professor.Grupo.Codigo == GrupoEnm.ALUNO)
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_ACAO_INDISP, "REQUER AÇÃO DE PROFESSOR COM PERMISSÃO");
                    }

                    #endregion

                    if (Ficha.DataValidade.Date < Hoje.Date)
                    {
                        Ficha.DataValidade = Hoje;
                        Alterar = true;
                    }

                    if (Ficha.Sessoes <= Ficha.Sessao)
                    {
                        Ficha.Sessoes = Convert.ToInt16(Ficha.Sessao + 1);
                        Alterar = true;
                    }

                    // Alterar is true only when at least one field changed, so unchanged sheets
                    // never reach the database.
                    if (Alterar)
                    {
                        Ficha.Auditoria = this.uscLogin.Professor.Usuario + " - " + FormatterHlp.FormatDateTimeToString(Hoje) + " - LIBERAR TOTEM";
                        try
                        {
                            // The update runs in a transaction; any exception rolls it back and is
                            // rethrown to the click handler, which reports it.
                            Sql.BeginTransaction();

                            Ficha.Alterar(false);

                            Sql.Commit();

                            ShowDialogInformation("Operação realizada com sucesso.");

                            // After a save, the login control is restarted and covers the tiles
                            // again, so the next action needs another login.
                            this.uscLogin.Inicializar();
                            this.uscLogin.Visible = true;
                            this.uscLogin.BringToFront();
                            this.Refresh();
                        }
                        catch
                        {
                            Sql.Rollback();

                            throw;
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_ACAO_INDISP, "SEM NECESSIDADE DE LIBERAR");
                    }
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_ACAO_INDISP, "INEXISTENTE");
                }
            }
            finally
            {
                Ficha = null;
            }
        }
        /// <summary>
        /// Moves a sheet from "PD" to "AT", recording the logged user as authoriser and adding an
        /// audit text. Any other status, or a user in the ALUNO group, is rejected before anything
        /// is changed.
        /// </summary>
        private void AutorizarTreino()
        {
            AlunoFichaTreinoPst Ficha = null;

            try
            {
                if (this.AlunoFichaTreino != null)
                {
                    DateTime Hoje = Sql.GetDate();

                    // Reloaded by Id so the "PD" check sees the current stored status.
                    Ficha = new AlunoFichaTreinoPst(this.AlunoFichaTreino.Id);

                    #region Validações

                    if (Ficha.Status != "PD")
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_ACAO_INDISP, "STATUS [" + Ficha.Status + "] NÃO PERMITE");
                    }

                    if (this.uscLogin.Professor.Grupo.Codigo == GrupoEnm.ALUNO)
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_ACAO_INDISP, "REQUER AÇÃO DE PROFESSOR COM PERMISSÃO");
                    }

                    #endregion

                    Ficha.Status = "AT";
                    Ficha.Autorizador = new FuncionarioPst() { Id = this.uscLogin.Professor.Id };
                    Ficha.Auditoria = this.uscLogin.Professor.Usuario + " - " + FormatterHlp.FormatDateTimeToString(Hoje) + " - LIBERAR TOTEM";
                    try
                    {
                        Sql.BeginTransaction();

                        Ficha.Alterar(false);

                        Sql.Commit();

                        ShowDialogInformation("Operação realizada com sucesso.");

                        this.uscLogin.Inicializar();
                        this.uscLogin.Visible = true;
                        this.uscLogin.BringToFront();
                        this.Refresh();
                    }
                    catch
                    {
                        Sql.Rollback();

                        throw;
                    }
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_ACAO_INDISP, "INEXISTENTE");
                }
            }
            finally
            {
                Ficha = null;
            }
        }
        /// <summary>
        /// Opens VerTreinoFrm modally for the loaded sheet, the division text in the combo, the
        /// cached exercise table and the logged professor. With no sheet or an empty division, it
        /// throws a message instead.
        /// </summary>
        private void VerTreino()
        {
            try
            {
                if (this.AlunoFichaTreino != null)
                {
                    String Divisao = this.cmbDivisao.Text;
                    if ((!String.IsNullOrEmpty(Divisao)))
                    {
                        // LastUseForm holds the default DateTime while the dialog is open. The
                        // finally block sets it to the current time on every exit, including when
                        // it throws.
                        this.LastUseForm = new DateTime();
                        
                        VerTreinoFrm Frm = new VerTreinoFrm()
                        {
                            PermissionObject = "frmVerTreino",
                            AlunoFichaTreino = this.AlunoFichaTreino,
                            Divisao = Divisao,
                            ExercicioTable = TableExe,
                            Emissor = this.uscLogin.Professor
                        };
                        Frm.ShowDialog(this);
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_DIVISAO_NAOINF);
                    }
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_ACAO_INDISP, "INEXISTENTE");
                }
            }
            finally
            {
                this.LastUseForm = DateTime.Now;
            }
        }
        /// <summary>
        /// Returns the active exercises of the given sheet, or null as Pesquisar returned it. Every
        /// column is made nullable, non-auto-increment and writable, so later edits to the table
        /// are not blocked by constraints taken from the query.
        /// </summary>
        private DataTable PesquisarAlunoExercicio(Int32 AlunoFichaTreinoId)
        {
            DataTable Table = null;

            try
            {
                AlunoExercicioTreinoPst AlunoExercicioTreino = new AlunoExercicioTreinoPst();
                AlunoExercicioTreino.Filters = new System.Collections.Generic.List<BaseMdl.Filter>()
                {
                    new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Write),
                    new BaseMdl.Filter("[aluno_ficha_treino_id]", BaseMdl.FilterModeEnm.Equal, AlunoFichaTreinoId)
                };
                Table = AlunoExercicioTreino.Pesquisar();

                if (Table != null)
                {
                    foreach (DataColumn Column in Table.Columns)
                    {
                        Column.AllowDBNull = true;
                        Column.AutoIncrement = false;
                        Column.ReadOnly = false;
                    }
                }

                return Table;
            }
            finally
            {
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Entry point for a row chosen in the base form; null clears the panel. Errors from
        /// loading are shown through ExceptHandler rather than raised.
        /// </summary>
        protected override void OnSelectRow(DataRow Row)
        {
            try
            {
                Preencher(Row);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Hides and sends back the login control so the tiles beneath it can receive clicks.
        /// </summary>
        private void uscLogin_OnValidateUser()
        {
            this.uscLogin.Visible = false;
            this.uscLogin.SendToBack();
            this.Refresh();
        }

        /// <summary>
        /// Each tile handler passes exceptions to ExceptHandler; this is how the ExceptionHlp
        /// validation messages from the actions reach the user.
        /// </summary>
        private void uscVerTreino_Click(object sender, EventArgs e)
        {
            try
            {
                VerTreino();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Validation or save failures from LiberarTreinoHoje end here; a failed save has already
        /// been rolled back.
        /// </summary>
        private void uscLiberarTreinoHoje_Click(object sender, EventArgs e)
        {
            try
            {
                LiberarTreinoHoje();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Same handling for AutorizarTreino; the status is left unchanged when validation fails.
        /// </summary>
        private void uscAutorizarTreino_Click(object sender, EventArgs e)
        {
            try
            {
                AutorizarTreino();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion
    }
}
