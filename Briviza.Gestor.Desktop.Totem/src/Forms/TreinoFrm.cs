/*
 * Kiosk form that shows a selected student's current training sheet and lets the student view,
 * print, send or confirm one division of it. The base form calls OnSelectRow with the student row,
 * and Preencher resets every control, loads the student, may generate the next sheet of the
 * student's routine through GerarFicha, and runs a set of availability checks. Only when the sheet
 * is available does Preencher fill the labels, chart, division combo and exercise grid, and set
 * AlunoFichaTreinoEdit and TableExe. The print, send, view, confirm and division-change handlers
 * all read that shared state. Confirming and printing record the chosen division and advance the
 * session counter at most once per day.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Business.Classes.Recepcao.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using GatewayProxy = Briviza.Gestor.Desktop.Financeiro.GatewayProxy;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    public partial class TreinoFrm : TotemFrm
    {
        /// <summary>
        /// Each flag is read once when the form is built and is true only when the parameter value
        /// is exactly "1"; these three choose the assessment check, the trainee label and whether
        /// company data goes on the printed or sent sheet.
        /// </summary>
        private bool UseValidAvalFisicaTreino = Global.Parametro.GetValor("USE_VALID_AVAL_FISICA_TREINO", true, "") == "1";
        private bool UseDesignacaoEstag = Global.Parametro.GetValor("USE_NOME_ESTAG_TREINO", true, "") == "1";
        private bool UseDadosEmpresa = Global.Parametro.GetValor("USE_DADOS_EMPRESA_FICHA_TREINO", true, "") == "1";

        /// <summary>
        /// These three switch on checks in Preencher that can block the sheet: sheet expiry date,
        /// plan due date and a recorded access for the current day.
        /// </summary>
        private bool UseValidadeTreino = Global.Parametro.GetValor("USE_VALIDADE_TREINO", true, "") == "1";
        private bool UseVenctoPlano = Global.Parametro.GetValor("USE_VENCTO_PLANO_TREINO", true, "") == "1";
        private bool UseExigeAcessoDia = Global.Parametro.GetValor("USE_EXIGE_ACESSO_DIA_TOTEM", true, "") == "1";

        /// <summary>
        /// All active exercises of the displayed sheet, across every division; each user is
        /// filtered by division through DefaultView.RowFilter and then copied with ToTable. It
        /// stays null until Preencher shows a sheet.
        /// </summary>
        public DataTable TableExe { get; set; }
        /// <summary>
        /// Designer text of the unavailability label, kept so each Preencher call starts again from
        /// it before replacing the {motivo-avaliacao} and {motivo-indisponivel} placeholders.
        /// </summary>
        string TextoTreinoIndis = "";

        public TreinoFrm()
        {
            InitializeComponent();
            // Captured before the label is cleared; reading it later would return text already
            // altered by a previous Preencher call.
            TextoTreinoIndis = this.lblTreinoIndispDet.Text;
            this.lblTreinoIndispDet.Text = "";
        }

        /// <summary>
        /// Sheet currently on screen; set only at the end of Preencher's display branch and null
        /// otherwise. Imprimir, Enviar, Confirmar and the view button all act on it, and their
        /// buttons are only made visible when it is set.
        /// </summary>
        private AlunoFichaTreinoPst AlunoFichaTreinoEdit;

        /// <summary>
        /// Joins the company's external code and the local IP address with a "|" separator.
        /// </summary>
        private string EmpresaCod
        {
            get
            {
                return ((EmpresaMdl)Global.Empresa).CodigoExterno + "|" + ContextHlp.GetIP();
            }
        }

        #region Funções Privadas

        /// <summary>
        /// Chooses the sheet that follows FichaTreinoId in the routine, ordered by "ordem", and
        /// generates a student sheet from it, returning the new id or 0. When FichaTreinoId is 0 or
        /// not in the routine, the first row of the returned table is used. Example: routine rows
        /// ordem 1 (id 10), 2 (id 11), 3 (id 12); passing 11 selects "ordem &gt; 2" and generates
        /// from 12; passing 12 finds nothing after it, so nothing is generated and 0 is returned.
        /// </summary>
        private int GerarFicha(int RotinaTreinoId, DataRow Row, int FichaTreinoId = 0)
        {
            DataTable TableFicha = null;
            DataRow[] Rows = null;
            int Id = 0;

            try
            {
                RotinaTreinoPst Rotina = new RotinaTreinoPst(RotinaTreinoId);

                TableFicha = Rotina.Obter();
                if ((TableFicha != null) && (TableFicha.Rows.Count > 0))
                {
                    Rows = TableFicha.Select("ficha_treino_id = " + Convert.ToString(FichaTreinoId), "ordem ASC");
                    if ((Rows.Length > 0))
                    {
                        Rows = TableFicha.Select("ordem > " + Convert.ToString(Rows[0]["ordem"]), "ordem ASC");
                        if ((Rows.Length > 0))
                            FichaTreinoId = Convert.ToInt32(Rows[0]["ficha_treino_id"]);
                        else
                            FichaTreinoId = 0;
                    }
                    else
                        FichaTreinoId = Convert.ToInt32(TableFicha.Rows[0]["ficha_treino_id"]);

                    // Reached with 0 only when the current sheet was the last of the routine, so
                    // no new sheet is created.
                    if ((FichaTreinoId > 0))
                    {
                        // Note stored with the generated sheet, stamped with the database server's
                        // date and time.
                        string Obs = "SISTEMA - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - EMITIR";
                        AlunoFichaTreinoPst AlunoFicha = new AlunoFichaTreinoPst();
                        // Row must carry the company id in "empresa_id" and the student id in
                        // "id"; Preencher passes the student attribute row.
                        Id = AlunoFicha.Gerar(Obs, Convert.ToInt32(Row["empresa_id"]), FichaTreinoId, Convert.ToInt32(Row["id"]));
                    }
                }

                // Also 0 when the routine has no rows.
                return Id;
            }
            finally
            {
                TableFicha = null;
                Rows = null;
            }
        }

        /// <summary>
        /// Rebuilds the whole training panel for one student row. A null Row only resets the
        /// controls, leaving the panel hidden and the "choose your name" message shown. The finally
        /// block restores the message text and re-enables division filtering even when loading
        /// fails.
        /// </summary>
        private void Preencher(DataRow Row)
        {
            AlunoFichaTreinoPst AlunoFicha = null;
            DataRow RowAluno = null;
            DataTable TableExeRealizados = null;

            try
            {
                // Shared state is cleared first, so a failure later in the method leaves no stale
                // sheet for the action buttons.
                AlunoFichaTreinoEdit = null;
                TableExe = null;
                pnlTreino.Visible = false;
                lblEscolha.Visible = true;
                lblEscolha.Text = "Buscando o Treino de hoje...";
                lblEscolha.BringToFront();
                // Repaints now so the "searching" message appears before the database calls below,
                // which run on the UI thread.
                grpTreino.Refresh();

                pctAlunoFoto.Image = null;
                lblTreinoAlunoNome.Text = "Aluno: ...";
                lblTreinoAlunoProfessor.Text = "Professor: ...";
                lblTreinoAlunoPrescritor.Text = "Prescritor: ...";
                lblTreinoAlunoFicha.Text = "Ficha: ...";
                lblTreinoAlunoObj.Text = "Objetivo: ...";
                if (UseValidadeTreino)
                {
                    lblTreinoValidade.Text = "Validade: ...";
                }
                else
                {
                    lblTreinoValidade.Text = "";
                }

                pnlFichaInfo.Visible = false;
                // Placeholder choice: with the assessment check on, an "Avaliação Vencida" line is
                // inserted; otherwise the placeholder is removed.
                lblTreinoIndispDet.Text = TextoTreinoIndis;
                if (UseValidAvalFisicaTreino)
                {
                    lblTreinoIndispDet.Text = lblTreinoIndispDet.Text.Replace("{motivo-avaliacao}", ContextHlp.NEW_LINE + "-> Avaliação Vencida");
                }
                else
                {
                    lblTreinoIndispDet.Text = lblTreinoIndispDet.Text.Replace("{motivo-avaliacao}", "");
                }
                lblTreinoIndispDet.Visible = true;
                lblTreinoIndispDet.BringToFront();

                uscImprimir.Visible = false;
                uscVisualizar.Visible = false;
                chtRealTreino.DataSource = null;
                chtRealTreino.HideControl(true);
                // Tag 1 makes cmbDivisao_SelectedIndexChanged ignore the item clearing, the adding
                // and the Text assignment below; the finally block sets it back to 0.
                cmbDivisao.Tag = (object)1;
                cmbDivisao.Items.Clear();

                uscImprimir.Visible = false;
                uscVisualizar.Visible = false;
                uscEnviar.Visible = false;
                uscConfirmar.Visible = false;
                lblDicas.Visible = false;

                // Disponivel keeps "Inexistente" when the student has no sheet at all, and that
                // word is what fills the reason placeholder. UseAcesso stays true unless the
                // assessment check is switched on and fails.
                bool UseAcesso = true;
                string Disponivel = "Inexistente";
                int RotinaTreinoId = 0;
                int AlunoFichaTreinoId = 0;
                int AlunoId = 0;
                if (Row != null)
                {
                    AlunoId = Convert.ToInt32(Row["id"]);

                    pctAlunoFoto.Image = null;
                    // Photo load errors are swallowed, leaving the default picture, so a missing
                    // file never blocks the training display.
                    if ((Row["foto_id"] != DBNull.Value) && (Convert.ToInt32(Row["foto_id"]) > 0))
                    {
                        try
                        {
                            pctAlunoFoto.Image = new AlunoPst().ObterReplicaFoto(new ArquivoPst(Convert.ToInt32(Row["foto_id"])));
                        }
                        catch { }
                    }

                    lblTreinoAlunoNome.Text = "Aluno: " + Convert.ToString(Row["nome"]);
                    string Desc = "PROFESSOR";
                    // With the trainee flag on, a professor group id equal to 9 changes the
                    // caption to "ESTAGIÁRIO".
                    if (UseDesignacaoEstag && (Row["professor_grupo_id"] != DBNull.Value) && (Convert.ToInt16(Row["professor_grupo_id"]) == 9))
                    {
                        Desc = "ESTAGIÁRIO";
                    }
                    // A null professor name shows as "[SEM PROFESSOR]".
                    lblTreinoAlunoProfessor.Text = FormatterHlp.ToUpperFirstChar(Desc) + ": " + Sql.IsNull<string>(Row["professor_nome"], "[SEM PROFESSOR]");

                    if (UseValidAvalFisicaTreino)
                    {
                        // This view supplies "avaliacao_vigencia_desc"; only the exact value
                        // "VIGENTE" keeps access allowed.
                        RowAluno = new AlunoPst(AlunoId, BaseMdl.FillModeEnm.Attributes, 
                        AlunoPst.ViewList.AVL_TREINO).Attributes;
                        UseAcesso = (Convert.ToString(RowAluno["avaliacao_vigencia_desc"]) == "VIGENTE");
                    }
                    else
                    {
                        RowAluno = new AlunoPst(AlunoId, BaseMdl.FillModeEnm.Attributes).Attributes;
                    }
                    if (RowAluno["rotina_treino_id"] != DBNull.Value)
                    {
                        RotinaTreinoId = Convert.ToInt32(RowAluno["rotina_treino_id"]);
                    }
                    // A student in a routine but with no sheet yet gets the routine's first sheet
                    // generated, and its id is written into RowAluno so the next block loads it.
                    if ((RowAluno["ult_ficha_treino_id"] == DBNull.Value) && (RotinaTreinoId > 0))
                    {
                        AlunoFichaTreinoId = GerarFicha(RotinaTreinoId, RowAluno);
                        if (AlunoFichaTreinoId > 0)
                            RowAluno["ult_ficha_treino_id"] = AlunoFichaTreinoId;
                    }
                    if (RowAluno["ult_ficha_treino_id"] != DBNull.Value)
                    {
                        DateTime Hoje = Sql.GetDate();

                        AlunoFicha = new AlunoFichaTreinoPst(Convert.ToInt32(RowAluno["ult_ficha_treino_id"]));
                        AlunoFicha.Aluno.Carregar();
                        // From here each failing check appends "Reason; " to Disponivel; an empty
                        // result means the sheet can be shown.
                        Disponivel = "";
                        if (AlunoFicha.Status == "PD")
                        {
                            Disponivel = "Pendente; ";
                        }

                        if (UseValidadeTreino)
                        {
                            if (AlunoFicha.DataValidade.Date < Hoje.Date)
                            {
                                Disponivel += "Vencido; ";
                            }
                        }
                        // Strictly greater: with 12 sessions, session 13 counts as finished, while
                        // session 12 does not.
                        if (AlunoFicha.Sessao > AlunoFicha.Sessoes)
                        {
                            Disponivel += "100% Concluído; ";
                        }

                        if (!UseAcesso)
                        {
                            Disponivel += "Avaliação Vencida; ";
                        }
                        if (UseVenctoPlano)
                        {
                            if (RowAluno["data_vencto_plano"] != DBNull.Value)
                            {
                                if (Convert.ToDateTime(RowAluno["data_vencto_plano"]).Date < Hoje.Date)
                                {
                                    Disponivel += "Plano Vencido; ";
                                }
                            }
                        }
                        if (UseExigeAcessoDia)
                        {
                            // A missing last-access date is treated as yesterday, which forces the
                            // lookup of access records below.
                            DateTime DataAcesso = Sql.IsNull<DateTime>(RowAluno["data_ultimo_acesso"], Hoje.AddDays(-1));
                            if (DataAcesso.Date < Hoje.Date)
                            {
                                DataTable Table = null;
                                try
                                {
                                    // Looks for the most recent active access of this student
                                    // under the year filter; if one exists its date replaces the
                                    // one from the student row.
                                    AcessoPst Query = new AcessoPst();
                                    Query.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                                    Query.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                                    Query.Filters.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, AlunoId));
                                    Query.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.Year, 1));
                                    Query.OrderBy = "data_acesso DESC";
                                    Table = Query.Pesquisar();
                                    if ((Table != null) && (Table.Rows.Count > 0))
                                    {
                                        DataAcesso = Sql.IsNull<DateTime>(Table.Rows[0]["data_acesso"], Hoje.AddDays(-1));
                                    }
                                }
                                finally
                                {
                                    Table = null;
                                }
                            }
                            if (DataAcesso.Date < Hoje.Date)
                            {
                                Disponivel += "Sem registro de acesso hoje (solicite na recepção); ";
                            }
                        }

                        // Trim drops the trailing space after the last separator, so two reasons
                        // become, for example, "PENDENTE; VENCIDO;". An empty string means no
                        // check failed.
                        Disponivel = Disponivel.Trim().ToUpperInvariant();
                        bool Mostrar = string.IsNullOrEmpty(Disponivel);

                        // A blocked sheet in a routine is renewed automatically when its sessions
                        // are used up (>=, so 12 of 12 already qualifies) or it has expired,
                        // starting from the sheet that follows the current one. If a new sheet is
                        // generated it is shown, and Mostrar becomes true whatever reasons were
                        // appended above. If the current sheet was the last of the routine,
                        // nothing is generated and it stays blocked.
                        if ((!Mostrar) && (RotinaTreinoId > 0))
                        {
                            if (AlunoFicha.Sessao >= AlunoFicha.Sessoes | AlunoFicha.DataValidade.Date < Hoje.Date)
                            {
                                int FichaTreinoId = 0;
                                if (AlunoFicha.FichaTreino != null)
                                {
                                    FichaTreinoId = AlunoFicha.FichaTreino.Id;
                                }
                                AlunoFichaTreinoId = GerarFicha(RotinaTreinoId, RowAluno, FichaTreinoId);
                                if (AlunoFichaTreinoId > 0)
                                {
                                    AlunoFicha = new AlunoFichaTreinoPst(AlunoFichaTreinoId);
                                    AlunoFicha.Aluno.Carregar();
                                    Mostrar = true;
                                }
                            }
                        }
                        if ((Mostrar))
                        {
                            // Cleared, so the placeholder replacement at the end of the method has
                            // nothing left to change.
                            lblTreinoIndispDet.Text = "";
                            lblTreinoAlunoPrescritor.Text = "Prescritor: " + Sql.IsNull<string>(AlunoFicha.Attributes["professor_nome"], "");
                            lblTreinoAlunoFicha.Text = "Ficha: " + AlunoFicha.Descricao;
                            lblTreinoAlunoObj.Text = "Objetivo: " + Sql.IsNull<string>(AlunoFicha.Attributes["objetivo_desc"], "");
                            if (UseValidadeTreino)
                            {
                                lblTreinoValidade.Text = "Validade: " + FormatterHlp.FormatDateToString(AlunoFicha.DataValidade);
                            }
                            lblTreinoIndispDet.Visible = false;
                            pnlFichaInfo.Visible = true;
                            pnlFichaInfo.BringToFront();

                            AlunoPst Aluno = new AlunoPst();
                            Aluno.Id = Convert.ToInt32(Row["id"]);
                            // Completed training data feeds the pie chart; with no rows the chart
                            // stays hidden as reset above.
                            TableExeRealizados = Aluno.ObterTreinos(true);
                            if ((TableExeRealizados != null) && (TableExeRealizados.Rows.Count > 0))
                            {
                                chtRealTreino.LegendsFontSize = 7;
                                chtRealTreino.DataSource = TableExeRealizados;
                                chtRealTreino.HideControl(false);
                            }

                            string[] Divisions = AlunoFicha.ObterDivisoesTreino(AlunoFicha.Id);
                            foreach (string Divisao in Divisions)
                            {
                                cmbDivisao.Items.Add(Divisao);
                            }

                            // Division for today comes from the last division used and its date;
                            // when none is returned, the first division of the sheet is used.
                            string Next = AlunoFicha.ObterDivisaoTreinoAtual(AlunoFicha.Id,
                                AlunoFicha.UltDivisaoTreino, AlunoFicha.DataUltDivisaoTreino, Hoje);

                            if (string.IsNullOrEmpty(Next) && (Divisions.Length > 0))
                            {
                                Next = Divisions[0];
                            }

                            // Setting Text here does not filter the grid because Tag is still 1,
                            // so the grid is filled explicitly below.
                            cmbDivisao.Text = Next;

                            TableExe = PesquisarAlunoExercicio(AlunoFicha.Id);
                            {
                                string Divisao = cmbDivisao.Text.ToUpperInvariant();
                                // The filter compares against the upper-cased combo text, and
                                // ToTable gives the grid a copy holding only that division's rows,
                                // while TableExe keeps all of them.
                                TableExe.DefaultView.RowFilter = "divisao = '" + Divisao + "'";
                                dtgExercicio.DataSource = TableExe.DefaultView.ToTable();
                            }

                            uscImprimir.Visible = true;
                            uscVisualizar.Visible = true;
                            uscEnviar.Visible = true;
                            uscConfirmar.Visible = true;
                            lblDicas.Visible = true;

                            // Assigned last so the action handlers never see a sheet whose screen
                            // is only half loaded.
                            AlunoFichaTreinoEdit = AlunoFicha;
                        }
                    }
                    // Puts the reason list into the unavailability text; it has no effect once the
                    // sheet is shown, because the text was cleared.
                    lblTreinoIndispDet.Text = lblTreinoIndispDet.Text.Replace("{motivo-indisponivel}", Disponivel);
                    lblEscolha.Visible = false;
                    pnlTreino.Visible = true;
                    pnlTreino.BringToFront();
                }
            }
            finally
            {
                lblEscolha.Text = "Escolha seu nome para ver o Treino...";
                AlunoFicha = null;
                RowAluno = null;

                // Re-enables division filtering; done in finally so an exception cannot leave the
                // combo silently ignoring changes.
                cmbDivisao.Tag = (object)0;
                TableExeRealizados = null;
                grpTreino.Refresh();
            }
        }

        /// <summary>
        /// Loads the active exercise rows of one student sheet, across all divisions. Every column
        /// is made nullable, non-auto-increment and writable, so rows of the returned table and the
        /// copies made from it can be edited or hold nulls. A null result from the query is
        /// returned unchanged.
        /// </summary>
        private DataTable PesquisarAlunoExercicio(int AlunoFichaTreinoId)
        {
            DataTable Table = null;

            try
            {
                AlunoExercicioTreinoPst Query = new AlunoExercicioTreinoPst();
                Query.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                Query.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Raw));
                Query.Filters.Add(new BaseMdl.Filter("[aluno_ficha_treino_id]", BaseMdl.FilterModeEnm.Equal, AlunoFichaTreinoId));

                Table = Query.Pesquisar();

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
            finally { }
        }

        private void ExibeImagemExercicio()
        {
            // The grid is disabled while the image loads and re-enabled, refocused and repainted
            // in finally even if loading fails. Four grid events call this method, so one touch
            // can run it more than once.
            dtgExercicio.Enabled = false;

            try
            {
                // Shows the unavailable-camera icon first, so a row without "imagem_id" or no
                // selection leaves that icon.
                pctImagem.Image = GetIcon(Global.CurrentResources, "CameraIndisp");

                if (dtgExercicio.HasSelectedRows(true))
                {
                    object ImagemId = dtgExercicio.GetRowValue("imagem_id");
                    if ((ImagemId != null) && (ImagemId != DBNull.Value))
                        pctImagem.Image = new ExercicioTreinoPst().ObterReplicaImagem(new ArquivoPst(Convert.ToInt32(ImagemId)));
                }
            }
            finally
            {
                dtgExercicio.Enabled = true;
                dtgExercicio.Focus();
                pctImagem.Refresh();
            }
        }

        #endregion

        #region Funções Public

        /// <summary>
        /// Prints the exercises of the selected division and records the workout before printing.
        /// The record is written only when the last division date is not today or the division
        /// changed, and the session count advances only on a new day. Example: last date yesterday
        /// with session 4 gives session 5; a different division later the same day keeps 4 and
        /// updates only the division. An empty division or one with no exercises raises an error
        /// that the catch reports.
        /// </summary>
        public void Imprimir()
        {
            AlunoFichaTreinoPst Query = null;
            DataTable TableExeDivisao = null;

            try
            {
                LoadMsg("Imprimindo...");
                DateTime Hoje = Sql.GetDate();

                Query = AlunoFichaTreinoEdit;
                {
                    string Divisao = cmbDivisao.Text;
                    if ((!string.IsNullOrEmpty(Divisao)))
                    {
                        string SelectMsg = Global.Parametro.GetValor("MSG_TREINO_IMPR", true, "");
                        Divisao = Divisao.ToUpperInvariant();
                        TableExe.DefaultView.RowFilter = "divisao = '" + Divisao + "'";
                        TableExeDivisao = TableExe.DefaultView.ToTable();
                        if ((TableExeDivisao != null) && (TableExeDivisao.Rows.Count > 0))
                        {
                            // Both sides are evaluated with the non-short-circuit "|"; either
                            // difference triggers the update.
                            if ((Query.DataUltDivisaoTreino.Date != Hoje.Date) | (Query.UltDivisaoTreino != Divisao))
                            {
                                try
                                {
                                    Sql.BeginTransaction();
                                    if ((Query.DataUltDivisaoTreino.Date != Hoje.Date))
                                    {
                                        Query.Sessao = Convert.ToInt16(Query.Sessao + 1);
                                    }
                                    Query.UltDivisaoTreino = Divisao;
                                    Query.DataUltDivisaoTreino = Hoje;
                                    Query.Alterar(false);
                                    Sql.Commit();
                                }
                                catch
                                {
                                    Sql.Rollback();
                                    // Rethrown after rollback so the outer catch reports it and
                                    // skips printing.
                                    throw;
                                }
                            }

                            FitnessRelatorioStc FitnesStc = new FitnessRelatorioStc(((EmpresaMdl)Global.Empresa).EmpresaGrupo.Id);
                            PrinterItf Printer = new PrinterHlp();

                            // Printing runs after the commit, so the session stays counted even if
                            // the printer call fails.
                            FitnesStc.ImprimirAlunoFichaTreino(Query, TableExeDivisao, Global.Funcionario,
                                            SelectMsg, Global.AppInf, Printer, false, false, UseDadosEmpresa);
                        }
                        else
                            throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, "Não tem exercício com a Divisão " + Divisao); ;
                    }
                    else
                        throw new ExceptionHlp(DesktopMsg.TREINO_DIVISAO_NAOINF);
                }
            }
            catch (Exception ex)
            {
                // Runs for every caught exception, including those raised before any transaction
                // was started.
                Sql.Rollback();
                ExceptHandler(ex);
            }
            finally
            {
                LoadMsg("");
                Query = null;
                TableExeDivisao = null;
            }
        }

        /// <summary>
        /// Sends one text over WhatsApp, SMS or both, depending on whether PrinterAction contains
        /// "SWHA" and/or "SSMS", compared case-insensitively. Each channel appends its result line,
        /// and the dialog appears only if at least one channel ran. Errors are reported here and
        /// not rethrown, and the gateway is disposed in finally.
        /// </summary>
        private void ImprimirLink(string PrinterAction, string Nome, string TelCelular, string LinkComp)
        {
            GatewayProxy.GatewayWsv Televendas = null;
            WhatsAppHlp.WhatsAppMessage Message = null;
            WhatsAppHlp.WhatsAppResult Result = null;

            try
            {
                string Resultado = "";
                if ((PrinterAction.IndexOf("SWHA", StringComparison.InvariantCultureIgnoreCase) > -1))
                {
                    WhatsAppHlp Helper = new WhatsAppHlp(((EmpresaMdl)Global.Empresa).Swha);
                    Message = new WhatsAppHlp.WhatsAppMessage();
                    Message.Text = LinkComp;
                    Message.Name = Nome;
                    Message.To = Convert.ToString(TelCelular);
                    // The key joins the phone number with the current tick count, so repeated
                    // sends to one number get different keys.
                    Message.Key = TelCelular + "-" + Convert.ToString(DateTime.Now.Ticks);
                    Result = Helper.SendText(Message, this, false);
                    if (Result.Sucess)
                    {
                        Resultado = "WhatsApp: Ok" + ContextHlp.NEW_LINE;
                    }
                    else
                    {
                        Resultado = "WhatsApp: " + Result.Resume + ContextHlp.NEW_LINE;
                    }
                }

                if ((PrinterAction.IndexOf("SSMS", StringComparison.InvariantCultureIgnoreCase) > -1))
                {
                    Televendas = Global.CreateGateway("");
                    // The SMS text is encrypted before it is passed to the gateway, together with
                    // the company's SMS setting.
                    string Retorno = Televendas.EnviarSms(Convert.ToString(TelCelular), CryptoHlp.Encrypt(LinkComp),
                                        ((EmpresaMdl)Global.Empresa).Smss);
                    if (Retorno.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                        Resultado += "Sms: Ok";
                    else
                        Resultado += "Sms: " + Retorno;
                }
                if (!string.IsNullOrEmpty(Resultado))
                {
                    ShowDialogInformation("Resultado do envio: " + ContextHlp.NEW_LINE + Resultado);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                if (Televendas != null)
                    Televendas.Dispose();
                Televendas = null;
                Message = null;
                Result = null;
            }
        }

        /// <summary>
        /// Builds an encrypted, shortened link to the selected division of the sheet and hands it
        /// to ImprimirLink for WhatsApp or SMS. Unlike Imprimir and Confirmar, it neither changes
        /// the session nor opens a transaction. Errors such as a blank phone number or a division
        /// without exercises are thrown to uscEnviar_Click, and an empty division does nothing.
        /// </summary>
        private void Enviar(bool UseSms)
        {
            AlunoFichaTreinoPst Query = null;
            DataTable TableDivisao = null;

            try
            {
                string PrinterAction = (!UseSms) ? "SWHA" : "SSMS";
                string TelCelular = "";

                Query = AlunoFichaTreinoEdit;

                {
                    // The phone prompt is prefilled with the student's stored mobile number.
                    TelCelular = ShowInputBox("Enviar o Treino", "Informe o celular do aluno", Query.Aluno.TelCelular, false);
                    if (string.IsNullOrEmpty(TelCelular))
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_ENVIO_ERRO, "O celular não foi informado");
                    }

                    string Divisao = cmbDivisao.Text.ToUpperInvariant();
                    if ((!string.IsNullOrEmpty(Divisao)))
                    {
                        DateTime Hoje = Sql.GetDate();
                        string Msg = Global.Parametro.GetValor("MSG_TREINO_IMPR", true, "");
                        TableExe.DefaultView.RowFilter = "divisao = '" + Divisao + "'";
                        TableDivisao = TableExe.DefaultView.ToTable();
                        if ((TableDivisao != null) && (TableDivisao.Rows.Count > 0))
                        {
                            // Pipe-separated payload: a leading "3", the sheet's external code,
                            // the operator's external code, the division, the print message and
                            // "S"/"N" for company data.
                            string Link = "3|{aluno_ficha_treino_cod}|{operador_cod}|{divisao}|{msg_treino}|{use_dados_empresa}";
                            Link = Link.Replace("{aluno_ficha_treino_cod}", Query.CodigoExterno);
                            Link = Link.Replace("{operador_cod}", ((FuncionarioMdl)Global.Funcionario).CodigoExterno);
                            Link = Link.Replace("{divisao}", Divisao);
                            Link = Link.Replace("{msg_treino}", Msg);
                            Link = Link.Replace("{use_dados_empresa}", ((UseDadosEmpresa) ? "S" : "N"));

                            // Encrypted first, then URL-encoded so the ciphertext survives as the
                            // "dados" query value.
                            Link = CryptoHlp.UrlEncode(CryptoHlp.Encrypt(Link));

                            // The base URL comes from the URL_TEMPLATE_MSG_RECIBO setting, and the
                            // page path is appended directly, so the setting must end where that
                            // path can follow.
                            string LinkComp = ContextHlp.GetSettings(SettingKeyList.URL_TEMPLATE_MSG_RECIBO);
                            LinkComp = LinkComp + "webforms/prtdadospge.aspx?dados={dados}";
                            LinkComp = LinkComp.Replace("{dados}", Link);

                            GatewayProxy.GatewayWsv Televendas = Global.CreateGateway("");
                            // The shortened URL returned by the gateway replaces the long one in
                            // the message.
                            LinkComp = Televendas.ReduzirUrl(LinkComp);

                            string Msg2 = "Ficha de Treino " + Divisao + " {link}";
                            Msg2 = Msg2.Replace("{link}", LinkComp);
                            ImprimirLink(PrinterAction, Query.Aluno.Nome, Convert.ToString(TelCelular), Msg2);
                        }
                        else
                            throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, "Não tem exercício com a Divisão " + Divisao); ;
                    }
                }
            }
            finally
            {
                Query = null;
                TableDivisao = null;
            }
        }

        /// <summary>
        /// Records the selected division as today's workout without printing, inside a transaction
        /// rolled back on any error. Unlike Imprimir it always writes, even for the same division
        /// on the same day, and it does not check that the division has exercises.
        /// </summary>
        private void Confirmar()
        {
            AlunoFichaTreinoPst Query = null;

            try
            {
                LoadMsg("Confirmando...");
                DateTime Hoje = Sql.GetDate();

                Query = AlunoFichaTreinoEdit;
                {
                    string Divisao = cmbDivisao.Text;
                    if ((!string.IsNullOrEmpty(Divisao)))
                    {
                        Divisao = Divisao.ToUpperInvariant();
                        Sql.BeginTransaction();
                        // Example: session 7 last used yesterday becomes 8; a second confirmation
                        // today keeps 8 and only rewrites the division and date.
                        if ((Query.DataUltDivisaoTreino.Date != Hoje.Date))
                        {
                            Query.Sessao = Convert.ToInt16(Query.Sessao + 1);
                        }
                        Query.UltDivisaoTreino = Divisao;
                        Query.DataUltDivisaoTreino = Hoje;
                        Query.Alterar(false);
                        Sql.Commit();

                        ShowDialogInformation("Operação realizada com sucesso.");
                    }
                    else
                        throw new ExceptionHlp(DesktopMsg.TREINO_DIVISAO_NAOINF);
                }
            }
            catch (Exception ex)
            {
                Sql.Rollback();
                ExceptHandler(ex);
            }
            finally
            {
                LoadMsg("");
                Query = null;
            }
        }

        #endregion

        #region Eventos da Janela

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                // Grid background follows the global setting, applied after the base load.
                dtgExercicio.BackgroundColor = Global.DataGridBackgroundColor;
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Entry point for a student chosen in the base form; any failure in Preencher is reported
        /// rather than propagated.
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

        #endregion

        #region Eventos dos Controles
        private void cmbDivisao_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Divisao;

            try
            {
                // Filters only when Tag is null or not 1; Preencher holds it at 1 while it fills
                // the combo.
                if ((cmbDivisao.Tag == null) || (Convert.ToInt32(cmbDivisao.Tag) != 1))
                {
                    Divisao = cmbDivisao.Text.ToUpperInvariant();
                    // Same upper-cased division filter as Preencher, so the grid again receives a
                    // copy holding only that division's rows.
                    TableExe.DefaultView.RowFilter = "divisao = '" + Divisao + "'";
                    dtgExercicio.DataSource = TableExe.DefaultView.ToTable();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgExercicio_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                ExibeImagemExercicio();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgExercicio_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                ExibeImagemExercicio();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgExercicio_OnDataSourceChanged(object Table)
        {
            try
            {
                ExibeImagemExercicio();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgExercicio_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ExibeImagemExercicio();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void uscImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Imprimir();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void uscVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                string Divisao = cmbDivisao.Text;
                if ((!string.IsNullOrEmpty(Divisao)))
                {
                    // LastUseForm is cleared while the viewer dialog is open and set to the
                    // current time in finally, whether or not the dialog failed.
                    LastUseForm = default(DateTime);

                    VerTreinoFrm frm = new VerTreinoFrm();
                    frm.PermissionObject = "frmVerTreino";
                    frm.AlunoFichaTreino = AlunoFichaTreinoEdit;
                    frm.Divisao = Divisao;
                    // The viewer receives the full exercise table with every division, plus the
                    // chosen division name.
                    frm.ExercicioTable = TableExe;
                    frm.ShowDialog(this);
                }
                else
                    throw new ExceptionHlp(DesktopMsg.TREINO_DIVISAO_NAOINF);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                LastUseForm = DateTime.Now;
            }
        }

        /// <summary>
        /// Opens the delivery choice dialog and sends when either channel is chosen. Only UseSms is
        /// passed on, so choosing both sends by SMS alone, and choosing WhatsApp alone sends by
        /// WhatsApp.
        /// </summary>
        private void uscEnviar_Click(object sender, EventArgs e)
        {
            EnvioOpcaoFrm FrmOption = null;

            try
            {
                FrmOption = new EnvioOpcaoFrm();
                FrmOption.PermissionObject = "frmOpcaoEnvio";
                FrmOption.ShowDialog(this);
                if ((FrmOption.UseWhatsApp | FrmOption.UseSms))
                {
                    Enviar(FrmOption.UseSms);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                FrmOption = null;
            }
        }

        private void uscConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmar reports its own errors, so this catch only sees failures outside it.
                Confirmar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #endregion
    }
}
