/*
 * Runs the main MDI window: it starts hidden, and on Load it wires mouse handlers to the MDI
 * client area, fills the header from the logged-in employee and company, applies permission rules
 * and starts a fade-in timer. When SEGUNDOS_NOTIFICAR_MENSAGEM is positive, two Windows Forms
 * timers poll the notification query through one cached operator object. Each poll hands its
 * result to the UI thread with BeginInvoke, which animates a menu item and shows a popup. The
 * shared flags UseAvisoBroadcast and UseAvisoTarefa carry between ticks, so a popup appears once
 * per pending batch instead of on every tick. Closing asks for confirmation before ending the
 * program.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    public partial class AcademiaMdi : BaseMdi
    {

        #region Variáveis
        /// <summary>
        /// Atividades para tarefas
        /// </summary>
        private bool UseAvisoTarefa;
        /// <summary>
        /// Atividades para broadcast
        /// </summary>
        private bool UseAvisoBroadcast;
        /// <summary>
        /// Avisos para caixa
        /// </summary>
        private bool UseAvisoCaixa;

        /// <summary>
        /// Funcionário logado na tela
        /// </summary>
        private FuncionarioPst Operador;

        /// <summary>
        /// Tarefas para o usuário
        /// </summary>
        private DataTable[] Tarefas;
        #endregion

        #region Construtores

        /// <summary>
        /// Takes no arguments; the employee, company and parameters are all read later from Global,
        /// in Carregar, which runs from the Load handler and not from here.
        /// </summary>
        public AcademiaMdi()
        {
            InitializeComponent();
            // A janela começa transparente; o efeito de carregamento a exibe depois do Load.
            Opacity = 0;
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Aplica o contexto do usuário e da unidade na janela principal.
        /// </summary>
        private void Carregar()
        {
            // Title is built once and copied into Text, so the caption and Title always match
            // right after loading.
            Title = Global.APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true);
            Text = Title;
            // Split(' ')[0] keeps the text before the first space, so a two-word name is greeted
            // by its first word only; a name that starts with a space gives an empty first part.
            lblFuncionario.Text = "Bem vindo, " + FormatterHlp.Abbreviate(Global.Funcionario.Nome.Split(' ')[0], 0, true);
            // Cargo wins over Grupo. When Cargo is null, Grupo must be set, or this line throws;
            // the exception goes to the catch in HomeMdi_Load and the rest of Carregar is skipped,
            // though the window still fades in.
            lblFuncionarioPerfil.Text = Global.Funcionario.Cargo != null ? Global.Funcionario.Cargo.Nome.ToUpperInvariant() : Global.Funcionario.Grupo.Nome.ToUpperInvariant();

            // Stays null unless a photo is found, and the null check below uses that to choose
            // between the stored logo and the employee's photo.
            Image imgAvatarLogo = null;
            try
            {
                // An Id of 0 or less counts as no photo, so no fetch is tried for it.
                if (Global.Funcionario.Foto != null && Global.Funcionario.Foto.Id > 0)
                {
                    // Any failure while fetching the replica is swallowed by the empty catch,
                    // leaving imgAvatarLogo null so the logo is shown instead of an error.
                    imgAvatarLogo = Global.Funcionario.ObterReplicaFoto(new ArquivoPst(Global.Funcionario.Foto.Id));
                }
            }
            catch { }

            if (imgAvatarLogo == null)
            {
                imgAvatar.Image = Properties.Resources.Logotipo;
            }
            else
            {
                imgAvatar.RoundImage(imgAvatarLogo);
            }

            lblUnidade.Text = Global.Empresa.Nome;
            // The prefix reflects Global.UsePivot, for example "WEB" followed by the formatted
            // version when it is true and "LOCAL" otherwise.
            lblVersao.Text = (Global.UsePivot ? "WEB" : "LOCAL") + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true);
            Icon = Properties.Resources.Icon;
            // Copies the menu strip's colour so the alert area blends into the menu bar next to
            // it.
            uscAlerta.BackColor = mnuJanela.BackColor;

            // Segurança: as regras do grupo habilitam ou escondem os menus.
            PermissionObject = "AcademiaMdi";
            // PermissionObject is assigned on the line above, just before the rules are applied to
            // every control on the form.
            SetSecurityRules(Controls);

            // Only the exact string "1" enables the item; any other value, including an empty or
            // missing setting, leaves it disabled. Being assigned after SetSecurityRules, this
            // line has the last word on that item's Enabled state.
            mnuFerramAtual.Enabled = (ContextHlp.GetSettings(SettingKeyList.Merchant) == "1");
            mnuJanela.CheckWordAlias(null);

            // Broadcast de mensagens e aviso de tarefas, no intervalo configurado.
            int Segundos = Convert.ToInt32(Global.Parametro.GetValor("SEGUNDOS_NOTIFICAR_MENSAGEM", true, "0"));
            // A value of 0, the default passed to GetValor, or any negative value starts neither
            // timer, so no notification query ever runs.
            if (Segundos > 0)
            {
                // Both timers share one interval; with 30 seconds configured, each ticks every 30
                // * 1000 = 30000 ms, independently of the other.
                tmrBroadcast = new System.Windows.Forms.Timer();
                tmrBroadcast.Tick += new EventHandler(tmrBroadcast_Tick);
                tmrBroadcast.Interval = Segundos * 1000;
                tmrBroadcast.Enabled = true;

                tmrTarefas = new System.Windows.Forms.Timer();
                tmrTarefas.Tick += new EventHandler(tmrTarefas_Tick);
                tmrTarefas.Interval = Segundos * 1000;
                tmrTarefas.Enabled = true;
            }

            // The dropdown is built only while the field is null, so a repeated Carregar call
            // doesn't add a second Sair item.
            if (mnuPerfil == null)
            {
                mnuPerfil = new ToolStripDropDown();
                mnuPerfil.AutoClose = true;
                mnuPerfil.BackColor = ThemeHlp.SelectedMenuBackColor;

                ToolStripMenuItem Sair = new ToolStripMenuItem("Sair");
                Sair.ForeColor = ThemeHlp.MenuForeColor;
                // The Sair item ends the program directly through Program.Exit.
                Sair.Click += delegate { Program.Exit(); };
                mnuPerfil.Items.Add(Sair);
            }
        }

        /// <summary>
        /// Exibe os slides da página inicial, caso tenha.
        /// </summary>
        private void ExibirSlide()
        {
            // Keeps any background image already set and falls back to the centred logo only when
            // there is none.
            if (BackgroundImage == null)
            {
                BackgroundImage = Properties.Resources.LogotipoAcademia;
                BackgroundImageLayout = ImageLayout.Center;
            }
        }

        /// <summary>
        /// Carrega o operador com a conexão de notificação (uma vez), para as consultas dos timers.
        /// </summary>
        private FuncionarioPst ObterOperador()
        {
            // Built on first use and reused by every later tick of both timers. It is a separate
            // object from Global.Funcionario, so giving it the notification connection through
            // SqlCustom leaves the global employee's connection unchanged.
            if (Operador == null)
            {
                Operador = new FuncionarioPst
                {
                    Id = Global.Funcionario.Id,
                    Nome = Global.Funcionario.Nome,
                    CodigoExterno = Global.Funcionario.CodigoExterno,
                    SqlCustom = SqlHlp.InstanceNotify
                };
            }
            return Operador;
        }

        /// <summary>
        /// Coleta mensagens para exibição em forma de broadcast.
        /// </summary>
        private void ColetarMensagem()
        {
            DataTable Tabela = null;

            try
            {
                // A tick that falls while a transaction is active on Sql, or after the form is
                // disposed, does nothing; the next tick tries again.
                if (!IsDisposed && !Sql.IsTransactionActive)
                {
                    Tabela = ObterOperador().Notificar(true, Global.Empresa.Id);

                    // A consulta roda fora da linha da interface; o menu e o aviso são entregues a ela,
                    // com a tabela como argumento (o finally abaixo limpa a variável).
                    if (IsHandleCreated && !IsDisposed) BeginInvoke((Action<DataTable>)(Tabela =>
                    {
                        // Trace over ticks: rows with tipo 1 animate the menu and show a popup,
                        // then set the flag; the next tick with such rows only keeps animating; a
                        // tick without them clears the flag and stops the animation; the next new
                        // message shows a popup again.
                        if (Tabela != null && Tabela.Rows.Count > 0 && Tabela.Select("tipo = 1").Length > 0)
                        {
                            mnuMensagem.UseBackgroundImageAnimation = true;

                            if (!UseAvisoBroadcast)
                            {
                                // The popup shows the notificacao column of the first row whose
                                // tipo is 1, even when several such rows arrive.
                                ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": NOVA MENSAGEM", Convert.ToString(Tabela.Select("tipo = 1")[0]["notificacao"]));
                                UseAvisoBroadcast = true;
                            }
                        }
                        else
                        {
                            UseAvisoBroadcast = false;
                            mnuMensagem.UseBackgroundImageAnimation = false;
                        }
                    }), Tabela);
                }
            }
            catch (Exception ex)
            {
                // After one failure the broadcast timer stays disabled, so message polling stops.
                // The error is shown only when UseShowStackTrace is on and is otherwise dropped.
                tmrBroadcast.Enabled = false;
                if (ContextHlp.UseShowStackTrace) { ExceptHandler(ex); }
            }
            finally
            {
                Tabela = null;
            }
        }

        /// <summary>
        /// Coleta as tarefas do operador (notificações que não são broadcast) e avisa uma vez por lote.
        /// </summary>
        private void NotificarTarefas()
        {
            try
            {
                if (!IsDisposed && !Sql.IsTransactionActive)
                {
                    // The field is replaced with a new one-element array on every tick, so it
                    // holds only the latest result.
                    Tarefas = new DataTable[] { ObterOperador().Notificar(false, Global.Empresa.Id) };

                    // Worked out before BeginInvoke and captured by the delegate, so the UI code
                    // reads the same value this tick saw. A null table counts as nothing pending.
                    bool Pendente = Tarefas[0] != null && Tarefas[0].Rows.Count > 0;
                    // O menu e o aviso são entregues à linha da interface, como em ColetarMensagem; o
                    // aviso é marcado lá, depois de exibido.
                    if (IsHandleCreated && !IsDisposed) BeginInvoke((Action<DataTable[]>)(Tarefas =>
                    {
                        // Unlike ColetarMensagem, the animation follows Pendente directly on every
                        // tick.
                        mnuTelemTarefas.UseBackgroundImageAnimation = Pendente;

                        // The popup fires only on the change from nothing pending to pending:
                        // ticks with pending rows as false, true, true, false, true show it on the
                        // second and fifth ticks only.
                        if (Pendente && !UseAvisoTarefa)
                        {
                            // Only the first row's notificacao is shown, however many tasks are
                            // pending.
                            ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": TAREFAS", Convert.ToString(Tarefas[0].Rows[0]["notificacao"]));
                        }
                        // Set on every tick, so an empty result re-arms the popup for the next
                        // batch.
                        UseAvisoTarefa = Pendente;
                    }), Tarefas);
                }
            }
            catch (Exception ex)
            {
                // As with broadcasts, one failure turns task polling off.
                tmrTarefas.Enabled = false;
                if (ContextHlp.UseShowStackTrace) { ExceptHandler(ex); }
            }
        }

        /// <summary>
        /// The loop stops at the first MdiClient found, hooks the form's mouse handlers to it and
        /// stores it in MdiClientContainer; any further MdiClient controls would be left unhooked.
        /// </summary>
        private void HomeMdi_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (Control ctl in Controls)
                {
                    if (ctl is MdiClient)
                    {
                        ((MdiClient)ctl).MouseDown += HomeMdi_MouseDown;
                        ((MdiClient)ctl).MouseMove += HomeMdi_MouseMove;
                        ((MdiClient)ctl).MouseUp += HomeMdi_MouseUp;
                        MdiClientContainer = (MdiClient)ctl;
                        break;
                    }
                }

                // Carregar runs before ExibirSlide, so if Carregar throws, the background fallback
                // is skipped as well.
                Carregar();
                ExibirSlide();
            }
            catch (Exception ex) { ExceptHandler(ex); }
            finally
            {
                // Mesmo com falha no carregamento a janela aparece.
                tmrFadeLoad = new System.Windows.Forms.Timer();
                tmrFadeLoad.Tick += tmrFadeLoad_Tick;
                // A 20 ms interval gives about 50 ticks per second to drive the fade-in.
                tmrFadeLoad.Interval = 20;
                tmrFadeLoad.Enabled = true;
            }
        }

        private void HomeMdi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The question appears for every close, whatever the close reason, because
                // e.CloseReason is not checked.
                if (ShowDialogQuestion(DesktopMsg.USE_ENCERRAR_APLICACAO) == DialogResult.Yes)
                {
                    // Each cleanup step has its own empty catch, so a failed Sql.Close doesn't
                    // stop Program.Exit, and neither error reaches the user.
                    try { if (Sql != null) { Sql.Close(); } } catch { }
                    try { Program.Exit(); } catch { }
                }
                else
                {
                    // Cancelling keeps the window open; no cleanup has run on this path.
                    e.Cancel = true;
                }
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        #endregion

        #region Componentes Gráficos
        /// <summary>
        /// This container holds the non-visual components (the timers and the tooltip), which have
        /// no parent control to dispose of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds tooltips for the window's controls and is one of the non-visual components kept in
        /// the container above.
        /// </summary>
        private Library.Components.Windows.Common.ToolTipCmp ttpHome;
        private System.Windows.Forms.SplitContainer splHomeTop;
        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread. Handlers can update controls directly,
        /// but a slow handler freezes the whole window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer tmrSlider;
        /// <summary>
        /// Main menu strip; Carregar copies its BackColor to uscAlerta and calls CheckWordAlias on
        /// it.
        /// </summary>
        private Library.Components.Windows.Menus.MenuStripCmp mnuJanela;
        /// <summary>
        /// Shows either the stored logo or the employee's photo passed through RoundImage,
        /// depending on whether a photo could be fetched in Carregar.
        /// </summary>
        private Library.Components.Windows.Common.PictureBoxCustomCmp imgAvatar;
        /// <summary>
        /// Filled with the upper-case role or group name, through ToUpperInvariant, so the result
        /// doesn't change with the current culture.
        /// </summary>
        private Library.Components.Windows.Common.LabelCustomCmp lblFuncionarioPerfil;
        /// <summary>
        /// A ToolStripDropDown is a standalone popup that is not attached to mnuJanela. It only
        /// appears when code shows it, for example next to the avatar or profile label.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDown mnuPerfil;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuVisitante;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlFormTitle;
        /// <summary>
        /// Holds the greeting text, "Bem vindo, " followed by the abbreviated first name.
        /// </summary>
        private Library.Components.Windows.Common.LabelCustomCmp lblFuncionario;
        private Library.Components.Windows.Common.ButtonCustomCmp btnFecharJanela;
        private Library.Components.Windows.Common.ButtonCustomCmp btnMinimizarJanela;
        /// <summary>
        /// Shows Global.Empresa.Nome for the company the session is running in.
        /// </summary>
        private Library.Components.Windows.Common.LabelCustomCmp lblUnidade;
        /// <summary>
        /// This timer also ticks on the UI thread. Any query it triggers for Tarefas runs on that
        /// thread unless the handler moves the work elsewhere.
        /// </summary>
        private System.Windows.Forms.Timer tmrTarefas;
        /// <summary>
        /// The broadcast timer runs separately from tmrTarefas. The two tick on their own
        /// schedules, and neither waits for the other.
        /// </summary>
        private System.Windows.Forms.Timer tmrBroadcast;
        /// <summary>
        /// This timer ticks on the UI thread, so any opacity steps it drives will not overlap with
        /// input handling.
        /// </summary>
        private System.Windows.Forms.Timer tmrFadeLoad;
        /// <summary>
        /// This field is a TextBoxCmp, while txtBusca is a TextBoxCustomCmp. The two search boxes
        /// are different types and cannot be handled interchangeably.
        /// </summary>
        private Library.Components.Windows.Common.TextBoxCmp txtMenuPesquisa;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAluno;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuVisitanteCadastro;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoCadastro;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixa;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp1;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAjuda;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAjudaBase;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAjudaContactarSuporte;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp2;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAjudaSobre;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp3;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuVisitanteRelatorio;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramentas;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaRelatorio;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemarketing;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemAtend;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemHistCont;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemContatAvulsoVisitante;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemContatAvulsoAluno;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp6;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemRelat;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemAcoes;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemAcoesTransfConsul;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoAcoes;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayRecorrente;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoAcoesTransfContrato;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoAcoesMigracaoPlano;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoAcoesEditorContrato;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoAcoesCancelContrato;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp7;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoRelatorio;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp toolStripMenuItemCmp11;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAbertura;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaFechamento;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaLancto;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaMovimento;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramBancoDados;
        /// <summary>
        /// This item is a plain ToolStripMenuItem rather than ToolStripMenuItemCmp, like the other
        /// database items under it. Styling or behaviour that the Cmp subclass adds does not apply
        /// here.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuBancoBackup;
        private System.Windows.Forms.ToolStripMenuItem mnuBancoJob;
        private System.Windows.Forms.ToolStripMenuItem mnuBancoLimp;
        /// <summary>
        /// This item is a plain ToolStripMenuItem. Code that iterates the menu and casts every item
        /// to ToolStripMenuItemCmp will fail on it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuParam;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGymtime;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympay;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTarefasAudienciaAula;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTarefasAgendAval;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuLog;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAcoes;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAcoesDevChq;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAcoesMudDat;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuLogFunc;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAcoesMudVct;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayAcoesConvCarVal;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayAcoesConvRecVal;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTarefasContacAniv;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTarefasContacAusent;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemDivulg;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemDivulgVis;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemDivulgAlu;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuBancoPrompt;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp5;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp8;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAcoesExcParc;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAcoesAltParc;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuInstalRest;
        /// <summary>
        /// Its background animation is switched on while a tipo 1 message is pending and off once
        /// none remain.
        /// </summary>
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuMensagem;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArq;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp toolStripMenuItemCmp1;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArqAdmin;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAdminFunc;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAdmUnidade;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArqComer;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArqTelem;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuComercialPlano;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuComArqTaxa;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuComArqTermo;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuComComissao;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArqAdmBanco;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArqAdmOperCartao;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuMotSuspensao;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArqTmkRespVis;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArqTmkRespAlu;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuArqTmkScript;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGerencial;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAcoesMudComp;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp4;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp11;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp9;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp14;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoAcoesAlunoGrupo;
        /// <summary>
        /// Its Enabled state depends only on the Merchant setting read in Carregar.
        /// </summary>
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramAtual;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp15;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramEnvAreaTrab;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramAtalhoAcesso;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramAtalhoAcademia;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramAtalhoFinanceiro;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramAtalhoTotem;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramAtalhoTreino;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayAcoesCadPortador;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp17;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp18;
        /// <summary>
        /// This item is a plain ToolStripMenuItem among Cmp siblings. Treat it as the base type
        /// when walking the menu tree.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuAdminPers;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp19;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayGympass;
        private Library.Components.Windows.Common.ButtonCustomCmp btnMaximizarJanela;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayAcoesMonitorTransacao;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayCarnet;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAgenda;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAgendaCadastro;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAgendaCalendarioAgend;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAgendaCalendarioAtiv;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp20;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAgendaCadastroAtiv;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAgendaParticipacaoAtiv;
        private Library.Components.Windows.Common.PictureBoxCustomCmp imgLogoEmp;
        private Library.Components.Windows.Common.LabelCustomCmp lblOcupacao;
        private Library.Components.Windows.Common.PictureBoxCustomCmp picOcupacao;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAgendaCalendarioProgAcomp;
        private Library.Components.Windows.Common.PictureBoxCustomCmp imgMudarEmpresa;
        private Library.Components.Windows.Containers.FlowLayoutPanelCmp pnlEmpresa;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGerencialRelatorio;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGerencialDashboard;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGymtimePortal;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGymtimeSite;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoAcoesUnif;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemMonitor;
        /// <summary>
        /// This is a single alert control, so each message shown in it replaces the one before it.
        /// </summary>
        private Library.Components.Windows.Common.ExclamationMessageCmp uscAlerta;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemMonitorPagante;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemMonitorGympass;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuVisitanteAcoes;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuVisitanteAcoesVincular;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramLicenca;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemMonitorAtivo;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGerencialCockpit;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuLogFuncTransfCarteira;
        /// <summary>
        /// Its animation mirrors whether the latest task query returned any row.
        /// </summary>
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuTelemTarefas;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayAcoes;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp10;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayRelatorio;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayNFSe;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp12;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp13;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp16;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCaixaAcoesRecalcularComp;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuAlunoAcoesExclusaoAluno;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramRedutorLink;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuFerramTesteEmail;
        private Library.Components.Windows.Common.PictureBoxCustomCmp picBusca;
        /// <summary>
        /// The type here differs from txtMenuPesquisa. Shared handling between the two boxes must
        /// go through a common base type.
        /// </summary>
        private Library.Components.Windows.Common.TextBoxCustomCmp txtBusca;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlBusca;
        private Library.Components.Windows.Common.LabelCustomCmp lblBuscaDica;
        /// <summary>
        /// Shows the connection mode followed by the formatted application version, the same
        /// version used in the window title.
        /// </summary>
        private Library.Components.Windows.Common.LabelCustomCmp lblVersao;
        /// <summary>
        /// This item is a plain ToolStripMenuItem in the middle of the Cmp payment items. A cast to
        /// ToolStripMenuItemCmp throws InvalidCastException here.
        /// </summary>
        private ToolStripMenuItem mnuGympayTotalpass;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayCielo;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayPagamentoDigital;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayPlataformaCheckin;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayGestaoFiscal;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp21;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayGymtimeGO;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp22;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayDocOnline;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayConsultaCNPJ;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayRede;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayStone;
        private Library.Components.Windows.Menus.ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp23;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayBancoBrasil;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayBancoCora;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayBancoAsaas;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuCargo;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayCieloPortal;
        private Library.Components.Windows.Menus.ToolStripMenuItemCmp mnuGympayCieloCadastro;
        #endregion
    }
}
