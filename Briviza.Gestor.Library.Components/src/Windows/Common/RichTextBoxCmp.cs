/*
 * Wraps ten WinForms types (RichTextBox, ProgressBar, TreeView, TreeNode, ToolTip, RadioButton,
 * PictureBox, MaskedTextBox, ListBox, LinkLabel) so they start with theme fonts and colors. Each
 * constructor writes those values straight to the base properties. The public color and font
 * setters are hidden with new and ignore assignments unless the protected bool constructor, which
 * only the *CustomCmp subclasses call, set IsCustom. Most controls keep a private Anchor backing
 * value that defaults to Top | Left and reaches the real control only outside design mode. Their
 * Focus records the control on a BaseFrm form before focusing through Invoke. A few types add
 * helpers for colored text, rounded images, numeric parsing of masked text and data-bound list
 * loading.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Components.Windows.Common
{
    #region RichTextBox
    /// <summary>
    /// Classe para declarar um RichTextBox no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class RichTextBoxCmp : RichTextBox
    {
        /// <summary>
        /// Stays false unless the protected constructor sets it; it gates every hidden color and
        /// font setter in this class.
        /// </summary>
        private bool IsCustom { get; set; }

        /// <summary>
        /// Hidden with new rather than overridden, so only a reference typed as RichTextBoxCmp
        /// reaches this guard; an assignment through a RichTextBox or Control reference goes
        /// straight to the base setter. For non-custom instances the value is silently dropped.
        /// </summary>
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }

        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }

        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (IsCustom)
                    base.Font = value;
            }
        }


        /// <summary>
        /// Backing store for Anchor; it starts as AnchorStyles.None, which the getter reads as "not
        /// set yet".
        /// </summary>
        private AnchorStyles AnchorValue { get; set; }
        /// <summary>
        /// Because None doubles as the unset marker, assigning AnchorStyles.None is read back as
        /// Top | Left. Both accessors copy the stored value onto base.Anchor whenever
        /// ContextHlp.IsDesignMode is false, so even reading Anchor at runtime can change the
        /// control's layout.
        /// </summary>
        public override AnchorStyles Anchor
        {
            get
            {
                if (AnchorValue == AnchorStyles.None)
                    AnchorValue = AnchorStyles.Top | AnchorStyles.Left;

                // In design mode only the backing value is updated, and the real anchoring is left
                // to the base control.
                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;

                return AnchorValue;
            }
            set
            {
                AnchorValue = value;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;
            }
        }

        public override Cursor Cursor
        {
            get
            {
                return base.Cursor;
            }

            set
            {
                base.Cursor = value;
            }
        }


        /// <summary>
        /// Colorize Text in the same Text
        /// To use, pass the following value: [Text for Selection][1];[Text for Selection][2]
        /// Example: My Birthday should be on 25th July!; ;  ;vs;  ;on;  ;25th July!|yellow
        /// The result will be until be:              My Birthday should be on 25th July!
        ///                               ColorText:  25th July! will be Yellow
        /// </summary>
        /// <param name="TextWithTargets">Text for Colorize</param>
        public void ColorizeText(string TextWithTargets)
        {
            // Null or empty input appends nothing. Otherwise each ';' piece is appended in order
            // and the semicolons themselves are dropped. For example, "Total: ;42|Yellow" appends
            // "Total: " on the normal background, then "42" on Color.FromName("Yellow").
            if (!string.IsNullOrEmpty(TextWithTargets))
                foreach (var word in TextWithTargets.Split(';'))
                {
                    var wordTarget = word.Split('|');
                    // Only a piece that splits into exactly two parts gets a color. A piece with
                    // no '|' is appended whole, and a piece with two or more '|' appends only the
                    // text before the first one.
                    if (wordTarget.Length.Equals(2))
                        AddText(wordTarget[0], Color.FromName(wordTarget[1]));
                    else
                        AddText(wordTarget[0]);
                }
        }

        /// <summary>
        /// Add text in normal format
        /// </summary>
        /// <param name="TextValue"></param>
        public void AddText(string TextValue)
        {
            // Unlike the colored overload, this one takes the control's own BackColor as the
            // selection background before appending the text.
            SelectionBackColor = BackColor;
            AppendText(TextValue);
        }

        /// <summary>
        /// Add a text with a specific color
        /// </summary>
        /// <param name="TextValue"></param>
        /// <param name="TextBackColor"></param>
        public void AddText(string TextValue, Color TextBackColor)
        {
            // The selection background is set first and the text is appended after it; the two
            // steps run in this order on every call.
            SelectionBackColor = TextBackColor;
            AppendText(TextValue);
        }

        /// <summary>
        /// Does nothing once the control is disposed. The form's ControlFocus is assigned before
        /// Invoke, so the form still records this control even if the focus call then fails. Invoke
        /// runs base.Focus on the thread that owns the handle. Any exception, including one from
        /// Invoke on a control with no handle yet, is caught and discarded, so a failed focus is
        /// silent.
        /// </summary>
        public new void Focus()
        {
            try
            {
                if (!IsDisposed)
                {
                    var form = FindForm();
                    if (form != null && form is BaseFrm)
                        ((BaseFrm)form).ControlFocus = this;

                    Invoke(new Action(() =>
                    {
                        base.Focus();
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes go to base because the hidden setters would drop them. Even for custom subclasses
        /// IsCustom is still false here, since the protected constructor assigns it only after this
        /// body runs.
        /// </summary>
        public RichTextBoxCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.White;
            base.ForeColor = Color.Black;
        }
        /// <summary>
        /// Runs the public constructor first for the theme defaults, then sets IsCustom, which
        /// unlocks the color and font setters for this instance.
        /// </summary>
        protected RichTextBoxCmp(bool IsCustom) : this() => this.IsCustom = IsCustom;
    }
    /// <summary>
    /// Public entry point for a themed rich text box whose BackColor, ForeColor and Font can be
    /// changed after construction.
    /// </summary>
    public class RichTextBoxCustomCmp : RichTextBoxCmp
    {
        public RichTextBoxCustomCmp() : base(true) { }
    }
    #endregion RichTextBox


    #region ProgressBar
    /// <summary>
    /// Classe para declarar um JProgressBar no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class ProgressBarCmp : ProgressBar
    {
        /// <summary>
        /// Gates only BackColor and ForeColor; this wrapper hides neither Font nor Anchor and adds
        /// no Focus.
        /// </summary>
        private bool IsCustom { get; set; }
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }


        /// <summary>
        /// Uses the theme's common back and fore colors instead of the fixed white and black used
        /// by the text inputs.
        /// </summary>
        public ProgressBarCmp()
        {
            base.BackColor = ThemeHlp.CommonBackColor;
            base.ForeColor = ThemeHlp.CommonForeColor;
        }
        protected ProgressBarCmp(bool IsCustom) : this() => this.IsCustom = IsCustom;
    }
    /// <summary>
    /// Custom variant whose progress bar colors stay assignable after construction.
    /// </summary>
    public class ProgressBarCustomCmp : ProgressBarCmp
    {
        public ProgressBarCustomCmp() : base(true) { }
    }
    #endregion ProgressBar


    #region TreeView
    /// <summary>
    /// Classe para declarar um TreeView no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class TreeViewCmp : TreeView
    {
        /// <summary>
        /// Same gate as in the other wrappers: the hidden BackColor, ForeColor and Font setters
        /// work only for TreeViewCustomCmp instances.
        /// </summary>
        private bool IsCustom { get; set; }
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (IsCustom)
                    base.Font = value;
            }
        }


        private AnchorStyles AnchorValue { get; set; }
        /// <summary>
        /// Same rule as the other Anchor overrides: None reads back as Top | Left, and values reach
        /// base.Anchor only outside design mode.
        /// </summary>
        public override AnchorStyles Anchor
        {
            get
            {
                if (AnchorValue == AnchorStyles.None)
                    AnchorValue = AnchorStyles.Top | AnchorStyles.Left;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;

                return AnchorValue;
            }
            set
            {
                AnchorValue = value;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;
            }
        }


        /// <summary>
        /// Records the tree on a BaseFrm, then focuses through Invoke; exceptions are swallowed.
        /// </summary>
        public new void Focus()
        {
            try
            {
                if (!IsDisposed)
                {
                    var form = FindForm();
                    if (form != null && form is BaseFrm)
                        ((BaseFrm)form).ControlFocus = this;

                    Invoke(new Action(() =>
                    {
                        base.Focus();
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Resets the cursor to the default before each mouse-move is handled, so any other cursor
        /// assigned to the tree lasts only until the pointer next moves over it.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            Cursor = Cursors.Default;
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Base properties are set directly for the same reason as in the other constructors: the
        /// hidden setters would discard the values.
        /// </summary>
        public TreeViewCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.White;
            base.ForeColor = Color.Black;
        }
        protected TreeViewCmp(bool IsCustom) : this() => this.IsCustom = IsCustom;
    }
    /// <summary>
    /// Custom variant whose font and colors stay assignable.
    /// </summary>
    public class TreeViewCustomCmp : TreeViewCmp
    {
        public TreeViewCustomCmp() : base(true) { }
    }
    #endregion TreeView

    #region TreeNode
    /// <summary>
    /// Classe para declarar um Node do TreeView no Gestor
    /// </summary>
    public class TreeNodeCmp : TreeNode
    {
        /// <summary>
        /// Every assignment through a TreeNodeCmp reference is translated by
        /// ContextHlp.GetWordAlias before it is stored. The text given to the constructors goes to
        /// the TreeNode constructor instead, and assignments through a TreeNode reference skip the
        /// hidden setter, so in both cases the alias lookup is not applied.
        /// </summary>
        public new string Text
        {
            get => base.Text;
            set => base.Text = ContextHlp.GetWordAlias(value);
        }

        /// <summary>
        /// Construtor vazio
        /// </summary>
        public TreeNodeCmp() { }

        /// <summary>
        /// Construtor com Texto no Node
        /// </summary>
        /// <param name="text"></param>
        public TreeNodeCmp(string text) : base(text) { }

        /// <summary>
        /// Construtor com Texto no Node e sub Nodes no mesmo
        /// </summary>
        /// <param name="text"></param>
        /// <param name="children"></param>
        public TreeNodeCmp(string text, TreeNode[] children) : base(text, children) { }

        /// <summary>
        /// Construtor com Texto no Node com Imagem e Imagem selecionada
        /// </summary>
        /// <param name="text"></param>
        /// <param name="imageIndex"></param>
        /// <param name="selectedImageIndex"></param>
        public TreeNodeCmp(string text, int imageIndex, int selectedImageIndex) : base(text, imageIndex, selectedImageIndex) { }

        /// <summary>
        /// Construtor padrão protected
        /// </summary>
        /// <param name="serializationInfo"></param>
        /// <param name="context"></param>
        protected TreeNodeCmp(System.Runtime.Serialization.SerializationInfo serializationInfo, System.Runtime.Serialization.StreamingContext context) : base(serializationInfo, context) { }
    }
    #endregion TreeNode

    #region ToolTip
    /// <summary>
    /// Classe para declarar um ToolTip no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class ToolTipCmp : ToolTip
    {
        /// <summary>
        /// Gates the tooltip colors the same way as the control wrappers; ToolTip is a component,
        /// so there is no Font, Anchor or Focus here.
        /// </summary>
        private bool IsCustom { get; set; }
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }

        /// <summary>
        /// The container is passed to the ToolTip base constructor before the theme colors are
        /// applied.
        /// </summary>
        public ToolTipCmp(IContainer Components) : base(Components)
        {
            base.BackColor = ThemeHlp.CommonBackColor;
            base.ForeColor = ThemeHlp.CommonForeColor;
        }
        /// <summary>
        /// Chains to the public constructor with the same container, then unlocks the color
        /// setters.
        /// </summary>
        protected ToolTipCmp(IContainer Components, bool IsCustom) : this(Components) => this.IsCustom = IsCustom;
    }
    /// <summary>
    /// Custom tooltip whose colors can be set after construction; it still needs a container
    /// argument.
    /// </summary>
    public class ToolTipCustomCmp : ToolTipCmp
    {
        public ToolTipCustomCmp(IContainer Components) : base(Components, true) { }
    }
    #endregion ToolTip


    #region RadioButton
    /// <summary>
    /// Classe para declarar um RadioButton no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class RadioButtonCmp : RadioButton
    {
        /// <summary>
        /// Enables the hidden color and font setters only for RadioButtonCustomCmp instances.
        /// </summary>
        private bool IsCustom { get; set; }
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (IsCustom)
                    base.Font = value;
            }
        }

        private AnchorStyles AnchorValue { get; set; }
        public override AnchorStyles Anchor
        {
            get
            {
                if (AnchorValue == AnchorStyles.None)
                    AnchorValue = AnchorStyles.Top | AnchorStyles.Left;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;

                return AnchorValue;
            }
            set
            {
                AnchorValue = value;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;
            }
        }

        public new void Focus()
        {
            try
            {
                if (!IsDisposed)
                {
                    var form = FindForm();
                    if (form != null && form is BaseFrm)
                        ((BaseFrm)form).ControlFocus = this;

                    Invoke(new Action(() =>
                    {
                        base.Focus();
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Transparent background, so the radio button shows its parent's background.
        /// </summary>
        public RadioButtonCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.Transparent;
            base.ForeColor = ThemeHlp.CommonForeColor;
        }
        protected RadioButtonCmp(bool IsCustom) : this() => this.IsCustom = IsCustom;
    }
    public class RadioButtonCustomCmp : RadioButtonCmp
    {
        public RadioButtonCustomCmp() : base(true) { }
    }
    #endregion RadioButton


    #region PictureBox
    /// <summary>
    /// Classe para declarar um PictureBox no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class PictureBoxCmp : PictureBox
    {
        /// <summary>
        /// Enables the hidden color and font setters only for PictureBoxCustomCmp instances.
        /// </summary>
        private bool IsCustom { get; set; }

        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (IsCustom)
                    base.Font = value;
            }
        }
        private AnchorStyles AnchorValue { get; set; }
        public override AnchorStyles Anchor
        {
            get
            {
                if (AnchorValue == AnchorStyles.None)
                    AnchorValue = AnchorStyles.Top | AnchorStyles.Left;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;

                return AnchorValue;
            }
            set
            {
                AnchorValue = value;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;
            }
        }

        /// <summary>
        /// Flag para informar se a imagem foi alterada e salva
        /// </summary>
        public bool IsChanged { get; set; }

        /// <summary>
        /// Devolve o nome da Imagem botada no servidor
        /// </summary>
        public string HashName { get; set; }

        /// <summary>
        /// Replaces Image with a square bitmap as wide as the source's shorter side, showing the
        /// source's centered square clipped to a circle. imgSource must not be null, since its size
        /// is read before anything is drawn. Unlike the other overload, it takes its source as an
        /// argument rather than from the current Image.
        /// </summary>
        public void RoundImage(Image imgSource)
        {
            //cria  um novo bitmap
            Bitmap circleImage = new Bitmap(Math.Min(imgSource.Width, imgSource.Height), Math.Min(imgSource.Width, imgSource.Height), System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            //cria novo objeto  grafico
            using (Graphics g = Graphics.FromImage(circleImage))
            {
                //redesenha com qualidade
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                //cria a area do circulo a ser recortada

                using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
                {
                    // The ellipse fills the whole square bitmap, so it is a circle whose diameter
                    // equals the shorter source side.
                    path.AddEllipse(0, 0, Math.Min(imgSource.Width, imgSource.Height), Math.Min(imgSource.Width, imgSource.Height));

                    //seta o caminho da área de  recorte
                    g.SetClip(path);

                    //posiciona circulo
                    int x = (Math.Min(imgSource.Width, imgSource.Height) - imgSource.Width) / 2;
                    // Offsets are zero or negative so the source is centered. For a 200x100 image
                    // the side is 100, so x = (100 - 200) / 2 = -50 and y = 0; the outer 50 pixels
                    // on each side fall outside the bitmap. Odd differences lose a pixel to
                    // integer division.
                    int y = (Math.Min(imgSource.Width, imgSource.Height) - imgSource.Height) / 2;

                    //desenha a imagem  na área circular
                    g.Clear(Color.Transparent);
                    // Drawn after the clip is set and the bitmap is cleared, so only the circle
                    // gets pixels and the corners stay fully transparent.
                    g.DrawImage(imgSource, x, y);
                }
            }
            // Assigned only after the Graphics and path are disposed, so the bitmap is fully drawn
            // when the control takes it.
            Image = circleImage;
        }

        /// <summary>
        /// Arredonda os cantos da imagem atual com o raio informado (em pixels); sem imagem, nada
        /// muda.
        /// </summary>
        public void RoundImage(int Raio)
        {
            // No image means nothing to round.
            if (Image == null)
            {
                return;
            }
            Image imgSource = Image;
            // The diameter is capped by the shorter side and floored at 1. For a 300x200 image,
            // Raio 40 gives 80, Raio 150 gives min(300, 200) = 200, which turns both short ends
            // into full semicircles, and Raio 0 or a negative value gives 1.
            int Diametro = Math.Max(1, Math.Min(Raio * 2, Math.Min(imgSource.Width, imgSource.Height)));
            Bitmap roundImage = new Bitmap(imgSource.Width, imgSource.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(roundImage))
            using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Corners are added clockwise: top-left from 180°, top-right from 270°,
                // bottom-right from 0° and bottom-left from 90°, each sweeping 90°, so each arc
                // ends where the next straight edge begins.
                path.AddArc(0, 0, Diametro, Diametro, 180, 90);
                path.AddArc(imgSource.Width - Diametro, 0, Diametro, Diametro, 270, 90);
                path.AddArc(imgSource.Width - Diametro, imgSource.Height - Diametro, Diametro, Diametro, 0, 90);
                path.AddArc(0, imgSource.Height - Diametro, Diametro, Diametro, 90, 90);
                // Closing the figure draws the last straight edge back to the start of the first
                // arc, which completes the clip region.
                path.CloseFigure();
                // Clipping before Clear and DrawImage limits both steps to the rounded rectangle,
                // so the cut-off corners keep the transparent pixels of the new bitmap.
                g.SetClip(path);
                g.Clear(Color.Transparent);
                // The source is drawn at its own width and height into a bitmap of that same size,
                // so only the corners change.
                g.DrawImage(imgSource, 0, 0, imgSource.Width, imgSource.Height);
            }
            // The result replaces Image, so calling again rounds the already rounded image.
            Image = roundImage;
        }

        /// <summary>
        /// Transparent background by default, matching RadioButtonCmp and LinkLabelCmp.
        /// </summary>
        public PictureBoxCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.Transparent;
            base.ForeColor = ThemeHlp.CommonForeColor;
        }
        protected PictureBoxCmp(bool IsCustom) : this() => this.IsCustom = IsCustom;
    }
    /// <summary>
    /// Custom variant whose colors and font stay assignable.
    /// </summary>
    public class PictureBoxCustomCmp : PictureBoxCmp
    {
        public PictureBoxCustomCmp() : base(true) { }
    }
    #endregion PictureBox


    #region MaskedTextBox
    /// <summary>
    /// Classe para declarar um MaskedTextBox no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class MaskedTextBoxCmp : MaskedTextBox
    {
        /// <summary>
        /// Enables the hidden color and font setters only for MaskedTextBoxCustomCmp instances.
        /// </summary>
        private bool IsCustom { get; set; }

        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (IsCustom)
                    base.Font = value;
            }
        }
        private AnchorStyles AnchorValue { get; set; }
        public override AnchorStyles Anchor
        {
            get
            {
                if (AnchorValue == AnchorStyles.None)
                    AnchorValue = AnchorStyles.Top | AnchorStyles.Left;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;

                return AnchorValue;
            }
            set
            {
                AnchorValue = value;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;
            }
        }

        /// <summary>
        /// Devolução da Caixa de Texto em uma valor float
        /// </summary>
        /// <returns></returns>
        public float GetSingleText()
        {
            // Only an empty Text becomes "0". Any other text goes whole to Convert.ToSingle under
            // the current culture, so text it cannot parse throws FormatException to the caller.
            return Convert.ToSingle(!string.IsNullOrEmpty(Text) ? Text : "0");
        }
        /// <summary>
        /// Devolução da Caixa de Texto em uma valor  inteiro
        /// </summary>
        /// <returns></returns>
        public int GetIntegerText()
        {
            // Same rule as GetSingleText: empty becomes 0, text that is not an integer throws
            // FormatException, and values outside the Int32 range throw OverflowException.
            return Convert.ToInt32(!string.IsNullOrEmpty(Text) ? Text : "0");
        }

        /// <summary>
        /// Valor que deverá ser carregado como padrão
        /// </summary>
        public string DefaultValue { get; set; }

        /// <summary>
        /// Tipo de Caixa de Texto
        /// </summary>
        public MaskedBoxTypeList TextBoxType { get; set; }

        public new void Focus()
        {
            try
            {
                if (!this.IsDisposed)
                {
                    var form = FindForm();
                    if (form != null && form is BaseFrm)
                        ((BaseFrm)form).ControlFocus = this;

                    Invoke(new Action(() =>
                    {
                        base.Focus();
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// The base handler runs first. The text is then reduced to what the user typed, and if
        /// nothing is left the default value is filled in or the caret is moved. Any exception
        /// raised here is shown to the user rather than thrown.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            try
            {
                base.OnMouseClick(e);

                // Starts from an empty string if Text is null, so the Replace calls below never
                // run on null.
                string returnValue = Text ?? "";
                // Removes the mask string only where it appears literally in Text; the
                // replacements after it strip the literals of an empty date and the parentheses.
                if (!string.IsNullOrEmpty(Mask))
                    returnValue = returnValue.Replace(Mask, "");
                // Traced examples: an untouched field reading "  /  /" or "(  )" reduces to an
                // empty string once these replacements and the Trim run, and such a field counts
                // as empty.
                returnValue = returnValue.Replace("  /  /", "");
                returnValue = returnValue.Replace("(", "");
                returnValue = returnValue.Replace(")", "");
                returnValue = returnValue.Trim();
                // The else belongs to the DefaultValue test, so it applies only when the field is
                // empty. Text that still has content after the reduction leaves both Text and the
                // caret alone.
                if (string.IsNullOrEmpty(returnValue))
                    if (!string.IsNullOrEmpty(DefaultValue))
                    { 
                        // The caret is placed after the inserted default so typing continues at
                        // its end.
                        Text = DefaultValue;
                        SelectionStart = Text.Length;
                    }
                    else
                        SelectionStart = 0;
            }
            catch (Exception ex)
            {
                // ShowDialogException is called on the caught exception, so errors end here and do
                // not propagate from the click handler.
                ex.ShowDialogException();
            }
        }


        /// <summary>
        /// White background, black text and the theme font, all written to base because the hidden
        /// setters would drop them.
        /// </summary>
        public MaskedTextBoxCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.White;
            base.ForeColor = Color.Black;
        }
        protected MaskedTextBoxCmp(bool IsCustom) : this() => this.IsCustom = IsCustom;
    }
    public class MaskedTextBoxCustomCmp : MaskedTextBoxCmp
    {
        public MaskedTextBoxCustomCmp() : base(true) { }
    }
    #endregion MaskedTextBox


    #region ListBox
    /// <summary>
    /// Classe para declarar uma ListBox no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class ListBoxCmp : ListBox
    {
        /// <summary>
        /// Enables the hidden color and font setters only for ListBoxCustomCmp instances.
        /// </summary>
        private bool IsCustom { get; set; }

        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (IsCustom)
                    base.Font = value;
            }
        }

        private AnchorStyles AnchorValue { get; set; }
        public override AnchorStyles Anchor
        {
            get
            {
                if (AnchorValue == AnchorStyles.None)
                    AnchorValue = AnchorStyles.Top | AnchorStyles.Left;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;

                return AnchorValue;
            }
            set
            {
                AnchorValue = value;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;
            }
        }

        /// <summary>
        /// Método para limpar todos os itens da ListBox
        /// </summary>
        public new void Clear()
        {
            // DataSource must be cleared first: a list box does not allow its Items collection to
            // be changed while it is data-bound, so Items.Clear would throw.
            DataSource = null;
            DisplayMember = "";
            ValueMember = "";
            // Removes any items added directly once the binding is gone; this leaves the list
            // empty whether it was bound or filled by hand.
            Items.Clear();
        }

        /// <summary>
        /// Método para setar o DisplayMember para descricao e ValueMember para Codigo
        /// Esse método carregará pelo método Pesquisar
        /// </summary>
        /// <param name="DataMdl">Model que será carregado</param>
        public void LoadDataSource(Core.Interfaces.DataActionItf DataMdl)
        {
            // Uses the fixed columns "descricao" for display and "codigo" for value, with the
            // table returned by DataMdl.Pesquisar().
            LoadDataSource("descricao", "codigo", DataMdl.Pesquisar());
        }

        /// <summary>
        /// Carregar pelo Model e passar o DisplayMember e ValueMember
        /// </summary>
        /// <param name="DisplayMember"></param>
        /// <param name="ValueMember"></param>
        /// <param name="DataMdl"></param>
        public void LoadDataSource(string DisplayMember, string ValueMember, Core.Interfaces.DataActionItf DataMdl)
        {
            // Gets the data from DataMdl.Pesquisar() and passes it on with the caller's column
            // names.
            LoadDataSource(DisplayMember, ValueMember, DataMdl.Pesquisar());
        }

        /// <summary>
        /// Método para carregar a ListBox com seu DisplayMember e ValueMember
        /// </summary>
        /// <param name="DisplayMember">Campo que será exibido</param>
        /// <param name="ValueMember">Campo que será armazenado valor</param>
        /// <param name="DataSource">Tabela com as informações a serem setadas</param>
        public void LoadDataSource(string DisplayMember, string ValueMember, DataTable DataSource)
        {
            // Sorting is always on for this overload.
            LoadDataSource(DisplayMember, ValueMember, DataSource, true);
        }

        /// <summary>
        /// Carregar a ListBox com seu DisplayMember e ValueMember
        /// </summary>
        public void LoadDataSource(string DisplayMember, string ValueMember, DataTable DataSource, bool UseSort)
        {
            // Clearing first also resets DisplayMember and ValueMember. They are set again right
            // after, before the new DataSource is bound.
            Clear();
            this.DisplayMember = DisplayMember;
            this.ValueMember = ValueMember;

            var dtResult = DataSource;
            // A null table skips sorting and is bound as null, which leaves the list empty.
            if (UseSort && dtResult != null)
            {
                // This sets the sort on the caller's own table's DefaultView, so the caller's
                // table keeps that sort after the call. DisplayMember must name a column of the
                // table for the sort to work.
                dtResult.DefaultView.Sort = DisplayMember + " ASC";
                // ToTable copies the rows in sorted order, so the list is bound to a new table and
                // not to the caller's.
                dtResult = dtResult.DefaultView.ToTable();
            }

            this.DataSource = dtResult;
            // Binding usually selects the first row, so this clears the selection and the list
            // starts with nothing selected.
            SelectedIndex = -1;
        }

        /// <summary>
        /// Records the list on a BaseFrm, then focuses through Invoke; exceptions are swallowed.
        /// </summary>
        public new void Focus()
        {
            try
            {
                if (!this.IsDisposed)
                {
                    var form = FindForm();
                    if (form != null && form is BaseFrm)
                        ((BaseFrm)form).ControlFocus = this;

                    Invoke(new Action(() =>
                    {
                        base.Focus();
                    }));
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Uses a white background with the theme's fore color.
        /// </summary>
        public ListBoxCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.White;
            base.ForeColor = ThemeHlp.CommonForeColor;
        }
        protected ListBoxCmp(bool IsCustom) : this() => this.IsCustom = IsCustom;
    }
    public class ListBoxCustomCmp : ListBoxCmp
    {
        public ListBoxCustomCmp() : base(true) { }
    }
    #endregion ListBox


    #region LinkLabel
    /// <summary>
    /// Classe para declarar um LinkLabel no Gestor
    /// </summary>
    [DebuggerStepThrough]
    public class LinkLabelCmp : LinkLabel
    {
        /// <summary>
        /// Enables the hidden color and font setters only for LinkLabelCustomCmp instances.
        /// </summary>
        private bool IsCustom { get; set; }

        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (IsCustom)
                    base.BackColor = value;
            }
        }
        public new Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                if (IsCustom)
                    base.ForeColor = value;
            }
        }
        public new Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                if (IsCustom)
                    base.Font = value;
            }
        }

        private AnchorStyles AnchorValue { get; set; }
        public override AnchorStyles Anchor
        {
            get
            {
                if (AnchorValue == AnchorStyles.None)
                    AnchorValue = AnchorStyles.Top | AnchorStyles.Left;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;

                return AnchorValue;
            }
            set
            {
                AnchorValue = value;

                if (!ContextHlp.IsDesignMode)
                    base.Anchor = AnchorValue;
            }
        }

        /// <summary>
        /// Text is overridden, unlike the new Text on TreeNodeCmp, so every assignment, even
        /// through a Control reference, passes through ContextHlp.GetWordAlias.
        /// </summary>
        public override string Text
        {
            get => base.Text;
            set => base.Text = ContextHlp.GetWordAlias(value);
        }
        
        /// <summary>
        /// Records the link label on a BaseFrm, then focuses through Invoke; exceptions are
        /// swallowed.
        /// </summary>
        public new void Focus()
        {
            try
            {
                if (!IsDisposed)
                {
                    var form = FindForm();
                    if (form != null && form is BaseFrm)
                        ((BaseFrm)form).ControlFocus = this;

                    Invoke(new Action(() =>
                    {
                        base.Focus();
                    }));
                }
            }
            catch { }
        }

        /// <summary>
        /// Transparent background so the label shows its container's background.
        /// </summary>
        public LinkLabelCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.Transparent;
            base.ForeColor = ThemeHlp.CommonForeColor;
        }
        protected LinkLabelCmp(bool IsCustom) : this() => this.IsCustom = IsCustom;
    }
    /// <summary>
    /// Custom variant whose colors and font stay assignable.
    /// </summary>
    public class LinkLabelCustomCmp : LinkLabelCmp
    {
        public LinkLabelCustomCmp() : base(true) { }
    }
    #endregion LinkLabel
}
