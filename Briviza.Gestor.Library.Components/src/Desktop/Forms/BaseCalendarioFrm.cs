/*
 * Shows scheduled items in a week or day calendar, with a month picker on the left and a
 * time-scale combo at the bottom. Callers fill a backing list with AddCalendarItem. The calendar's
 * LoadItems event then copies into view only the items that fall in the visible range, and the
 * month view's selection sets that range. A custom scrollbar stands in for dragging: its arrow and
 * page clicks turn into one-unit scroll steps, and the mouse wheel only moves its thumb. Setup
 * runs in OnLoad. The initial scroll offset waits for the first OnActivated.
 */
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    [System.Diagnostics.DebuggerStepThrough]
    public partial class BaseCalendarioFrm : BaseFrm
    {
        #region Constants

        private const string MSG_DICA = "Escolha uma data no calendário para ver os horários agendados na semana";

        #endregion Constants

        #region Private fields
        /// <summary>
        /// Backing store for every item created, including ones outside the current view; the
        /// calendar's own Items only receive the subset that ShowItems finds visible.
        /// </summary>
        private List<CalendarItem> CalendarItemList = new List<CalendarItem>();
        #endregion Private fields

        #region Properties

        /// <summary>
        /// Determina se a caixa deve ser mostrada ao clicar duas vezes em um horário.
        /// </summary>
        public bool UseShowDetailsDoubleClick { get; set; } = true;

        /// <summary>
        /// Not read anywhere in this class.
        /// </summary>
        public string UseShowDetailsDoubleClickText { get; set; } = "";

        /// <summary>
        /// When non-empty, Carregar copies this over the designer's default hint; either way the
        /// label ends up upper-cased.
        /// </summary>
        public string BottomText { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Runs once from OnLoad. The mouse-wheel handler is attached here rather than in the
        /// designer.
        /// </summary>
        private void Carregar()
        {
            uscCalendar.AllowItemEdit = false;
            uscCalendar.OnMouseWheelCapture += uscCalendar_OnMouseWheelCapture;

            try
            {
                // A non-null Tag makes cmbLayout_SelectedIndexChanged skip its work, so selecting
                // index 1 below applies SetTimeScale once and does not run SetScroll early.
                cmbLayout.Tag = true;
                cmbLayout.SelectedIndex = 1;
                uscCalendar.TimeScale = CalendarTimeScale.TenMinutes;
                SetTimeScale();
            }
            finally
            {
                // Cleared in finally so later user choices in the combo are handled even if the
                // setup above throws.
                cmbLayout.Tag = null;
            }
            // Starts on the week containing today; mtvCalendar_SelectionChanged copies a
            // month-view selection into the calendar's view range.
            mtvCalendar.SelectWeek(DateTime.Now.Date);

            if (!string.IsNullOrEmpty(BottomText))
            {
                lblBottomText.Text = BottomText;
            }

            lblBottomText.Text = lblBottomText.Text.ToUpperInvariant();
        }

        /// <summary>
        /// With UseGroup, an existing item whose start matches to the minute (seconds ignored)
        /// absorbs DetailText, and this call's Finish, colour and Id are discarded. Otherwise a new
        /// item is created, coloured, tagged with Id and stored. Either way nothing is shown until
        /// ShowItems runs.
        /// </summary>
        public CalendarItem CreateCalendarItem(int Id, DateTime Start, DateTime Finish, string DetailText, Color DetailColor, bool UseGroup)
        {
            CalendarItem calendarItem = null;
            if (UseGroup)
            {
                var itemList = CalendarItemList.Where((Item) =>
                {
                    if (Item.StartDate.Date.Equals(Start.Date))
                    {
                        if (Item.StartDate.Hour.Equals(Start.Hour))
                        {
                            return Item.StartDate.Minute.Equals(Start.Minute);
                        }
                    }
                    return false;
                });

                if (itemList != null)
                {
                    List<CalendarItem> lista = itemList.ToList();

                    if (lista.Count > 0)
                    {
                        calendarItem = lista[0];

                        // Appending is allowed while the text is under 1024 characters. A text of
                        // 1000 characters still takes a 100-character detail, reaching 1100. The
                        // next grouped call then adds the overflow marker once, and later calls
                        // add nothing.
                        if (calendarItem.Text.Length < 1024)
                        {
                            calendarItem.Text += DetailText;
                        }
                        else
                        {
                            if (!calendarItem.Text.Contains("E outros registros..."))
                            {
                                calendarItem.Text += ContextHlp.NEW_LINE + "E outros registros...";
                            }
                        }
                    }
                }
            }

            if (calendarItem == null)
            {
                calendarItem = new CalendarItem(uscCalendar, Start, Finish, DetailText);
                calendarItem.ApplyColor(DetailColor);
                // The Id is kept in Tag so the double-click handler can hand it back to
                // subscribers.
                calendarItem.Tag = Id;
                CalendarItemList.Add(calendarItem);
            }
            return calendarItem;
        }

        public void AddCalendarItem(int Id, DateTime Start, DateTime Finish, string DetailText, Color DetailColor, bool UseGroup = false)
        {
            CreateCalendarItem(Id, Start, Finish, DetailText, DetailColor, UseGroup);
        }

        /// <summary>
        /// Both collections must be cleared. Leaving the backing list would let ShowItems re-add
        /// old items at the next load.
        /// </summary>
        public void ClearCalendarItems()
        {
            uscCalendar.Items.Clear();
            CalendarItemList.Clear();
        }

        /// <summary>
        /// Positive Delta moves the view toward earlier times, negative toward later ones. A zero
        /// Delta, or a DaysMode other than SingleDay or FiveWorkDays, does nothing.
        /// </summary>
        private void ScrollCalendar(int Delta)
        {
            if (!Delta.Equals(0))
            {
                if (uscCalendar.DaysMode.Equals(CalendarDaysMode.SingleDay))
                {
                    uscCalendar.ScrollTimeUnits(Delta);
                }
                else if (uscCalendar.DaysMode.Equals(CalendarDaysMode.FiveWorkDays))
                {
                    uscCalendar.ScrollCalendar(Delta);
                }
            }
        }

        /// <summary>
        /// Called from the calendar's LoadItems event. Items outside the current view range are
        /// skipped, but they stay in the backing list for later ranges.
        /// </summary>
        public void ShowItems()
        {
            foreach (CalendarItem calendarItem in CalendarItemList)
            {
                if (uscCalendar.ViewIntersects(calendarItem))
                {
                    uscCalendar.Items.Add(calendarItem);
                }
            }
        }

        /// <summary>
        /// Combo indexes 0 to 4 map to 5, 10, 15, 30 and 60-minute scales, each with its own
        /// scrollbar Maximum. Any other index, such as -1, keeps the current scale and Maximum. The
        /// thumb always returns to 0.
        /// </summary>
        private void SetTimeScale()
        {
            CalendarTimeScale calendarTimeScale = uscCalendar.TimeScale;

            if (cmbLayout.SelectedIndex.Equals(0)) //5 minutos
            {
                calendarTimeScale = CalendarTimeScale.FiveMinutes;
                vsbCalendar.Maximum = 1350;
            }
            else if (cmbLayout.SelectedIndex.Equals(1)) //10 minutos
            {
                calendarTimeScale = CalendarTimeScale.TenMinutes;
                vsbCalendar.Maximum = 1200;
            }
            else if (cmbLayout.SelectedIndex.Equals(2)) //15 minutos
            {
                calendarTimeScale = CalendarTimeScale.FifteenMinutes;
                vsbCalendar.Maximum = 1100;
            }
            else if (cmbLayout.SelectedIndex.Equals(3)) //30 minutos
            {
                calendarTimeScale = CalendarTimeScale.ThirtyMinutes;
                vsbCalendar.Maximum = 700;
            }
            else if (cmbLayout.SelectedIndex.Equals(4)) //60 minutos
            {
                calendarTimeScale = CalendarTimeScale.SixtyMinutes;
                vsbCalendar.Maximum = 0;
            }

            uscCalendar.TimeScale = calendarTimeScale;
            // Both step sizes take the integer value of the time-scale enum, the same value the
            // mouse-wheel handler steps by.
            vsbCalendar.LargeChange = Convert.ToInt32(calendarTimeScale);
            vsbCalendar.SmallChange = vsbCalendar.LargeChange;
            vsbCalendar.Minimum = 0;
            vsbCalendar.Value = 0;
        }

        /// <summary>
        /// Applies a fixed starting offset of 35 single-unit steps toward later times, or 70 with
        /// the 5-minute layout. It only has an effect in SingleDay or FiveWorkDays mode.
        /// </summary>
        private void SetScroll()
        {
            int x = 0;
            int y = 35;

            if (cmbLayout.SelectedIndex.Equals(0))
            {
                y *= 2;
            }

            while (x < y)
            {
                ScrollCalendar(-1);
                x++;
            }
        }
        #endregion Methods

        #region Events

        /// <summary>
        /// Subscribers receive the item's Id from its Tag plus its dates, text and background
        /// colour, and may set UseClose to true to close this form afterwards.
        /// </summary>
        public delegate void OnDoubleClickItemEvent(BaseCalendarioFrm Sender, int Id, DateTime Start, DateTime Finish, string DetailText, Color DetailColor, ref bool UseClose);
        public event OnDoubleClickItemEvent OnDoubleClickItem;
        #endregion Events

        #region Classes
        public class CalendarItemSel
        {
            public int Id { get; set; }
            public DateTime Start { get; set; }
            public DateTime Finish { get; set; }
            public string DetailText { get; set; }
            public Color DetailColor { get; set; }
        }
        #endregion Classes

        #region Constructors

        public BaseCalendarioFrm()
          : this(false)
        {
        }

        public BaseCalendarioFrm(bool IsMdiChield)
          : base(IsMdiChield)
        {
            InitializeComponent();
            // Paired with LoadWait(false) in the finally block of OnLoad, so the wait state ends
            // even when loading fails.
            LoadWait(true);
            SetFormState(FormStateList.MAXIMIZED);
        }

        #endregion Constructors

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                Carregar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                LoadWait(false);
            }
        }
        #endregion Overrides

        #region Component Events
        private void mtvCalendar_SelectionChanged(object sender, EventArgs e)
        {
            uscCalendar.SetViewRange(mtvCalendar.SelectionStart, mtvCalendar.SelectionEnd);
        }
        private void uscCalendar_LoadItems(object sender, CalendarLoadEventArgs e)
        {
            try
            {
                ShowItems();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Items with empty text are ignored. With a subscriber, the item text is shown with a
        /// continue prompt when UseShowDetailsDoubleClick is set, and the event fires only on Yes.
        /// When the flag is off the event fires at once. Without a subscriber, the text is only
        /// shown as information, and only when the flag is set.
        /// </summary>
        private void uscCalendar_ItemDoubleClick(object sender, CalendarItemEventArgs e)
        {
            try
            {
                if (e.Item != null && !string.IsNullOrEmpty(e.Item.Text))
                {
                    if (OnDoubleClickItem != null)
                    {
                        DialogResult dialogResult = DialogResult.Yes;

                        if (UseShowDetailsDoubleClick)
                        {
                            dialogResult = ShowDialogQuestion(e.Item.Text + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Deseja continuar?");
                        }

                        if (dialogResult.Equals(DialogResult.Yes))
                        {
                            bool UseClose = false;

                            OnDoubleClickItem.Invoke(this, Convert.ToInt32(e.Item.Tag), e.Item.StartDate, e.Item.EndDate, e.Item.Text, e.Item.BackgroundColor, ref UseClose);

                            if (UseClose)
                            {
                                Close();
                            }
                        }
                    }
                    else if (UseShowDetailsDoubleClick)
                    {
                        ShowDialogInformation(e.Item.Text);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Moves only the scrollbar thumb, one time-scale unit per wheel notch, and skips a move
        /// that would pass Minimum or Maximum. Setting Value in code does not raise Scroll, so this
        /// does not call ScrollCalendar.
        /// </summary>
        private void uscCalendar_OnMouseWheelCapture(MouseEventArgs e)
        {
            try
            {
                int Delta = e.Delta;

                if (!Delta.Equals(0))
                {
                    int p = Convert.ToInt32(uscCalendar.TimeScale);

                    if (Delta < 0)
                    {
                        if ((vsbCalendar.Value + p) <= vsbCalendar.Maximum)
                        {
                            vsbCalendar.Value += p;
                        }
                    }
                    else
                    {
                        if ((vsbCalendar.Value - p) >= vsbCalendar.Minimum)
                        {
                            vsbCalendar.Value -= p;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void vsbCalendar_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // EndScroll and First are ignored.
                if (!e.Type.Equals(ScrollEventType.EndScroll)
                && !e.Type.Equals(ScrollEventType.First))
                {
                    if (e.Type.Equals(ScrollEventType.ThumbPosition)
                    || e.Type.Equals(ScrollEventType.ThumbTrack))
                    {
                        // Thumb drags are cancelled by restoring the old value; only arrow and
                        // page clicks move the view.
                        e.NewValue = e.OldValue;
                    }
                    else
                    {
                        // A decreasing value (upward click) maps to 1 and an increasing one to -1,
                        // matching ScrollCalendar's sign convention.
                        int Delta = e.NewValue < e.OldValue ? 1
                            : e.NewValue > e.OldValue ? -1
                            : 0;

                        ScrollCalendar(Delta);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void cmbLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Null only after Carregar has finished, so the setup selection does not trigger
                // SetScroll.
                if (cmbLayout.Tag == null)
                {
                    SetTimeScale();
                    SetScroll();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            try
            {
                base.OnActivated(e);

                // The scrollbar's Tag acts as a one-shot flag. The initial offset is applied on
                // the first activation only, after the form has loaded and is shown.
                if (vsbCalendar.Tag == null)
                {
                    vsbCalendar.Tag = true;
                    SetScroll();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion Component Events
    }
}
