// Stand-in for the chart library System.Windows.Forms.DataVisualization (namespace
// System.Windows.Forms.DataVisualization.Charting), whose Mono build throws on ChartAreas.Add,
// Series.Add, Legends.Add, Titles.Add and on adding points: the chart elements and enumerations
// with only the members the dashboards (Acesso/Academia), the Totem's TreinoFrm and Components' ChartCmp set.
// Written from those callers.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public enum Docking { Top, Right, Bottom, Left }

    public enum LegendStyle { Column, Row, Table }

    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross }

    public enum SeriesChartType { Column, Line, Pie, Doughnut }

    public enum ChartColorPalette { None, BrightPastel, Chocolate, EarthTones, Excel, Fire, Pastel, SemiTransparent }

    /// <summary>
    /// Coleção de elementos que também se acha pelo nome (Series["Valor"]).
    /// </summary>
    public class NamedCollection<T> : Collection<T> where T : ChartNamedElement
    {
        /// <summary>
        /// Add keeps any element whatever its name. With a duplicate name this returns the first
        /// one, and an element made without a name keeps a null Name. The library instead rejects a
        /// name already in the collection and gives an unnamed element a unique name.
        /// </summary>
        public T this[string Name]
        {
            get
            {
                foreach (T Item in this)
                {
                    if (Item.Name == Name)
                    {
                        return Item;
                    }
                }
                throw new ArgumentException("O elemento '" + Name + "' não existe na coleção.");
            }
        }

        public T FindByName(string Name)
        {
            foreach (T Item in this)
            {
                if (Item.Name == Name)
                {
                    return Item;
                }
            }
            return null;
        }
    }

    public class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid
    {
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
    }

    public class Axis
    {
        public double Interval { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public Grid MinorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
        }

        public ChartArea(string Name)
        {
            this.Name = Name;
        }

        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public Legend()
        {
        }

        public Legend(string Name)
        {
            this.Name = Name;
        }

        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public Docking Docking { get; set; } = Docking.Right;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public bool IsTextAutoFit { get; set; } = true;
        public StringAlignment TitleAlignment { get; set; } = StringAlignment.Center;
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Table;
    }

    public class Title : ChartNamedElement
    {
        public Title()
        {
        }

        public Title(string Text)
        {
            this.Text = Text;
        }

        public string Text { get; set; } = "";
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Docking Docking { get; set; } = Docking.Top;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold);
    }

    /// <summary>
    /// Um ponto da série: o rótulo do eixo X (AxisLabel) e o valor Y.
    /// </summary>
    public class DataPoint
    {
        public DataPoint()
        {
        }

        public DataPoint(double XValue, double YValue)
        {
            this.XValue = XValue;
            YValues = new[] { YValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// Inclui o ponto X/Y; um X que não é número vira o rótulo do eixo.
        /// </summary>
        public int AddXY(object XValue, params object[] YValue)
        {
            var Point = new DataPoint { YValues = new double[YValue.Length] };
            for (int i = 0; i < YValue.Length; i++)
            {
                Point.YValues[i] = Convert.ToDouble(YValue[i]);
            }
            if (XValue is DateTime Data)
            {
                Point.XValue = Data.ToOADate();
                Point.AxisLabel = Data.ToShortDateString();
            }
            else if (XValue is IConvertible && !(XValue is string))
            {
                Point.XValue = Convert.ToDouble(XValue);
                Point.AxisLabel = Convert.ToString(XValue);
            }
            else
            {
                Point.XValue = Count + 1;
                Point.AxisLabel = Convert.ToString(XValue);
            }
            Add(Point);
            return Count - 1;
        }

        public int AddY(object YValue)
        {
            return AddXY(Count + 1, YValue);
        }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
        }

        public Series(string Name)
        {
            this.Name = Name;
        }

        public string ChartArea { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8F);
        public bool IsValueShownAsLabel { get; set; }
        public string Label { get; set; } = "";
        public string LabelFormat { get; set; } = "";
        public string LabelToolTip { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public string LegendToolTip { get; set; } = "";
        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;
        public string XValueMember { get; set; } = "";
        public string YValueMembers { get; set; } = "";
        public Color Color { get; set; } = Color.Empty;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartAreaCollection : NamedCollection<ChartArea>
    {
        public ChartArea Add(string Name)
        {
            var Item = new ChartArea(Name);
            Add(Item);
            return Item;
        }
    }

    public class SeriesCollection : NamedCollection<Series>
    {
        public Series Add(string Name)
        {
            var Item = new Series(Name);
            Add(Item);
            return Item;
        }
    }

    public class LegendCollection : NamedCollection<Legend>
    {
    }

    public class TitleCollection : NamedCollection<Title>
    {
    }
}
