/*
 * The training module's main window. The constructor builds the controls. On Load the window hooks
 * the MDI background for resizing and runs Carregar, which fills the header labels, applies the
 * security rules, maximizes and, when a notify interval is configured, starts a timer that polls
 * for urgent messages away from the UI thread. The rest are handlers: the title panel and edge
 * drag move and resize the window, the quick search opens a student's training sheet, and each
 * menu item opens a child window through AbrirJanela, forwards to another item's handler, or says
 * the feature is in another module.
 */
using Briviza.Gestor.Desktop.Treino.Components;
using Briviza.Gestor.Desktop.Treino.Forms.Atividade;
using Briviza.Gestor.Desktop.Treino.Forms.Avaliacao;
using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;
using Briviza.Gestor.Desktop.Treino.Forms.GymSide;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms
{
    /// <summary>
    /// Janela principal do Treino: menus do professor, avaliações, aulas, GymSide e cadastros.
    /// </summary>
    public partial class TreinoMdi : BaseMdi
    {
        #region Componentes Gráficos
        /// <summary>
        /// Controls built by InitializeComponent, which the constructor calls before any handler
        /// can run.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splHomeTop;
        private LabelCustomCmp lblVersao;
        private LabelCustomCmp lblFuncionarioPerfil;
        private PictureBoxCustomCmp picOcupacao;
        private LabelCustomCmp lblOcupacao;
        private FlowLayoutPanelCmp pnlEmpresa;
        private LabelCustomCmp lblUnidade;
        private PictureBoxCustomCmp imgMudarEmpresa;
        private LabelCustomCmp lblFuncionario;
        private PictureBoxCustomCmp imgAvatar;
        private PanelCustomCmp pnlBusca;
        private LabelCustomCmp lblBuscaDica;
        private TextBoxCustomCmp txtBusca;
        private PictureBoxCustomCmp picBusca;
        private PictureBoxCustomCmp imgLogoEmp;
        private ButtonCustomCmp btnMinimizarJanela;
        private ButtonCustomCmp btnMaximizarJanela;
        private ButtonCustomCmp btnFecharJanela;
        private PanelCustomCmp pnlFormTitle;
        private ExclamationMessageCmp uscAlerta;
        private MenuStripCmp mnuJanela;
        private ToolStripMenuItemCmp mnuProfessor;
        private ToolStripMenuItemCmp mnuProfessorCarteira;
        private ToolStripMenuItemCmp mnuProfEstagioAluno;
        private ToolStripMenuItemCmp mnuProfessorAgenda;
        private ToolStripMenuItemCmp mnuAgendaCadastro;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp8;
        private ToolStripMenuItemCmp mnuAgendaCalendarioAgend;
        private ToolStripMenuItemCmp mnuAgendaCalendarioAtiv;
        private ToolStripMenuItemCmp mnuAgendaCalendarioProgAcomp;
        private ToolStripMenuItemCmp mnuProfessorAcoes;
        private ToolStripMenuItemCmp mnuCarteiraAcoTransfProf;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp3;
        private ToolStripMenuItemCmp mnuProfessorRelatorio;
        private ToolStripMenuItemCmp mnuAval;
        private ToolStripMenuItemCmp mnuAvalCadastro;
        private ToolStripMenuItemCmp mnuAvalAgenda;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp4;
        private ToolStripMenuItemCmp mnuAvalRelatorio;
        private ToolStripMenuItemCmp mnuAula;
        private ToolStripMenuItemCmp mnuAulaCad;
        private ToolStripMenuItemCmp mnuAulaAgenda;
        private ToolStripMenuItemCmp mnuAulaReg;
        private ToolStripMenuItemCmp mnuAulaAudienciaReg;
        private ToolStripMenuItemCmp mnuAulaAudienciaHis;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp1;
        private ToolStripMenuItemCmp mnuAulaRel;
        private ToolStripMenuItemCmp mnuTelemarketing;
        private ToolStripMenuItemCmp mnuTelemAtend;
        private ToolStripMenuItemCmp mnuTelemTarefas;
        private ToolStripMenuItemCmp mnuTarefasContacAus;
        private ToolStripMenuItemCmp mnuTarefasConfAgend;
        private ToolStripMenuItemCmp mnuTarefasConfProgAcomp;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp10;
        private ToolStripMenuItemCmp mnuTelemRelat;
        private ToolStripMenuItemCmp mnuGerencial;
        private ToolStripMenuItemCmp mnuGerencialDashboard;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp9;
        private ToolStripMenuItemCmp mnuGerencialRelatorio;
        private ToolStripMenuItemCmp toolStripMenuItemCmp2;
        private ToolStripMenuItemCmp mnuGymSide;
        private ToolStripMenuItemCmp mnuGymSideAtendimento;
        private ToolStripMenuItemCmp mnuGymSideCalendario;
        private ToolStripMenuItemCmp toolStripMenuItemCmp9;
        private ToolStripMenuItemCmp mnuGymSideProgAcomp;
        private ToolStripMenuItemCmp mnuGymSideProgAcompDisp;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp5;
        private ToolStripMenuItemCmp toolStripMenuItemCmp10;
        private ToolStripMenuItemCmp mnuGymtime;
        private ToolStripMenuItemCmp mnuGymtimePortal;
        private ToolStripMenuItemCmp mnuGymtimeSite;
        private ToolStripMenuItemCmp toolStripMenuItemCmp1;
        private ToolStripMenuItemCmp mnuMensagem;
        private ToolStripMenuItemCmp mnuArquivo;
        private ToolStripMenuItemCmp mnuArqAdmin;
        private ToolStripMenuItemCmp mnuAdminFunc;
        private ToolStripMenuItemCmp mnuAdminPers;
        private ToolStripMenuItemCmp mnuAdmUnidade;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp11;
        private ToolStripMenuItemCmp mnuLogFunc;
        private ToolStripMenuItemCmp mnuArquivoExe;
        private ToolStripMenuItemCmp mnuArquivoFic;
        private ToolStripMenuItemCmp mnuArquivoRot;
        private ToolStripMenuItemCmp mnuConfigTelem;
        private ToolStripMenuItemCmp mnuConfigTelemResposta;
        private ToolStripMenuItemCmp mnuArquivoAvaliacao;
        private ToolStripMenuItemCmp mnuArquivoAvaliacaoLayout;
        private ToolStripMenuItemCmp mnuArquivoAvaliacaoLayoutBio;
        private ToolStripMenuItemCmp mnuParam;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp6;
        private ToolStripMenuItemCmp mnuFerramentas;
        private ToolStripMenuItemCmp mnuFerramEnvAreaTrab;
        private ToolStripMenuItemCmp mnuFerramAtalhoAcesso;
        private ToolStripMenuItemCmp mnuFerramAtalhoAcademia;
        private ToolStripMenuItemCmp mnuFerramAtalhoFinanceiro;
        private ToolStripMenuItemCmp mnuFerramAtalhoTotem;
        private ToolStripMenuItemCmp mnuFerramAtalhoTreino;
        private ToolStripMenuItemCmp mnuFerramAtual;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp7;
        private ToolStripMenuItemCmp mnuFerramLicenca;
        private ToolStripMenuItemCmp mnuAjuda;
        private ToolStripMenuItemCmp mnuAjudaBase;
        private ToolStripMenuItemCmp mnuAjudaContactarSuporte;
        private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp2;
        private ToolStripMenuItemCmp mnuAjudaSobre;
        private TextBoxCmp txtMenuPesquisa;
        private ToolTipCmp ttpHome;
        #endregion

        /// <summary>
        /// Indica se o operador pode cadastrar exercícios (o mesmo direito do menu de exercícios);
        /// a ficha do aluno usa para liberar a inclusão de exercício.
        /// </summary>
        public bool UseInclusaoExercicio
        {
            // True only when the exercises menu item is both enabled and visible, so it follows
            // whatever was applied to that item.
            get { return mnuArquivoExe.Enabled && mnuArquivoExe.Visible; }
        }

        public TreinoMdi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Aplicar o tema e contexto da janela principal MDI antes da exibição.
        /// </summary>
        private void Carregar()
        {
            // The title is the module name plus the formatted application version.
            Title = Global.APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, false);
            lblVersao.Text = Global.AppInf;
            Icon = Global.APP_ICON;

            // Names are shown in upper case; the profile label stays as it is when the employee
            // has no group.
            lblFuncionario.Text = Global.Funcionario.Nome.ToUpperInvariant();
            if (Global.Funcionario.Grupo != null)
            {
                lblFuncionarioPerfil.Text = Convert.ToString(Global.Funcionario.Grupo.Nome).ToUpperInvariant();
            }
            lblUnidade.Text = Global.Empresa.Nome;

            // A troca de unidade só aparece com mais de uma unidade no grupo.
            imgMudarEmpresa.Visible = Global.Empresas != null && Global.Empresas.Rows.Count > 1;

            // recurso de segurança do aplicativo
            PermissionObject = "TreinoMdi";
            // PermissionObject is assigned just above, so the rules are applied under "TreinoMdi".
            SetSecurityRules(Controls);

            // The window always opens maximized.
            SetFormState(FormStateList.MAXIMIZED);

            // Broadcast de mensagens no intervalo configurado, como na Academia.
            int Segundos = Convert.ToInt32(Global.Parametro.GetValor("SEGUNDOS_NOTIFICAR_MENSAGEM", true, "0"));
            // The parameter defaults to "0", so with no setting no timer is created and
            // tmrBroadcast stays null.
            if (Segundos > 0)
            {
                // The interval is in milliseconds: a setting of 30 gives 30000.
                tmrBroadcast = new Timer { Interval = Segundos * 1000, Enabled = true };
                // Tick fires on the UI thread, so ColetarMensagem is handed to ExecuteAsync to
                // keep the database query off that thread.
                tmrBroadcast.Tick += (s, e) => ContextHlp.ExecuteAsync(ColetarMensagem, System.Threading.ApartmentState.MTA);
            }
        }

        /// <summary>
        /// Created only when the interval parameter is above zero; ColetarMensagem disables it for
        /// the rest of the window's life after any failure.
        /// </summary>
        private Timer tmrBroadcast;
        /// <summary>
        /// True while the previous poll found urgent messages; it stops the popup from repeating on
        /// every tick.
        /// </summary>
        private bool UseAvisoBroadcast;

        /// <summary>
        /// Coleta as mensagens do operador (fora da linha da interface): uma urgente anima o menu Mensagem e
        /// é avisada uma vez.
        /// </summary>
        private void ColetarMensagem()
        {
            try
            {
                // A poll is skipped when the window is disposed or the main connection has an open
                // transaction.
                if (IsDisposed || Sql.IsTransactionActive) return;
                // Queries through SqlHlp.InstanceNotify rather than the main connection and keeps
                // only rows whose tipo is 1.
                System.Data.DataRow[] Urgentes = new FuncionarioPst { Id = Global.Funcionario.Id, SqlCustom = SqlHlp.InstanceNotify }.Notificar(true, Global.Empresa.Id).Select("tipo = 1");
                // Controls may be touched only on the UI thread, so the result is marshalled with
                // BeginInvoke, and only while the window handle exists.
                if (IsHandleCreated && !IsDisposed) BeginInvoke((Action)(() =>
                {
                    mnuMensagem.UseBackgroundImageAnimation = Urgentes.Length > 0;
                    // Shows the first urgent message's text once for each run of polls that find
                    // urgent messages: polls that find, find, find none, find give popups on the
                    // first and the fourth.
                    if (Urgentes.Length > 0 && !UseAvisoBroadcast) ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": NOVA MENSAGEM", Convert.ToString(Urgentes[0]["notificacao"]));
                    UseAvisoBroadcast = Urgentes.Length > 0;
                }));
            }
            catch (Exception ex)
            {
                // Any error stops polling for good; the error is shown only when stack traces are
                // enabled.
                tmrBroadcast.Enabled = false;
                if (ContextHlp.UseShowStackTrace) ExceptHandler(ex);
            }
        }

        private void AbrirJanela(BaseFrm Janela, string Nome)
        {
            // The name and the permission key are the same string, so a window's rights are looked
            // up by the name given here, such as "frmFichaTreino".
            Janela.Name = Nome;
            Janela.PermissionObject = Nome;
            ShowChieldForm(Janela);
        }

        #region Events & Handlers

        private void HomeMdi_Load(object sender, EventArgs e)
        {
            try
            {
                // The MDI client area is one of the form's controls; its mouse events are hooked
                // so that dragging near its edges resizes the window.
                foreach (Control ctl in Controls)
                {
                    if (ctl is MdiClient)
                    {
                        MdiClientContainer = (MdiClient)ctl;
                        MdiClientContainer.MouseDown += HomeMdi_MouseDown;
                        MdiClientContainer.MouseMove += HomeMdi_MouseMove;
                        MdiClientContainer.MouseUp += HomeMdi_MouseUp;
                        // Only the first MdiClient found is hooked.
                        break;
                    }
                }

                // Carregar runs after the hookup; a failure in either step goes to ExceptHandler
                // instead of stopping the load.
                Carregar();
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void HomeMdi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing always asks first; answering no cancels the close.
                if (ShowDialogQuestion(DesktopMsg.USE_ENCERRAR_APLICACAO) == DialogResult.Yes)
                {
                    // Each shutdown step has its own empty catch, so a failing connection close
                    // still lets Program.Exit run.
                    try { if (Sql != null) Sql.Close(); } catch { }
                    try { Program.Exit(); } catch { }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void HomeMdi_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A resize starts only with the left button, and only when MouseMove has already
                // set one of the resize cursors.
                IsResizeStarted = (e.Button == MouseButtons.Left &&
                    (Cursor == Cursors.SizeNS || Cursor == Cursors.SizeWE || Cursor == Cursors.SizeNWSE));
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void HomeMdi_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Width in pixels of the right-edge band that switches to the horizontal resize
                // cursor.
                const int rootDistance = 10;
                // The cursor is reset on every move, so it returns to normal once the pointer
                // leaves the bands.
                Cursor = Cursors.Default;
                // The bottom band is 110 pixels tall: with Height 800 the vertical cursor shows
                // when Y is above 690.
                if (e.Y > Height - rootDistance - 100) { Cursor = Cursors.SizeNS; }
                // The right band is the last 10 pixels, below the top 100; where it overlaps the
                // bottom band it wins.
                if ((e.X > Width - rootDistance) & (e.Y > 100)) { Cursor = Cursors.SizeWE; }
                // Dragging resizes only in the normal state, not when maximized or minimized.
                if (IsResizeStarted & FormState == FormStateList.NORMAL & e.Button == MouseButtons.Left)
                {
                    Cursor = Cursors.SizeNWSE;
                    // The new size is the pointer position in the coordinates of the control that
                    // raised the event.
                    Height = e.Y;
                    Width = e.X;
                    Refresh();
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        /// <summary>
        /// Releasing any button ends the resize.
        /// </summary>
        private void HomeMdi_MouseUp(object sender, MouseEventArgs e) { IsResizeStarted = false; }

        /// <summary>
        /// A busca rápida fica centralizada e some em janelas estreitas.
        /// </summary>
        private void TreinoMdi_Resize(object sender, EventArgs e)
        {
            // Resize can arrive before pnlBusca has been created.
            if (pnlBusca == null) { return; }
            // Centred: with a client width of 1200 and a 400-pixel panel, Left is 400.
            pnlBusca.Left = (ClientSize.Width - pnlBusca.Width) / 2;
            // Hidden below 1000 pixels of client width.
            pnlBusca.Visible = ClientSize.Width >= 1000;
        }

        private void pnlFormTitle_MouseDown(object sender, MouseEventArgs e)
        {
            IsMoveStarted = true;
            // Remembers where in the title panel the press happened; the capture keeps move events
            // coming when the pointer runs off the panel.
            DragAt = new Point(e.X, e.Y);
            ((Control)sender).Capture = true;
        }

        private void pnlFormTitle_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor = Cursors.SizeAll;
                if (IsMoveStarted & FormState == FormStateList.NORMAL)
                {
                    // The window moves by the pointer's offset from the press point: pressed at X
                    // 50 and now at 70 moves it 20 pixels right, which puts the pointer back at 50
                    // relative to the panel.
                    Left = e.X + Left - DragAt.X;
                    Top = e.Y + Top - DragAt.Y;
                }
                else
                {
                    // Outside a drag, or when not in the normal state, the press point just
                    // follows the pointer.
                    DragAt = new Point(e.X, e.Y);
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void pnlFormTitle_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the move and releases the capture.
            IsMoveStarted = false;
            ((Control)sender).Capture = false;
        }

        /// <summary>
        /// The split container area always shows the default cursor.
        /// </summary>
        private void splHomeTop_MouseMove(object sender, MouseEventArgs e) { Cursor = Cursors.Default; }

        private void btnCloseForm_Click(object sender, EventArgs e) { Close(); }

        private void btnMaximizeForm_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles between maximized and normal; a minimized window goes to maximized.
                SetFormState(FormState == FormStateList.MAXIMIZED ? FormStateList.NORMAL : FormStateList.MAXIMIZED);
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void btnMinimizeForm_Click(object sender, EventArgs e)
        {
            try { SetFormState(FormStateList.MINIMIZED); }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void imgMudarEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                // Same test as the icon's visibility in Carregar; with a single unit the click
                // does nothing.
                if (Global.Empresas != null && Global.Empresas.Rows.Count > 1)
                {
                    EmpresaContextoEditorFrm edtFrmEmp = new EmpresaContextoEditorFrm();
                    edtFrmEmp.EmpresaId = Global.Empresa.Id;
                    edtFrmEmp.TableEmp = Global.Empresas;
                    edtFrmEmp.ShowDialog(this);
                    // Only a confirmed choice changes the context; cancelling leaves everything as
                    // it was.
                    if (edtFrmEmp.Salvou)
                    {
                        // Global.Empresa is replaced first, then its group is loaded and the
                        // parameters reloaded, so those steps see the new unit.
                        Global.Empresa = new Library.Business.Classes.Administracao.EmpresaPst(edtFrmEmp.EmpresaId);
                        Global.Empresa.EmpresaGrupo.Carregar();
                        Global.RecarregarParametro();
                        lblUnidade.Text = Global.Empresa.Nome;
                        // Runs only after the new unit, group and parameters are in place.
                        CloseChieldForm();
                    }
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void picOcupacao_Click(object sender, EventArgs e)
        {
            // A ocupação é dos alunos em treino: abre o estágio dos alunos.
            mnuProfEstagioAluno_Click(sender, e);
        }

        #region Busca Rapida

        private void lblBuscaDica_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The hint label sits over the text box; hovering swaps them and focuses the box
                // for typing.
                lblBuscaDica.Visible = false;
                txtBusca.BringToFront();
                txtBusca.Focus();
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void txtBusca_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // A box with text stays in front with focus; an empty one goes back under the
                // hint.
                if (txtBusca.IsFilled)
                {
                    lblBuscaDica.Visible = false;
                    txtBusca.BringToFront();
                    txtBusca.Focus();
                }
                else
                {
                    lblBuscaDica.Visible = true;
                    lblBuscaDica.BringToFront();
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        /// <summary>
        /// A busca rápida procura o aluno pelo nome e abre a sua ficha de treino.
        /// </summary>
        private void picBusca_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtBusca.IsFilled)
                {
                    // The search opens already filtered by the typed text.
                    AlunoPesquisaFrm Pesquisa = new AlunoPesquisaFrm(false) { PreFiltro = txtBusca.Text, UseManterJanela = false };
                    Pesquisa.ShowDialog(this);

                    // Cancelling the search opens nothing, but the box is still cleared below.
                    if (Pesquisa.Selecionou)
                    {
                        // Opens the chosen student's sheet for editing, passing the search's
                        // selection on as it is.
                        AbrirJanela(new AlunoFichaTreinoEditorFrm() { ObjectSelectedList = Pesquisa.ObjectSelectedList, FormActionType = FormActionTypeList.Edit }, "frmAlunoFichaTreinoEditor");
                    }

                    // The text and the hint are reset whether or not a student was chosen.
                    txtBusca.Text = "";
                    lblBuscaDica.Visible = true;
                    lblBuscaDica.BringToFront();
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void txtBusca_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the hint and the box in step while typing and when the text is cleared in
                // code.
                lblBuscaDica.Visible = !txtBusca.IsFilled;
                if (txtBusca.IsFilled) { txtBusca.BringToFront(); } else { lblBuscaDica.BringToFront(); }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        /// <summary>
        /// Enter in the box runs the same search as clicking the magnifier picture.
        /// </summary>
        private void txtBusca_KeyUp(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) picBusca_Click(picBusca, e); }

        #endregion

        #region Professor

        private void mnuCarteiraPrf_Click(object sender, EventArgs e)
        {
            // Opens the professor portfolio editor in edit mode.
            AbrirJanela(new CarteiraProfessorEditorFrm() { FormActionType = FormActionTypeList.Edit }, "frmCarteiraProfessorEditor");
        }

        private void mnuCarteiraAcoTransfProf_Click(object sender, EventArgs e)
        {
            // A transferência de alunos entre professores é feita na carteira do professor.
            mnuCarteiraPrf_Click(sender, e);
        }

        /// <summary>
        /// O estágio é de um aluno: escolhido na pesquisa de alunos, abre a sua progressão.
        /// </summary>
        private void mnuProfEstagioAluno_Click(object sender, EventArgs e)
        {
            try
            {
                Library.Business.Classes.Fitness.AlunoPst Aluno = EscolherAluno();
                if (Aluno == null) return;
                // MdiChildren returns an array, so closing inside the loop doesn't change what is
                // iterated; an open stage window of another student is closed first.
                foreach (Form Aberta in MdiChildren) if (Aberta is AlunoEstagioFrm) Aberta.Close();
                AbrirJanela(new AlunoEstagioFrm(true) { AlunoEdit = Aluno }, "frmAlunoEstagio");
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        /// <summary>
        /// O aluno escolhido na pesquisa de alunos (nulo quando nenhum é escolhido).
        /// </summary>
        private Library.Business.Classes.Fitness.AlunoPst EscolherAluno()
        {
            // Modal search; only Selecionou and the first selected id are read afterwards.
            AlunoPesquisaFrm Pesquisa = new AlunoPesquisaFrm(false) { UseManterJanela = false };
            Pesquisa.ShowDialog(this);
            // The returned object carries only the Id; callers that need more must load it.
            return Pesquisa.Selecionou ? new Library.Business.Classes.Fitness.AlunoPst { Id = Convert.ToInt32(Pesquisa.ObjectSelectedList[0]) } : null;
        }

        private void mnuAgendaCadastro_Click(object sender, EventArgs e)
        {
            // Insert mode opens the agenda editor on a blank record.
            AbrirJanela(new ProgAcompAgendaEditorFrm() { FormActionType = FormActionTypeList.Insert }, "frmProgAcompAgendaEditor");
        }

        /// <summary>
        /// Several items forward here: the agenda calendar, evaluation scheduling, agenda
        /// confirmation and the GymSide calendar all open this same editor.
        /// </summary>
        private void mnuAgendaCalendarioAgend_Click(object sender, EventArgs e) { mnuAgendaCadastro_Click(sender, e); }

        /// <summary>
        /// Forwards to the class schedule editor.
        /// </summary>
        private void mnuAgendaCalendarioAtiv_Click(object sender, EventArgs e) { mnuAulaCad_Click(sender, e); }

        /// <summary>
        /// Forwards to the student follow-up program editor.
        /// </summary>
        private void mnuAgendaCalendarioProgAcomp_Click(object sender, EventArgs e) { mnuGymSideProgAcomp_Click(sender, e); }

        private void mnuCarteiraRel_Click(object sender, EventArgs e)
        {
            // The portfolio and class report items both open this RelatorioFrm; the report is then
            // chosen inside it.
            AbrirJanela(new RelatorioFrm(), "frmTreinoRelatorio");
        }

        #endregion

        #region Avaliação

        private void mnuAvalCadastro_Click(object sender, EventArgs e)
        {
            AbrirJanela(new AvaliacaoEditorFrm() { FormActionType = FormActionTypeList.Insert }, "frmAvaliacaoEditor");
        }

        private void mnuAvalAgenda_Click(object sender, EventArgs e) { mnuAgendaCadastro_Click(sender, e); }

        /// <summary>
        /// Shows the other-module message instead of opening a window.
        /// </summary>
        private void mnuAvalRelatorio_Click(object sender, EventArgs e) { NaoDisponivel(mnuAvalRelatorio); }

        #endregion

        #region Aula

        private void mnuAulaCad_Click(object sender, EventArgs e)
        {
            AbrirJanela(new HorarioAulaEditorFrm() { FormActionType = FormActionTypeList.Insert }, "frmHorarioAulaEditor");
        }

        private void mnuAulaAgenda_Click(object sender, EventArgs e) { mnuAulaCad_Click(sender, e); }

        private void mnuAulaAudienciaReg_Click(object sender, EventArgs e)
        {
            // The same window in two modes: false here for registering attendance, true in the
            // history item below.
            AbrirJanela(new AudienciaAulaFrm(false), "frmAudienciaAulaReg");
        }

        private void mnuAulaAudienciaHis_Click(object sender, EventArgs e)
        {
            AbrirJanela(new AudienciaAulaFrm(true), "frmAudienciaAulaHis");
        }

        /// <summary>
        /// Class reports are in the same RelatorioFrm as the portfolio report.
        /// </summary>
        private void mnuAulaRel_Click(object sender, EventArgs e) { mnuCarteiraRel_Click(sender, e); }

        #endregion

        #region Telemarketing e Gerencial

        /// <summary>
        /// These items only show the other-module message.
        /// </summary>
        private void mnuTelemAtend_Click(object sender, EventArgs e) { NaoDisponivel(mnuTelemAtend); }

        private void mnuTarefasContacAus_Click(object sender, EventArgs e) { NaoDisponivel(mnuTarefasContacAus); }

        private void mnuTarefasConfAgend_Click(object sender, EventArgs e) { mnuAgendaCadastro_Click(sender, e); }

        /// <summary>
        /// Confirming follow-up tasks opens the GymSide attendance flow, which starts by choosing a
        /// student.
        /// </summary>
        private void mnuTarefasConfProgAcomp_Click(object sender, EventArgs e) { mnuGymSideAtendimento_Click(sender, e); }

        private void mnuTelemRelat_Click(object sender, EventArgs e) { NaoDisponivel(mnuTelemRelat); }

        private void mnuGerencialDashboard_Click(object sender, EventArgs e) { NaoDisponivel(mnuGerencialDashboard); }

        private void mnuGerencialRelatorio_Click(object sender, EventArgs e) { NaoDisponivel(mnuGerencialRelatorio); }

        #endregion

        #region GymSide

        /// <summary>
        /// O atendimento é o histórico das fases de um aluno: escolhido na pesquisa de alunos, abre as suas fases.
        /// </summary>
        private void mnuGymSideAtendimento_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing opens when the student search is cancelled.
                Library.Business.Classes.Fitness.AlunoPst Aluno = EscolherAluno();
                if (Aluno == null) return;
                // A history still open is another student's: it gives way to the chosen one's.
                foreach (Form Aberta in MdiChildren) if (Aberta is ProgAcompAlunoFaseFrm) Aberta.Close();
                // UseAlterar is on so that phases can be opened for attendance from the history.
                AbrirJanela(new ProgAcompAlunoFaseFrm() { UseAlterar = true, AlunoEdit = Aluno }, "frmProgAcompAlunoFase");
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuGymSideCalendario_Click(object sender, EventArgs e) { mnuAgendaCadastro_Click(sender, e); }

        private void mnuGymSideProgAcomp_Click(object sender, EventArgs e)
        {
            // Insert mode opens the student follow-up program editor on a new record.
            AbrirJanela(new ProgAcompAlunoEditorFrm() { FormActionType = FormActionTypeList.Insert }, "frmProgAcompAlunoEditor");
        }

        private void mnuGymSideProgAcompDisp_Click(object sender, EventArgs e)
        {
            // Program definitions open in insert mode.
            AbrirJanela(new ProgAcompEditorFrm() { FormActionType = FormActionTypeList.Insert }, "frmProgAcompEditor");
        }

        /// <summary>
        /// Both links read their address from a parameter; an empty parameter does nothing.
        /// </summary>
        private void mnuGymtimePortal_Click(object sender, EventArgs e) { AbrirEndereco("URL_GYMTIME_PORTAL"); }

        private void mnuGymtimeSite_Click(object sender, EventArgs e) { AbrirEndereco("URL_GYMTIME_SITE"); }

        private void mnuMensagem_Click(object sender, EventArgs e)
        {
            // The list shows only messages of the logged-in employee with status "AT". Busca and
            // Editor are factories, so the query and the send editor are built when the list asks
            // for them, using the Global values of that moment.
            AbrirJanela(new BroadcastFrm { Busca = () => new BroadcastPst { Filters = new List<BaseMdl.Filter> {
                new BaseMdl.Filter("[funcionario_id]", BaseMdl.FilterModeEnm.Equal, Global.Funcionario.Id), new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT") } },
                Editor = () => new BroadcastEnvioEditorFrm { Busca = Tipo => BroadcastPst.BuscarDestinatario((int)Tipo, Global.Empresa.Id), Envio = BroadcastPst.Enviar(Global.Empresa, Global.Funcionario) } }, "frmBroadcast");
        }

        #endregion

        #region Arquivo

        /// <summary>
        /// Administration items only show the other-module message.
        /// </summary>
        private void mnuAdminFunc_Click(object sender, EventArgs e) { NaoDisponivel(mnuAdminFunc); }

        private void mnuAdminPers_Click(object sender, EventArgs e) { NaoDisponivel(mnuAdminPers); }

        private void mnuAdmUnidade_Click(object sender, EventArgs e) { NaoDisponivel(mnuAdmUnidade); }

        private void mnuLogFunc_Click(object sender, EventArgs e) { NaoDisponivel(mnuLogFunc); }

        private void mnuArquivoExe_Click(object sender, EventArgs e)
        {
            // New exercise; UseInclusaoExercicio follows the rights on this same menu item.
            AbrirJanela(new ExercicioTreinoEditorFrm() { FormActionType = FormActionTypeList.Insert }, "frmExercicioTreinoEditor");
        }

        private void mnuArquivoFic_Click(object sender, EventArgs e)
        {
            // true opens the template search as an MDI child.
            AbrirJanela(new FichaTreinoFrm(true), "frmFichaTreino");
        }

        /// <summary>
        /// A rotina escolhida na lista das rotinas da unidade abre para edição; sem escolha, a janela abre para uma nova.
        /// </summary>
        private void mnuArquivoRot_Click(object sender, EventArgs e)
        {
            try
            {
                // Lists the non-'EX' routines of the current unit, with codigo_externo as the code
                // and descricao as the text.
                AjudaContextoFrm Pesquisa = new AjudaContextoFrm("Rotina de Treino", true)
                {
                    DataSource = new RotinaTreinoPst()
                    {
                        Filters = new List<BaseMdl.Filter>()
                        {
                            new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.Id),
                            new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Custom)
                        }
                    },
                    DataFieldCod = "codigo_externo",
                    DataFieldText = "descricao"
                };
                // Modal; the editor opens below whether or not a routine was picked.
                Pesquisa.ShowDialog(this);
                // Without a choice the selection is null and the mode is Insert; with one, the
                // selection goes to the editor in Edit mode.
                AbrirJanela(new RotinaTreinoEditorFrm() { ObjectSelectedList = Pesquisa.Selecionou ? Pesquisa.ObjectSelectedList : null, FormActionType = Pesquisa.Selecionou ? FormActionTypeList.Edit : FormActionTypeList.Insert }, "frmRotinaTreinoEditor");
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        /// <summary>
        /// Reports the text of mnuConfigTelemResposta, whichever item raised the event.
        /// </summary>
        private void mnuArquivoResp_Click(object sender, EventArgs e) { NaoDisponivel(mnuConfigTelemResposta); }

        /// <summary>
        /// Uses the clicked item's own text, so one handler can serve any item wired to it; sender
        /// must be a ToolStripItem.
        /// </summary>
        private void mnuArquivoAvaliacaoLayout_Click(object sender, EventArgs e) { NaoDisponivel((ToolStripItem)sender); }

        private void mnuParam_Click(object sender, EventArgs e) { NaoDisponivel(mnuParam); }

        #endregion

        #region Ferramentas e Ajuda

        /// <summary>
        /// Each shortcut item passes its script file name to AtualizarAtalho.
        /// </summary>
        private void mnuFerramAtalhoAcesso_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Acesso.vbs"); }

        private void mnuFerramAtalhoAcademia_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Academia.vbs"); }

        private void mnuFerramAtalhoFinanceiro_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Financeiro.vbs"); }

        private void mnuFerramAtalhoTotem_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Totem.vbs"); }

        private void mnuFerramAtalhoTreino_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Treino.vbs"); }

        private void mnuFerramAtual_Click(object sender, EventArgs e)
        {
            // Passes the version published for this company's external code together with the
            // running version.
            try { ComponentsHlp.UpdateCheck(new Library.Automation.Classes.Helpers.SincHlp().ObterVersaoEmpresa(Global.Empresa.CodigoExterno), FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true)); }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuFerramLicenca_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the current unit's licence in a modal window.
                LicenceFrm frmLicence = new LicenceFrm();
                frmLicence.EmpresaId = Global.Empresa.Id;
                frmLicence.EmpresaNome = Global.Empresa.Nome;
                frmLicence.Licenca = Global.Empresa.Licenca;
                frmLicence.ShowDialog(this);
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuAjudaBase_Click(object sender, EventArgs e) { AbrirEndereco("URL_AJUDA_TREINO"); }

        private void mnuAjudaContactarSuporte_Click(object sender, EventArgs e)
        {
            try
            {
                // Support contacts come from parameters and are empty when not set; unlike
                // AbrirJanela, this sets the name and the permission key directly.
                ShowChieldForm(new SuporteFrm()
                {
                    Name = "frmSuporte",
                    PermissionObject = "frmSuporte",
                    EMailSuporte = Global.Parametro.GetValor("SUPPORT_MAIL", true, ""),
                    TelSuporte = Global.Parametro.GetValor("SUPPORT_TEL", true, "")
                });
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuAjudaSobre_Click(object sender, EventArgs e)
        {
            // About box: application info and manufacturer on separate lines.
            ShowDialogInformation(Global.AppInf + ContextHlp.NEW_LINE + ContextHlp.APP_MANUFACTURER);
        }

        private void AtualizarAtalho(string Atalho)
        {
            // Passes "Web" when temporary settings are in use, otherwise an empty string.
            try { ContextHlp.UpdateShortcut(Atalho, ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        /// <summary>
        /// Abre no navegador o endereço guardado no parâmetro; vazio não faz nada.
        /// </summary>
        private void AbrirEndereco(string Parametro)
        {
            try
            {
                // The parameter is read with an empty default, so a missing one counts as empty.
                string Url = Global.Parametro.GetValor(Parametro, true, "");
                if (!string.IsNullOrEmpty(Url))
                {
                    // Process.Start with a URL opens it with the system's default handler.
                    System.Diagnostics.Process.Start(Url);
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        /// <summary>
        /// Janelas de relatório e de administração são dos aplicativos Academia e Financeiro.
        /// </summary>
        private void NaoDisponivel(ToolStripItem Item)
        {
            // The item's own text is quoted in the message.
            ShowDialogInformation("\"" + Item.Text + "\" está disponível no módulo Academia.");
        }

        #endregion

        #endregion
    }
}
