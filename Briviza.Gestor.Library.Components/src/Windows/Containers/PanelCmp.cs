/*
 * Provides a themed panel that shares the appearance guard used by the other controls. Its
 * constructor sets the container font and colors through base members. The hidden setters then
 * ignore writes unless the instance is PanelCustomCmp. SetTransparentBackColor is the only member
 * that changes the background of a plain panel after construction. Mouse moves over the panel's
 * own surface reset the cursor to the default, and Anchor is stored locally and applied only
 * outside design mode.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace Briviza.Gestor.Library.Components.Windows.Containers
{
    [DebuggerStepThrough]
    public class PanelCmp : Panel
    {
        #region Propriedades
        private bool IsCustom { get; set; }
        private AnchorStyles AnchorValue { get; set; }
        #endregion

        #region Sobrescritas
        public new Color BackColor
        {
            get { return base.BackColor; }
            set { if (IsCustom) { base.BackColor = value; } }
        }
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            set { if (IsCustom) { base.ForeColor = value; } }
        }
        public new Font Font
        {
            get { return base.Font; }
            set { if (IsCustom) { base.Font = value; } }
        }
        public override AnchorStyles Anchor
        {
            get
            {
                // An unset anchor, which is the enum's zero None, is reported and applied as
                // Top|Left.
                if (AnchorValue == AnchorStyles.None) { AnchorValue = AnchorStyles.Top | AnchorStyles.Left; }
                if (!ContextHlp.IsDesignMode) { base.Anchor = AnchorValue; }
                return AnchorValue;
            }
            set
            {
                AnchorValue = value;
                if (!ContextHlp.IsDesignMode) { base.Anchor = AnchorValue; }
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Writes base.BackColor directly, so it works on plain panels whose BackColor setter
        /// ignores assignments.
        /// </summary>
        public void SetTransparentBackColor()
        {
            base.BackColor = Color.Transparent;
        }
        #endregion

        #region Eventos
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Runs on every move over the panel itself, before MouseMove handlers, which can still
            // set another cursor.
            Cursor = Cursors.Default;
            base.OnMouseMove(e);
        }
        #endregion

        #region Construtores
        public PanelCmp() : base()
        {
            base.Font = ThemeHlp.ContainerFont;
            base.BackColor = ThemeHlp.ContainerBackColor;
            base.ForeColor = ThemeHlp.ContainerForeColor;
        }
        protected PanelCmp(bool IsCustom) : this() { this.IsCustom = IsCustom; }
        #endregion
    }
    public class PanelCustomCmp : PanelCmp { public PanelCustomCmp() : base(true) { } }
}
