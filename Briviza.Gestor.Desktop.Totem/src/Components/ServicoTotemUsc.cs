namespace Briviza.Gestor.Desktop.Totem.Components
{
    using Briviza.Gestor.Library.Components.Desktop;
    using Briviza.Gestor.Library.Components.Desktop.Containers;
    using Briviza.Gestor.Library.Core.Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Opção de serviço do totem.
    /// </summary>
    public partial class ServicoTotemUsc : UserControlCmp
    {
        /// <summary>
        /// Categoria dos atributos do usuario
        /// </summary>
        private const string USER_ATTRIBUTES = "User Attributes";
        /// <summary>
        /// Guarda o titulo
        /// </summary>
        private string _Titulo;
        /// <summary>
        /// Guarda o icone
        /// </summary>
        private Image _Icone;

        /// <summary>
        /// Título exibido ao usuário.
        /// </summary>
        [Browsable(true)]
        [Category(USER_ATTRIBUTES)]
        [Description("Título exibido ao usuário.")]
        public string Titulo
        {
            get
            {
                return _Titulo;
            }
            set
            {
                _Titulo = value;
                // The label may not exist yet. The value is kept in _Titulo and applied again in
                // OnLoad.
                if (lblTitulo != null)
                {
                    lblTitulo.Text = _Titulo;
                }
            }
        }

        /// <summary>
        /// Ícone exibido ao usuário.
        /// </summary>
        [Browsable(true)]
        [Category(USER_ATTRIBUTES)]
        [Description("Ícone exibido ao usuário.")]
        public Image Icone
        {
            get
            {
                return _Icone;
            }
            set
            {
                _Icone = value;
                // Same rule as Titulo: OnLoad reapplies _Icone.
                if (pctIcone != null)
                {
                    pctIcone.BackgroundImage = _Icone;
                }
            }
        }

        /// <summary>
        /// Tamanho automatico sempre desligado
        /// </summary>
        public override bool AutoSize
        {
            // Always false, and the setter discards the value, so auto-sizing never changes the
            // tile's size.
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Constructor do controle
        /// </summary>
        public ServicoTotemUsc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carrega o controle
        /// </summary>
        /// <param name="e">Argumentos do evento</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Titulo e icone
            lblTitulo.Text = _Titulo;
            pctIcone.BackgroundImage = _Icone;
            // Cursor
            this.Cursor = Cursors.Hand;
            // Every child gets the hand cursor so the whole tile reads as clickable.
            pnlContainerControl.Cursor = this.Cursor;
            pctIcone.Cursor = this.Cursor;
            lblTitulo.Cursor = this.Cursor;
            // Goes to the base property directly, since this class's setter ignores assignments.
            base.AutoSize = false;
        }

        /// <summary>
        /// Clicks on the icon, label or inner panel are raised as this control's Click, so one
        /// handler such as uscValidar_Click covers the whole tile.
        /// </summary>
        private void pctIcone_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void lblTitulo_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void pnlContainerControl_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }
    }
}
