/*
 * Runs the finance module's main window, which is borderless. It resizes the window by dragging
 * over the child-form area and moves it by dragging its title panel. Closing asks for
 * confirmation, two timers drive the slideshow and message collection, and the quick-search box
 * swaps with a hint label. Each menu item opens a child form, a modal dialog, an external address
 * or an "unavailable" error. Resize and move share the IsResizeStarted, IsMoveStarted and DragAt
 * fields across the mouse handlers, and the load handler must set MdiClientContainer before slides
 * can show.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao;
using Briviza.Gestor.Desktop.Financeiro.Forms.Integracao;
using Briviza.Gestor.Desktop.Financeiro.Pagamento;
using Briviza.Gestor.Desktop.Financeiro.Recebimento;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Financeiro.Forms
{
  /// <summary>
  /// Construtor, eventos da janela e menus do módulo de Financeiro.
  /// </summary>
  public partial class FinanceiroMdi
  {
    #region Propriedades

    /// <summary>
    /// Imagens da tela inicial e a próxima a exibir.
    /// </summary>
    private Image[] BackgroundImages;
    /// <summary>
    /// Index of the next image for NextSlide. After the last image it equals the array length, and
    /// NextSlide resets it to 0 before reading it.
    /// </summary>
    private int BackgroundImageCount;

    #endregion

    public FinanceiroMdi()
    {
      InitializeComponent();
    }

    #region Métodos privados

    /// <summary>
    /// Exibe a próxima imagem de slide no container MDI; o índice volta ao início depois da última.
    /// </summary>
    private void NextSlide()
    {
      // With a null or empty array nothing changes and the index is not advanced.
      if (BackgroundImages != null && BackgroundImages.Length > 0)
      {
        // The wrap happens before the read, so with 3 images successive calls show indices 0, 1,
        // 2, 0 and so on.
        if (BackgroundImageCount >= BackgroundImages.Length)
          BackgroundImageCount = 0;

        // A null slot, or a container not yet found by the load handler, skips the image but still
        // advances the index, so the next call tries the next image.
        if (BackgroundImages[BackgroundImageCount] != null && MdiClientContainer != null)
          MdiClientContainer.BackgroundImage = BackgroundImages[BackgroundImageCount];

        BackgroundImageCount++;
      }
    }

    /// <summary>
    /// Abre a pesquisa de recebimentos na ação informada.
    /// </summary>
    private void AbrirRecebimento(string FrmName, RecebimentoFrm.AcaoEnm Acao)
    {
      // The form name is also the permission object, so each receipts action opens a separately
      // named form and is checked against its own permission.
      ShowChieldForm(new RecebimentoFrm { Name = FrmName, PermissionObject = FrmName, Acao = Acao });
    }

    /// <summary>
    /// Abre a pesquisa de pagamentos na ação informada.
    /// </summary>
    private void AbrirPagamento(string FrmName, PagamentoFrm.AcaoEnm Acao)
    {
      // Same scheme as AbrirRecebimento, for the payments screen.
      ShowChieldForm(new PagamentoFrm { Name = FrmName, PermissionObject = FrmName, Acao = Acao });
    }

    /// <summary>
    /// Pede o período e as unidades e absorve os movimentos delas (Tipo 1 recebimento, -1 pagamento).
    /// </summary>
    private void Importar(Int16 Tipo)
    {
      RelatorioParametroEditorFrm Frm = null;
      // Maps each company name to its checked state. The dialog shows these as checkable options,
      // and every option starts unchecked.
      Dictionary<string, bool> RedeLoja = new Dictionary<string, bool>();

      try
      {
        foreach (System.Data.DataRow Row in Global.Empresas.Rows)
        {
          // The indexer overwrites, so two companies with the same name collapse into one option.
          RedeLoja[Convert.ToString(Row["nome"])] = false;
        }

        // The dialog keeps this same dictionary instance and, on save, writes the operator's check
        // marks into it. That is why OpcaoDic below holds the choices.
        Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true, ref RedeLoja);
        Frm.ShowDialog(this);

        // Cancelling leaves Salvou false, so nothing is imported and the alert stays hidden.
        if (Frm.Salvou)
        {
          uscAlerta.Visible = true;

          // Start date, end date, option dictionary and type, in this order, are the single
          // argument RecebImportar receives. Receipts and payments both go through it and are told
          // apart by Tipo.
          object[] Params = new object[] { Frm.DtInicio, Frm.DtFinal, Frm.OpcaoDic, Tipo };
          // The import is handed to ContextHlp.ExecuteAsync with a single-threaded apartment
          // rather than being called directly on the interface thread.
          ContextHlp.ExecuteAsync(delegate { RecebImportar(Params); }, ApartmentState.STA);
        }
      }
      catch (Exception ex)
      {
        // Failures while building the list or showing the dialog are reported through the form's
        // error handler. Errors inside RecebImportar are not caught here.
        ExceptHandler(ex);
      }
      finally
      {
        Frm = null;
      }
    }

    /// <summary>
    /// Recurso sem tela neste módulo.
    /// </summary>
    private void Indisponivel()
    {
      try
      {
        // Throwing and catching at once sends the message through the same ExceptHandler path as
        // real errors.
        throw new ExceptionHlp("Recurso indisponível no momento.");
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    #endregion

    #region Janela

    /// <summary>
    /// Child forms live in the MdiClient control. Hooking its mouse events lets the resize handlers
    /// work over that area, and storing it gives NextSlide a target. Only the first MdiClient found
    /// is used.
    /// </summary>
    private void HomeMdi_Load(object sender, EventArgs e)
    {
      try
      {
        foreach (Control ctl in Controls)
        {
          if (ctl is MdiClient)
          {
            ctl.MouseDown += HomeMdi_MouseDown;
            ctl.MouseMove += HomeMdi_MouseMove;
            ctl.MouseUp += HomeMdi_MouseUp;
            MdiClientContainer = (MdiClient)ctl;
            break;
          }
        }

        // Carregar runs even if no MdiClient was found.
        Carregar();
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    private void HomeMdi_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        // Only a Yes answer ends the application. Any other answer cancels the close.
        if (ShowDialogQuestion(DesktopMsg.USE_ENCERRAR_APLICACAO) == DialogResult.Yes)
        {
          try
          {
            // Closing the connection and calling Program.Exit each sit in their own empty catch. A
            // failure in the first does not skip the second, and neither failure is reported.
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
          e.Cancel = true;
        }
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    private void HomeMdi_MouseDown(object sender, MouseEventArgs e)
    {
      try
      {
        // A resize starts only when the left button goes down while MouseMove has already set one
        // of the resize cursors.
        IsResizeStarted = e.Button == MouseButtons.Left &&
                          (Cursor == Cursors.SizeNS || Cursor == Cursors.SizeWE || Cursor == Cursors.SizeNWSE);
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    private void HomeMdi_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        // The cursor is reset on every move and then re-chosen. A later test overrides an earlier
        // one, so in the bottom-right corner the horizontal cursor wins.
        const int rootDistance = 10;
        Cursor = Cursors.Default;
        // Vertical resize cursor in a band near the bottom. For example, with Height 800 it shows
        // when e.Y is above 690 (800 - 10 - 100).
        if (e.Y > Height - rootDistance - 100) { Cursor = Cursors.SizeNS; }
        // Horizontal resize cursor in the last 10 pixels of width, but only below the top 100
        // pixels.
        if (e.X > Width - rootDistance && e.Y > 100) { Cursor = Cursors.SizeWE; }
        // Resizing only happens in the Normal state with the left button still held. The form's
        // height and width are set straight to the pointer position given by the sender.
        if (IsResizeStarted && FormState == FormStateList.Normal && e.Button == MouseButtons.Left)
        {
          Cursor = Cursors.SizeNWSE;
          Height = e.Y;
          Width = e.X;
          Refresh();
        }
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    /// <summary>
    /// Any button release ends a resize.
    /// </summary>
    private void HomeMdi_MouseUp(object sender, MouseEventArgs e) { IsResizeStarted = false; }

    /// <summary>
    /// A busca rápida fica centralizada e some quando a janela tem menos de 1000 pixels.
    /// </summary>
    private void HomeMdi_Resize(object sender, EventArgs e)
    {
      // Centres the search panel. For example, a client width of 1200 and a panel width of 400
      // give Left = 400.
      pnlBusca.Left = (ClientSize.Width - pnlBusca.Width) / 2;
      pnlBusca.Visible = ClientSize.Width >= 1000;
    }

    private void pnlFormTitle_MouseDown(object sender, MouseEventArgs e)
    {
      IsMoveStarted = true;
      // DragAt is the grab point inside the title panel. Capturing the mouse keeps move events
      // coming even if the pointer leaves the panel during a fast drag.
      DragAt = new Point(e.X, e.Y);
      ((Control)sender).Capture = true;
    }

    private void pnlFormTitle_MouseMove(object sender, MouseEventArgs e)
    {
      try
      {
        Cursor = Cursors.SizeAll;
        if (IsMoveStarted && FormState == FormStateList.Normal)
        {
          // The form shifts by the pointer's offset from the grab point. For example, grabbed at X
          // 50 with the pointer now at 70, Left grows by 20. The panel moves with the form, so the
          // offset stays relative.
          Left = e.X + Left - DragAt.X;
          Top = e.Y + Top - DragAt.Y;
        }
        else
        {
          // While not dragging, or when not in the Normal state, DragAt just follows the pointer.
          DragAt = new Point(e.X, e.Y);
        }
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    private void pnlFormTitle_MouseUp(object sender, MouseEventArgs e)
    {
      // Ends the drag and releases the capture taken on mouse down.
      IsMoveStarted = false;
      ((Control)sender).Capture = false;
    }

    private void splHomeTop_MouseMove(object sender, MouseEventArgs e) { Cursor = Cursors.Default; }

    private void btnCloseForm_Click(object sender, EventArgs e) { Close(); }

    private void btnMaximizeForm_Click(object sender, EventArgs e)
    {
      try
      {
        // Toggles between Normal and Maximized. When the form is Minimized, neither branch runs
        // and the button does nothing.
        if (FormState == FormStateList.Normal)
          SetFormState(FormStateList.Maximized);
        else if (FormState == FormStateList.Maximized)
          SetFormState(FormStateList.Normal);
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    private void btnMinimizeForm_Click(object sender, EventArgs e)
    {
      try { SetFormState(FormStateList.Minimized); }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    private void tmrSlider_Tick(object sender, EventArgs e)
    {
      // The slideshow timer calls ExibirSlide. Its errors are reported through ExceptHandler.
      try { ExibirSlide(); }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    /// <summary>
    /// A coleta de mensagens roda fora da thread da interface; o que ela mostra volta a essa thread.
    /// </summary>
    private void tmrBroadcast_Tick(object sender, EventArgs e)
    {
      // Only the call that starts the collection is guarded here. Errors inside ColetarMensagem
      // are not caught by this handler.
      try { ContextHlp.ExecuteAsync(ColetarMensagem, ApartmentState.MTA); }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    /// <summary>
    /// Abre o menu do perfil logo abaixo da imagem.
    /// </summary>
    private void imgMudarEmpresa_Click(object sender, EventArgs e)
    {
      try
      {
        // (0, Height) in the image's own coordinates is its bottom-left corner. It is converted to
        // screen coordinates so the menu opens right under the image.
        mnuPerfil.Show(imgMudarEmpresa.PointToScreen(new Point(0, imgMudarEmpresa.Height)));
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    #endregion

    #region Busca Rápida

    private void lblBuscaDica_MouseEnter(object sender, EventArgs e)
    {
      try
      {
        // The hint label and the text box overlap. Hovering hides the hint and brings the box to
        // the front with focus.
        lblBuscaDica.Visible = false;
        txtBusca.BringToFront();
        txtBusca.Focus();
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    private void txtBusca_MouseLeave(object sender, EventArgs e)
    {
      // Leaving the box reuses the text-changed logic, which brings the hint back only if the box
      // is empty.
      txtBusca_TextChanged(sender, e);
    }

    private void txtBusca_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // IsFilled decides which of the two overlapping controls is visible on top.
        lblBuscaDica.Visible = !txtBusca.IsFilled;
        if (txtBusca.IsFilled) txtBusca.BringToFront(); else lblBuscaDica.BringToFront();
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    /// <summary>
    /// Enter behaves like a click on the search icon.
    /// </summary>
    private void txtBusca_KeyUp(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) picBusca_Click(picBusca, e); }

    private void picBusca_Click(object sender, EventArgs e)
    {
      // An empty box does nothing. Any filled search ends in the "unavailable" error.
      if (txtBusca.IsFilled) Indisponivel();
    }

    #endregion

    #region Menus

    /// <summary>
    /// Each receipts action gets its own form name, so its own permission and window.
    /// </summary>
    private void mnuRecebCadastro_Click(object sender, EventArgs e) { AbrirRecebimento("frmRecebimento", RecebimentoFrm.AcaoEnm.BUSCAR); }
    private void mnuRecebAcoesAgendar_Click(object sender, EventArgs e) { AbrirRecebimento("frmRecebimentoAgendar", RecebimentoFrm.AcaoEnm.AGENDAR); }
    private void mnuRecebAcoesBaixar_Click(object sender, EventArgs e) { AbrirRecebimento("frmRecebimentoBaixar", RecebimentoFrm.AcaoEnm.BAIXAR); }
    private void mnuRecebAcoesTransferir_Click(object sender, EventArgs e) { AbrirRecebimento("frmRecebimentoTransferir", RecebimentoFrm.AcaoEnm.TRANSFERIR); }
    private void mnuRecebAcoesReverter_Click(object sender, EventArgs e) { AbrirRecebimento("frmRecebimentoReverter", RecebimentoFrm.AcaoEnm.REVERTER); }
    private void mnuTarefasRecebAtraso_Click(object sender, EventArgs e) { AbrirRecebimento("frmRecebimentoAtraso", RecebimentoFrm.AcaoEnm.BUSCAR_ATRASO); }
    private void mnuTarefasRecebHoje_Click(object sender, EventArgs e) { AbrirRecebimento("frmRecebimentoHoje", RecebimentoFrm.AcaoEnm.BUSCAR_HOJE); }
    /// <summary>
    /// Tipo 1 marks the import as receipts.
    /// </summary>
    private void mnuRecebImportar_Click(object sender, EventArgs e) { Importar(1); }

    private void mnuPagamCadastro_Click(object sender, EventArgs e) { AbrirPagamento("frmPagamento", PagamentoFrm.AcaoEnm.BUSCAR); }
    private void mnuPagamAcoesAgendar_Click(object sender, EventArgs e) { AbrirPagamento("frmPagamentoAgendar", PagamentoFrm.AcaoEnm.AGENDAR); }
    private void mnuPagamAcoesBaixar_Click(object sender, EventArgs e) { AbrirPagamento("frmPagamentoBaixar", PagamentoFrm.AcaoEnm.BAIXAR); }
    private void mnuPagamAcoesTransferir_Click(object sender, EventArgs e) { AbrirPagamento("frmPagamentoTransferir", PagamentoFrm.AcaoEnm.TRANSFERIR); }
    private void mnuPagamAcoesReverter_Click(object sender, EventArgs e) { AbrirPagamento("frmPagamentoReverter", PagamentoFrm.AcaoEnm.REVERTER); }
    private void mnuTarefasPagamAtraso_Click(object sender, EventArgs e) { AbrirPagamento("frmPagamentoAtraso", PagamentoFrm.AcaoEnm.BUSCAR_ATRASO); }
    private void mnuTarefasPagamHoje_Click(object sender, EventArgs e) { AbrirPagamento("frmPagamentoHoje", PagamentoFrm.AcaoEnm.BUSCAR_HOJE); }
    /// <summary>
    /// Tipo -1 marks the import as payments.
    /// </summary>
    private void mnuPagamImportar_Click(object sender, EventArgs e) { Importar(-1); }

    private void mnuPagamCalcTaxaCartao_Click(object sender, EventArgs e)
    {
      string frmName = "frmPagamentoTaxaCartao";
      ShowChieldForm(new PagamentoTaxaCartaoFrm { Name = frmName, PermissionObject = frmName });
    }

    private void mnuGympayExtratoCadastro_Click(object sender, EventArgs e)
    {
      string frmName = "frmExtratoEditor";
      // Editor screens from these menus open in Novo mode, ready for a new record.
      ShowChieldForm(new ExtratoEditorFrm { Name = frmName, PermissionObject = frmName, FormActionType = FormActionTypeList.Novo });
    }

    private void mnuGympayExtratoImportacaoBradesco_Click(object sender, EventArgs e)
    {
      string frmName = "frmExtratoImportacao";
      ShowChieldForm(new ExtratoImportacaoFrm { Name = frmName, PermissionObject = frmName });
    }

    private void mnuGympayEmissaoNFSe_Click(object sender, EventArgs e)
    {
      string frmName = "frmNFSe";
      ShowChieldForm(new NFSeFrm { Name = frmName, PermissionObject = frmName });
    }

    private void mnuArqCentroCusto_Click(object sender, EventArgs e)
    {
      string frmName = "frmCentroEditor";
      ShowChieldForm(new CentroEditorFrm { Name = frmName, PermissionObject = frmName, FormActionType = FormActionTypeList.Novo });
    }

    private void mnuArqContaFinanc_Click(object sender, EventArgs e)
    {
      string frmName = "frmContaFinanceiraEditor";
      ShowChieldForm(new ContaFinanceiraEditorFrm { Name = frmName, PermissionObject = frmName, FormActionType = FormActionTypeList.Novo });
    }

    private void mnuArqContaBancaria_Click(object sender, EventArgs e)
    {
      string frmName = "frmContaBancariaEditor";
      ShowChieldForm(new ContaBancariaEditorFrm { Name = frmName, PermissionObject = frmName, FormActionType = FormActionTypeList.Novo });
    }

    private void mnuArqFornec_Click(object sender, EventArgs e)
    {
      string frmName = "frmFornecedorEditor";
      ShowChieldForm(new FornecedorEditorFrm { Name = frmName, PermissionObject = frmName, FormActionType = FormActionTypeList.Novo });
    }

    private void mnuArqCliente_Click(object sender, EventArgs e)
    {
      string frmName = "frmClienteEditor";
      // The client menu reuses the supplier editor with UseDevedor set. It has its own name and
      // permission, separate from the supplier menu.
      ShowChieldForm(new FornecedorEditorFrm { Name = frmName, PermissionObject = frmName, FormActionType = FormActionTypeList.Novo, UseDevedor = true });
    }

    private void mnuMensagem_Click(object sender, EventArgs e)
    {
      string frmName = "frmBroadcast";
      // Both lambdas run only when the form asks for them, so the current employee and company are
      // read at that moment. The search filters messages by the current employee and status "AT".
      // The send editor looks up recipients by type for the current company.
      ShowChieldForm(new BroadcastFrm { Name = frmName, PermissionObject = frmName, Busca = () => new BroadcastPst { Filters = new List<BaseMdl.Filter> {
          new BaseMdl.Filter("[funcionario_id]", BaseMdl.FilterModeEnm.Equal, Global.Funcionario.Id), new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT") } },
        Editor = () => new BroadcastEnvioEditorFrm { Busca = Tipo => BroadcastPst.BuscarDestinatario((int)Tipo, Global.Empresa.Id), Envio = BroadcastPst.Enviar(Global.Empresa, Global.Funcionario) } });
    }

    // Telas que este módulo não tem.
    private void mnuRecebRel_Click(object sender, EventArgs e) { Indisponivel(); }
    private void mnuPagamRelatorio_Click(object sender, EventArgs e) { Indisponivel(); }
    private void mnuGerencialDashboard_Click(object sender, EventArgs e) { Indisponivel(); }
    private void mnuGerencialRelatorio_Click(object sender, EventArgs e) { Indisponivel(); }
    private void mnuParam_Click(object sender, EventArgs e) { Indisponivel(); }
    private void mnuGympayWellhub_Click(object sender, EventArgs e) { Indisponivel(); }
    private void mnuGympayTotalpass_Click(object sender, EventArgs e) { Indisponivel(); }

    /// <summary>
    /// Compara a versão publicada no web service com a versão em uso.
    /// </summary>
    private void mnuFerramAtual_Click(object sender, EventArgs e)
    {
      // Passes the version reported by the gateway and the formatted running version to
      // UpdateCheck, which does the comparison.
      try { Library.Components.ComponentsHlp.UpdateCheck(Global.CreateGateway().ApplicationVersion(), FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true)); }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    private void mnuFerramLicenca_Click(object sender, EventArgs e)
    {
      try
      {
        // A modal dialog filled from the current company's id, name and licence.
        LicenceFrm frmLicence = new LicenceFrm
        {
          EmpresaId = Global.Empresa.Id,
          EmpresaNome = Global.Empresa.Nome,
          Licenca = Global.Empresa.Licenca
        };
        frmLicence.ShowDialog(this);
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    /// <summary>
    /// Each item refreshes one launcher shortcut, identified by its script file name.
    /// </summary>
    private void mnuFerramAtalhoAcesso_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Acesso.vbs"); }
    private void mnuFerramAtalhoAcademia_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Academia.vbs"); }
    private void mnuFerramAtalhoFinanceiro_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Financeiro.vbs"); }
    private void mnuFerramAtalhoTotem_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Totem.vbs"); }
    private void mnuFerramAtalhoTreino_Click(object sender, EventArgs e) { AtualizarAtalho("Gestor.Treino.vbs"); }

    private void AtualizarAtalho(string VbsFile)
    {
      // The second argument is "Web" when temporary settings are in use, and an empty string
      // otherwise.
      try { ContextHlp.UpdateShortcut(VbsFile, ContextHlp.UseTempSettings ? "Web" : ""); }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    /// <summary>
    /// The "" default means a missing parameter reaches AbrirUrl as empty and is reported there.
    /// </summary>
    private void mnuAjudaBase_Click(object sender, EventArgs e) { AbrirUrl(Global.Parametro.GetValor("URL_AJUDA_FINANCEIRO", true, "")); }
    private void mnuGympayDocOnline_Click(object sender, EventArgs e) { AbrirUrl(Global.Parametro.GetValor("URL_DOCUMENTO_ONLINE", true, "")); }

    private void mnuAjudaContactarSuporte_Click(object sender, EventArgs e)
    {
      try
      {
        string frmName = "frmSuporte";
        // Support mail and phone come from parameters and default to empty strings when not set.
        ShowChieldForm(new SuporteFrm
        {
          Name = frmName,
          PermissionObject = frmName,
          EMailSuporte = Global.Parametro.GetValor("SUPPORT_MAIL", true, ""),
          TelSuporte = Global.Parametro.GetValor("SUPPORT_TEL", true, "")
        });
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    private void mnuAjudaSobre_Click(object sender, EventArgs e)
    {
      // Shows module name and formatted version, with the manufacturer on the next line.
      ShowDialogInformation(Global.APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true) + ContextHlp.NEW_LINE + ContextHlp.APP_MANUFACTURER);
    }

    // Portais externos: abrem no navegador.
    private void mnuGympayCieloPortal_Click(object sender, EventArgs e) { AbrirUrl("https://minhaconta2.cielo.com.br/site/acessos/login"); }
    private void mnuGympayCieloCadastro_Click(object sender, EventArgs e) { AbrirUrl("https://forms.gle/zjd6AjepVU79Z94y6"); }
    private void mnuGympayRede_Click(object sender, EventArgs e) { AbrirUrl("https://www.userede.com.br"); }
    private void mnuGympayStone_Click(object sender, EventArgs e) { AbrirUrl("https://www.stone.com.br"); }
    private void mnuGympayGymtimeGO_Click(object sender, EventArgs e) { AbrirUrl("https://app.gymtime.com.br/partner"); }
    private void mnuGympayConsultaCNPJ_Click(object sender, EventArgs e) { AbrirUrl("https://solucoes.receita.fazenda.gov.br/servicos/cnpjreva/cnpjreva_solicitacao.asp"); }
    private void mnuGympayBancoBrasil_Click(object sender, EventArgs e) { AbrirUrl("https://www.bb.com.br"); }
    private void mnuGympayBancoCora_Click(object sender, EventArgs e) { AbrirUrl("https://www.cora.com.br"); }
    private void mnuGympayAsaas_Click(object sender, EventArgs e) { AbrirUrl("https://www.asaas.com"); }
    private void mnuGymtimePortal_Click(object sender, EventArgs e) { AbrirUrl("https://app.gymtime.com.br/partner"); }
    private void mnuGymtimeSite_Click(object sender, EventArgs e) { AbrirUrl("https://www.gymtime.com.br"); }

    /// <summary>
    /// Abre o endereço no navegador; sem endereço configurado, avisa.
    /// </summary>
    private void AbrirUrl(string Url)
    {
      try
      {
        // A null or empty address becomes a reported error instead of a Process.Start call.
        // Failures of Process.Start itself are reported the same way.
        if (string.IsNullOrEmpty(Url))
          throw new ExceptionHlp("Não foi configurado o parâmetro com a URL deste recurso.");
        Process.Start(Url);
      }
      catch (Exception ex) { ExceptHandler(ex); }
    }

    #endregion
  }
}
