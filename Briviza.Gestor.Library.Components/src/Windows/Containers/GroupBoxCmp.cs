/*
 * Provides a themed group box that resets the cursor to the default on mouse moves over its own
 * surface. The constructor applies the container font and colors through base members. The hidden
 * BackColor, ForeColor and Font setters only accept writes on GroupBoxCustomCmp. Anchor is stored
 * in AnchorValue, reads back as Top|Left when unset, and is applied to the base control only
 * outside design mode. The caption always goes through ContextHlp.GetWordAlias before it is
 * stored.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace Briviza.Gestor.Library.Components.Windows.Containers
{
    [DebuggerStepThrough]
    public class GroupBoxCmp : GroupBox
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
                // None, including the default zero, is replaced by Top|Left before being returned
                // or applied.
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
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = ContextHlp.GetWordAlias(value); }
        }
        #endregion

        #region Eventos
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Set before base handling, so handlers of MouseMove see the default cursor and can
            // still change it.
            Cursor = Cursors.Default;
            base.OnMouseMove(e);
        }
        #endregion

        #region Construtores
        public GroupBoxCmp() : base()
        {
            base.Font = ThemeHlp.ContainerFont;
            base.BackColor = ThemeHlp.ContainerBackColor;
            base.ForeColor = ThemeHlp.ContainerForeColor;
        }
        protected GroupBoxCmp(bool IsCustom) : this() { this.IsCustom = IsCustom; }
        #endregion
    }
    public class GroupBoxCustomCmp : GroupBoxCmp { public GroupBoxCustomCmp() : base(true) { } }
}
