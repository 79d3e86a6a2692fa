/*
 * Provides a themed flat button that counts mouse clicks and records itself as the form's focused
 * control. Appearance follows the same pattern as the other controls: the constructor writes theme
 * values through base members, and the hidden setters only pass values on for ButtonCustomCmp.
 * Enabled bypasses that guard and repaints the background on every change. CountClick rises on
 * each mouse click until Clear resets it, and Text is always passed through
 * ContextHlp.GetWordAlias before storing.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Components.Windows.Common
{
    [System.Diagnostics.DebuggerStepThrough]
    public class ButtonCmp : Button
    {
        #region Variaveis
        private int _CountClick = 0;
        #endregion
        #region Propriedades
        private bool IsCustom { get; set; }
        private AnchorStyles AnchorValue { get; set; }
        /// <summary>
        /// Holds the base FlatAppearance captured in the constructor, so the hidden FlatAppearance
        /// property returns the same object the base uses.
        /// </summary>
        private FlatButtonAppearance FlatAppearanceValue { get; set; }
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
        public new FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            set { if (IsCustom) { base.FlatStyle = value; } }
        }
        public new FlatButtonAppearance FlatAppearance { get { return FlatAppearanceValue; } }
        public new bool Enabled
        {
            get { return base.Enabled; }
            // Writes base.BackColor directly, so even non-custom buttons turn gray when disabled.
            // Re-enabling always restores ThemeHlp.ButtonBackColor, replacing any color a custom
            // button had set.
            set
            {
                base.Enabled = value;
                if (!value) { base.BackColor = Color.Gray; }
                else { base.BackColor = ThemeHlp.ButtonBackColor; }
            }
        }
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = ContextHlp.GetWordAlias(value); }
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Counts only OnMouseClick, so activation by keyboard does not raise it; the count goes
        /// back to 0 only through Clear.
        /// </summary>
        public int CountClick { get { return _CountClick; } }
        #endregion

        #region Metodos
        public new void Focus()
        {
            try
            {
                Form frm = FindForm();
                // The type test means focus tracking is recorded only on BaseFrm forms; other
                // forms still get the focus call.
                if (frm != null && frm is BaseFrm) { ((BaseFrm)frm).ControlFocus = this; }
                // Routes base.Focus through Invoke onto the control's thread. Any exception,
                // including the one Invoke raises before a window handle exists, is swallowed
                // after ControlFocus has already been assigned.
                Invoke(new System.Action(() => base.Focus()));
            }
            catch { }
        }
        public void Clear()
        {
            _CountClick = 0;
        }
        #endregion

        #region Eventos
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            _CountClick++;
        }
        #endregion

        #region Construtores
        public ButtonCmp() : base()
        {
            base.Font = ThemeHlp.ButtonFont;
            base.BackColor = ThemeHlp.ButtonBackColor;
            base.ForeColor = ThemeHlp.ButtonForeColor;
            // Flat style with a zero border is set through base members, so it holds for
            // non-custom buttons whose FlatStyle setter ignores writes.
            base.FlatStyle = FlatStyle.Flat;
            base.FlatAppearance.BorderSize = 0;
            FlatAppearanceValue = base.FlatAppearance;
        }
        protected ButtonCmp(bool IsCustom) : this() { this.IsCustom = IsCustom; }
        #endregion
    }
    public class ButtonCustomCmp : ButtonCmp { public ButtonCustomCmp() : base(true) { } }
}
