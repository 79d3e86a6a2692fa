using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;
using System.Linq;

namespace Briviza.Gestor.Desktop.Financeiro.Forms
{
  /// <summary>
  /// <para>Formulário Multi Document Interface do módulo de Financeiro.</para>
  /// </summary>
  public partial class FinanceiroMdi : BaseMdi
  {
    #region Propriedades

    /// <summary>
    /// Variável de controle de aviso de broadcast.
    /// </summary>
    private bool UseAvisoBroadcast;

    /// <summary>
    /// Operador corrente usado na coleta de notificações.
    /// </summary>
    private FuncionarioPst Operador;

    /// <summary>
    /// Timer do slider de imagens da tela inicial.
    /// </summary>
    private System.Windows.Forms.Timer tmrSlider;

    /// <summary>
    /// Timer da coleta de mensagens em broadcast.
    /// </summary>
    private System.Windows.Forms.Timer tmrBroadcast;

    /// <summary>
    /// Timer do efeito de carregamento.
    /// </summary>
    private System.Windows.Forms.Timer tmrFadeLoad;

    /// <summary>
    /// Menu do Perfil do usuário.
    /// </summary>
    private ToolStripDropDown mnuPerfil;

    #endregion

    #region Controles

    private System.ComponentModel.IContainer components;
    private ToolTipCmp ttpHome;
    private SplitContainer splHomeTop;
    private MenuStripCmp mnuJanela;
    private PanelCustomCmp pnlFormTitle;
    private ButtonCustomCmp btnFecharJanela;
    private ButtonCustomCmp btnMinimizarJanela;
    private ButtonCustomCmp btnMaximizarJanela;
    private TextBoxCmp txtMenuPesquisa;
    private ToolStripMenuItemCmp mnuAjuda;
    private ToolStripMenuItemCmp mnuAjudaBase;
    private ToolStripMenuItemCmp mnuAjudaContactarSuporte;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp2;
    private ToolStripMenuItemCmp mnuAjudaSobre;
    private ToolStripMenuItemCmp mnuArquivo;
    private ToolStripMenuItemCmp mnuSeparador1;
    private ToolStripMenuItemCmp mnuTarefas;
    private ToolStripMenuItemCmp mnuArqContaFinanc;
    private ToolStripMenuItemCmp mnuArqFornec;
    private ToolStripMenuItemCmp mnuArqCentroCusto;
    private ToolStripMenuItemCmp mnuArqContaBancaria;
    private ToolStripMenuItemCmp mnuReceb;
    private ToolStripMenuItemCmp mnuPagam;
    private ToolStripMenuItemCmp mnuRecebCadastro;
    private ToolStripMenuItemCmp mnuRecebAcoes;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp1;
    private ToolStripMenuItemCmp mnuRecebRel;
    private ToolStripMenuItemCmp mnuPagamCadastro;
    private ToolStripMenuItemCmp mnuPagamAcoes;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp3;
    private ToolStripMenuItemCmp mnuPagamRelatorio;
    private ToolStripMenuItemCmp mnuTarefasPagamAtraso;
    private ToolStripMenuItemCmp mnuTarefasRecebAtraso;
    private ToolStripMenuItemCmp mnuRecebAcoesAgendar;
    private ToolStripMenuItemCmp mnuRecebAcoesBaixar;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp4;
    private ToolStripMenuItemCmp mnuRecebAcoesReverter;
    private ToolStripMenuItemCmp mnuPagamAcoesAgendar;
    private ToolStripMenuItemCmp mnuPagamAcoesBaixar;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp5;
    private ToolStripMenuItemCmp mnuPagamAcoesReverter;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp6;
    private ToolStripMenuItemCmp mnuTarefasRecebHoje;
    private ToolStripMenuItemCmp mnuTarefasPagamHoje;
    private ToolStripMenuItemCmp mnuRecebAcoesTransferir;
    private ToolStripMenuItemCmp mnuPagamAcoesTransferir;
    private ToolStripMenuItemCmp mnuGymtime;
    private ToolStripMenuItemCmp mnuGymtimePortal;
    private ToolStripMenuItemCmp mnuGerencial;
    private ToolStripMenuItemCmp mnuMensagem;
    private ToolStripMenuItemCmp toolStripMenuItemCmp1;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp8;
    private ToolStripMenuItemCmp mnuFerramentas;
    private ToolStripMenuItemCmp mnuFerramAtual;
    private ToolStripMenuItemCmp mnuParam;
    private ToolStripMenuItemCmp mnuGympay;
    private ToolStripMenuItemCmp mnuRecebAcoesAbsorver;
    private ToolStripMenuItemCmp mnuPagamAcoesAbsorver;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp9;
    private ToolStripMenuItemCmp mnuPagamAcoesCalcularTaxaCartao;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp10;
    private ToolStripMenuItemCmp mnuGerencialRelatorio;
    private ToolStripMenuItemCmp mnuGerencialDashboard;
    private ExclamationMessageCmp uscAlerta;
    private ToolStripMenuItemCmp mnuFerramEnvAreaTrab;
    private ToolStripMenuItemCmp mnuFerramAtalhoAcesso;
    private ToolStripMenuItemCmp mnuFerramAtalhoAcademia;
    private ToolStripMenuItemCmp mnuFerramAtalhoFinanceiro;
    private ToolStripMenuItemCmp mnuFerramAtalhoTotem;
    private ToolStripMenuItemCmp mnuFerramAtalhoTreino;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp11;
    private ToolStripMenuItemCmp mnuFerramLicenca;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp12;
    private ToolStripMenuItemCmp mnuGympayExtrato;
    private ToolStripMenuItemCmp mnuGympayExtratoCadastro;
    private ToolStripMenuItemCmp mnuGympayExtratoImportacao;
    private ToolStripMenuItemCmp mnuGymtimeSite;
    private ToolStripMenuItemCmp mnuArqCliente;
    private PanelCustomCmp pnlBusca;
    private LabelCustomCmp lblBuscaDica;
    private TextBoxCustomCmp txtBusca;
    private PictureBoxCustomCmp picBusca;
    private PictureBoxCustomCmp imgLogoEmp;
    private LabelCustomCmp lblVersao;
    private LabelCustomCmp lblFuncionarioPerfil;
    private FlowLayoutPanelCmp pnlEmpresa;
    private LabelCustomCmp lblUnidade;
    private PictureBoxCustomCmp imgMudarEmpresa;
    private PictureBoxCustomCmp imgAvatar;
    private LabelCustomCmp lblFuncionario;
    private ToolStripMenuItemCmp mnuGympayServ;
    private ToolStripMenuItemCmp mnuGympayEmissaoNFSe;
    private ToolStripMenuItemCmp mnuGympayDocOnline;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp7;
    private ToolStripMenuItemCmp mnuGympayBancoBrasil;
    private ToolStripMenuItemCmp mnuGympayBancoCora;
    private ToolStripMenuItemCmp mnuGympayPagDig;
    private ToolStripMenuItemCmp mnuGympayCielo;
    private ToolStripMenuItemCmp mnuGympayRede;
    private ToolStripMenuItemCmp mnuGympayStone;
    private ToolStripMenuItemCmp mnuGympayAsaas;
    private ToolStripMenuItemCmp mnuGympayPlatCheckin;
    private ToolStripMenuItemCmp mnuGympayGymtimeGO;
    private ToolStripMenuSeparatorCmp toolStripMenuSeparatorCmp13;
    private ToolStripMenuItemCmp mnuGympayWellhub;
    private ToolStripMenuItemCmp mnuGympayTotalpass;
    private ToolStripMenuItemCmp mnuGympayConsultaCNPJ;
    private ToolStripMenuItemCmp mnuGympayCieloPortal;
    private ToolStripMenuItemCmp mnuGympayCieloCadastro;

