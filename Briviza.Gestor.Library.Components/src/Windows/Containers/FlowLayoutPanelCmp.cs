/*
 * A FlowLayoutPanel that starts with the theme's container font and colours. Unless it is built
 * with the custom flag, it ignores later writes to BackColor, ForeColor and Font made through this
 * class. Anchor is kept in its own backing value, which falls back to Top|Left, and is copied to
 * the base control only outside design mode. Every mouse move resets the cursor to the default
 * arrow.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Windows.Containers
{
    [DebuggerStepThrough]
    public class FlowLayoutPanelCmp : FlowLayoutPanel
    {
        #region Parameters
        /// <summary>
        /// Only the protected constructor sets this, so a panel made with the public constructor
        /// stays false and its colour and font setters do nothing.
        /// </summary>
        private bool IsCustom { get; set; }
        private AnchorStyles AnchorValue { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Because this member hides the base one with new, a write through a Control-typed
        /// reference reaches base.BackColor directly and skips the IsCustom check.
        /// </summary>
        public new System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            set { if (this.IsCustom) { base.BackColor = value; } }
        }

        public new System.Drawing.Color ForeColor
        {
            get { return base.ForeColor; }
            set { if (this.IsCustom) { base.ForeColor = value; } }
        }

        public new Font Font
        {
            get { return base.Font; }
            set { if (this.IsCustom) { base.Font = value; ; } }
        }

        public override AnchorStyles Anchor
        {
            get
            {
                // None never survives a read: after Anchor = None, reading Anchor gives Top|Left
                // and applies that value to the base control.
                if (AnchorValue == AnchorStyles.None) { AnchorValue = AnchorStyles.Top | AnchorStyles.Left; }
                // Reading Anchor also writes base.Anchor outside design mode, so the getter has a
                // side effect.
                if (!ContextHlp.IsDesignMode) { base.Anchor = this.AnchorValue; }

                return AnchorValue;
            }
            set
            {
                AnchorValue = value;
                if (!ContextHlp.IsDesignMode) { base.Anchor = this.AnchorValue; }
            }
        }
        #endregion

        #region Events
        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.Cursor = Cursors.Default;
            base.OnMouseMove(e);
        }
        #endregion

        #region Constructor
        public FlowLayoutPanelCmp() : base()
        {
            // Writing through base bypasses the IsCustom gate, so the theme applies even when
            // IsCustom is still false.
            base.Font = Briviza.Gestor.Library.Core.Classes.Helpers.ThemeHlp.ContainerFont;
            base.BackColor = Briviza.Gestor.Library.Core.Classes.Helpers.ThemeHlp.ContainerBackColor;
            base.ForeColor = Briviza.Gestor.Library.Core.Classes.Helpers.ThemeHlp.ContainerForeColor;
        }

        protected FlowLayoutPanelCmp(bool IsCustom) : this()
        {
            // this() runs first, so the theme values are already in place before the flag opens
            // the setters to overrides.
            this.IsCustom = IsCustom;
        }
        #endregion
    }
}
