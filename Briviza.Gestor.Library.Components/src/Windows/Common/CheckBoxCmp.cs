/*
 * Provides a themed check box whose caption goes through ContextHlp.GetWordAlias and whose Focus
 * records it on the hosting BaseFrm. The constructor applies the common theme font, a transparent
 * background and the common text color through base members. The hidden BackColor, ForeColor and
 * Font setters then ignore writes unless the instance is CheckBoxCustomCmp. Anchor is held in
 * AnchorValue and only applied to the base control outside design mode.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Components.Windows.Common
{
    [System.Diagnostics.DebuggerStepThrough]
    public class CheckBoxCmp : CheckBox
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
                // An unset or explicit None anchor reads back as Top|Left and is applied as such.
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

        #region Metodos
        /// <summary>
        /// The hosting form must be a BaseFrm, since the cast has no type test. A control not yet
        /// placed on a form skips the assignment and only calls base.Focus on the calling thread.
        /// </summary>
        public new void Focus()
        {
            Form frm = FindForm();
            if (frm != null) { ((BaseFrm)frm).ControlFocus = this; }
            base.Focus();
        }
        #endregion

        #region Construtores
        public CheckBoxCmp() : base()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.Transparent;
            base.ForeColor = ThemeHlp.CommonForeColor;
        }
        protected CheckBoxCmp(bool IsCustom) : this() { this.IsCustom = IsCustom; }
        #endregion
    }
    public class CheckBoxCustomCmp : CheckBoxCmp { public CheckBoxCustomCmp() : base(true) { } }
}
