// Stand-in for the outside calendar control library (namespace System.Windows.Forms.Calendar):
// a small month grid that selects a day, a work week, a week or a month on click, with only the
// members that Components' BaseCalendarioFrm uses. Written from those callers.
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.Calendar
{
    public class MonthView : Control
    {
        public enum MonthViewSelection
        {
            Manual,
            Day,
            WorkWeek,
            Week,
            Month
        }

        private const int TITLE_HEIGHT = 24;
        private DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        public event EventHandler SelectionChanged;

        public MonthView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            SelectionStart = DateTime.Today;
            SelectionEnd = DateTime.Today;
            DayNamesLength = 3;
            MaxSelectionCount = 35;
            SelectionMode = MonthViewSelection.Day;
        }

        public Color ArrowsColor { get; set; }
        public Color ArrowsSelectedColor { get; set; }
        public Color DayBackgroundColor { get; set; }
        public Color DayGrayedText { get; set; } = SystemColors.GrayText;
        public Color DaySelectedBackgroundColor { get; set; } = SystemColors.Highlight;
        public Color DaySelectedColor { get; set; }
        public Color DaySelectedTextColor { get; set; } = SystemColors.HighlightText;
        public Color MonthTitleColor { get; set; } = SystemColors.ActiveCaption;
        public Color MonthTitleColorInactive { get; set; }
        public Color MonthTitleTextColor { get; set; } = SystemColors.ActiveCaptionText;
        public Color MonthTitleTextColorInactive { get; set; }
        public Color TodayBorderColor { get; set; } = Color.Maroon;
        public int DayNamesLength { get; set; }
        public int MaxSelectionCount { get; set; }
        public Padding ItemPadding { get; set; }
        public MonthViewSelection SelectionMode { get; set; }
        public DateTime SelectionStart { get; private set; }
        public DateTime SelectionEnd { get; private set; }

        private static DayOfWeek FirstDay
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek; }
        }

        /// <summary>
        /// Selects the week (from the culture's first weekday) that holds Date.
        /// </summary>
        public void SelectWeek(DateTime Date)
        {
            DateTime Start = Date.Date.AddDays(-(((int)Date.DayOfWeek - (int)FirstDay + 7) % 7));
            SetSelection(Start, Start.AddDays(6));
        }

        private void SetSelection(DateTime Start, DateTime End)
        {
            if (MaxSelectionCount > 0 && (End - Start).Days + 1 > MaxSelectionCount)
            {
                End = Start.AddDays(MaxSelectionCount - 1);
            }
            SelectionStart = Start;
            SelectionEnd = End;
            month = new DateTime(Start.Year, Start.Month, 1);
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private DateTime GridStart
        {
            get { return month.AddDays(-(((int)month.DayOfWeek - (int)FirstDay + 7) % 7)); }
        }

        private Size CellSize
        {
            get { return new Size(Math.Max(1, ClientSize.Width / 7), Math.Max(1, (ClientSize.Height - TITLE_HEIGHT * 2) / 6)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle Title = new Rectangle(0, 0, ClientSize.Width, TITLE_HEIGHT);
            using (Brush b = new SolidBrush(MonthTitleColor))
            {
                g.FillRectangle(b, Title);
            }
            TextRenderer.DrawText(g, "<   " + month.ToString("MMMM yyyy") + "   >", Font, Title, MonthTitleTextColor);
            Size Cell = CellSize;
            string[] Names = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            for (int c = 0; c < 7; c++)
            {
                string Name = Names[((int)FirstDay + c) % 7];
                Name = Name.Substring(0, Math.Min(Math.Max(1, DayNamesLength), Name.Length));
                TextRenderer.DrawText(g, Name, Font, new Rectangle(c * Cell.Width, TITLE_HEIGHT, Cell.Width, TITLE_HEIGHT), ForeColor);
            }
            for (int i = 0; i < 42; i++)
            {
                DateTime Day = GridStart.AddDays(i);
                Rectangle Box = new Rectangle((i % 7) * Cell.Width, TITLE_HEIGHT * 2 + (i / 7) * Cell.Height, Cell.Width, Cell.Height);
                bool Selected = Day >= SelectionStart.Date && Day <= SelectionEnd.Date;
                if (Selected)
                {
                    using (Brush b = new SolidBrush(DaySelectedBackgroundColor))
                    {
                        g.FillRectangle(b, Box);
                    }
                }
                Color Text = Selected ? DaySelectedTextColor : Day.Month != month.Month ? DayGrayedText : ForeColor;
                TextRenderer.DrawText(g, Day.Day.ToString(), Font, Box, Text);
                if (Day == DateTime.Today)
                {
                    using (Pen p = new Pen(TodayBorderColor))
                    {
                        g.DrawRectangle(p, Box.X, Box.Y, Box.Width - 1, Box.Height - 1);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < TITLE_HEIGHT)
            {
                // The left half of the title goes back a month, the right half forward.
                month = month.AddMonths(e.X < ClientSize.Width / 2 ? -1 : 1);
                Invalidate();
                return;
            }
            if (e.Y < TITLE_HEIGHT * 2)
            {
                return;
            }
            Size Cell = CellSize;
            int Index = Math.Min(6, (e.Y - TITLE_HEIGHT * 2) / Cell.Height) * 7 + Math.Min(6, e.X / Cell.Width);
            DateTime Day = GridStart.AddDays(Index);
            switch (SelectionMode)
            {
                case MonthViewSelection.Week:
                    SelectWeek(Day);
                    break;
                case MonthViewSelection.WorkWeek:
                    DateTime Monday = Day.AddDays(-(((int)Day.DayOfWeek - (int)DayOfWeek.Monday + 7) % 7));
                    SetSelection(Monday, Monday.AddDays(4));
                    break;
                case MonthViewSelection.Month:
                    DateTime First = new DateTime(Day.Year, Day.Month, 1);
                    SetSelection(First, First.AddMonths(1).AddDays(-1));
                    break;
                default:
                    SetSelection(Day, Day);
                    break;
            }
        }
    }
}
