/*
 * A text box that normalises its text according to TextBoxType. FormatTextValue checks and
 * reformats numbers, currency, month/year and times each time Text is assigned and when the box
 * validates. A failed check during validation shows the error and cancels, keeping focus; during a
 * Text assignment it throws to the caller. Appearance setters work only for IsCustom instances
 * such as TextBoxCustomCmp. Clicks and Focus calls record the box as the owning BaseFrm's
 * ControlFocus. TextBoxTypeList defines the six formatting kinds, each under many alias names.
 */
namespace Briviza.Gestor.Library.Components.Windows.Common
{
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using Briviza.Gestor.Library.Components.Desktop.Forms;

    [DebuggerStepThrough()]
    public class TextBoxCmp : TextBox
    {
        // Excepts
        private readonly String[] EXCEPT_TEXT_INVALID = { "O preenchimento não é válido.", "Verifique a digitação ou apague o preenchimento inválido." };
        

        // Herança de customização
        private bool IsCustom { get; set; }


        // Valor OLD interno texto
        private String BoundTextValue = "";


        // Propriedades para customização
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Only IsCustom instances accept BackColor, ForeColor and Font; others keep the
                // constructor's white background, black text and theme font.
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
        private AnchorStyles AnchorValue { get; set; }
        /// <summary>
        /// A zero anchor reads as Top|Left, and each read outside design mode also writes the
        /// stored value to the base.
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

