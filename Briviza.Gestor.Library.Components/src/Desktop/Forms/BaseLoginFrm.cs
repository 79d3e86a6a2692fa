/*
 * Login window base: it collects unit, user and password and passes them to virtual hooks that a
 * derived application overrides, which here are empty or return null. Entrar and the Cadastrar
 * link check that all three fields are filled, while the Recuperar link checks only the unit. The
 * support, setup and licence links go through Abrir, which shows whatever window the matching
 * Preparar hook builds as a modal dialog. Errors from the checks or hooks go to ExceptHandler
 * instead of leaving the event handlers. Closing the window calls Fechar unless a derived class
 * has set _Fechou first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Janela base de login das aplicações: unidade (token), usuário e senha. Entrar confere o
    /// preenchimento e chama Autenticar; os links chamam Cadastrar e Recuperar; os botões abrem as
    /// janelas de suporte, configuração e licença que a aplicação prepara. Fechar a janela sem
    /// autenticar (_Fechou falso) chama Fechar.
    /// </summary>
    public class BaseLoginFrm : BaseFrm
    {
        public Panel pnlLoginBackground;
        public TextBoxCmp txtToken;
        public TextBoxCmp txtUsuario;
        public TextBoxCmp txtSenha;
        public ButtonCmp btnEntrar;
        public LinkLabel lnkCadastrar;
        public LinkLabel lnkRecuperar;
        public LinkLabel lnkSuporte;
        public LinkLabel lnkConfiguracao;
        public LinkLabel lnkLicenca;
        private LabelCmp lblModulo;

        /// <summary>
        /// Marca que a janela foi fechada por uma autenticação concluída.
        /// </summary>
        protected bool _Fechou;

        public BaseLoginFrm()
        {
            InitializeComponent();
            ControlFocus = txtUsuario;
        }

        [Browsable(false)]
        public string Logotipo { get; set; }

        [Browsable(false)]
        public string Modulo
        {
            get { return lblModulo.Text; }
            set
            {
                lblModulo.Text = value;
                // The module name also becomes the window's Title, but the getter reads only the
                // label.
                Title = value;
            }
        }

        [Browsable(false)]
        public string Plataforma { get; set; }

        [Browsable(false)]
        public string Licenciante { get; set; }

        /// <summary>
        /// Lista das unidades (tokens) que o campo da unidade exibe como dica.
        /// </summary>
        [Browsable(false)]
        public string Tokens
        {
            // There is no backing field: the list is stored as the tooltip of txtToken, so the
            // getter returns the current tooltip text.
            get { return ttpBase.GetToolTip(txtToken); }
            protected set { ttpBase.SetToolTip(txtToken, value); }
        }

        #region Métodos virtuais
        protected virtual void Autenticar(string Token, string Usuario, string Senha)
        {
        }

        protected virtual void Cadastrar(string Token, string Usuario, string Senha)
        {
        }

        protected virtual void Recuperar(string Token)
        {
        }

        /// <summary>
        /// Returning null means there is no window to show, and Abrir then does nothing.
        /// </summary>
        protected virtual BaseFrm PrepararSuporte()
        {
            return null;
        }

        protected virtual SetupFrm PrepararConfiguracao()
        {
            return null;
        }

        protected virtual BaseFrm PrepararLicenca()
        {
            return null;
        }

        /// <summary>
        /// Executado quando a janela fecha sem autenticar (a aplicação encerra).
        /// </summary>
        protected virtual void Fechar()
        {
        }
        #endregion

        #region Métodos
        private static void Conferir(TextBoxCmp Campo, string Nome)
        {
            // Whitespace-only text counts as empty, so "  " fails. Focus moves to the field before
            // the throw, and the throw skips the caller's later checks, so only the first missing
            // field is reported, in the order unit, user, password.
            if (string.IsNullOrWhiteSpace(Campo.Text))
            {
                Campo.Focus();
                throw new ExceptionHlp(DesktopMsg.LOGIN_CAMPO_NAO_INF, Nome);
            }
        }

        public void Entrar()
        {
            try
            {
                ShowWait();
                Conferir(txtToken, "unidade");
                Conferir(txtUsuario, "usuário");
                Conferir(txtSenha, "senha");
                // Unit and user are trimmed, but the password is passed as typed, so spaces in it
                // still count.
                Autenticar(txtToken.Text.Trim(), txtUsuario.Text.Trim(), txtSenha.Text);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                // This runs even when a check throws, so the wait shown by ShowWait is always
                // hidden again.
                HideWait(true);
            }
        }

        private void Abrir(Func<BaseFrm> Preparar)
        {
            try
            {
                // A null window skips the dialog. Otherwise the window is disposed after
                // ShowDialog returns, so each click shows a freshly prepared window.
                using (BaseFrm Janela = Preparar())
                {
                    Janela?.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion

        #region Sobrescritas
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Fechar runs only while _Fechou is still false, so a derived Autenticar that
            // completes the login must set it before closing the window.
            if (!_Fechou)
            {
                Fechar();
            }
        }
        #endregion

        private void InitializeComponent()
        {
            pnlLoginBackground = new Panel { Name = "pnlLoginBackground", Location = new Point(1, 21), Size = new Size(348, 244) };
            lblModulo = new LabelCmp { Name = "lblModulo", Location = new Point(20, 12), Size = new Size(300, 20) };
            txtToken = new TextBoxCmp { Name = "txtToken", Location = new Point(110, 44), Size = new Size(200, 24) };
            txtUsuario = new TextBoxCmp { Name = "txtUsuario", Location = new Point(110, 74), Size = new Size(200, 24) };
            txtSenha = new TextBoxCmp { Name = "txtSenha", Location = new Point(110, 104), Size = new Size(200, 24), UseSystemPasswordChar = true };
            btnEntrar = new ButtonCmp { Name = "btnEntrar", Text = "Entrar", Location = new Point(110, 136), Size = new Size(200, 28) };
            lnkCadastrar = new LinkLabel { Name = "lnkCadastrar", Text = "Cadastrar-se", Location = new Point(20, 176), AutoSize = true };
            lnkRecuperar = new LinkLabel { Name = "lnkRecuperar", Text = "Lembrar senha", Location = new Point(180, 176), AutoSize = true };
            lnkSuporte = new LinkLabel { Name = "lnkSuporte", Text = "Suporte", Location = new Point(20, 206), AutoSize = true };
            lnkConfiguracao = new LinkLabel { Name = "lnkConfiguracao", Text = "Configurar", Location = new Point(120, 206), AutoSize = true };
            lnkLicenca = new LinkLabel { Name = "lnkLicenca", Text = "Licença", Location = new Point(230, 206), AutoSize = true };
            pnlLoginBackground.Controls.AddRange(new Control[]
            {
                lblModulo,
                new Label { Text = "Unidade", Location = new Point(20, 47), AutoSize = true, BackColor = Color.Transparent },
                new Label { Text = "Usuário", Location = new Point(20, 77), AutoSize = true, BackColor = Color.Transparent },
                new Label { Text = "Senha", Location = new Point(20, 107), AutoSize = true, BackColor = Color.Transparent },
                txtToken, txtUsuario, txtSenha, btnEntrar, lnkCadastrar, lnkRecuperar, lnkSuporte, lnkConfiguracao, lnkLicenca
            });
            btnEntrar.Click += (Sender, Args) => Entrar();
            lnkCadastrar.LinkClicked += (Sender, Args) =>
            {
                try
                {
                    Conferir(txtToken, "unidade");
                    Conferir(txtUsuario, "usuário");
                    Conferir(txtSenha, "senha");
                    Cadastrar(txtToken.Text.Trim(), txtUsuario.Text.Trim(), txtSenha.Text);
                }
                catch (Exception ex)
                {
                    ExceptHandler(ex);
                }
            };
            lnkRecuperar.LinkClicked += (Sender, Args) =>
            {
                try
                {
                    Conferir(txtToken, "unidade");
                    Recuperar(txtToken.Text.Trim());
                }
                catch (Exception ex)
                {
                    ExceptHandler(ex);
                }
            };
            lnkSuporte.LinkClicked += (Sender, Args) => Abrir(PrepararSuporte);
            lnkConfiguracao.LinkClicked += (Sender, Args) => Abrir(PrepararConfiguracao);
            lnkLicenca.LinkClicked += (Sender, Args) => Abrir(PrepararLicenca);
            pnlFormContainer.Controls.Add(pnlLoginBackground);
            AcceptButton = btnEntrar;
            ClientSize = new Size(350, 266);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "BaseLoginFrm";
        }
    }
}
