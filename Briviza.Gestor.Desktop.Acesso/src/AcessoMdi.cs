/*
 * The borderless MDI main window of the access module: it lays out a custom title bar, header and
 * menu, moves and resizes itself, and opens child windows from the menu. On Load it finds the
 * MdiClient and hooks its mouse events, then Carregar fills the header, slideshow, user data and
 * company list and maximizes the form. StartFade then raises the opacity; once it is opaque,
 * ShowFormsOnLoad opens the turnstile windows set up for this machine, unless the process name
 * contains "PrintMode". Those windows fill frmCatracaList, which SelecionarEquipamentoCatraca and
 * the biometrics, time-clock and club handlers read, so it stays null until the fade has finished.
 * Several handlers first call Criticar, which asks for authorization when the logged user is
 * restricted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Briviza.Gestor.Desktop.Acesso.Forms.Biometria;

using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;

using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Desktop.Forms;

using Briviza.Gestor.Desktop.Acesso.Properties;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    /// <summary>
    /// Janela principal do aplicativo e container das janelas do tipo MDIChild. 
    /// 
    /// Possui estilos visuais personalizados pelas propriedades FormBorderStyle = None e Padding definida em 
    /// Context.App.Properties.Padding.All por padrão ou personalizada com método SetPadding.
    /// 
    /// O redimensionamento dos containers MDIChild é feito pela área não utilizada da janela. 
    /// 
    /// Para garantir um desempenho adequado mesmo se o computador cliente possuir poucos componentes de hardware 
    /// de desempenho, o redimensionamento deve ser realizado apenas nessa janela e para exibir as alterações 
    /// visuais deverá ser usado o método Refresh no final da alteração.
    /// </summary>
    public partial class AcessoMdi : BaseMdi
    {
        /// <summary>
        /// Confirmation text for starting a long task, with its two sentences joined by
        /// ContextHlp.NEW_LINE.
        /// </summary>
        private readonly string MSG_INICIAR_PROCESSO = "Iniciar a tarefa? " + ContextHlp.NEW_LINE +
            "O aplicativo ficará ocupado durante a execução e ao final exibirá uma mensagem.";

        /// <summary>
        /// Index of the next slide that ExibirSlide will show; it wraps to 0 once it reaches the
        /// array length.
        /// </summary>
        private int BackgroundImageCount;
        /// <summary>
        /// Slide images loaded by Carregar, one slot per file; a slot is null when that file failed
        /// to load, and ExibirSlide skips it.
        /// </summary>
        private Image[] BackgroundImages;
        /// <summary>
        /// Holds the control given to SetActiveX; once set, later calls leave it unchanged.
        /// </summary>
        private Control ActiveX;
        /// <summary>
        /// Slide timer, created by Carregar only when there is more than one slide file.
        /// </summary>
        private System.Windows.Forms.Timer tmrSlider;
        /// <summary>
        /// Opacity timer created by StartFade and disabled once the form is fully opaque.
        /// </summary>
        private System.Windows.Forms.Timer tmrFadeLoad;
        /// <summary>
        /// Six slots filled by ShowFormsOnLoad; the index of each slot matches the mnuCatracaEquip
        /// menu item that opens it. It stays null while no turnstile is set up for this machine.
        /// </summary>
        private CatracaFrm[] frmCatracaList;
        /// <summary>
        /// Cached editor for the student entity, reused across clicks until it is disposed.
        /// </summary>
        private BiometriaFrm frmBiometriaAluno;
        /// <summary>
        /// Cached editor for the employee entity, reused across clicks until it is disposed.
        /// </summary>
        private BiometriaFrm frmBiometriaFuncionario;
        /// <summary>
        /// Cached editor for the personal entity, reused across clicks until it is disposed.
        /// </summary>
        private BiometriaFrm frmBiometriaPersonal;
        /// <summary>
        /// Cached time-clock editor, recreated only once it has been disposed.
        /// </summary>
        private RegistroPontoEditorFrm frmBiometriaPonto;

        /// <summary>
        /// Cache para informações da coleta do manifesto de pesquisa.
        /// </summary>
        public DataTable TableLog { get; set; }

        /// <summary>
        /// Título ou nome do aplicativo.
        /// </summary>
        public string Title
        {
            // Returns an empty string while the designer label does not exist yet.
            get { return (lblTituloJanela != null) ? lblTituloJanela.Text : ""; }
            // The form's own Text is set even when the label is missing, so the taskbar caption
            // always follows.
            set
            {
                // The value first goes through ContextHlp.GetWordAlias, and the label and the
                // caption both get that result.
                string TextSafe = ContextHlp.GetWordAlias(value);

                if (lblTituloJanela != null)
                    SetTitleFont(lblTituloJanela, TextSafe);
                Text = TextSafe;
            }
        }

        /// <summary>
        /// The form starts fully transparent at the screen origin; StartFade makes it visible after
        /// Load has run Carregar.
        /// </summary>
        public AcessoMdi()
        {
            InitializeComponent();
            Opacity = 0;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
        }

        /// <summary>
        /// Aplicar o tema e contexto da janela principal MDI antes da exibição.
        /// </summary>
        private void Carregar()
        {
            // Builds the title from the module name and the formatted application version.
            Title = Global.APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, false);

            // The company logo path is looked up by company group id; an empty result keeps the
            // designer image.
            string logoFile = GetPathImageLogo(Global.Empresa.EmpresaGrupo.Id);
            if (!string.IsNullOrEmpty(logoFile))
                imgLogoEmp.Image = FileHlp.ImageClone(logoFile);

            // Same rule for the header background: it is replaced only when a file path comes
            // back.
            string hdrFile = GetImageHeader();
            if (!string.IsNullOrEmpty(hdrFile))
                splHomeTop.Panel1.BackgroundImage = FileHlp.ImageClone(hdrFile);

            lblModulo.Text = "Gestão de " + FormatterHlp.ToUpperFirstChar(Global.APP_MODULE);

            Icon = Resources.Icon;

            // The switch-company icon stays visible only when more than one company is loaded and
            // UsePivot is set; otherwise it is hidden.
            if (Global.Empresas != null && Global.Empresas.Rows.Count > 1 && Global.UsePivot)
            {
                imgMudarEmpresa.Cursor = Cursors.Hand;
            }
            else
            {
                imgMudarEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
                imgMudarEmpresa.Visible = false;
            }
            // The unit label shares the icon's click handler, so it takes the same cursor to show
            // whether it is clickable.
            lblUnidade.Cursor = imgMudarEmpresa.Cursor;

            // área visual dos containers MDI

            FileInfo[] arqList = null;
            try
            {
                // Slides come from the install folder under resources\screen\acesso\ followed by
                // the lowercased product name. A missing folder throws and lands in the catch
                // below.
                arqList = new DirectoryInfo(ContextHlp.InstallFolder + "resources\\screen\\acesso\\" +
                    Global.APP_PRODUCT.ToLowerInvariant() + @"\").GetFiles();
                
                if (arqList != null && arqList.Length > 0)
                {
                    // One image slot per file; a file that fails to load leaves a null slot
                    // instead of stopping the loop.
                    BackgroundImages = new Image[arqList.Length];
                    this.BackgroundImageLayout = ImageLayout.Zoom;
                    for (int i = 0; i < arqList.Length; i++)
                    {
                        try
                        {
                            BackgroundImages[i] = FileHlp.ImageClone(arqList[i].FullName);
                        }
                        catch { BackgroundImages[i] = null; }
                    }

                    // With a single file the background never changes, so the 10-second timer is
                    // created only for two or more slides.
                    if (arqList.Length > 1)
                    {
                        tmrSlider = new System.Windows.Forms.Timer();
                        tmrSlider.Tick += tmrSlider_Tick;
                        tmrSlider.Interval = 10000;
                        tmrSlider.Enabled = true;
                    }

                    // Shows the first slide right away instead of waiting for the first tick.
                    ExibirSlide();
                }
            }
            catch (Exception exc)
            {
                // Slideshow errors are reported only when ContextHlp.UseShowStackTrace is set;
                // otherwise the form goes on without a background.
                if (ContextHlp.UseShowStackTrace)
                    ExceptHandler(exc);
            }
            finally
            { arqList = null; }

            // Sets up the print-lock menu item before the user info below is shown.
            BloquearImpressao();

            // infomrmações do usuário logado

            lblFuncionario.Text = Global.Funcionario.Nome.ToUpperInvariant();
            // The name and role are shown in upper case, taken from the logged employee and that
            // employee's group.
            lblFuncionarioCargo.Text = Global.Funcionario.Grupo.Nome.ToUpperInvariant();
            // Default avatar, replaced below when the employee has a stored photo.
            imgAvatar.Image = Resources.Pessoa;

            // For the employee codes SISTEMA, PROFESSOR and GINASTICA the name, role and avatar
            // are hidden. The non-short-circuit | evaluates all three Equals calls.
            if (Global.Funcionario.Codigo.Equals("SISTEMA") | Global.Funcionario.Codigo.Equals("PROFESSOR") | 
                Global.Funcionario.Codigo.Equals("GINASTICA"))
            {
                lblFuncionario.Visible = false;
                lblFuncionarioCargo.Visible = false;
                imgAvatar.Visible = false;
            }

            // Hides the club menu when the USE_CLUBE_BIOMETRIA parameter is zero or negative.
            if (Convert.ToInt16(Global.Parametro.GetValor("USE_CLUBE_BIOMETRIA", true, "")) <= 0)
                mnuClubeAcesso.Visible = false;

            try
            {
                // The photo is loaded only for a positive photo id; any failure while loading
                // falls back to the default avatar.
                if (Global.Funcionario.Foto != null && Global.Funcionario.Foto.Id > 0)
                    imgAvatar.Image = Global.Funcionario.ObterReplicaFoto(
                        new ArquivoPst(Global.Funcionario.Foto.Id));
            }
            catch
            {
                imgAvatar.Image = Resources.Pessoa;
            }

            // Rounds the avatar corners with a radius argument of 15.
            imgAvatar.RoundImage(15);

            lblUnidade.Text = Global.Empresa.Nome;
            // When a data source is set, the server and catalog are added in brackets after the
            // company name, e.g. "Unit em [srv].[db]".
            if (!string.IsNullOrEmpty(Sql.DataSource))
                lblUnidade.Text += " em [" + Sql.DataSource + "].[" + Sql.InitialCatalog + "]";

            // The company list is loaded only when it is still null. It is filtered to status "AT"
            // and to the current company group, and imgMudarEmpresa_Click uses it.
            if (Global.Empresas == null)
                Global.Empresas = new EmpresaPst() { Filters = new List<BaseMdl.Filter>() { 
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equals, "AT"),
                    new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.EmpresaGrupo.Id)
                }}.Pesquisar();

            // recurso de segurança do aplicativo
            PermissionObject = "AcessoMdi";
            // Applies permission rules to every control, keyed by the PermissionObject name
            // "AcessoMdi" set just above.
            SetSecurityRules(Controls);

            // visualização inicial
            SetFormState(FormStateList.Maximized);

            // Runs the word-alias check over the main menu, starting from its top level.
            mnuJanela.CheckWordAlias(null);

            // exibir a janela principal
            Refresh();
            // Refresh and DoEvents paint the window before Global.Inspecionar starts on a separate
            // MTA thread through ContextHlp.ExecuteAsync.
            Application.DoEvents();

            // iniciar outras threads simultaneas ao uso principal da aplicação
            ContextHlp.ExecuteAsync(new ThreadStart(Global.Inspecionar), ApartmentState.MTA);
        }

        /// <summary>
        /// Disponibilzar um formulário com recursos para personalizar os controles ActiveX.
        /// </summary>
        /// <param name="Value">Controle ActiveX no formulário do aplicativo.</param>
        public void SetActiveX(Control Value)
        {
            // Only the first control is kept and added to Controls; later calls do nothing, so the
            // same control is never added twice.
            if (ActiveX == null)
            {
                ActiveX = Value;
                Controls.Add(ActiveX);
            }
        }

        /// <summary>
        /// Exibe janelas de acordo com a configuração automatizada na tabela "catraca_imp", por 
        /// exemplo: catraca, cofre. Funciona de forma simultânea.
        /// </summary>
        private void ShowFormsOnLoad()
        {
            // Global.UseControleAcesso decides whether access control applies and hands back, in
            // srcLocal, the table of configured turnstiles.
            DataTable srcLocal = null;
            try
            {
                if (!IsDisposed && Global.UseControleAcesso(out srcLocal))
                {
                    int idx = 0;
                    if (srcLocal != null && srcLocal.Rows.Count > 0)
                    {
                        // Six slots, one for each mnuCatracaEquip item.
                        frmCatracaList = new CatracaFrm[6];

                        // ainda que exista em DataTable, se não tiver nenhum item com nome de PINNED de acordo com o nome da máquina
                        //   pula o processo para exibir iniciar janelas
                        DataRow[] drwSel = srcLocal.Select("inner_pc_name = '" +
                            Environment.MachineName.ToUpperInvariant() + "'", "inner_pc_number ASC");
                        // Only rows whose inner_pc_name equals this machine's upper-case name
                        // count, sorted by inner_pc_number. With no match frmCatracaList keeps six
                        // empty slots.
                        if (drwSel.Length > 0)
                        {
                            idx = 0;
                            foreach (DataRow dr in drwSel)
                            {
                                // Each matching row becomes a CatracaFrm named after its inner
                                // number. For rows numbered 2 and 5, slot 0 gets "frmCatraca2" and
                                // slot 1 gets "frmCatraca5".
                                short innerNumberOfPin = Convert.ToInt16(dr["inner_pc_number"]);

                                frmCatracaList[idx] = new CatracaFrm()
                                {
                                    Name = "frmCatraca" + Convert.ToString(innerNumberOfPin),
                                    InnerNumber = innerNumberOfPin
                                };

                                idx++;
                            }
                        }
                    }

                    // The six menu items line up with the frmCatracaList slots by index.
                    ToolStripMenuItemCmp[] tsiList = new ToolStripMenuItemCmp[] { 
                        mnuCatracaEquip0, mnuCatracaEquip1, mnuCatracaEquip2, 
                        mnuCatracaEquip3, mnuCatracaEquip4, mnuCatracaEquip5 
                    };
                    // All turnstile items are hidden first; only the slots that hold a form are
                    // shown again below.
                    foreach (ToolStripMenuItemCmp tsi in tsiList)
                    {
                        tsi.Visible = false;
                    }

                    // Stays null when access control is off or the table is empty, which leaves
                    // the turnstile submenu empty.
                    if (frmCatracaList != null) // as cnfs automizadas persistidas na tabela catraca_imp
                    {
                        idx = 0;
                        foreach (CatracaFrm cnf in frmCatracaList) // nomes de PINNED no arquivo de configuração
                        {
                            if (cnf != null)
                            {
                                // Waits 750 ms between turnstile windows, and not before the first
                                // one.
                                if (idx > 0) // exibe com um delay
                                    Thread.Sleep(750);
                                tsiList[idx].Visible = true;
                                // The menu text uses the configured inner number, not the slot
                                // index, e.g. "Catraca 5" for slot 1.
                                tsiList[idx].Text = "Catraca " + Convert.ToString(cnf.InnerNumber);
                                // The tag stores {slot index, inner number}; mnuCatraca_Click
                                // reads it to reopen or rebuild the window.
                                tsiList[idx].Tag = new object[] { idx, cnf.InnerNumber };
                                tsiList[idx].Click += mnuCatraca_Click;
                                // Opens the window at once through the same handler the menu item
                                // uses.
                                mnuCatraca_Click(tsiList[idx], EventArgs.Empty);
                                // Every turnstile after the first is minimized and captioned with
                                // its menu text, so only the first one stays in view.
                                if (idx > 0)
                                {
                                    cnf.Text = tsiList[idx].Text;
                                    cnf.WindowState = FormStateList.Minimized;
                                }
                            }
                            // The index moves on even for empty slots, so it stays aligned with
                            // tsiList.
                            idx++;
                        }
                    }
                }
            }
            finally
            { srcLocal = null; }
        }

        /// <summary>
        /// Atualizar o container MDIClient com a próxima imagem de slide.
        /// </summary>
        private void ExibirSlide()
        {
            if (BackgroundImages != null && BackgroundImages.Length > 0)
            {
                // The index wraps at the end: with 3 slides, calls show slides 0, 1, 2 and then 0
                // again.
                if (BackgroundImageCount >= BackgroundImages.Length)
                    BackgroundImageCount = 0;

                // A slot that failed to load keeps the current background but still advances the
                // index.
                if (BackgroundImages[BackgroundImageCount] != null)
                    MdiClientContainer.BackgroundImage = BackgroundImages[BackgroundImageCount];

                BackgroundImageCount++;
            }
        }

        /// <summary>
        /// Calcular a área (tamanho) da janela principal para que seja visível por completo na resolução 
        /// de tela configurada no computador local. 
        /// </summary>
        private void SetFormState(FormStateList FormState)
        {
            // The custom state is saved in base.FormState, and the resize and move handlers check
            // it. Windows' WindowState is only Normal or Minimized here.
            base.FormState = FormState; // não usa o WindowsState do proprio Windows, já que é "personalizado"

            if (FormState == FormStateList.Minimized)
            {
                WindowState = FormWindowState.Minimized;
            }
            else if (FormState == FormStateList.Restored)
            {
                WindowState = FormWindowState.Normal;
                // Restored takes half of the primary screen's working area, e.g. 960x520 for
                // 1920x1040, and centers it.
                Height = Screen.PrimaryScreen.WorkingArea.Size.Height / 2;
                Width = Screen.PrimaryScreen.WorkingArea.Size.Width / 2;
                CenterToScreen();
            }
            else if (FormState == FormStateList.Maximized)
            {
                // Maximized also uses Normal WindowState and sizes the form to the full working
                // area, so the taskbar stays visible.
                WindowState = FormWindowState.Normal;
                Height = Screen.PrimaryScreen.WorkingArea.Size.Height;
                Width = Screen.PrimaryScreen.WorkingArea.Size.Width;
                CenterToScreen();
            }
            Refresh();
        }

        /// <summary>
        /// Averiguar se deve valer um recurso de permissão/negação para executar.
        /// </summary>
        /// <param name="TarefaInf">Tarefa usada no recurso de permissão/negação.</param>
        /// <param name="UseCritica">Se negar interrompe o fluxo de operação com Exception.</param>
        /// <param name="HieMaxInf">Interrompe o fluxo com negação se a hierarquia for inferior, nesse caso
        /// valoriza-se o argumento ao invés de o contexto do aplicativo.</param>
        /// <returns>Se permitido no sistema retorna True caso contrário False ou tambem Exception.</returns>
        public bool Criticar(string TarefaInf, bool UseCritica = true, short HieMaxInf = 0)
        {
            AutenticacaoFrm frm;
            try
            {
                // Asks for authorization only when there is no logged employee, the group
                // hierarchy is above 2, or the code is SISTEMA; anyone else passes at once.
                if (Global.Funcionario == null || Global.Funcionario.Grupo.Hierarquia > 2 || Global.Funcionario.Codigo == "SISTEMA")
                {
                    // Without a positive hierarchy limit from the caller, nothing is asked and the
                    // method returns true.
                    if (HieMaxInf > 0)
                    {
                        frm = new AutenticacaoFrm()
                        {
                            Tarefa = "PERMISSÃO REQUERIDA",
                            Alerta = "Requer permissão para utilizar esse recurso: " + (TarefaInf).ToUpperInvariant(),
                            HierarquiaMax = HieMaxInf
                        };
                        frm.ShowDialog(this);

                        if (!frm.Valid)
                        {
                            // With UseCritica the denial throws and stops the caller; without it a
                            // warning is shown and false is returned for the caller to handle.
                            if (UseCritica)
                                throw new ExceptionHlp("Interrompido por restrições de uso.");
                            else
                                ShowDialogExclamation("Prossegue mas com restrições de uso.");
                        }

                        return frm.Valid;
                    }
                    else
                        return true;
                }
                else
                    return true;
            }
            finally
            { frm = null; }
        }

        /// <summary>
        /// Same check as the overload above, but it also returns the authorizing employee's id from
        /// the dialog. FuncionarioId stays 0 whenever no dialog is shown.
        /// </summary>
        public bool Criticar(string TarefaInf, out int FuncionarioId, bool UseCritica = true, short HieMaxInf = 0)
        {
            AutenticacaoFrm frm;
            FuncionarioId = 0;
            try
            {
                if (Global.Funcionario == null || Global.Funcionario.Grupo.Hierarquia > 2 || Global.Funcionario.Codigo == "SISTEMA")
                {
                    // A zero limit is replaced by the HIE_MAX_REL_ACESSO_FUNC parameter, so this
                    // overload can still ask when the caller gives no limit.
                    if (HieMaxInf == 0)
                        HieMaxInf = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_REL_ACESSO_FUNC", true, ""));

                    if (HieMaxInf > 0)
                    {
                        frm = new AutenticacaoFrm()
                        {
                            Tarefa = "PERMISSÃO REQUERIDA",
                            Alerta = "Requer permissão para utilizar esse recurso: " + (TarefaInf).ToUpperInvariant(),
                            HierarquiaMax = HieMaxInf
                        };
                        frm.ShowDialog(this);

                        // Read before the Valid check, so the id is set even when the
                        // authorization fails and UseCritica is false.
                        FuncionarioId = frm.FuncionarioId;

                        if (!frm.Valid)
                        {
                            if (UseCritica)
                                throw new ExceptionHlp("Interrompido por restrições de uso.");
                            else
                                ShowDialogExclamation("Prossegue mas com restrições de uso.");
                        }

                        return frm.Valid;
                    }
                    else
                        return true;
                }
                else
                    return true;
            }
            finally
            { frm = null; }
        }

        /// <summary>
        /// Determinar se o recurso de impressão bloqueado é aplicável para algum grupo de
        /// funcionários. A config automatizada é feita na tabela "parametro".
        /// </summary>
        private void BloquearImpressao()
        {
            // Same restricted-user condition as Criticar.
            bool condFunc = (Global.Funcionario == null ||
                Global.Funcionario.Grupo.Hierarquia > 2 || Global.Funcionario.Codigo == "SISTEMA");

            // The parameter holds values split by ';'; the first one is the hierarchy passed to
            // ComponentsHlp.CheckLockAndPrint.
            string hieCondS = Global.Parametro.GetValor("USE_BLOQUEIO_IMPRESSAO_GRUPOS", true, "");

            // With no parameter or an unrestricted user, the lock does not apply: the item reads
            // "Bloquear Impressão" and is disabled.
            if (hieCondS.Length == 0 | !condFunc)
            {
                mnuCatracaLibImp.Text = "Bloquear Impressão";
                mnuCatracaLibImp.Enabled = false;
                return;
            }

            // For a value such as "3;..." the hierarchy is 3; the full string is passed along as
            // well.
            int hieCond = Convert.ToInt32(hieCondS.Split(';')[0]);

            Library.Components.ComponentsHlp.CheckLockAndPrint(hieCond, hieCondS);

            // With the lock applied, the item offers the release action, which
            // mnuCatracaLibImp_Click recognizes by this exact text.
            mnuCatracaLibImp.Text = "Liberar Impressão";
            mnuCatracaLibImp.Enabled = true;
        }

        /// <summary>
        /// Returns the turnstile to use for biometrics or club access. It is null when no
        /// turnstiles are set up. With one turnstile it is returned without asking; with several
        /// the user picks in a dialog.
        /// </summary>
        public CatracaFrm SelecionarEquipamentoCatraca()
        {
            RelatorioParametroEditorFrm frmPesq = null;
            List<CatracaFrm> lstEquip = null;

            CatracaFrm Result = null;

            try
            {
                if (frmCatracaList != null) // as cnfs automizadas
                {
                    // frmCatracaList é usado para definir se vai exibir o recurso acima como habilitado

                    lstEquip = new List<CatracaFrm>();

                    // The equipment dialog has only the configured inner numbers enabled.
                    frmPesq = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.EQUIPAMENTO, true);
                    foreach (CatracaFrm cnf in frmCatracaList) 
                    {
                        if (cnf != null)
                        {
                            frmPesq.HabilitarEquipamento(cnf.InnerNumber);
                            lstEquip.Add(cnf);
                        }
                    }
                                        
                    if (lstEquip != null && lstEquip.Count > 1)
                    {
                        frmPesq.ShowDialog(this);
                        short paramEquip = frmPesq.Equip;
                        // A choice of zero or less, such as a cancelled dialog, leaves Result
                        // null.
                        if (paramEquip > 0)
                        {
                            foreach (CatracaFrm cnf in frmCatracaList) // as cnfs automizadas
                            {
                                if (cnf != null && cnf.InnerNumber == paramEquip)
                                {
                                    Result = cnf;
                                    break;
                                }
                            }
                        }
                    }
                    else if (lstEquip.Count == 1)
                    {
                        // A single configured turnstile is used without showing the dialog.
                        Result = lstEquip[0];
                    }
                }

                return Result;
            }
            finally
            { lstEquip = null; frmPesq = null; }
        }
        
        /// <summary>
        /// The timer raises Opacity every 20 ms; tmrFadeLoad_Tick stops it and carries on with the
        /// startup.
        /// </summary>
        private void StartFade()
        {
            Opacity = 0.0;
            tmrFadeLoad = new System.Windows.Forms.Timer();
            tmrFadeLoad.Tick += tmrFadeLoad_Tick;
            tmrFadeLoad.Interval = 20;
            tmrFadeLoad.Enabled = true;
        }

        #region Events & Handlers

        private void AcessoMdi_Load(object sender, EventArgs e)
        {
            try
            {
                // Finds the MdiClient that IsMdiContainer creates, colors it from an HTML color
                // string and hooks the form's resize handlers to it, since it covers the client
                // area.
                foreach (Control ctl in Controls)
                {
                    if (ctl.GetType().Equals(typeof(MdiClient))) // mudar a cor de fundo do MdiClient
                    {
                        ((MdiClient)ctl).BackColor = ColorTranslator.FromHtml("#2c7414");
                        ((MdiClient)ctl).MouseDown += AcessoMdi_MouseDown;
                        ((MdiClient)ctl).MouseMove += AcessoMdi_MouseMove;
                        ((MdiClient)ctl).MouseUp += AcessoMdi_MouseUp;
                        MdiClientContainer = (MdiClient)ctl;
                        break;
                    }
                }

                // GetMdiClient's result replaces the client found in the loop.
                MdiClientContainer = GetMdiClient(AppsList.Gestor_Aux);

                // A failure in Carregar is reported, and the finally block still starts the fade,
                // so the window still appears.
                Carregar();
            }
            catch (Exception exc) { ExceptHandler(exc); }
            finally
            {
                StartFade();
            }
        }

        private void AcessoMdi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing has to be confirmed. On Yes the SQL connection is closed and
                // Program.Exit is called, each inside its own empty catch so one failure does not
                // block the other.
                if (ShowDialogQuestion(DesktopMsg.USE_ENCERRAR_APLICACAO) == DialogResult.Yes)
                {
                    try
                    { 
                        if (Sql != null)
                            Sql.Close();
                    }
                    catch { }
                    try
                    {
                        Program.Exit();
                    }
                    catch { }
                }
                else 
                {
                    // Answering No cancels the close and the form stays open.
                    e.Cancel = true;
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void AcessoMdi_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A resize starts only with the left button while MouseMove is showing one of the
                // three resize cursors.
                IsResizeStarted = (e.Button == MouseButtons.Left &&
                    (this.Cursor == Cursors.SizeNS || this.Cursor == Cursors.SizeWE || this.Cursor == Cursors.SizeNWSE));
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void AcessoMdi_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // A 10-pixel band near the right edge gives the horizontal resize cursor.
                int BodyThickness = 10; // espessura da área de redimensionnamento

                this.Cursor = Cursors.Default;

                // The vertical band starts 110 pixels above the bottom: at Height 600 that is any
                // e.Y above 490.
                if (e.Y > this.Height - BodyThickness - 100)
                { this.Cursor = Cursors.SizeNS; }

                // At Width 800 the horizontal cursor shows for e.X above 790, and only below the
                // top 100 pixels.
                if (e.X > this.Width - BodyThickness && e.Y > 100) // 100 porque limita o tamanho minimo da tela
                    this.Cursor = Cursors.SizeWE;

                // Resizing only happens in the Restored state; the new size comes from the mouse
                // position relative to the sender.
                if (IsResizeStarted && FormState == FormStateList.Restored && e.Button == MouseButtons.Left)
                {
                    this.Cursor = Cursors.SizeNWSE;
                    this.Height = e.Y;
                    this.Width = e.X;
                    this.Refresh();
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void AcessoMdi_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button ends any resize in progress.
            IsResizeStarted = false;
        }
        
        /// <summary>
        /// Shared by the title panel and both title labels through the designer. It records the
        /// press point and captures the mouse, so the drag goes on even if the cursor leaves the
        /// control.
        /// </summary>
        private void pnlFormTitle_MouseDown(object sender, MouseEventArgs e)
        {
            IsMoveStarted = true;
            DragAt = new Point(e.X, e.Y);
            ((Control)sender).Capture = true;
        }

        private void pnlFormTitle_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.SizeAll;
                // In the Restored state the window shifts by the mouse offset from the press
                // point: press at x=50 and move to x=60 and the window moves 10 pixels right.
                if (IsMoveStarted && FormState == FormStateList.Restored)
                {
                    this.Left = e.X + this.Left - DragAt.X;
                    this.Top = e.Y + this.Top - DragAt.Y;
                }
                else
                    DragAt = new Point(e.X, e.Y);
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void pnlFormTitle_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag and releases the mouse capture taken in MouseDown.
            IsMoveStarted = false;
            ((Control)sender).Capture = false;
        }

        private void splHomeTop_MouseMove(object sender, MouseEventArgs e)
        {
            // Resets the cursor over the header, so a resize cursor set by the form's handler does
            // not stay.
            this.Cursor = Cursors.Default;
        }

        private void btnCloseForm_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnMaximizeForm_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches between Restored and Maximized; in the Minimized state the click does
                // nothing.
                if (FormState == FormStateList.Restored)
                {
                    SetFormState(FormStateList.Maximized);
                }
                else if (FormState == FormStateList.Maximized)
                {
                    SetFormState(FormStateList.Restored);
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void btnMinimizeForm_Click(object sender, EventArgs e)
        {
            try { SetFormState(FormStateList.Minimized); }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void tmrSlider_Tick(object sender, EventArgs e)
        {
            // Shows the next slide every tick; errors are reported and the timer keeps running.
            try { ExibirSlide(); } 
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void tmrFadeLoad_Tick(object sender, EventArgs e)
        {
            double opc = 0;
            try
            {
                // Adds 0.05 per tick, rounded to two decimals, so it reaches 0.95 after 19 ticks,
                // about 380 ms, and then jumps to 1.
                opc = Opacity + 0.05;
                Opacity = Math.Round(opc, 2);

                if (Opacity >= 0.95) // min 0.95
                {
                    tmrFadeLoad.Enabled = false;
                    Opacity = 1; // max 1
                    BringToFront();
                    Activate();
                    Refresh();

                    // The turnstile windows open only after the fade has finished. In a process
                    // whose name contains "PrintMode" they are skipped and the turnstile,
                    // biometrics, club and configuration menus are hidden.
                    if (!Process.GetCurrentProcess().ProcessName.Contains("PrintMode"))
                    {
                        UseActiveX = true;
                        ShowFormsOnLoad();
                    }
                    else
                    {
                        mnuCatraca.Visible = false;
                        mnuBiometria.Visible = false;
                        mnuClubeAcesso.Visible = false;
                        mnuArquivo.Visible = false;
                    }
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        /// <summary>
        /// Also wired to the unit label's click. It acts only when more than one company is loaded.
        /// </summary>
        private void imgMudarEmpresa_Click(object sender, EventArgs e)
        {
            EmpresaContextoEditorFrm edtFrmEmp = null;

            try
            {
                if (Global.Empresas.Rows.Count > 1)
                {
                    // Users whose group hierarchy is above HIE_MAX_TROCA_EMP are stopped with an
                    // error message.
                    int hieMax = Convert.ToInt32(Global.Parametro.GetValor("HIE_MAX_TROCA_EMP", true, ""));
                    if (Global.Funcionario.Grupo.Hierarquia > hieMax)
                        throw new ExceptionHlp(DesktopMsg.USUARIO_NAO_TROCA_EMP);

                    edtFrmEmp = new EmpresaContextoEditorFrm();
                    edtFrmEmp.EmpresaId = Global.Empresa.Id;
                    edtFrmEmp.TableEmp = Global.Empresas;
                    edtFrmEmp.ShowDialog(this);
                    // Nothing changes unless the dialog saved. After a save the company and its
                    // group are reloaded, the label is rebuilt, parameters are reloaded, and
                    // CloseChieldForm is called.
                    if (edtFrmEmp.Salvou)
                    {
                        Global.Empresa = new EmpresaPst(edtFrmEmp.EmpresaId);
                        Global.Empresa.EmpresaGrupo.Carregar();

                        lblUnidade.Text = Global.Empresa.Nome;
                        Global.RecarregarParametro();
                        if (!string.IsNullOrEmpty(Sql.DataSource))
                            lblUnidade.Text += " em [" + Sql.DataSource + "].[" + Sql.InitialCatalog + "]";

                        CloseChieldForm();
                    }
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
            finally
            { edtFrmEmp = null; }
        }

        private void mnuCatraca_Click(object sender, EventArgs e)
        {
            try
            {
                // The tag is the {slot index, inner number} array set by ShowFormsOnLoad; items
                // without it fail the cast, and the error is reported.
                object[] tag = (object[])((ToolStripMenuItemCmp)sender).Tag;
                short Idx = Convert.ToInt16(tag[0]);
                short Cfg = Convert.ToInt16(tag[1]);

                // A closed turnstile window is rebuilt in the same slot with the same name and
                // inner number before it is shown.
                if (frmCatracaList[Idx].IsDisposed)
                {
                    frmCatracaList[Idx] = new CatracaFrm()
                    {
                        Name = "frmCatraca" + Convert.ToString(Convert.ToString(Cfg)),
                        InnerNumber = Convert.ToInt16(Cfg)
                    };
                }

                ShowChieldForm(frmCatracaList[Idx]);
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuBiometriaAluno_Click(object sender, EventArgs e)
        {
            CatracaFrm eqp = null;
            try
            {
                int funcionarioId = 0;
                // A nonzero HIE_MAX_CAD_BIO_ALUNO makes Criticar throw on denial, which ends the
                // handler in the catch. The authorizing id it returns becomes the operator.
                short hieMax = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_CAD_BIO_ALUNO", true, ""));
                if (hieMax != 0)
                    Criticar("Biometria de Aluno", out funcionarioId, true, hieMax);

                eqp = SelecionarEquipamentoCatraca();
                if (eqp != null) // Catraca 0 ("Catraca 1") no "bin\Packaged"
                {
                    // The editor is kept in a field and reused on later clicks until it is closed. Only the operator
                    // and the turnstile are refreshed each time.
                    if (frmBiometriaAluno == null || frmBiometriaAluno.IsDisposed)
                        frmBiometriaAluno = new BiometriaFrm(BiometriaEditorFrm.EntidadeEnm.ALUNO)
                        { Name = "frmBiometriaAluno" };

                    // When no authorization was asked, funcionarioId stays 0 and that is the id
                    // given to the editor.
                    frmBiometriaAluno.Operador = new FuncionarioPst() { Id = funcionarioId }; // preencher propriedades do editor

                    frmBiometriaAluno.ReferenciarCatraca(eqp);
                    ShowChieldForm(frmBiometriaAluno);
                }
                else
                {
                    // Without a turnstile, a new editor is created only when the MODO_VISUALIZACAO
                    // setting is not "0"; otherwise only an editor created earlier can be shown.
                    if ((frmBiometriaAluno == null || frmBiometriaAluno.IsDisposed) && ContextHlp.GetSettings(SettingKeyList.MODO_VISUALIZACAO) != "0")
                        frmBiometriaAluno = new BiometriaFrm(BiometriaEditorFrm.EntidadeEnm.ALUNO)
                        { Name = "frmBiometriaAluno" };

                    if (frmBiometriaAluno != null)
                    {
                        // Without a turnstile the operator is the logged employee rather than an
                        // authorized one.
                        frmBiometriaAluno.Operador = new FuncionarioPst() { Id = Global.Funcionario.Id }; // preencher propriedades do editor
                        ShowChieldForm(frmBiometriaAluno);
                    }
                    else
                    {
                        ShowDialogExclamation("Recurso indisponível neste local.");
                    }
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuBiometriaFuncionario_Click(object sender, EventArgs e)
        {
            CatracaFrm eqp = null;
            try
            {
                int funcionarioId = 0;
                // Same flow as the student handler, with the limit read from HIE_MAX_CAD_BIO_FUNC
                // and the employee entity.
                short hieMax = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_CAD_BIO_FUNC", true, ""));
                if (hieMax != 0)
                    Criticar("Biometria de Funcionário", out funcionarioId, true, hieMax);

                eqp = SelecionarEquipamentoCatraca();
                if (eqp != null) // Catraca 0 ("Catraca 1") no "bin\Packaged"
                {
                    if (frmBiometriaFuncionario == null || frmBiometriaFuncionario.IsDisposed)
                        frmBiometriaFuncionario = new BiometriaFrm(BiometriaEditorFrm.EntidadeEnm.FUNCIONARIO)
                        { Name = "frmBiometriaFuncionario" };

                    frmBiometriaFuncionario.Operador = new FuncionarioPst() { Id = funcionarioId }; // preencher propriedades do editor

                    frmBiometriaFuncionario.ReferenciarCatraca(eqp);
                    ShowChieldForm(frmBiometriaFuncionario);
                }
                else
                {
                    // Without a turnstile, the same MODO_VISUALIZACAO rule decides whether a new
                    // editor can be created.
                    if ((frmBiometriaFuncionario == null || frmBiometriaFuncionario.IsDisposed) && ContextHlp.GetSettings(SettingKeyList.MODO_VISUALIZACAO) != "0")
                        frmBiometriaFuncionario = new BiometriaFrm(BiometriaEditorFrm.EntidadeEnm.FUNCIONARIO)
                        { Name = "frmBiometriaFuncionario" };

                    if (frmBiometriaFuncionario != null)
                    {
                        frmBiometriaFuncionario.Operador = new FuncionarioPst() { Id = Global.Funcionario.Id };
                        ShowChieldForm(frmBiometriaFuncionario);
                    }
                    else
                    {
                        ShowDialogExclamation("Recurso indisponível neste local.");
                    }
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuBiometriaPersonal_Click(object sender, EventArgs e)
        {
            CatracaFrm eqp = null;
            try
            {
                int funcionarioId = 0;
                // Same flow as the student handler, with the limit read from
                // HIE_MAX_CAD_BIO_PERSON and the personal entity.
                short hieMax = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_CAD_BIO_PERSON", true, ""));
                if (hieMax != 0)
                    Criticar("Biometria de Personal", out funcionarioId, true, hieMax);

                eqp = SelecionarEquipamentoCatraca();
                if (eqp != null) // Catraca 0 ("Catraca 1") no "bin\Packaged"
                {
                    if (frmBiometriaPersonal == null || frmBiometriaPersonal.IsDisposed)
                        frmBiometriaPersonal = new BiometriaFrm(BiometriaEditorFrm.EntidadeEnm.PERSONAL)
                        { Name = "frmBiometriaPersonal" };

                    frmBiometriaPersonal.Operador = new FuncionarioPst() { Id = funcionarioId }; // preencher propriedades do editor

                    frmBiometriaPersonal.ReferenciarCatraca(eqp);
                    ShowChieldForm(frmBiometriaPersonal);
                }
                else
                {
                    // Without a turnstile, the same MODO_VISUALIZACAO rule decides whether a new
                    // editor can be created.
                    if ((frmBiometriaPersonal == null || frmBiometriaPersonal.IsDisposed) && ContextHlp.GetSettings(SettingKeyList.MODO_VISUALIZACAO) != "0")
                        frmBiometriaPersonal = new BiometriaFrm(BiometriaEditorFrm.EntidadeEnm.PERSONAL)
                        { Name = "frmBiometriaPersonal" };

                    if (frmBiometriaPersonal != null)
                    {
                        frmBiometriaPersonal.Operador = new FuncionarioPst() { Id = Global.Funcionario.Id };
                        ShowChieldForm(frmBiometriaPersonal);
                    }
                    else
                    {
                        ShowDialogExclamation("Recurso indisponível neste local.");
                    }
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuRegistroPonto_Click(object sender, EventArgs e)
        {
            CatracaFrm eqp = null;
            try
            {
                // The editor is created before the turnstile is chosen and is shown whether or not
                // a turnstile is found; only a found one is linked to it.
                if (frmBiometriaPonto == null || frmBiometriaPonto.IsDisposed)
                    frmBiometriaPonto = new RegistroPontoEditorFrm()
                    { Name = "frmRegistroPontoEditor" };

                eqp = SelecionarEquipamentoCatraca();
                if (eqp != null) // Catraca 0 ("Catraca 1") no "bin\Packaged"
                {
                    frmBiometriaPonto.ReferenciarCatraca(eqp);
                }

                ShowChieldForm(frmBiometriaPonto);
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuClubeAcesso_Click(object sender, EventArgs e)
        {
            CatracaFrm eqp = null;
            try
            {
                // No window opens: the chosen turnstile is released by a direct call. Nothing
                // happens when no turnstile is chosen.
                eqp = SelecionarEquipamentoCatraca();
                if (eqp != null)
                {
                    eqp.LiberarManual("", false, true, true);
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }

        }

        private void mnuGerencialDashboard_Click(object sender, EventArgs e)
        {
            // Each click opens a new dashboard instance under a fixed name.
            ShowChieldForm(new GerencialDashboardFrm() { Name = "frmAcessoGrafico" });
        }

        private void mnuGerencialRelatorio_Click(object sender, EventArgs e)
        {
            ShowChieldForm(new GerencialRelatorioFrm() { Name = "frmCatracaRelatorio" });
        }

        private void mnuTarefasCriticaGympass_Click(object sender, EventArgs e)
        {
            try
            {
                string frmName = "frmNotificacao";
                // The notification window gets the TableLog cache, which may still be null.
                ShowChieldForm(new NotificacaoFrm(TableLog) { Name = frmName, CustomTitle = "Alertas do Gympass" });
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuCatracaRanking_Click(object sender, EventArgs e)
        {
            ShowChieldForm(new CatracaRankingFrm() { Name = "frmCatracaRanking" });
        }

        private void mnuCatracaHistoricoData_Click(object sender, EventArgs e)
        {
            // Passes a limit but no throw: a denial only warns, and the window still opens with
            // UseRefAlu set to true.
            short hieMax = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_REL_ACESSO_FUNC", true, ""));
            // retorna negação mas a Exception não é requerida
            bool useRefAlu = !Criticar("Histórico de Acesso por Data", false, hieMax);
            ShowChieldForm(new CatracaHistoricoDataFrm() { Name = "frmCatracaHistoricoData", UseRefAlu = useRefAlu });
        }

        private void mnuCatracaHistoricoHora_Click(object sender, EventArgs e)
        {
            // Same rule as the by-date report: a denied authorization opens the window with
            // UseRefAlu set to true.
            short hieMax = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_REL_ACESSO_FUNC", true, ""));            
            // retorna negação mas a Exception não é requerida
            bool useRefAlu = !Criticar("Histórico de Acesso por Hora", false, hieMax);
            ShowChieldForm(new CatracaHistoricoHoraFrm() { Name = "frmCatracaHistoricoHora", UseRefAlu = useRefAlu });
        }

        private void mnuArqRegPontoManual_Click(object sender, EventArgs e)
        {
            try
            {
                // Here a denial throws, so the manual time-clock editor opens only after a
                // successful authorization.
                short hieMax = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_REG_PONTO_MANUAL", true, ""));
                Criticar("Registro de Ponto Manual", true, hieMax);

                ShowChieldForm(new Arquivo.RegistroPontoManualEditorFrm()
                { Name = "frmRegistroPontoManualEditor" });
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuCatracaLibImp_Click(object sender, EventArgs e)
        {
            try
            {
                // The action depends on the item's text. "Liberar Impressão" releases printing
                // after authorization and switches the text. Any other text runs BloquearImpressao
                // again, which resets the item.
                if (mnuCatracaLibImp.Text == "Liberar Impressão")
                {
                    short hieMax = Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_REL_ACESSO_FUNC", true, ""));
                    if (Criticar(mnuCatracaLibImp.Text, true, hieMax))
                    {
                        // The arguments -1 and "0" go to the same helper BloquearImpressao uses,
                        // in place of the hierarchy and parameter string.
                        ComponentsHlp.CheckLockAndPrint(-1, "0");
                        mnuCatracaLibImp.Text = "Bloquear Impressão";
                    }
                }
                else
                {
                    BloquearImpressao();
                }
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuParam_Click(object sender, EventArgs e)
        {
            ShowChieldForm(new ParametroEditorFrm() { Name = "frmParametro" });
        }

        private void mnuFerramAtalhoAcesso_Click(object sender, EventArgs e)
        {
            // Creates or updates a desktop shortcut for the named script, adding "Web" when
            // temporary settings are in use.
            try { ContextHlp.UpdateShortcut("Gestor.Acesso.vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuFerramAtalhoAcademia_Click(object sender, EventArgs e)
        {
            // The script name here comes from Global.APP_MODULE instead of a fixed name.
            try { ContextHlp.UpdateShortcut("Gestor." + Global.APP_MODULE + ".vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception exc) { ExceptHandler(exc); }
        }
        
        private void mnuFerramAtalhoFinanceiro_Click(object sender, EventArgs e)
        {
            try { ContextHlp.UpdateShortcut("Gestor.Financeiro.vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuFerramAtalhoTotem_Click(object sender, EventArgs e)
        {
            try { ContextHlp.UpdateShortcut("Gestor.Totem.vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuFerramAtalhoTreino_Click(object sender, EventArgs e)
        {
            try { ContextHlp.UpdateShortcut("Gestor.Treino.vbs", ContextHlp.UseTempSettings ? "Web" : ""); }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuAjudaBase_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the URL_AJUDA_ACESSO parameter through the shell; an empty value does
                // nothing.
                string urlAjuda = Global.Parametro.GetValor("URL_AJUDA_ACESSO", true, "");
                if (!string.IsNullOrEmpty(urlAjuda))
                    System.Diagnostics.Process.Start(urlAjuda);
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuAjudaContactarSuporte_Click(object sender, EventArgs e)
        {
            try
            {
                string frmName = "frmSuporte";
                // The support window gets its e-mail and phone from the SUPPORT_MAIL and
                // SUPPORT_TEL parameters and uses its form name as its permission key.
                string mailSuporte = Global.Parametro.GetValor("SUPPORT_MAIL", true, "");
                string telSuporte = Global.Parametro.GetValor("SUPPORT_TEL", true, "");

                ShowChieldForm(new SuporteFrm()
                {
                    Name = frmName,
                    PermissionObject = frmName,
                    EMailSuporte = mailSuporte,
                    TelSuporte = telSuporte
                });
            }
            catch (Exception exc) { ExceptHandler(exc); }
        }

        private void mnuAjudaSobre_Click(object sender, EventArgs e)
        {
            // The about window uses its form name as its permission key as well.
            string frmName = "frmSobre";
            ShowChieldForm(new Ajuda.SobreFrm()
            {
                Name = frmName,
                PermissionObject = frmName
            });
        }
        
        #endregion

    }
}
