/*
 * An on-screen touch keyboard form. Its key buttons append their text to the attached TextoUsc and
 * then raise OnTouch. Acute, tilde and circumflex act as dead keys: the accent is held in
 * LastAccent and combined with the next vowel through AccentDic. The letter and symbol panels
 * share one spot and are swapped by two buttons. The form fades in on a timer and can be dragged
 * by holding picMove.
 */
using Briviza.Gestor.Desktop.Totem.Components;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
	public partial class TecladoTouchFrm : BaseFrm
	{
        /// <summary>
        /// Optional target field. When it is null, keys still raise OnTouch but change no text.
        /// </summary>
        public TextoUsc TextBox { get; set; }
        public delegate void OnTouchEvent(string Character);
        public event OnTouchEvent OnTouch;
        private Timer ThreadFadeControl;
        Dictionary<string, List<string>> AccentDic = new Dictionary<string, List<string>>();
        /// <summary>
        /// Pending dead key. It is empty when no accent is waiting and is cleared by the next
        /// non-accent key.
        /// </summary>
        private string LastAccent = "";
        private bool? UseMove;
        public TecladoTouchFrm() : base(false)
        {
            InitializeComponent();
            // The form starts fully transparent so that StartFade can raise it to visible.
            Opacity = 0;
        }
        public void StartFade()
        {
            Opacity = 0;
            // Each tick adds 0.05 to Opacity every 25 ms. Starting from 0, the 19th tick reaches
            // 0.95, so the fade-in takes about 475 ms.
            ThreadFadeControl = new Timer();
            ThreadFadeControl.Tick += new System.EventHandler(ThreadFadeControlLoad_Tick);
            ThreadFadeControl.Interval = 25;
            ThreadFadeControl.Enabled = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                if (!ContextHlp.IsDesignMode)
                {
                    pnlFormTitle.Visible = false;
                    // Putting the symbol panel over the letter panel lets the two toggle buttons
                    // swap them in place.
                    pnlSimbols.Location = pnlLetters.Location;
                    // The keyboard opens with its top-left corner at the current cursor position.
                    Location = Cursor.Position;
                    picMove.MouseDown += TecladoTouchFrm_MouseDown;
                    picMove.MouseMove += TecladoTouchFrm_MouseMove;
                    picMove.MouseUp += TecladoTouchFrm_MouseUp;

                    AccentDic.Add("A", new List<string> { "Á", "Â", "Ã" });
                    AccentDic.Add("E", new List<string> { "É", "Ê", "E" });
                    AccentDic.Add("I", new List<string> { "Í", "Î", "I" });
                    AccentDic.Add("O", new List<string> { "Ó", "Ô", "Õ" });
                    AccentDic.Add("U", new List<string> { "Ú", "Û", "U" });
                    StartFade();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            Global.TecladoTouch = null;
        }
        private void TecladoTouchFrm_MouseDown(object sender, MouseEventArgs e)
        {
            UseMove = true;
        }

        private void TecladoTouchFrm_MouseMove(object sender, MouseEventArgs e)
        {
            if (UseMove == true)
            {
                // While the button is held, the form follows the cursor, offset 35 pixels up and
                // left.
                Location = new Point(Cursor.Position.X - 35, Cursor.Position.Y - 35);
            }
        }

        private void TecladoTouchFrm_MouseUp(object sender, MouseEventArgs e)
        {
            UseMove = false;
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            try
            {
                string ButtonText = ((ButtonCmp)sender).Text;
                if (TextBox != null)
                {
                    // Accent keys append nothing. They only replace any pending accent, though
                    // OnTouch still receives the accent character.
                    if (ButtonText == "´" || ButtonText == "~" || ButtonText == "^")
                    {
                        LastAccent = ButtonText;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(LastAccent))
                        {
                            if (AccentDic.ContainsKey(ButtonText))
                            {
                                // For example, "~" followed by "A" picks index 2 and yields "Ã".
                                // "´" followed by "B" finds no entry, so "B" is typed and the
                                // accent is dropped.
                                short AccentIndex = 0;
                                if (LastAccent == "^")
                                {
                                    AccentIndex = 1;
                                }
                                else if (LastAccent == "~")
                                {
                                    AccentIndex = 2;
                                }
                                ButtonText = AccentDic[ButtonText][AccentIndex];
                            }
                        }
                        LastAccent = "";
                        TextBox.Text += ButtonText;
                        // Keys.None tells the field that its text changed without simulating any
                        // real key.
                        TextBox.RunKey(Keys.None);
                    }
                }
                // Raised with the final, possibly accented, text, whether or not a TextBox is
                // attached.
                if (OnTouch != null)
                {
                    OnTouch(ButtonText);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnOcultar_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnSymbols_Click(object sender, EventArgs e)
        {
            try
            {
                pnlLetters.Visible = false;
                pnlSimbols.Visible = true;
                pnlSimbols.BringToFront();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnLetters_Click(object sender, EventArgs e)
        {
            try
            {
                pnlSimbols.Visible = false;
                pnlLetters.Visible = true;
                pnlLetters.BringToFront();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnBackspace_Click(object sender, EventArgs e)
        {
            try
            {
                string ButtonText = ((ButtonCmp)sender).Text;
                if (TextBox != null)
                {
                    // Texts of length 0 or 1 both become empty, so Substring is never called with
                    // a negative length.
                    if (TextBox.Text.Length > 1)
                    {
                        TextBox.Text = TextBox.Text.Substring(0, TextBox.Text.Length - 1);
                    }
                    else
                    {
                        TextBox.Text = "";
                    }
                    TextBox.RunKey(Keys.None);
                }
                if (OnTouch != null)
                {
                    // Listeners receive the button caption, "Backspace", rather than the removed
                    // character.
                    OnTouch(ButtonText);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                if (TextBox != null)
                {
                    // Enter is only passed to the field as a key. It neither appends text nor
                    // raises OnTouch.
                    TextBox.RunKey(Keys.Enter);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void ThreadFadeControlLoad_Tick(object sender, EventArgs e)
        {
            try
            {
                // Rounding to two decimals keeps the steps exact, so the 0.95 check is reached on
                // a clean value. The timer then stops, and Opacity is pinned to fully opaque.
                Opacity = Math.Round(Opacity + 0.05, 2);
                if (Opacity >= 0.95)
                {
                    ThreadFadeControl.Enabled = false;
                    Opacity = 1;
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
    }
}
