// Stand-in for the chart library System.Windows.Forms.DataVisualization (class Chart): a control
// that binds its series to DataSource (XValueMember / YValueMembers) when it is set and draws them plainly, as
// columns, lines with markers, or pie/doughnut slices, with titles, legends and a border. Only the
// members the dashboards (Acesso/Academia), the Totem's TreinoFrm and Components' ChartCmp use. Written from those
// callers.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private object dataSource;
        private string BindError;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.BrightPastel;
        public Color BorderlineColor { get; set; } = Color.White;
        public ChartDashStyle BorderlineDashStyle { get; set; } = ChartDashStyle.NotSet;
        public int BorderlineWidth { get; set; } = 1;

        /// <summary>
        /// DataTable, DataView ou lista de linhas; ao atribuir, as séries são preenchidas (DataBind) e
        /// um erro (coluna que não existe) é exibido no lugar do gráfico.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            // This stub binds at once on every assignment and keeps any exception in BindError to
            // paint in red, while the library's Chart binds when DataBind is called or when the
            // chart is next drawn.
            set
            {
                dataSource = value;
                try
                {
                    DataBind();
                }
                catch (Exception ex)
                {
                    BindError = ex.Message;
                }
                Invalidate();
            }
        }

        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so property changes made between them take
        /// effect and repaint at once, whereas the library's Chart defers its updates until
        /// EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// Preenche os pontos de cada série que tem YValueMembers com as linhas de DataSource.
        /// </summary>
        public void DataBind()
        {
            BindError = null;
            var Rows = new List<object>();
            if (dataSource is DataTable Table)
            {
                Rows.AddRange(Table.Rows.Cast<object>());
            }
            else if (dataSource is IEnumerable List)
            {
                Rows.AddRange(List.Cast<object>());
            }
            foreach (Series Item in Series)
            {
                if (string.IsNullOrEmpty(Item.YValueMembers))
                {
                    continue;
                }
                Item.Points.Clear();
                // Only the first comma-separated member is read, so each point gets a single Y
                // value here, while the library fills one Y value per listed member.
                string YMember = Item.YValueMembers.Split(',')[0].Trim();
                foreach (object Row in Rows)
                {
                    object YValue = ValueOf(Row, YMember);
                    if (YValue == null || YValue == DBNull.Value)
                    {
                        continue;
                    }
                    object XValue = string.IsNullOrEmpty(Item.XValueMember) ? Item.Points.Count + 1 : ValueOf(Row, Item.XValueMember);
                    Item.Points.AddXY(XValue == DBNull.Value ? "" : XValue, YValue);
                }
            }
        }

        private static object ValueOf(object Row, string Member)
        {
            if (Row is DataRow DataRow)
            {
                return DataRow[Member];
            }
            if (Row is DataRowView View)
            {
                return View[Member];
            }
            var Property = TypeDescriptor.GetProperties(Row).Find(Member, true);
            if (Property == null)
            {
                throw new ArgumentException("A coluna '" + Member + "' não existe na fonte de dados.");
            }
            return Property.GetValue(Row);
        }

        #region Desenho

        private static readonly Dictionary<ChartColorPalette, Color[]> Palettes = new Dictionary<ChartColorPalette, Color[]>
        {
            { ChartColorPalette.BrightPastel, new[] { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10), Color.FromArgb(5, 100, 146), Color.FromArgb(191, 191, 191), Color.FromArgb(26, 59, 105), Color.FromArgb(255, 227, 130), Color.FromArgb(18, 156, 221) } },
            { ChartColorPalette.Chocolate, new[] { Color.Sienna, Color.Chocolate, Color.DarkRed, Color.Peru, Color.Brown, Color.SandyBrown, Color.SaddleBrown, Color.Tan } },
            { ChartColorPalette.EarthTones, new[] { Color.FromArgb(255, 128, 0), Color.DarkGoldenrod, Color.FromArgb(192, 64, 0), Color.OliveDrab, Color.Peru, Color.FromArgb(192, 192, 0), Color.ForestGreen, Color.Chocolate } },
            { ChartColorPalette.Excel, new[] { Color.FromArgb(153, 153, 255), Color.FromArgb(153, 51, 102), Color.FromArgb(255, 255, 204), Color.FromArgb(204, 255, 255), Color.FromArgb(102, 0, 102), Color.FromArgb(255, 128, 128), Color.FromArgb(0, 102, 204), Color.FromArgb(204, 204, 255) } },
            { ChartColorPalette.Fire, new[] { Color.Gold, Color.Red, Color.DeepPink, Color.Crimson, Color.DarkOrange, Color.Magenta, Color.Yellow, Color.OrangeRed } },
            { ChartColorPalette.Pastel, new[] { Color.SkyBlue, Color.LimeGreen, Color.MediumOrchid, Color.LightCoral, Color.SteelBlue, Color.YellowGreen, Color.Turquoise, Color.HotPink } },
            { ChartColorPalette.SemiTransparent, new[] { Color.FromArgb(150, 255, 0, 0), Color.FromArgb(150, 0, 128, 0), Color.FromArgb(150, 0, 0, 255), Color.FromArgb(150, 255, 255, 0), Color.FromArgb(150, 0, 255, 255), Color.FromArgb(150, 255, 0, 255), Color.FromArgb(150, 170, 120, 20), Color.FromArgb(150, 128, 128, 128) } },
        };

        private Color PaletteColor(int Index)
        {
            Color[] Colors;
            // Palettes missing from this table fall back to BrightPastel here, while the library
            // gives each of its palettes, such as Berry, Grayscale or SeaGreen, its own colours.
            if (!Palettes.TryGetValue(Palette, out Colors))
            {
                Colors = Palettes[ChartColorPalette.BrightPastel];
            }
            return Colors[Index % Colors.Length];
        }

        private Color SeriesColor(Series Item)
        {
            return Item.Color.IsEmpty ? PaletteColor(Series.IndexOf(Item)) : Item.Color;
        }

        private static bool IsPie(Series Item)
        {
            return Item.ChartType == SeriesChartType.Pie || Item.ChartType == SeriesChartType.Doughnut;
        }

        /// <summary>
        /// Troca as palavras-chave do texto (#AXISLABEL, #VALX, #VAL, #PERCENT, #SERIESNAME, com formato
        /// opcional entre chaves) pelos valores do ponto.
        /// </summary>
        private static string ReplaceKeywords(string Text, Series Item, DataPoint Point)
        {
            double Total = Item.Points.Sum(P => Math.Abs(P.YValues[0]));
            // Only these keywords are replaced in this stub, and the rest the library knows, such
            // as #TOTAL, #INDEX or #LEGENDTEXT, stay as written; #VALX here yields the point's
            // axis label, where the library gives its X value.
            return Regex.Replace(Text, @"#(AXISLABEL|VALX|VALY|VAL|PERCENT|SERIESNAME|SER)(\{([^}]*)\})?", Match =>
            {
                string Format = Match.Groups[3].Value;
                switch (Match.Groups[1].Value)
                {
                    case "AXISLABEL":
                    case "VALX":
                        return Point.AxisLabel;
                    case "PERCENT":
                        double Percent = Total == 0 ? 0 : Math.Abs(Point.YValues[0]) / Total;
                        return Percent.ToString(string.IsNullOrEmpty(Format) ? "P2" : Format);
                    case "SERIESNAME":
                    case "SER":
                        return Item.Name;
                    default:
                        return Point.YValues[0].ToString(Format);
                }
            });
        }

        private static string PointLabel(Series Item, DataPoint Point)
        {
            if (!string.IsNullOrEmpty(Item.Label))
            {
                return ReplaceKeywords(Item.Label, Item, Point);
            }
            return Point.YValues[0].ToString(Item.LabelFormat.Trim().Length > 0 ? Item.LabelFormat.Replace("{", "").Replace("}", "") : "0.##");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var G = e.Graphics;
            G.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle Area = ClientRectangle;
            Area.Inflate(-4, -4);
            if (BindError != null)
            {
                G.DrawString(BindError, Font, Brushes.Red, Area);
                DrawBorder(G);
                return;
            }
            foreach (Title Item in Titles)
            {
                int Height = (int)G.MeasureString(Item.Text, Item.Font, Area.Width).Height + 2;
                var Rect = Item.Docking == Docking.Bottom ? new Rectangle(Area.Left, Area.Bottom - Height, Area.Width, Height) : new Rectangle(Area.Left, Area.Top, Area.Width, Height);
                using (var Format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    G.DrawString(Item.Text, Item.Font, Brushes.Black, Rect, Format);
                }
                if (Item.Docking == Docking.Bottom)
                {
                    Area.Height -= Height;
                }
                else
                {
                    Area.Y += Height;
                    Area.Height -= Height;
                }
            }
            foreach (Legend Item in Legends)
            {
                Area = DrawLegend(G, Item, Area);
            }
            var Areas = ChartAreas.Count > 0 ? ChartAreas.Cast<ChartArea>().ToList() : new List<ChartArea> { new ChartArea("") };
            int Width = Area.Width / Areas.Count;
            for (int i = 0; i < Areas.Count; i++)
            {
                var AreaSeries = Series.Where(S => S.ChartArea == Areas[i].Name || (i == 0 && ChartAreas.FindByName(S.ChartArea) == null)).ToList();
                DrawArea(G, Areas[i], AreaSeries, new Rectangle(Area.Left + i * Width, Area.Top, Width, Area.Height));
            }
            DrawBorder(G);
        }

        private void DrawBorder(Graphics G)
        {
            if (BorderlineDashStyle == ChartDashStyle.NotSet || BorderlineWidth <= 0)
            {
                return;
            }
            using (var Pen = new Pen(BorderlineColor, BorderlineWidth))
            {
                Pen.DashStyle = BorderlineDashStyle == ChartDashStyle.Solid ? DashStyle.Solid : BorderlineDashStyle == ChartDashStyle.Dash ? DashStyle.Dash : BorderlineDashStyle == ChartDashStyle.DashDot ? DashStyle.DashDot : BorderlineDashStyle == ChartDashStyle.Dot ? DashStyle.Dot : DashStyle.DashDotDot;
                G.DrawRectangle(Pen, 0, 0, Width - BorderlineWidth, Height - BorderlineWidth);
            }
        }

        /// <summary>
        /// Desenha as entradas da legenda (um item por fatia nas pizzas, um por série nas demais) e
        /// devolve a área que sobra para o gráfico.
        /// </summary>
        private Rectangle DrawLegend(Graphics G, Legend Item, Rectangle Area)
        {
            var Entries = new List<KeyValuePair<string, Color>>();
            foreach (Series Serie in Series.Where(S => S.Legend == Item.Name || (string.IsNullOrEmpty(S.Legend) && Legends.IndexOf(Item) == 0)))
            {
                if (IsPie(Serie))
                {
                    for (int i = 0; i < Serie.Points.Count; i++)
                    {
                        string Text = string.IsNullOrEmpty(Serie.LegendText) ? Serie.Points[i].AxisLabel : ReplaceKeywords(Serie.LegendText, Serie, Serie.Points[i]);
                        Entries.Add(new KeyValuePair<string, Color>(Text, PaletteColor(i)));
                    }
                }
                else
                {
                    string Text = string.IsNullOrEmpty(Serie.LegendText) || Serie.Points.Count == 0 ? Serie.Name : ReplaceKeywords(Serie.LegendText, Serie, Serie.Points[0]);
                    Entries.Add(new KeyValuePair<string, Color>(Text, SeriesColor(Serie)));
                }
            }
            if (Entries.Count == 0)
            {
                return Area;
            }
            int LineHeight = Item.Font.Height + 2;
            bool Vertical = Item.Docking == Docking.Left || Item.Docking == Docking.Right;
            var Sizes = Entries.Select(E => (int)G.MeasureString(E.Key, Item.Font).Width + LineHeight + 6).ToList();
            int Rows = 1, X = 0;
            foreach (int Size in Sizes)
            {
                if (!Vertical && X > 0 && X + Size > Area.Width)
                {
                    Rows++;
                    X = 0;
                }
                X += Size;
            }
            int LegendWidth = Vertical ? Math.Min(Sizes.Max(), Area.Width / 2) : Area.Width;
            int LegendHeight = Vertical ? Area.Height : Rows * LineHeight;
            Rectangle Rect;
            switch (Item.Docking)
            {
                case Docking.Bottom: Rect = new Rectangle(Area.Left, Area.Bottom - LegendHeight, LegendWidth, LegendHeight); Area.Height -= LegendHeight; break;
                case Docking.Top: Rect = new Rectangle(Area.Left, Area.Top, LegendWidth, LegendHeight); Area.Y += LegendHeight; Area.Height -= LegendHeight; break;
                case Docking.Left: Rect = new Rectangle(Area.Left, Area.Top, LegendWidth, LegendHeight); Area.X += LegendWidth; Area.Width -= LegendWidth; break;
                default: Rect = new Rectangle(Area.Right - LegendWidth, Area.Top, LegendWidth, LegendHeight); Area.Width -= LegendWidth; break;
            }
            int PosX = Rect.Left, PosY = Rect.Top;
            for (int i = 0; i < Entries.Count; i++)
            {
                if (!Vertical && PosX > Rect.Left && PosX + Sizes[i] > Rect.Right)
                {
                    PosX = Rect.Left;
                    PosY += LineHeight;
                }
                using (var Brush = new SolidBrush(Entries[i].Value))
                {
                    G.FillRectangle(Brush, PosX + 2, PosY + 3, LineHeight - 6, LineHeight - 6);
                }
                G.DrawString(Entries[i].Key, Item.Font, Brushes.Black, PosX + LineHeight, PosY);
                if (Vertical)
                {
                    PosY += LineHeight;
                }
                else
                {
                    PosX += Sizes[i];
                }
            }
            return Area;
        }

        private void DrawArea(Graphics G, ChartArea Area, List<Series> AreaSeries, Rectangle Rect)
        {
            if (Rect.Width < 10 || Rect.Height < 10 || AreaSeries.All(S => S.Points.Count == 0))
            {
                return;
            }
            var Pie = AreaSeries.FirstOrDefault(IsPie);
            if (Pie != null)
            {
                DrawPie(G, Pie, Rect);
                return;
            }
            int Categories = AreaSeries.Max(S => S.Points.Count);
            double Max = Math.Max(0, AreaSeries.SelectMany(S => S.Points).Max(P => P.YValues[0]));
            double Min = Math.Min(0, AreaSeries.SelectMany(S => S.Points).Min(P => P.YValues[0]));
            if (Max == Min)
            {
                Max = Min + 1;
            }
            string YFormat = string.IsNullOrEmpty(Area.AxisY.LabelStyle.Format) ? "0.##" : Area.AxisY.LabelStyle.Format;
            int LabelWidth = (int)Math.Max(G.MeasureString(Max.ToString(YFormat), Font).Width, G.MeasureString(Min.ToString(YFormat), Font).Width) + 4;
            var Plot = new Rectangle(Rect.Left + LabelWidth, Rect.Top + Font.Height, Rect.Width - LabelWidth - 4, Rect.Height - 2 * Font.Height - 4);
            if (Plot.Width < 10 || Plot.Height < 10)
            {
                return;
            }
            Func<double, float> YPos = Value => (float)(Plot.Bottom - (Value - Min) / (Max - Min) * Plot.Height);
            using (var GridPen = new Pen(Area.AxisY.MajorGrid.LineColor))
            {
                // The Y axis here always gets four equal steps over the data range widened to take
                // in zero, whereas the library works out rounded intervals itself.
                for (int i = 0; i <= 4; i++)
                {
                    double Value = Min + (Max - Min) * i / 4;
                    G.DrawLine(GridPen, Plot.Left, YPos(Value), Plot.Right, YPos(Value));
                    G.DrawString(Value.ToString(YFormat), Font, Brushes.Black, Rect.Left, YPos(Value) - Font.Height / 2);
                }
            }
            using (var AxisPen = new Pen(Area.AxisX.LineColor))
            {
                G.DrawLine(AxisPen, Plot.Left, YPos(0), Plot.Right, YPos(0));
                G.DrawLine(AxisPen, Plot.Left, Plot.Top, Plot.Left, Plot.Bottom);
            }
            float Slot = (float)Plot.Width / Categories;
            var Labels = AreaSeries.First(S => S.Points.Count == Categories).Points;
            for (int i = 0; i < Categories; i++)
            {
                var LabelRect = new RectangleF(Plot.Left + i * Slot, Plot.Bottom + 2, Slot, Font.Height);
                using (var Format = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                {
                    G.DrawString(Labels[i].AxisLabel, Font, Brushes.Black, LabelRect, Format);
                }
            }
            var Columns = AreaSeries.Where(S => S.ChartType == SeriesChartType.Column).ToList();
            foreach (Series Item in AreaSeries)
            {
                using (var Brush = new SolidBrush(SeriesColor(Item)))
                using (var Pen = new Pen(SeriesColor(Item), 2))
                {
                    var Points = new List<PointF>();
                    for (int i = 0; i < Item.Points.Count; i++)
                    {
                        double Value = Item.Points[i].YValues[0];
                        PointF Top;
                        // Every chart type other than Column, Pie and Doughnut is drawn in this
                        // stub as a line with optional round markers, so bar, area, spline or
                        // point series do not look as they do in the library.
                        if (Item.ChartType == SeriesChartType.Column)
                        {
                            float BarWidth = Slot * 0.8F / Columns.Count;
                            float Left = Plot.Left + i * Slot + Slot * 0.1F + Columns.IndexOf(Item) * BarWidth;
                            float Y0 = YPos(0), Y1 = YPos(Value);
                            G.FillRectangle(Brush, Left, Math.Min(Y0, Y1), BarWidth, Math.Abs(Y1 - Y0));
                            Top = new PointF(Left + BarWidth / 2, Y1);
                        }
                        else
                        {
                            Top = new PointF(Plot.Left + i * Slot + Slot / 2, YPos(Value));
                            Points.Add(Top);
                            if (Item.MarkerStyle != MarkerStyle.None)
                            {
                                G.FillEllipse(Brush, Top.X - 3, Top.Y - 3, 6, 6);
                            }
                        }
                        if (Item.IsValueShownAsLabel)
                        {
                            string Text = PointLabel(Item, Item.Points[i]);
                            var TextSize = G.MeasureString(Text, Item.Font);
                            G.DrawString(Text, Item.Font, Brushes.Black, Top.X - TextSize.Width / 2, Top.Y - TextSize.Height);
                        }
                    }
                    if (Points.Count > 1)
                    {
                        G.DrawLines(Pen, Points.ToArray());
                    }
                }
            }
        }

        private void DrawPie(Graphics G, Series Item, Rectangle Rect)
        {
            int Size = Math.Min(Rect.Width, Rect.Height) - 4;
            var Circle = new Rectangle(Rect.Left + (Rect.Width - Size) / 2, Rect.Top + (Rect.Height - Size) / 2, Size, Size);
            double Total = Item.Points.Sum(P => Math.Abs(P.YValues[0]));
            if (Total == 0)
            {
                return;
            }
            float Start = -90;
            for (int i = 0; i < Item.Points.Count; i++)
            {
                float Sweep = (float)(Math.Abs(Item.Points[i].YValues[0]) / Total * 360);
                using (var Brush = new SolidBrush(PaletteColor(i)))
                {
                    G.FillPie(Brush, Circle, Start, Sweep);
                }
                G.DrawPie(Pens.White, Circle, Start, Sweep);
                if (Item.IsValueShownAsLabel)
                {
                    double Angle = (Start + Sweep / 2) * Math.PI / 180;
                    string Text = PointLabel(Item, Item.Points[i]);
                    var TextSize = G.MeasureString(Text, Item.Font);
                    float X = Circle.Left + Size / 2F + (float)Math.Cos(Angle) * Size * 0.35F;
                    float Y = Circle.Top + Size / 2F + (float)Math.Sin(Angle) * Size * 0.35F;
                    G.DrawString(Text, Item.Font, Brushes.Black, X - TextSize.Width / 2, Y - TextSize.Height / 2);
                }
                Start += Sweep;
            }
            if (Item.ChartType == SeriesChartType.Doughnut)
            {
                var Hole = Circle;
                Hole.Inflate(-Size / 4, -Size / 4);
                using (var Brush = new SolidBrush(BackColor))
                {
                    G.FillEllipse(Brush, Hole);
                }
            }
        }

        #endregion
    }
}
