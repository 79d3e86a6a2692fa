/*
 * A label that starts with the theme font, a transparent background and black text. It ignores
 * BackColor, ForeColor and Font assignments unless built through the IsCustom constructor, as
 * LabelCustomCmp is. Every Text assignment passes through ContextHlp.GetWordAlias before it is
 * stored. Anchor keeps its own value, defaulting to Top|Left.
 */
namespace Briviza.Gestor.Library.Components.Windows.Common
{
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using Briviza.Gestor.Library.Components.Desktop.Forms;

    [DebuggerStepThrough()]
    public class LabelCmp : Label
    {
        // Herança de customização
        private bool IsCustom { get; set; }

        // Valor interno do anchor
        private AnchorStyles AnchorValue { get; set; }

        // Propriedades para customização
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                if (this.IsCustom)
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
                if (this.IsCustom)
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
                if (this.IsCustom)
                    base.Font = value;
            }
        }
        /// <summary>
        /// Reading Anchor outside design mode also writes the stored value to the base, and a zero
        /// anchor becomes Top|Left on first read.
        /// </summary>
        public override AnchorStyles Anchor
        {
            get
            {
                // Remove anchor do WindowsForms
                if (this.AnchorValue == 0)
                    this.AnchorValue = (AnchorStyles.Top | AnchorStyles.Left);

                // Se não estiver em Design mode, utiliza o anchor da base
                if (!ContextHlp.IsDesignMode)
                    base.Anchor = this.AnchorValue;

                return this.AnchorValue;
            }
            set
            {
                // Define valor do anchor nativo próprio
                this.AnchorValue = value;

                // Se não estiver em Design mode, aplica os stylos do valor definido
                if (!ContextHlp.IsDesignMode)
                    base.Anchor = this.AnchorValue;
            }
        }

        public override String Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Text is stored as ContextHlp.GetWordAlias returns it, so reading Text back may
                // differ from what was assigned.
                base.Text = ContextHlp.GetWordAlias(value);
            }
        }


        // Método de customizado de fonte
        public void SetFont(Font Font)
        {
            // Writes base.Font directly, bypassing the IsCustom gate of the Font property, so
            // plain labels can still change font this way.
            base.Font = Font;
        }


        // Configurações de inicialização
        public LabelCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.Transparent;
            base.ForeColor = Color.Black;
        }
        protected LabelCmp(Boolean IsCustom) : this()
        {
            this.IsCustom = IsCustom;
        }
    }


    /// <summary>
    /// Passing true enables the BackColor, ForeColor and Font setters.
    /// </summary>
    public class LabelCustomCmp : LabelCmp
    {
        public LabelCustomCmp() : base(true) { }
    }
}
