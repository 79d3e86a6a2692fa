/*
 * A date picker that lays a masked text box over its own text area, so dates are typed as
 * dd/MM/yyyy while the drop-down calendar stays available. The mask's text is the source of truth.
 * The Value getter parses it on every read through CheckDate, applying MinDate/MaxDate when
 * UseLimitValidation is set, and default(DateTime) stands for no date. Calendar changes flow back
 * into the mask through SetMaskValue. Leaving either the mask or the picker re-parses, stores the
 * result in Value and raises OnValidatedDate, or shows the error and cancels the focus change.
 * Appearance setters work only on IsCustom instances such as DateTimePickerCustomCmp.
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

    /// <summary>
    /// The debugger steps over every member of this picker rather than into it.
    /// </summary>
    [DebuggerStepThrough()]
    public class DateTimePickerCmp : DateTimePicker
    {
        //
        public const string DATE_MASK_FORMAT = "dd/MM/yyyy";

        // Excepts
        private readonly String[] EXCEPT_DATE_INVALID = { "O preenchimento não é uma data válida.", "Verifique a digitação ou apague o preenchimento inválido." };
        /// <summary>
        /// The %1 marker is where the limit date belongs; CheckDate passes the formatted MaxDate or
        /// MinDate as the extra ExceptionHlp argument alongside these messages.
        /// </summary>
        private readonly String[] EXCEPT_DATE_MAX = { "A data está acima do máximo: %1", "Verifique a digitação ou apague o preenchimento inválido." };
        private readonly String[] EXCEPT_DATE_MIN = { "A data está abaixo do mínimo: %1", "Verifique a digitação ou apague o preenchimento inválido." };

        // Herança de customização
        private bool IsCustom;

        // Propriedades para limite dos valores
        public bool UseLimitValidation { get; set; }
        /// <summary>
        /// These hide the native picker's MinDate/MaxDate, so the drop-down calendar does not
        /// enforce them. They are only compared with the typed date's Date part in CheckDate when
        /// UseLimitValidation is true. Both start as default(DateTime), so with limits on and
        /// MaxDate unset, every typed date lies above the maximum.
        /// </summary>
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }


        // Delegates para eventos
        public delegate void OnChangeDateEvent(DateTime NewDate);
        public delegate void OnValidatedDateEvent(DateTime NewDate);


        // Eventos
        public event OnChangeDateEvent OnChangeDate;
        /// <summary>
        /// OnChangeDate is raised by every Value assignment and by every text change in the mask.
        /// In the latter case it receives CheckDate(false), which is default(DateTime) for
        /// incomplete or unparseable text. OnValidatedDate is raised only after a validation that
        /// passed.
        /// </summary>
        public event OnValidatedDateEvent OnValidatedDate;


        // Componente mascarado para digitação da data
        private MaskedTextBoxCustomCmp MaskedTextBoxControl = new MaskedTextBoxCustomCmp();

        // Valor para checar Nullo
        public bool IsNullValue
        {
            // True when Value reads as default(DateTime): an empty mask, or any read in design
            // mode. Because it goes through the Value getter, it throws like CheckDate when the
            // typed text is invalid or out of limits, and IsFilled inherits that. The setter
            // discards its argument.
            get { return (this.Value == default(DateTime)); }
            set
            {
                // Não faz nada para setar isto
            }
        }



        // Propriedades para customização
        public new Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Plain instances keep the theme colours applied in the constructor. Only the
                // IsCustom flag lets callers change them, and the same gate guards ForeColor,
                // Font, Format, CustomFormat and ShowCheckBox.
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
                // Font is read from and written to the inner masked box, not the picker, so a font
                // change shows on the typed text the user sees.
                return this.MaskedTextBoxControl.Font;
            }
            set
            {
                if (this.IsCustom)
                    this.MaskedTextBoxControl.Font = value;
            }
        }
        private AnchorStyles AnchorValue { get; set; }
        public override AnchorStyles Anchor
        {
            // A zero (None) anchor is replaced with Top|Left. Outside design mode, every read also
            // pushes the stored value into the base control, so merely reading Anchor can change
            // the layout.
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

        // Propriedades para customização
        public new DateTimePickerFormat Format
        {
            get
            {
                return base.Format;
            }
            set
            {
                // Format and CustomFormat only affect the picker's own text, which the masked box
                // covers; the mask always formats with DATE_MASK_FORMAT through SetMaskValue.
                if (this.IsCustom)
                    base.Format = value;
            }
        }
        public new String CustomFormat
        {
            get
            {
                return base.CustomFormat;
            }
            set
            {
                if (this.IsCustom)
                    base.CustomFormat = value;
            }
        }

        public new Boolean ShowCheckBox
        {
            get
            {
                return base.ShowCheckBox;
            }
            set
            {
                if (this.IsCustom)
                    base.ShowCheckBox = value;
            }
        }

        // Propriedades para customização
        public new DateTime Value
        {
            // Each read re-parses the mask text, so it throws ExceptionHlp when the text is not a
            // date or breaks the limits. In design mode it returns default(DateTime) without
            // parsing.
            get
            {
                DateTime DateValue = new DateTime(); // Retorna valor padrão Never
                if (!ContextHlp.IsDesignMode)
                {
                    DateValue = CheckDate();
                }
                return DateValue;
            }
            set
            {
                // default(DateTime) is not passed to base.Value, since it lies below the native
                // picker's earliest allowed date and would throw; the base keeps its previous date
                // while the mask is cleared. Any exception, such as one for a date outside the
                // native range, is swallowed and skips both the mask update and OnChangeDate.
                try
                {
                    // Verifica antes de declarar como valor válido
                    if (value != default(DateTime))
                        base.Value = value;

                    // Deixa valor no mascarado
                    this.SetMaskValue(value);

                    // Evento de mudança
                    if (this.OnChangeDate != null)
                        this.OnChangeDate(value);
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// TabStop maps to the inner masked box, and the constructor sets the picker itself as
        /// non-tab-stop, so keyboard focus lands on the typed field.
        /// </summary>
        public new Boolean TabStop
        {
            get
            {
                return MaskedTextBoxControl.TabStop;
            }
            set
            {
                MaskedTextBoxControl.TabStop = value;
            }
        }

        [Browsable(false)]
        public Boolean IsFilled
        {
            get
            {
                return !this.IsNullValue;
            }
        }


        // Método para setar valore do campo mascarado
        private void SetMaskValue(DateTime Value)
        {
            // An empty date clears the mask; any other date is written in DATE_MASK_FORMAT, so 5
            // March 2024 becomes "05/03/2024".
            if (Value == default(DateTime))
                this.MaskedTextBoxControl.Text = "";
            else
                this.MaskedTextBoxControl.Text = string.Format("{0:" + DATE_MASK_FORMAT + "}", Value);
        }

        // Método para checar o valor do objeto
        private DateTime CheckDate(Boolean UseExcept = true)
        {
            DateTime Value = new DateTime();
            // Text that is null, empty or exactly "  /  /" counts as no date and yields
            // default(DateTime) without any error.
            DateTime ParsedValue = new DateTime();

            // Checa texto em mascara
            if (!String.IsNullOrEmpty(this.MaskedTextBoxControl.Text) & !this.MaskedTextBoxControl.Text.Equals("  /  /"))
            {
                // DateTime.TryParse follows the current culture, so the mask's dd/MM order must
                // match the culture for day and month to land in the right places.
                if (DateTime.TryParse(this.MaskedTextBoxControl.Text, out ParsedValue))
                {
                    Value = ParsedValue;
                    // Checa min/max se configurado
                    if (UseLimitValidation)
                    {
                        // Only the date part is compared. With MinDate 10/01/2024, typing
                        // 09/01/2024 throws EXCEPT_DATE_MIN with the formatted minimum. With
                        // UseExcept false, an out-of-range date is still returned as parsed.
                        if (Value.Date < this.MinDate)
                        {
                            if (UseExcept)
                                throw new ExceptionHlp(EXCEPT_DATE_MIN, FormatterHlp.FormatDateToString(this.MinDate));
                        }

                        if (Value.Date > this.MaxDate)
                        {
                            if (UseExcept)
                                throw new ExceptionHlp(EXCEPT_DATE_MAX, FormatterHlp.FormatDateToString(this.MaxDate));
                        }
                    }
                }
                else
                {
                    // With UseExcept false, unparseable text falls through to default(DateTime),
                    // which is how TextChanged reports partly typed dates.
                    if (UseExcept)
                        throw new ExceptionHlp(EXCEPT_DATE_INVALID);
                }
            }
            else // datetimepicker sem preenchimento
            {
                Value = new DateTime();
            }

            return Value;
        }


        // Sobrescrita do método Focus
        public new void Focus()
        {
            // Records this control as the owning BaseFrm's ControlFocus, then focuses through
            // Invoke, which runs on the control's UI thread and waits for completion. Any
            // exception, such as Invoke before the window handle exists, is swallowed and leaves
            // focus unchanged.
            try
            {
                if (!this.IsDisposed)
                {
                    Form FormObject = this.FindForm();
                    if (FormObject != null)
                        if (FormObject is BaseFrm)
                            (FormObject as BaseFrm).ControlFocus = this;

                    this.Invoke(new Action(() => { base.Focus(); }));
                }
            }
            catch (Exception) { }
        }


        // Configurações de inicialização
        public DateTimePickerCmp()
        {
            // Configurações da DateTimePicker
            base.Font = ThemeHlp.CommonFont;
            base.BackColor = ThemeHlp.CommonBackColor;
            base.ForeColor = ThemeHlp.CommonForeColor;

            // Define valores padrões para utilizar o formato customizado conforme o campo
            base.ShowCheckBox = false;
            // The picker's own text uses the same dd/MM/yyyy pattern as the mask.
            base.Format = DateTimePickerFormat.Custom;
            base.CustomFormat = DATE_MASK_FORMAT;

            // configurações do componente
            this.MaskedTextBoxControl.Mask = "00/00/0000";
            // The mask and the picker both validate through the same CheckDate-based steps, so an
            // invalid date is caught whichever of the two loses focus.
            this.MaskedTextBoxControl.Validating += MaskedTextBoxControl_Validating;
            this.MaskedTextBoxControl.TextChanged += MaskedTextBoxControl_TextChanged;
            this.Validating += DateTimePickerCmp_Validating;
            // Added as a child, the masked box is drawn over the picker's text; OnResize keeps its
            // size in step with the control.
            this.Controls.Add(this.MaskedTextBoxControl);

            // Configurações para funcionamento
            base.Value = DateTime.Now;
            // The picker itself is never a tab stop, so keyboard focus goes to the inner masked
            // box. The date assigned just above reaches the mask through OnValueChanged, so a new
            // control starts showing today rather than empty.
            base.TabStop = false;
            this.MinimumSize = new Size(105, 25);
        }
        /// <summary>
        /// Runs the public constructor first, so the theme defaults are already applied when
        /// IsCustom opens the appearance setters.
        /// </summary>
        protected DateTimePickerCmp(Boolean IsCustom) : this()
        {
            this.IsCustom = IsCustom;
        }


        // Processamento extra após resize do componente
        protected override void OnResize(EventArgs e)
        {
            // The mask is 30 pixels narrower than the control, leaving the drop-down button on the
            // right uncovered. A 120-pixel-wide picker gets a 90-pixel mask of full height.
            base.OnResize(e);

            // Reconfigura o tamanho do campo mascarado quando o tamanho muda
            this.MaskedTextBoxControl.Size = new Size((this.Size.Width - 30), (this.Size.Height));
        }
        // Processamento extra após mudança de valor do componente
        protected override void OnValueChanged(EventArgs e)
        {
            // A date chosen in the calendar, or set through base.Value, is copied into the mask so
            // the typed text and the picker agree.
            base.OnValueChanged(e);

            // Valor alterado e setado no masked
            this.SetMaskValue(base.Value);
        }
        // Processamento extra após abrir dropdown do componente
        protected override void OnDropDown(EventArgs eventargs)
        {
            // Processamento padrão
            base.OnDropDown(eventargs);

            // Valor alterado e setado no masked
            this.SetMaskValue(base.Value);
        }


        // Evento de validating para mascara de texto
        private void MaskedTextBoxControl_Validating(object sender, CancelEventArgs e)
        {
            // On leaving the mask, the typed date is parsed with errors enabled and stored back
            // through Value. That rewrites the mask in the canonical format and raises
            // OnChangeDate before OnValidatedDate, which reads Value and so re-parses the text. A
            // parse or limit error shows a dialog and cancels, keeping focus in the mask.
            try
            {
                this.Value = this.CheckDate();

                if (this.OnValidatedDate != null)
                    this.OnValidatedDate(this.Value);
            }
            catch (Exception ex)
            {
                ComponentsHlp.ShowDialogException(ex);
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same steps for the picker's own Validating event, so a date is checked whether focus
        /// leaves from the mask or from the picker.
        /// </summary>
        private void DateTimePickerCmp_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                this.Value = this.CheckDate();

                if (this.OnValidatedDate != null)
                    this.OnValidatedDate(this.Value);
            }
            catch (Exception ex)
            {
                ComponentsHlp.ShowDialogException(ex);
                e.Cancel = true;
            }
        }
        // Evento de mudança do texto do mascara
        private void MaskedTextBoxControl_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change with errors disabled, so partial input yields
            // default(DateTime). The catch here mainly sees exceptions thrown by OnChangeDate
            // subscribers.
            try
            {
                if (this.OnChangeDate != null)
                    this.OnChangeDate(this.CheckDate(false));
            }
            catch (Exception ex)
            {
                ComponentsHlp.ShowDialogException(ex);
            }
        }
    }



    /// <summary>
    /// Passing true turns on the IsCustom gate, so the BackColor, ForeColor, Font, Format,
    /// CustomFormat and ShowCheckBox setters take effect.
    /// </summary>
    public class DateTimePickerCustomCmp : DateTimePickerCmp
    {
        public DateTimePickerCustomCmp() : base(true) { }
    }
}
