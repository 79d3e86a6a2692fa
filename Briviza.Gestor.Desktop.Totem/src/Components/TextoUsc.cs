/*
 * A text box that, when clicked in touch mode, opens one shared on-screen keyboard and can also
 * replay key events from code. A click creates the keyboard form on first use and shows it owned
 * by the parent's form, or else brings it to the front. Each click points the keyboard at this
 * box. Exceptions from a click are shown in a dialog rather than thrown.
 */
using Briviza.Gestor.Desktop.Totem.Forms;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Windows.Common;
using System;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Totem.Components
{
    [System.Diagnostics.DebuggerStepThrough]
    public class TextoUsc : TextBoxCustomCmp
    {
        public enum RunKeyOptionEnm { KEY_DOWN, KEY_PRESS, KEY_UP }
        /// <summary>
        /// Raises down, press and up in that order, as a real keystroke would.
        /// </summary>
        public void RunKey(Keys RunKeyData = Keys.None)
        {
            RunKey(RunKeyOptionEnm.KEY_DOWN, RunKeyData);
            RunKey(RunKeyOptionEnm.KEY_PRESS, RunKeyData);
            RunKey(RunKeyOptionEnm.KEY_UP, RunKeyData);
        }
        public void RunKey(RunKeyOptionEnm RunKeyOption, Keys RunKeyData = Keys.None)
        {
            // Only the down and up events carry the key; the press event always gets the null
            // character.
            if (RunKeyOption == RunKeyOptionEnm.KEY_DOWN) OnKeyDown(new KeyEventArgs(RunKeyData));
            else if (RunKeyOption == RunKeyOptionEnm.KEY_PRESS) OnKeyPress(new KeyPressEventArgs(new char()));
            else if (RunKeyOption == RunKeyOptionEnm.KEY_UP) OnKeyUp(new KeyEventArgs(RunKeyData));
        }
        protected override void OnClick(EventArgs e)
        {
            try
            {
                base.OnClick(e);
                if (Global.UseTouch)
                {
                    var CanShow = false;
                    // CanShow is true only when the form was just created, so Show runs once and
                    // later clicks only raise it.
                    if (Global.TecladoTouch == null) { Global.TecladoTouch = new TecladoTouchFrm(); CanShow = true; }
                    Global.TecladoTouch.TextBox = this;
                    if (CanShow) Global.TecladoTouch.Show(Parent.FindForm());
                    else Global.TecladoTouch.BringToFront();
                }
            }
            catch (Exception ex) { ComponentsHlp.ShowDialogException(ex); }
        }
    }
}