    #endregion

    #region Métodos

    #region "Métodos privados"

    /// <summary>
    /// Carrega o formulário.
    /// </summary>
    private void Carregar()
    {
      // Seta os atributos para a exibição do form
      Text = Global.APP_MODULE + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true);
      // Only the first word of the name is shown. An empty name still yields one empty element, so
      // the [0] index does not fail.
      lblFuncionario.Text = "Bem vindo, " + FormatterHlp.Abbreviate(Global.Funcionario.Nome.Split(' ')[0], 0, true);
      // The role name is used when it exists; otherwise the group name is shown, so Grupo must be
      // set whenever Cargo is null.
      lblFuncionarioPerfil.Text = Global.Funcionario.Cargo != null ? Global.Funcionario.Cargo.Nome.ToUpperInvariant() : Global.Funcionario.Grupo.Nome.ToUpperInvariant();

      // Verifica se tem logo
      Image imgAvatarLogo = null;

      // Any failure while getting the photo is ignored, and the default logo is used in its place.
      try
      {
        // Verifica se tem alguma logo do usuario
        if (Global.Funcionario.Foto != null && Global.Funcionario.Foto.Id > 0)
        {
          imgAvatarLogo = Global.Funcionario.ObterReplicaFoto(new ArquivoPst(Global.Funcionario.Foto.Id));
        }
      }
      catch { }

