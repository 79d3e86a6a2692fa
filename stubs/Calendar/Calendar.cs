// Stand-in for the outside calendar control library (namespace System.Windows.Forms.Calendar):
// a small working week/day view that lays items out by day and time, with only the members that
// Components' BaseCalendarioFrm uses. Written from those callers.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    /// <summary>
    /// Minutes per row of the day columns; the value is also used as a scroll step.
    /// </summary>
    public enum CalendarTimeScale
    {
        SixtyMinutes = 60,
        ThirtyMinutes = 30,
        FifteenMinutes = 15,
        TenMinutes = 10,
        FiveMinutes = 5
    }

    public enum CalendarDaysMode
    {
        SingleDay,
        FiveWorkDays
    }

    /// <summary>
    /// Working hours of one weekday; cells inside it are painted as highlighted.
    /// </summary>
    public class CalendarHighlightRange
    {
        public DayOfWeek DayOfWeek { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    }

    public class CalendarItem
    {
        public CalendarItem(Calendar Calendar, DateTime StartDate, DateTime EndDate, string Text)
        {
            this.Calendar = Calendar;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.Text = Text;
            BackgroundColor = Color.LightSteelBlue;
        }

        public Calendar Calendar { get; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Color BackgroundColor { get; set; }

        public void ApplyColor(Color Color)
        {
            BackgroundColor = Color;
        }
    }

    public class CalendarItemCollection : Collection<CalendarItem>
    {
        private readonly Calendar Owner;

        public CalendarItemCollection(Calendar Owner)
        {
            this.Owner = Owner;
        }

        protected override void InsertItem(int Index, CalendarItem Item)
        {
            base.InsertItem(Index, Item);
            Owner.Invalidate();
        }

        protected override void RemoveItem(int Index)
        {
            base.RemoveItem(Index);
            Owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner.Invalidate();
        }
    }

    public class CalendarLoadEventArgs : EventArgs
    {
        public CalendarLoadEventArgs(Calendar Calendar, DateTime ViewStart, DateTime ViewEnd)
        {
            this.Calendar = Calendar;
            this.ViewStart = ViewStart;
            this.ViewEnd = ViewEnd;
        }

        public Calendar Calendar { get; }
        public DateTime ViewStart { get; }
        public DateTime ViewEnd { get; }
    }

    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItemEventArgs(CalendarItem Item)
        {
            this.Item = Item;
        }

        public CalendarItem Item { get; }
    }

    /// <summary>
    /// Shows the days of the view range side by side, one row per time unit, and the items over
    /// them. The first shown row moves with ScrollTimeUnits / ScrollCalendar.
    /// </summary>
    public class Calendar : Control
    {
        private const int HEADER_HEIGHT = 22;
        private const int GUTTER_WIDTH = 48;
        private const int ROW_HEIGHT = 20;

        public delegate void CalendarLoadEventHandler(object sender, CalendarLoadEventArgs e);
        public delegate void CalendarItemEventHandler(object sender, CalendarItemEventArgs e);
        public delegate void MouseWheelCaptureEventHandler(MouseEventArgs e);

        public event CalendarLoadEventHandler LoadItems;
        public event CalendarItemEventHandler ItemDoubleClick;
        public event MouseWheelCaptureEventHandler OnMouseWheelCapture;

        private CalendarTimeScale timeScale = CalendarTimeScale.ThirtyMinutes;
        private int firstUnit;

        public Calendar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Items = new CalendarItemCollection(this);
            HighlightRanges = new CalendarHighlightRange[0];
            DaysMode = CalendarDaysMode.FiveWorkDays;
            ViewStart = DateTime.Today;
            ViewEnd = DateTime.Today;
        }

        /// <summary>
        /// In this stub these flags are only stored and nothing reads them, so items can never be
        /// edited in place or created by the user, whereas the calendar control library lets the
        /// user do both when they are set.
        /// </summary>
        public bool AllowItemEdit { get; set; }
        public bool AllowNew { get; set; }
        public CalendarHighlightRange[] HighlightRanges { get; set; }
        public CalendarDaysMode DaysMode { get; set; }
        public CalendarItemCollection Items { get; }
        public DateTime ViewStart { get; private set; }
        public DateTime ViewEnd { get; private set; }

        public CalendarTimeScale TimeScale
        {
            get { return timeScale; }
            set
            {
                // The first shown row keeps its time of day when the scale changes.
                int Minutes = firstUnit * (int)timeScale;
                timeScale = value;
                firstUnit = Minutes / (int)timeScale;
                ClampFirstUnit();
                Invalidate();
            }
        }

        private int UnitsPerDay
        {
            get { return 24 * 60 / (int)timeScale; }
        }

        private int DayCount
        {
            get { return (ViewEnd.Date - ViewStart.Date).Days + 1; }
        }

        /// <summary>
        /// Shows the days from Start to End (dates only), empties Items and raises LoadItems so the
        /// owner adds the items of the new range.
        /// </summary>
        public void SetViewRange(DateTime Start, DateTime End)
        {
            ViewStart = Start.Date;
            ViewEnd = End.Date < Start.Date ? Start.Date : End.Date;
            DaysMode = DayCount == 1 ? CalendarDaysMode.SingleDay : CalendarDaysMode.FiveWorkDays;
            Items.Clear();
            LoadItems?.Invoke(this, new CalendarLoadEventArgs(this, ViewStart, ViewEnd.AddDays(1)));
            Invalidate();
        }

        public bool ViewIntersects(CalendarItem Item)
        {
            return Item.StartDate < ViewEnd.Date.AddDays(1) && Item.EndDate >= ViewStart.Date;
        }

        /// <summary>
        /// Moves the shown rows by Delta time units; a positive Delta (wheel up) goes earlier.
        /// </summary>
        public void ScrollTimeUnits(int Delta)
        {
            firstUnit -= Delta;
            ClampFirstUnit();
            Invalidate();
        }

        public void ScrollCalendar(int Delta)
        {
            ScrollTimeUnits(Delta);
        }

        private void ClampFirstUnit()
        {
            int Visible = Math.Max(1, (Height - HEADER_HEIGHT) / ROW_HEIGHT);
            firstUnit = Math.Max(0, Math.Min(firstUnit, UnitsPerDay - Visible));
        }

        private Rectangle DayBounds(int DayIndex)
        {
            int Width = Math.Max(1, (ClientSize.Width - GUTTER_WIDTH) / Math.Max(1, DayCount));
            return new Rectangle(GUTTER_WIDTH + DayIndex * Width, HEADER_HEIGHT, Width, ClientSize.Height - HEADER_HEIGHT);
        }

        private int TimeToY(TimeSpan Time)
        {
            return HEADER_HEIGHT + (int)((Time.TotalMinutes / (int)timeScale - firstUnit) * ROW_HEIGHT);
        }

        /// <summary>
        /// The rectangle of an item inside the column of its start day, or Empty outside the view.
        /// </summary>
        private Rectangle ItemBounds(CalendarItem Item)
        {
            int DayIndex = (Item.StartDate.Date - ViewStart.Date).Days;
            if (DayIndex < 0 || DayIndex >= DayCount)
            {
                return Rectangle.Empty;
            }
            Rectangle Day = DayBounds(DayIndex);
            TimeSpan End = Item.EndDate.Date > Item.StartDate.Date ? TimeSpan.FromDays(1) : Item.EndDate.TimeOfDay;
            int Top = TimeToY(Item.StartDate.TimeOfDay);
            int Bottom = Math.Max(TimeToY(End), Top + ROW_HEIGHT);
            return new Rectangle(Day.Left + 2, Top, Day.Width - 4, Bottom - Top);
        }

        private bool IsHighlighted(DateTime Day, TimeSpan Time)
        {
            foreach (CalendarHighlightRange Range in HighlightRanges ?? new CalendarHighlightRange[0])
            {
                if (Range.DayOfWeek == Day.DayOfWeek && Time >= Range.StartTime && Time < Range.EndTime)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int Units = UnitsPerDay;
            for (int d = 0; d < DayCount; d++)
            {
                DateTime Day = ViewStart.Date.AddDays(d);
                Rectangle Column = DayBounds(d);
                for (int u = firstUnit; u < Units; u++)
                {
                    int Y = HEADER_HEIGHT + (u - firstUnit) * ROW_HEIGHT;
                    if (Y > ClientSize.Height)
                    {
                        break;
                    }
                    TimeSpan Time = TimeSpan.FromMinutes(u * (int)timeScale);
                    Color Cell = IsHighlighted(Day, Time) ? Color.White : Color.FromArgb(238, 238, 238);
                    using (Brush b = new SolidBrush(Cell))
                    {
                        g.FillRectangle(b, Column.Left, Y, Column.Width, ROW_HEIGHT);
                    }
                    g.DrawLine(Pens.Gainsboro, Column.Left, Y, Column.Right, Y);
                    if (d == 0 && Time.Minutes == 0)
                    {
                        g.DrawString(Time.ToString(@"hh\:mm"), Font, Brushes.DimGray, 2, Y + 2);
                    }
                }
                g.DrawLine(Pens.Silver, Column.Left, 0, Column.Left, ClientSize.Height);
                TextRenderer.DrawText(g, Day.ToString("ddd dd/MM"), Font, new Rectangle(Column.Left, 0, Column.Width, HEADER_HEIGHT), ForeColor);
            }
            foreach (CalendarItem Item in Items)
            {
                Rectangle Bounds = ItemBounds(Item);
                if (Bounds.IsEmpty || Bounds.Bottom < HEADER_HEIGHT)
                {
                    continue;
                }
                using (Brush b = new SolidBrush(Item.BackgroundColor))
                {
                    g.FillRectangle(b, Bounds);
                }
                g.DrawRectangle(Pens.Gray, Bounds);
                TextRenderer.DrawText(g, Item.Text, Font, Bounds, Color.Black, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            OnMouseWheelCapture?.Invoke(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            CalendarItem Item = ItemAt(e.Location);
            if (Item != null)
            {
                ItemDoubleClick?.Invoke(this, new CalendarItemEventArgs(Item));
            }
        }

        /// <summary>
        /// The item drawn at a point (the last one painted wins), or null.
        /// </summary>
        private CalendarItem ItemAt(Point Location)
        {
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                if (ItemBounds(Items[i]).Contains(Location))
                {
                    return Items[i];
                }
            }
            return null;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ClampFirstUnit();
        }
    }
}
