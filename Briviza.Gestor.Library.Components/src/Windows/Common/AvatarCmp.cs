/*
 * Draws a picture box clipped to an ellipse that fits its current size. Its colors and font are
 * locked to theme defaults unless the control is built through the custom constructor. The
 * constructor sets the defaults through base members. The hidden BackColor, ForeColor and Font
 * setters only pass values on when IsCustom is true, which only the protected constructor used by
 * AvatarCustomCmp sets. Anchor is kept in AnchorValue and applied to the base control only outside
 * design mode.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Components.Windows.Common
{
    [System.Diagnostics.DebuggerStepThrough]
    public class AvatarCmp : PictureBox
    {
        #region Propriedades
        /// <summary>
        /// Stays false for plain AvatarCmp, so assignments to the hidden appearance properties are
        /// silently dropped. Because they are hidden with new, the guard applies only when accessed
        /// through this type.
        /// </summary>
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
                // AnchorValue starts as None, the enum's zero, so a new control reads and applies
                // Top|Left; an explicit None also reads back as Top|Left.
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

        #region Eventos
        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);

            using (System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath())
            {
                // Width-1 and Height-1 keep the ellipse inside the client area, e.g. a 48x48
                // avatar gets an ellipse at 0,0 sized 47x47. The region is rebuilt on every resize
                // so the clip tracks the size.
                gp.AddEllipse(new Rectangle(0, 0, Width - 1, Height - 1));
                Region = new Region(gp);
            }
        }
        #endregion

        #region Construtores
        public AvatarCmp() : base()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.Transparent;
            base.ForeColor = Color.Black;
        }
        protected AvatarCmp(bool IsCustom) : this() { this.IsCustom = IsCustom; }
        #endregion
    }
    public class AvatarCustomCmp : AvatarCmp { public AvatarCustomCmp() : base(true) { } }
}