      // Verifica se encontrou logo válida
      if (imgAvatarLogo == null)
      {
        imgAvatar.Image = Properties.Resources.Logotipo;
      }
      else
      {
        // Desenha imagem redonda e atribui a imagem
        imgAvatar.RoundImage(imgAvatarLogo);
      }

      // Mostra a empresa que foi selecionada e versão corrente do aplicativo
      lblUnidade.Text = Global.Empresa.Nome;
      lblVersao.Text = (Global.UsePivot ? "WEB" : "LOCAL") + " " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, true);

      // Atribui o ícone à Janela principal
      Icon = Properties.Resources.Icon;

      // Atribui cor de fundo da mensagem
      uscAlerta.BackColor = mnuJanela.BackColor;

      // Verifica se tem imagens de fundo da tela inicial
      FileInfo[] resourceSliders = null;

      try
      {
        // Images come from the install folder under the product name in lowercase. A missing
        // folder throws, which is caught below, and no slider is shown.
        resourceSliders = new DirectoryInfo(ContextHlp.InstallFolder + @"resources\screen\financeiro\" + Global.APP_PRODUCT.ToLowerInvariant() + @"\").GetFiles();

        // Se encontrou alguma logo, cria cada uma na lista das telas Backgrounds
        if (resourceSliders != null && resourceSliders.Length > 0)
        {
          // Cria o array do tamanho certo
          BackgroundImages = new Image[resourceSliders.Length];
          // Zoom keeps each slide's aspect ratio inside the form.
          BackgroundImageLayout = ImageLayout.Zoom;

          for (int i = 0; i < resourceSliders.Length; i++)
          {
            // A file that cannot be read as an image leaves a null entry in BackgroundImages, so
            // the array length still matches the file count.
            try
            {
              // Pega cada imagem encontrada na lista
              BackgroundImages[i] = FileHlp.ImageClone(resourceSliders[i].FullName);
            }
            catch { BackgroundImages[i] = null; }
          }

          // Se tem mais que uma tela, cria o efeito Slider na tela inicial
          if (resourceSliders.Length > 1)
          {
            tmrSlider = new System.Windows.Forms.Timer();
            tmrSlider.Tick += new EventHandler(tmrSlider_Tick);
            // Slides change every 10 seconds, and only when there is more than one image.
            tmrSlider.Interval = 10000;
            tmrSlider.Enabled = true;
          }

          // Exibe o slide de imagens de tela inicial
          ExibirSlide();
        }
      }
      catch (Exception ex)
      {
        // Loading errors are shown only when stack trace display is on; otherwise the screen just
        // has no slides.
        if (ContextHlp.UseShowStackTrace)
        {
          ExceptHandler(ex);
        }
      }
      finally
      {
        // Elimina objeto
        resourceSliders = null;
      }

      // Segurança
      PermissionObject = "FinanceiroMdi";
      // PermissionObject must be set before SetSecurityRules so the rules are looked up for this
      // form.
      SetSecurityRules(Controls);

      // Seta bloqueio de impressão e exportação
      SetLockPrintAndExport(Convert.ToInt32(Global.Funcionario.Grupo.Codigo), Global.Parametro.GetValor("USE_BLOQUEIO_IMPRESSAO_GRUPOS", true, ""), Global.Parametro.GetValor("USE_LIBERA_IMPRESSAO_RELATORIOS", true, ""));

      // Desabilita menus de acordo com parâmetros
      mnuPagamAcoesCalcularTaxaCartao.Enabled = Global.Parametro.GetValor("USE_RECEB_BRUTO_FINANC", true, "") == "1";

      // Habilita o menu Ferramentas / Atualizar versão
      mnuFerramAtual.Enabled = (ContextHlp.GetSettings(SettingKeyList.Merchant) == "1");

      // Centraliza os menus
      mnuJanela.CheckWordAlias(null);

      // Configura broadcast da agenda
      if (tmrBroadcast != null)
      {
        // Carregar runs again after each login switch, so the old timer is disposed first to avoid
        // two timers polling at once.
        tmrBroadcast.Dispose();
        tmrBroadcast = null;
      }

      // Descarta o operador anterior para que as notificações sigam o login corrente
      Operador = null;

      // Seta aplicativo com o Broadcast
      int UseAgenda = Convert.ToInt16(Global.Parametro.GetValor("SEGUNDOS_NOTIFICAR_MENSAGEM", true, ""));

      // Verifica se é para coletar Broadcast de mensagens
      if (UseAgenda > 0)
      {
        tmrBroadcast = new System.Windows.Forms.Timer();
        tmrBroadcast.Tick += new EventHandler(tmrBroadcast_Tick);
        tmrBroadcast.Interval = (UseAgenda * 1000);
        tmrBroadcast.Enabled = true;
      }

      // Configura FormState original para ser maximizado
      SetFormState(FormStateList.Maximized);

      // Monta menu do Perfil (apenas uma vez)
      if (mnuPerfil == null)
      {
        mnuPerfil = new ToolStripDropDown();
        mnuPerfil.AutoClose = true;
        mnuPerfil.BackColor = ThemeHlp.SelectedMenuBackColor;

        // Mudar login
        mnuPerfil_AddItem("Trocar o Login", null, delegate { MudarLogin(); });

        // Mudar de unidade
        if (Global.Empresas.Rows.Count > 1 && Global.UsePivot)
        {
			mnuPerfil_AddItem("Mudar de Unidade", null, delegate { MudarEmpresa(); });
		}

        // Sair do sistema
        mnuPerfil_AddItem("Sair", null, delegate { Program.Exit(); });
      }

      Refresh();
    }

