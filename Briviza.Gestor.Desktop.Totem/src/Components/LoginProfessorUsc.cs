namespace Briviza.Gestor.Desktop.Totem.Components
{
    using Briviza.Gestor.Library.Business.Classes.Administracao;
    using Briviza.Gestor.Library.Components.Desktop.Containers;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Base;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Login do professor.
    /// </summary>
    public partial class LoginProfessorUsc : UserControlCmp
    {
        /// <summary>
        /// Delegate de Validacao do Usuario
        /// </summary>
        public delegate void OnValidateUserEvent();
        /// <summary>
        /// Guarda o evento de validacao do usuario
        /// </summary>
        public event OnValidateUserEvent OnValidateUser;
        /// <summary>
        /// Adicionar o professor
        /// </summary>
        public FuncionarioPst Professor { get; set; }
        /// <summary>
        /// Evento do Mostrar Mensagem
        /// </summary>
        /// <param name="Mensagem">Mensagem exibida</param>
        private void LoadMsg(string Mensagem)
        {
            // Carrega a mensagem na tela Mdi
            ((Forms.TotemMdi)base.ParentForm.MdiParent).LoadMsg(Mensagem);
        }
        /// <summary>
        /// Inicializar o login
        /// </summary>
        public void Inicializar()
        {
            // Both fields are cleared, but Professor keeps its last value until the next
            // validation.
            txtUsuario.Text = "";
            txtSenha.Text = "";
            pnlLogin.BackColor = Global.ContainerBackgroundColor;
            this.BackColor = pnlLogin.BackColor;
            // Foca no usuario
            txtUsuario.Focus();
        }
        /// <summary>
        /// Validar o usuario
        /// </summary>
        private void ValidarUsuario()
        {
            // Tabela
            DataTable tbl = null;
            // No catch here: a denied login and any search error propagate to the caller, which
            // shows them through ExceptHandler. Professor is cleared first, so a failed attempt
            // leaves it null.
            try
            {
                // Zera o professor
                this.Professor = null;
                // Instancia da classe professor
                FuncionarioPst fun = new FuncionarioPst();
                // Filtro da empresa
                fun.Filters = new List<BaseMdl.Filter>();
                // A match needs the current company, status "AT", the typed user and the typed
                // password. The collation makes the password match case- and accent-sensitive,
                // while the user name uses the column's own collation. If several rows match, only
                // the first is loaded.
                fun.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));
                // Ativo
                fun.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                // Filtro do usuario
                fun.Filters.Add(new BaseMdl.Filter("[usuario]", BaseMdl.FilterModeEnm.Equal, txtUsuario.Text));
                // Filtro do senha
                fun.Filters.Add(new BaseMdl.Filter("[senha] COLLATE Latin1_General_CS_AS", BaseMdl.FilterModeEnm.Equal, txtSenha.Text));
                // Pesquisar
                tbl = fun.Pesquisar();
                // Verifica se achou o registro
                if ((tbl != null) && (tbl.Rows.Count > 0))
                {
                    // Instancia o professor
                    this.Professor = new FuncionarioPst();
                    // Preenche o professor
                    this.Professor.Preencher(tbl.Rows[0]);
                    // Evento de validacao do usuario
                    if (OnValidateUser != null)
                    {
                        // Raised only after Professor is filled, so handlers can read it. An
                        // exception thrown by a handler propagates like a denied login.
                        OnValidateUser();
                    }
                }
                else
                {
                    // Carrega a mensagem de login negado
                    throw new ExceptionHlp(GlobalMsg.LOGIN_NEGADO);
                }
            }
            finally
            {
                // Destroi a tabela
                tbl = null;
            }
        }
        #region Eventos
        #region Sub rotinas
        /// <summary>
        /// Constructor do controle
        /// </summary>
        public LoginProfessorUsc()
        {
            InitializeComponent();

        }
        #endregion

        #region Eventos
        private void uscValidar_Click(object sender, EventArgs e)
        {
            try
            {
                ValidarUsuario();
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        private void txtUsuario_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Verifica se apertou enter
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The touch keyboard is pointed at the password box too, so on-screen keys
                    // type there after Enter.
                    this.txtSenha.Focus();
                    // Teclado
                    Global.TecladoTouch.TextBox = this.txtSenha;
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Enter in the password box runs the same validation as the Validar button.
        /// </summary>
        private void txtSenha_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Verifica se apertou enter
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // Valida o usuario
                    ValidarUsuario();
                }
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }
        #endregion

        #endregion
    }
}
