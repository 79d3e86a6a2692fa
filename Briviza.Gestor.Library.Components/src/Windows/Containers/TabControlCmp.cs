/*
 * A TabControl that takes the theme's container font and colours when built. It drops later
 * BackColor, ForeColor and Font writes made through this class unless the custom flag is set.
 * Anchor lives in a backing value that defaults to Top|Left and is copied to the base control only
 * outside design mode. Each mouse move resets the cursor to the default arrow.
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
    public class TabControlCmp : TabControl
    {
        #region Parameters
        /// <summary>
        /// This stays false unless the protected constructor sets it, and while false the hiding
        /// setters below ignore their value.
        /// </summary>
        private bool IsCustom { get; set; }
        private AnchorStyles AnchorValue { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// The new modifier only hides the base member, so code holding a Control reference still
        /// sets base.BackColor without the check.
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
                // Setting None and then reading Anchor returns Top|Left, because the getter
                // replaces None before returning.
                if (AnchorValue == AnchorStyles.None) { AnchorValue = AnchorStyles.Top | AnchorStyles.Left; }
                // Outside design mode the getter pushes the value to base.Anchor, so a read
                // changes the control.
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
        public TabControlCmp() : base()
        {
            // The base setters are used here so the theme is applied even though IsCustom is still
            // false.
            base.Font = Briviza.Gestor.Library.Core.Classes.Helpers.ThemeHlp.ContainerFont;
            base.BackColor = Briviza.Gestor.Library.Core.Classes.Helpers.ThemeHlp.ContainerBackColor;
            base.ForeColor = Briviza.Gestor.Library.Core.Classes.Helpers.ThemeHlp.ContainerForeColor;
        }

        protected TabControlCmp(bool IsCustom) : this()
        {
            // By the time this line runs, the chained constructor has already applied the theme
            // values.
            this.IsCustom = IsCustom;
        }
        #endregion
    }
}
