/*
 * Shows a warning icon beside a label whose text and color come from two designer properties; the
 * text setter updates the label at once, while each background paint reapplies the text and, when
 * ExclamationBlack is set, switches to black text and the dark icon.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Properties;

namespace Briviza.Gestor.Library.Components.Windows.Common
{
    public partial class ExclamationMessageCmp : UserControlCmp
    {
        /// <summary>
        /// Empty default leaves the designer text in the label until a non-empty value arrives.
        /// </summary>
        private string _ExclamationText = "";

        [Browsable(true)]
        [Category("Misc")]
        [Description("Texto do alerta.")]
        public string ExclamationText
        {
            get { return _ExclamationText; }
            set
            {
                _ExclamationText = value;

                // Null check covers a set made before InitializeComponent creates the label; empty
                // values are stored but never shown.
                if (lblAlerta != null &&
                    !string.IsNullOrEmpty(_ExclamationText))
                {
                    lblAlerta.Text = _ExclamationText;
                }
            }
        }

        [Browsable(true)]
        [Category("Misc")]
        [Description("Cor do texto do alerta.")]
        public bool ExclamationBlack { get; set; }

        #region CONSTRUTORES

        public ExclamationMessageCmp()
        {
            InitializeComponent();
        }

        #endregion CONSTRUTORES

        #region FUNÇÕES

        private void DefinirLayout()
        {
            try
            {
                if (!string.IsNullOrEmpty(ExclamationText) &&
                        lblAlerta.Text != ExclamationText)
                {
                    lblAlerta.Text = ExclamationText;
                }

                // Only the switch to black is applied; clearing ExclamationBlack later keeps black
                // text and the dark icon.
                if (ExclamationBlack &&
                        lblAlerta.ForeColor != Color.Black)
                {
                    lblAlerta.ForeColor = Color.Black;
                    picAlerta.Image = Resources.Exclamation;
                }
            }
            catch { }
        }

        #endregion FUNÇÕES

        #region EVENTOS OVERRIDE
        /// <summary>
        /// Calls DefinirLayout on every background paint, so property changes appear at the next
        /// repaint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

            DefinirLayout();
        }
        #endregion EVENTOS OVERRIDE
    }
}