    /// <summary>
    /// Muda a empresa.
    /// </summary>
    private void MudarEmpresa()
    {
      EmpresaContextoEditorFrm EmpresaContextoEditor = null;

      try
      {
        // Verifica se usou pivot
        if (Global.Empresas.Rows.Count > 1 && Global.UsePivot)
        {
          // Verifica a permissão para trocar de unidade
          if (Global.Funcionario.Grupo.Hierarquia > Convert.ToInt32(Global.Parametro.GetValor("HIE_MAX_TROCA_EMP", true, "")))
          {
            throw new ExceptionHlp(DesktopMsg.USUARIO_NAO_TROCA_EMP);
          }

          // Instância o formulário do Seletor da Empresa
          EmpresaContextoEditor = new EmpresaContextoEditorFrm();
          EmpresaContextoEditor.EmpresaId = Global.Empresa.Id;
          EmpresaContextoEditor.TableEmp = Global.Empresas;

          // Abre o formulário
          EmpresaContextoEditor.ShowDialog(this);

          // Nothing changes unless the dialog reports that it saved.
          if (EmpresaContextoEditor.Salvou)
          {
            // Busca a recuperação da nova Empresa selecionada
            Global.Empresa = new EmpresaPst(EmpresaContextoEditor.EmpresaId);
            Global.Empresa.EmpresaGrupo.Carregar();

            // Apresenta a descrição da empresa e configuração inicial
            lblUnidade.Text = Global.Empresa.Nome;

            // Informação de broker e database
            if (!String.IsNullOrEmpty(Sql.DataSource))
            {
              // The server and database are added to the label only when a data source is set.
              lblUnidade.Text += " em [" + Sql.DataSource + "].[" + Sql.InitialCatalog + "]";
            }

            // Libera e fecha-os
            CloseChieldForm();
          }
        }
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
      finally
      {
        EmpresaContextoEditor = null;
      }
    }

    /// <summary>
    /// Troca o login atual por outro.
    /// </summary>
    private void MudarLogin()
    {
      try
      {
        if (ShowDialogQuestion(DesktopMsg.LOGIN_TROCA_PERGUNTA) == DialogResult.Yes)
        {
          LoginFrm LoginFrm = new LoginFrm { Name = "frmTrocarUsuario", UseTrocar = true };
          LoginFrm.ShowDialog(this);

          // Se trocou o login, fecha as janelas filhas e recarrega os dados da janela mãe
          if (LoginFrm.Trocou)
          {
            // Child windows are closed before Carregar reloads the user, role, permissions and
            // timers for the new login.
            CloseChieldForm();
            Carregar();
          }
          else
          {
            // Giving up on the switch after confirming it ends the application; the connection is
            // closed first and any failures are ignored.
            ShowDialogExclamation(DesktopMsg.LOGIN_TROCA_DESISTIU);

            // Encerra as conexões
            try
            {
              if (Sql != null)
              {
                Sql.Close();
              }
            }
            catch { }

            try
            {
              Program.Exit();
            }
            catch { }
          }
        }
      }
      catch (Exception ex)
      {
        ExceptHandler(ex);
      }
    }

    /// <summary>
    /// Adiciona um item ao menu do Perfil.
    /// </summary>
    /// <param name="Texto">Texto do menu item.</param>
    /// <param name="Icone">Imagem do ícone.</param>
    /// <param name="Acao">Ação junto com o item.</param>
    private void mnuPerfil_AddItem(string Texto, Image Icone, Action Acao)
    {
      ToolStripMenuItem item = new ToolStripMenuItem(Texto);
      item.Image = Icone;
      item.ForeColor = ThemeHlp.MenuForeColor;
      item.BackColor = ThemeHlp.SelectedMenuBackColor;
      item.Font = ThemeHlp.MenuFont;
      // The click handler runs the given action, so Acao must not be null.
      item.Click += delegate(object s, EventArgs e) { Acao(); };

      // Adiciona na lista
      mnuPerfil.Items.Add(item);
    }

    /// <summary>
    /// Coleta mensagens para exibição em forma de broadcast.
    /// </summary>
    private void ColetarMensagem()
    {
      DataTable Tabela = null;

      try
      {
        // No polling is done while the shared connection has an open transaction, so notification
        // queries never run inside a transaction that something else is using.
        if (!IsDisposed && !Sql.IsTransactionActive)
        {
          // The operator is built once and then reused. It copies only the identity fields and
          // uses the separate notification connection; Carregar clears it after a login switch so
          // it is rebuilt for the new Global.Funcionario.
          if (Operador == null)
          {
            // Carrega as configurações do operador corrente
            Operador = new FuncionarioPst
            {
              Id = Global.Funcionario.Id,
              Nome = Global.Funcionario.Nome,
              CodigoExterno = Global.Funcionario.CodigoExterno,

              // Carrega Conexão personalizada de notificação
              SqlCustom = SqlHlp.InstanceNotify
            };          
          }

          // Notifica todas as mensagens
          Tabela = Operador.Notificar(true, Global.Empresa.Id);

          // The query runs on the worker; the menu and the popup are handed to the UI thread, with
          // the table as an argument (the finally below clears the variable).
          if (IsHandleCreated && !IsDisposed) BeginInvoke((Action<DataTable>)(Tabela =>
          {
            // Verifica se tem algum alerta
            if (Tabela != null && Tabela.Rows.Count > 0 && Tabela.Select("tipo = 1").Length > 0)
            {
              // Seta a imagem de alerta 
              mnuMensagem.UseBackgroundImageAnimation = true;

              // Se já emitiu Broadcast antes, não quer que mostre mais o aviso no menu de Mensagens
              if (!UseAvisoBroadcast)
              {
                ComponentsHlp.ShowPopupNotify(ContextHlp.APP_NAME + ": NOVA MENSAGEM", Convert.ToString(Tabela.Select("tipo = 1")[0]["notificacao"]));
                UseAvisoBroadcast = true;
              }
            }
            else
            {
              // Remove o aviso do alerta
              UseAvisoBroadcast = false;
              mnuMensagem.UseBackgroundImageAnimation = false;
            }
          }), Tabela);
        }
      }
      catch (Exception ex)
      {
        // Any failure during collection turns the polling timer off for good; nothing in this form
        // turns it back on.
        tmrBroadcast.Enabled = false;

        if (ContextHlp.UseShowStackTrace)
        {
          ExceptHandler(ex);
        }
      }
      finally
      {
        // Limpa da memória
        Tabela = null;
      }
    }

    /// <summary>
    /// Exibe os slides da página default, caso tenha.
    /// </summary>
    private void ExibirSlide()
    {
      // Exibe as imagens da empresa
      NextSlide();
    }

    /// <summary>
    /// Seta o estado da janela.
    /// </summary>
    /// <param name="FormState">Estado da janela.</param>
    private void SetFormState(FormStateList FormState)
    {
      // Atribui valor nas variáveis locais
      this.FormState = FormState;

      // Verifica qual dos 3 estados é pra atribuir na propriedade WindowState
      if (FormState == FormStateList.Minimized)
      {
        WindowState = FormWindowState.Minimized;
      }
      else if (FormState == FormStateList.Normal)
      {
        this.WindowState = FormWindowState.Normal;
        // Normal state uses half the primary working area on each side, centered.
        this.Height = Screen.PrimaryScreen.WorkingArea.Size.Height / 2;
        this.Width = Screen.PrimaryScreen.WorkingArea.Size.Width / 2;
        CenterToScreen();
      }
      else if (FormState == FormStateList.Maximized)
      {
        // Maximized is done by sizing a Normal window to the primary screen's working area, which
        // keeps the taskbar visible. The result follows the primary screen, not the screen the
        // form is on.
        WindowState = FormWindowState.Normal;
        Height = Screen.PrimaryScreen.WorkingArea.Size.Height;
        Width = Screen.PrimaryScreen.WorkingArea.Size.Width;
        this.CenterToScreen();
      }

      Refresh();
    }

    /// <summary>
    /// Importa o recebimento
    /// </summary>
    /// <param name="Params">Lista de parâmetros.</param>
    private void RecebImportar(object Params)
    {
      Dictionary<string, bool> RedeLoja = null;
      MovimentoPst Movimento = null;

      try
      {
        // Recupera parâmetros da lista de ids
        DateTime DataInicio = Convert.ToDateTime(((object[])Params)[0]);
        DateTime DataFim = Convert.ToDateTime(((object[])Params)[1]);
        RedeLoja = (Dictionary<string, bool>)((object[])Params)[2];
        Int16 Tipo = ((object[])Params).Length > 3 ? Convert.ToInt16(((object[])Params)[3]) : (Int16)1;

        // Every absorption runs inside one transaction, so a failure on any store rolls back the
        // ones absorbed before it and nothing is partly imported.
        Sql.BeginTransaction();

        Movimento = new MovimentoPst();

        // Copia as lojas selecionadas
        foreach (string Key in RedeLoja.Keys)
        {
          // Stores mapped to false are listed but not selected, and they are skipped.
          if (RedeLoja[Key])
          {
            DataRow[] Empresas;
            // Apostrophes in the store name are doubled so the name stays one string literal in
            // the DataTable filter; without this, a name with an apostrophe breaks the Select
            // expression.
            Empresas = Global.Empresas.Select("nome = '" + Key.Replace("'", "''") + "'");

            if (Empresas.Length > 0)
            {
              // Only the first unit with a matching name is absorbed, and a selected name with no
              // match in Global.Empresas is skipped without any error.
              Movimento.Absorver(Convert.ToInt32(Empresas[0]["id"]), Tipo, DataInicio, DataFim);
            }
          }
        }

        Sql.Commit();
        // The absorption runs on the worker; the message and the alert are handed to the UI thread.
        Invoke((Action)(() => ShowDialogInformation("Operação realizada com sucesso.")));
      }
      catch (Exception ex)
      {
        // This rollback also runs when the failure comes before or inside BeginTransaction, such
        // as a bad Params cast.
        Sql.Rollback();
        ExceptHandler(ex);
      }
      finally
      {
        Movimento = null;
        RedeLoja = null;

        // Esconde o aviso
        if (IsHandleCreated && !IsDisposed) BeginInvoke((Action)(() => uscAlerta.Visible = false));
      }
    }

    #endregion

    #endregion

  }
}