        // Propriedades para serem utilizada no código
        public TextBoxTypeList TextBoxType { get; set; }
        public new String Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // The raw value is stored before formatting. If FormatTextValue throws for text
                // that does not parse for the current TextBoxType, the caller gets ExceptionHlp
                // and the box keeps the unformatted text.
                base.Text = value;
                this.FormatTextValue();
            }
        }
        [Browsable(true)]
        public Boolean IsEnterIgnoreTab { get; set; }
        [Browsable(true)]
        public Boolean AutoSizeFont { get; set; }
        [Browsable(false)]
        public String BoundText
        {
            get
            {
                // The stored bound value is returned only while the box shows text; an empty box
                // reports "" whatever was last assigned.
                if (!String.IsNullOrEmpty(base.Text))
                {
                    return this.BoundTextValue;
                }
                else
                {
                    return "";
                }
            }
            set
            {
                this.BoundTextValue = value;
            }
        }
        [Browsable(false)]
        public Boolean IsFilled
        {
            get
            {
                // Whitespace-only text counts as not filled, which also makes FormatTextValue skip
                // it.
                return (!String.IsNullOrEmpty(this.Text) && this.Text.Trim().Length > 0);
            }
        }


        // Métodos gerais
        public float GetSingleText(Boolean UseExcept = true)
        {
            float LineValue = 0;

            String LineString = base.Text;
            // Empty text gives 0 without calling FormatterHlp; otherwise UseExcept is passed
            // through to the formatter.
            if (!String.IsNullOrEmpty(LineString))
                LineValue = FormatterHlp.FormatStringToSingle(LineString, "", UseExcept);

            return LineValue;
        }
        public int GetIntegerText(Boolean UseExcept = true)
        {
            int LineValue = 0;

            String LineString = base.Text;
            // Same as GetSingleText, converting through FormatStringToInt32.
            if (!String.IsNullOrEmpty(LineString))
                LineValue = FormatterHlp.FormatStringToInt32(LineString, "", UseExcept);

            return LineValue;
        }


        // Método para formatar texto baseado nas configurações
        [Browsable(true)]
        public String TextFormat { get; set; }
        private void FormatTextValue()
        {
            // Nothing is formatted in design mode or when the text is empty or whitespace. The
            // type checks are separate ifs, but TextBoxType holds one value, so at most one block
            // runs; TEXT matches none and leaves the text as typed.
            if (!ContextHlp.IsDesignMode && this.IsFilled)
            {
                // The text must parse as float in the current culture. A TextFormat such as
                // "{0:N2}" rebuilds it from the number. Without one, every '.' is removed, so in a
                // culture using '.' for thousands "1.234,5" becomes "1234,5".
                if (this.TextBoxType == TextBoxTypeList.SINGLE)
                {
                    float LineValue;
                    // Converte para checar se é válido o valor digitado
                    if (!float.TryParse(base.Text, out LineValue))
                        throw new ExceptionHlp(EXCEPT_TEXT_INVALID);

                    // Formata conforme configurações da propriedade Format
                    if (!string.IsNullOrEmpty(this.TextFormat))
                        base.Text = String.Format(this.TextFormat, LineValue);
                    else
                        base.Text = base.Text.Replace(".", "");
                }
                // int.TryParse accepts only plain integers here, so text with group separators
                // such as "1.000" fails. TextFormat, if set, is applied to the parsed number.
                if (this.TextBoxType == TextBoxTypeList.INTEGER)
                {
                    int TextValue;
                    // Converte para checar se é válido o valor digitado
                    if (!int.TryParse(base.Text, out TextValue))
                        throw new ExceptionHlp(EXCEPT_TEXT_INVALID);

                    // Formata conforme configurações da propriedade Format
                    if (!string.IsNullOrEmpty(this.TextFormat))
                        base.Text = String.Format(this.TextFormat, TextValue);
                }
                // Without TextFormat, the parsed value is rendered by
                // FormatterHlp.FormatCurrencyToString.
                if (this.TextBoxType == TextBoxTypeList.CURRENCY)
                {
                    float CurrencyValue;
                    // Converte para checar se é válido o valor digitado
                    if (!float.TryParse(base.Text, out CurrencyValue))
                        throw new ExceptionHlp(EXCEPT_TEXT_INVALID);

                    // Formata conforme configurações da propriedade Format
                    if (!string.IsNullOrEmpty(this.TextFormat))
                        base.Text = String.Format(this.TextFormat, CurrencyValue);
                    else
                        base.Text = FormatterHlp.FormatCurrencyToString(CurrencyValue);
                }
                if (this.TextBoxType == TextBoxTypeList.MONTH_YEAR)
                {
                    // Exactly one '/' is required, splitting the text into a month part and a year
                    // part.
                    String[] L = base.Text.Split('/');
                    if (!L.Length.Equals(2))
                        throw new ExceptionHlp(EXCEPT_TEXT_INVALID);
                  
                    // The year part is wrapped as the date "01/01/<year>" for
                    // FormatterHlp.YearComplete, and the third slash-separated piece of its result
                    // is kept as the year.
                    L[1] = FormatterHlp.YearComplete("01/01/" + L[1], "de preenchimento", true).Split('/')[2];

                    int Month;
                    if (!int.TryParse(L[0], out Month))
                        throw new ExceptionHlp(EXCEPT_TEXT_INVALID);
                    int Year;
                    if (!int.TryParse(L[1], out Year))
                        throw new ExceptionHlp(EXCEPT_TEXT_INVALID);
                    // The month is padded to two digits and the year to four, so month 3 and year
                    // 2024 give "03/2024".
                    base.Text = String.Format("{0:00}", Month) + "/" + String.Format("{0:0000}", Year);
                }
                if (this.TextBoxType == TextBoxTypeList.TIME)
                {
                    String[] L = base.Text.Split(':');
                    // With a third part, the seconds are ignored: "09:30:15" ends as "09:30".
                    if (!(L.Length.Equals(2) | L.Length.Equals(3))) // 3 is seconds too
                    {
                        // Text without a colon is read as HHMM, e.g. "930" gives hours "09" and
                        // minutes "30"; two characters or fewer count as hours only.
                        if (base.Text.Length <= 2)
                            L = new String[]{base.Text, "00"};
                        else
                            L = new String[]{ base.Text.PadLeft(4, '0').Substring(0, 2), base.Text.PadLeft(4, '0').Substring(2, 2) };
                    }

                    int Hour;
                    if (!int.TryParse(L[0], out Hour))
                        throw new ExceptionHlp(EXCEPT_TEXT_INVALID);
                    int Minute;
                    if (!int.TryParse(L[1], out Minute))
                        throw new ExceptionHlp(EXCEPT_TEXT_INVALID);
                    // Both parts are zero-padded, so "1:5" becomes "01:05".
                    base.Text = String.Format("{0:00}", Hour) + ":" + String.Format("{0:00}", Minute);
                }
            }
        }


        // Sobrescrita do método Focus
        public new void Focus()
        {
            // Records the control on the form, then focuses it through Invoke.
            this.DefineFormFocus(true);
        }
        /// <summary>
        /// With UseInvoke false, as called from OnClick, only BaseFrm.ControlFocus is updated and
        /// focus is not moved. Exceptions, such as Invoke before the handle exists, are swallowed.
        /// </summary>
        private void DefineFormFocus(Boolean UseInvoke = false)
        {
            try
            {
                if (!this.IsDisposed)
                {
                    Form FormObject = this.FindForm();
                    if (FormObject != null)
                        if (FormObject is BaseFrm)
                            (FormObject as BaseFrm).ControlFocus = this;

                    if (UseInvoke)
                        this.Invoke(new Action(() => { base.Focus(); }));
                }
            }
            catch (Exception) { }
        }


        // Configurações de inicialização
        public TextBoxCmp()
        {
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = Color.White;
            base.ForeColor = Color.Black;

            // Define a propriedade padrão de type
            this.TextBoxType = TextBoxTypeList.TEXT;
        }
        /// <summary>
        /// Calls the public constructor first, so the defaults are set before IsCustom opens the
        /// appearance setters.
        /// </summary>
        protected TextBoxCmp(Boolean IsCustom) : this()
        {
            this.IsCustom = IsCustom;
        }

        // Processamento após validação do componente
        protected override void OnValidating(CancelEventArgs e)
        {
            // base.OnValidating raises the Validating event first, and formatting runs only if no
            // subscriber cancelled. A FormatTextValue failure shows the error dialog and sets
            // Cancel, keeping focus in the box until the text is corrected or cleared.
            try
            {
                // Procesamento original
                base.OnValidating(e);

                // Se validação padrão não foi cancelada, formata o componente
                if (!e.Cancel)
                {
                    try
                    {
                        this.FormatTextValue();
                    }
                    catch (Exception ex)
                    {
                        ComponentsHlp.ShowDialogException(ex);
                        e.Cancel = true;
                    }
                }
            }
            catch { }
        }
        // Processamento após click
        protected override void OnClick(EventArgs e)
        {
            try
            {
                base.OnClick(e);

                // Marks this box as the form's focused control without calling Focus again.
                this.DefineFormFocus();
            }
            catch { }
        }
    }


    /// <summary>
    /// Passing true enables the BackColor, ForeColor and Font setters.
    /// </summary>
    public class TextBoxCustomCmp : TextBoxCmp
    {
        public TextBoxCustomCmp() : base(true) { }
    }


    /// <summary>
    /// Each alias shares the value of one of the first six members, so FormatTextValue treats
    /// Currency, Valor and Money exactly like CURRENCY. Because names share values, Enum.ToString
    /// may show any alias for a value, and parsing any name always yields one of the six.
    /// </summary>
    public enum TextBoxTypeList
    {
        TEXT, SINGLE, INTEGER, CURRENCY, MONTH_YEAR, TIME,

        // Other names the callers use.
        Text = TEXT, String = TEXT, Normal = TEXT, Texto = TEXT, Default = TEXT, None = TEXT, ALL = TEXT, LETTER_NUMBER = TEXT,
        Character = TEXT, Nvarchar = TEXT, GeneralText = TEXT, Standard = TEXT, Nothing = TEXT, Fix = TEXT, AlphaNumeric = TEXT,
        ttAlfa = TEXT, STRING = TEXT, NOME = TEXT, NAO_ESPEC = TEXT, Alfanumeric = TEXT, Text_NumberMask = TEXT,
        Decimal = SINGLE, Float = SINGLE, DecimalPositivo = SINGLE, DECIMAL = SINGLE, Numeric_WithoutSeparator = SINGLE, Numeric = SINGLE,
        Integer = INTEGER, Int = INTEGER, NumeroInteiroPositivo = INTEGER,
        Natural = INTEGER, Inteiro = INTEGER, ByteInteiro = INTEGER, WholeNumber = INTEGER, Text_Integer = INTEGER,
        NumeroInteiro = INTEGER, Numero = INTEGER, LongNumeric = INTEGER, Integer32Positive = INTEGER, Int16 = INTEGER, Int32 = INTEGER,
        Currency = CURRENCY, Valor = CURRENCY, Money = CURRENCY, Dinheiro = CURRENCY,
        Time = TIME, HoraMinutoText = TIME, Hour = TIME, Hora = TIME,
    }
}
