// Stand-in for the ComponentOne C1Chart WinForms types the project uses (XY chart holding its series, drawn plainly).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum LinePatternEnum { Solid, Dash, Dot, DashDot, DashDotDot, LongDash, ShortDash, None }
    public enum SymbolShapeEnum { None, Dot, Box, Tri, Diamond, Star, VerticalLine, HorizontalLine, Cross, Circle, Square, InvertedTri, DiagCross, OpenTri, OpenDiamond, OpenInvertedTri, DiagonalCross = DiagCross }
    public enum LabelCompassEnum { Auto, North, South, East, West, NorthEast, NorthWest, SouthEast, SouthWest, Radial, Orthogonal }
    public enum AttachMethodEnum { Coordinate, DataCoordinate, DataIndex, DataIndexY }
    public enum BorderStyleEnum { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Groove, Ridge, InsetBevel, OutsetBevel, Opaque, Raised, Inset }
    public enum Chart2DTypeEnum { XYPlot, Pie, Bar, Area, Polar, Radar, Bubble, HiLo, HiLoOpenClose, Candle, Gantt, Step, Histogram }
    public enum AnnotationMethodEnum { Values, ValueLabels, TimeLabels, Mixed }

    /// <summary>Values of one coordinate of a series.</summary>
    public class ChartDataArray
    {
        private double[] m_Values = new double[0];

        /// <summary>Takes the values of any array of numbers.</summary>
        public void CopyDataIn(object data)
        {
            List<double> list = new List<double>();
            IEnumerable e = data as IEnumerable;
            if (e != null)
                foreach (object o in e) list.Add(o == null || o == DBNull.Value ? double.NaN : Convert.ToDouble(o));
            m_Values = list.ToArray();
        }

        public object CopyDataOut() { return m_Values.Clone(); }
        public int Length { get { return m_Values.Length; } }
        public double this[int index] { get { return m_Values[index]; } set { m_Values[index] = value; } }
    }

    public class LineStyle
    {
        public LineStyle() { Color = Color.Black; Thickness = 1; }
        public Color Color { get; set; }
        public LinePatternEnum Pattern { get; set; }
        public int Thickness { get; set; }
    }

    public class SymbolStyle
    {
        public SymbolStyle() { Color = Color.Black; Size = 5; }
        public SymbolShapeEnum Shape { get; set; }
        public Color Color { get; set; }
        public int Size { get; set; }
    }

    public class ChartDataSeries
    {
        private readonly ChartDataArray m_X = new ChartDataArray();
        private readonly ChartDataArray m_Y = new ChartDataArray();
        private readonly LineStyle m_LineStyle = new LineStyle();
        private readonly SymbolStyle m_SymbolStyle = new SymbolStyle();

        public ChartDataArray X { get { return m_X; } }
        public ChartDataArray Y { get { return m_Y; } }
        public LineStyle LineStyle { get { return m_LineStyle; } }
        public SymbolStyle SymbolStyle { get { return m_SymbolStyle; } }
        public string TooltipText { get; set; }
        public string Label { get; set; }
        public bool Display { get; set; }
    }

    public class ChartDataSeriesCollection : CollectionBase
    {
        public ChartDataSeries this[int index] { get { return (ChartDataSeries)List[index]; } }

        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries s = new ChartDataSeries();
            List.Add(s);
            return s;
        }
    }

    public class ChartData
    {
        private readonly ChartDataSeriesCollection m_Series = new ChartDataSeriesCollection();
        public ChartDataSeriesCollection SeriesList { get { return m_Series; } }
    }

    public class ChartGroup
    {
        private readonly ChartData m_Data = new ChartData();
        public ChartData ChartData { get { return m_Data; } }
        /// <summary>
        /// ChartType is stored but never read. This stub draws every group as XY lines with
        /// symbols, whereas C1Chart draws pie, bar, area and the other types that Chart2DTypeEnum
        /// names.
        /// </summary>
        public Chart2DTypeEnum ChartType { get; set; }
    }

    /// <summary>The chart has two groups, as charts usually start with.</summary>
    public class ChartGroups
    {
        private readonly ChartGroup[] m_Groups = { new ChartGroup(), new ChartGroup() };
        public ChartGroup this[int index] { get { return m_Groups[index]; } }
        public int Count { get { return m_Groups.Length; } }
    }

    public class ValueLabel
    {
        public double NumericValue { get; set; }
        public string Text { get; set; }
    }

    public class ValueLabelsCollection : CollectionBase
    {
        public ValueLabel this[int index] { get { return (ValueLabel)List[index]; } }

        public ValueLabel Add(double value, string text)
        {
            ValueLabel v = new ValueLabel();
            v.NumericValue = value;
            v.Text = text;
            List.Add(v);
            return v;
        }
    }

    public class ChartGridStyle
    {
        public bool Visible { get; set; }
        public Color Color { get; set; }
        public double Spacing { get; set; }
    }

    /// <summary>An axis: fixed Min/Max unless Auto (the default), optional value labels.</summary>
    public class Axis
    {
        private readonly ChartGridStyle m_GridMajor = new ChartGridStyle();
        private readonly ValueLabelsCollection m_ValueLabels = new ValueLabelsCollection();
        private double m_dMin, m_dMax;

        public Axis() { AutoMin = AutoMax = AutoOrigin = true; m_GridMajor.Color = Color.LightGray; }

        public double Min { get { return m_dMin; } set { m_dMin = value; AutoMin = false; } }
        public double Max { get { return m_dMax; } set { m_dMax = value; AutoMax = false; } }
        public bool AutoMin { get; set; }
        public bool AutoMax { get; set; }
        public bool AutoOrigin { get; set; }
        public double UnitMajor { get; set; }
        public Font Font { get; set; }
        public string Text { get; set; }
        public ChartGridStyle GridMajor { get { return m_GridMajor; } }
        public ValueLabelsCollection ValueLabels { get { return m_ValueLabels; } }
        public AnnotationMethodEnum AnnoMethod { get; set; }
    }

    public class ChartStyle
    {
        private readonly ChartBorder m_Border = new ChartBorder();
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public ChartBorder Border { get { return m_Border; } }
    }

    public class ChartBorder
    {
        public BorderStyleEnum BorderStyle { get; set; }
        public Color Color { get; set; }
        public int Thickness { get; set; }
    }

    public class PlotArea
    {
        public Color BackColor { get; set; }
    }

    public class Area
    {
        private readonly Axis m_AxisX = new Axis();
        private readonly Axis m_AxisY = new Axis();
        private readonly ChartStyle m_Style = new ChartStyle();
        private readonly PlotArea m_PlotArea = new PlotArea();

        public Axis AxisX { get { return m_AxisX; } }
        public Axis AxisY { get { return m_AxisY; } }
        public ChartStyle Style { get { return m_Style; } }
        public PlotArea PlotArea { get { return m_PlotArea; } }
    }

    public class AttachMethodData
    {
        public int GroupIndex { get; set; }
        public int SeriesIndex { get; set; }
        public int PointIndex { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>Text placed at a data point, to the Compass side of it, Offset pixels away.</summary>
    public class Label
    {
        private readonly AttachMethodData m_Data = new AttachMethodData();
        public string Text { get; set; }
        public int Offset { get; set; }
        public LabelCompassEnum Compass { get; set; }
        public AttachMethodEnum AttachMethod { get; set; }
        public AttachMethodData AttachMethodData { get { return m_Data; } }
        public bool Connected { get; set; }
        public bool Visible { get; set; }
    }

    public class LabelsCollection : CollectionBase
    {
        public Label this[int index] { get { return (Label)List[index]; } }

        public Label AddNewLabel()
        {
            Label l = new Label();
            List.Add(l);
            return l;
        }
    }

    public class ChartLabels
    {
        private readonly LabelsCollection m_Labels = new LabelsCollection();
        private readonly ChartStyle m_Default = new ChartStyle();
        public LabelsCollection LabelsCollection { get { return m_Labels; } }
        public ChartStyle DefaultLabelStyle { get { return m_Default; } }
    }

    public class ChartToolTip
    {
        public bool Enabled { get; set; }
    }

    /// <summary>XY chart: axes, series as lines with symbols, labels at data coordinates.</summary>
    public class C1Chart : Control, ISupportInitialize
    {
        private readonly ChartGroups m_Groups = new ChartGroups();
        private readonly Area m_Area = new Area();
        private readonly ChartLabels m_Labels = new ChartLabels();
        private readonly ChartToolTip m_ToolTip = new ChartToolTip();
        private readonly ToolTip m_Tip = new ToolTip();
        private RectangleF m_Plot;
        private double m_dX0, m_dX1, m_dY0, m_dY1;

        public C1Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public ChartGroups ChartGroups { get { return m_Groups; } }
        public Area ChartArea { get { return m_Area; } }
        public ChartLabels ChartLabels { get { return m_Labels; } }
        public new ChartToolTip ToolTip { get { return m_ToolTip; } }
        /// <summary>
        /// PropBag is only stored here. In C1Chart it holds the chart's serialized settings, and
        /// assigning it applies them to the chart.
        /// </summary>
        public string PropBag { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        private static void Range(Axis axis, IEnumerable<double> values, out double lo, out double hi)
        {
            lo = double.MaxValue;
            hi = double.MinValue;
            foreach (double v in values)
                if (!double.IsNaN(v)) { lo = Math.Min(lo, v); hi = Math.Max(hi, v); }
            if (lo > hi) { lo = 0; hi = 1; }
            if (hi == lo) { hi = lo + 1; }
            double pad = (hi - lo) * 0.05;
            lo = axis.AutoMin ? lo - pad : axis.Min;
            hi = axis.AutoMax ? hi + pad : axis.Max;
            if (hi <= lo) hi = lo + 1;
        }

        private IEnumerable<double> Values(bool x)
        {
            for (int g = 0; g < m_Groups.Count; g++)
                foreach (ChartDataSeries s in m_Groups[g].ChartData.SeriesList)
                {
                    ChartDataArray a = x ? s.X : s.Y;
                    for (int i = 0; i < a.Length; i++) yield return a[i];
                }
        }

        private PointF ToScreen(double x, double y)
        {
            return new PointF(m_Plot.Left + (float)((x - m_dX0) / (m_dX1 - m_dX0) * m_Plot.Width),
                              m_Plot.Bottom - (float)((y - m_dY0) / (m_dY1 - m_dY0) * m_Plot.Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Range(m_Area.AxisX, Values(true), out m_dX0, out m_dX1);
            Range(m_Area.AxisY, Values(false), out m_dY0, out m_dY1);
            Font fx = m_Area.AxisX.Font ?? Font, fy = m_Area.AxisY.Font ?? Font;
            m_Plot = new RectangleF(50, 15, Math.Max(Width - 70, 10), Math.Max(Height - 60, 10));
            if (!m_Area.PlotArea.BackColor.IsEmpty)
                using (Brush b = new SolidBrush(m_Area.PlotArea.BackColor)) g.FillRectangle(b, m_Plot);
            Color fore = m_Area.Style.ForeColor.IsEmpty ? ForeColor : m_Area.Style.ForeColor;
            using (Brush tb = new SolidBrush(fore))
            using (Pen axis = new Pen(fore))
            {
                DrawTicks(g, true, fx, tb);
                DrawTicks(g, false, fy, tb);
                g.DrawRectangle(axis, m_Plot.X, m_Plot.Y, m_Plot.Width, m_Plot.Height);
                if (!string.IsNullOrEmpty(m_Area.AxisX.Text))
                    g.DrawString(m_Area.AxisX.Text, fx, tb, m_Plot.Left + m_Plot.Width / 2 - g.MeasureString(m_Area.AxisX.Text, fx).Width / 2, Height - fx.Height - 2);
                if (!string.IsNullOrEmpty(m_Area.AxisY.Text))
                    g.DrawString(m_Area.AxisY.Text, fy, tb, 2, 0);
            }
            RectangleF clip = m_Plot;
            clip.Inflate(6, 6);
            g.SetClip(clip);
            for (int gi = 0; gi < m_Groups.Count; gi++)
                foreach (ChartDataSeries s in m_Groups[gi].ChartData.SeriesList)
                    DrawSeries(g, s);
            g.ResetClip();
            foreach (Label l in m_Labels.LabelsCollection)
                DrawLabel(g, l);
        }

        private void DrawTicks(Graphics g, bool x, Font f, Brush b)
        {
            Axis a = x ? m_Area.AxisX : m_Area.AxisY;
            double lo = x ? m_dX0 : m_dY0, hi = x ? m_dX1 : m_dY1;
            List<KeyValuePair<double, string>> ticks = new List<KeyValuePair<double, string>>();
            // TimeLabels and Mixed fall through to plain numeric ticks in this stub, whereas
            // C1Chart formats TimeLabels as dates and times.
            if (a.AnnoMethod == AnnotationMethodEnum.ValueLabels)
                foreach (ValueLabel v in a.ValueLabels) ticks.Add(new KeyValuePair<double, string>(v.NumericValue, v.Text));
            else
            {
                double step = a.UnitMajor > 0 ? a.UnitMajor : Math.Pow(10, Math.Floor(Math.Log10((hi - lo) / 2)));
                if ((hi - lo) / step > 12) step *= 2;
                for (double t = Math.Ceiling(lo / step) * step; t <= hi + step * 1e-9; t += step)
                    ticks.Add(new KeyValuePair<double, string>(t, Math.Round(t, 6).ToString()));
            }
            using (Pen grid = new Pen(a.GridMajor.Color.IsEmpty ? Color.LightGray : a.GridMajor.Color))
                foreach (KeyValuePair<double, string> t in ticks)
                {
                    if (t.Key < lo || t.Key > hi) continue;
                    PointF p = ToScreen(x ? t.Key : m_dX0, x ? m_dY0 : t.Key);
                    SizeF sz = g.MeasureString(t.Value, f);
                    if (x)
                    {
                        if (a.GridMajor.Visible) g.DrawLine(grid, p.X, m_Plot.Top, p.X, m_Plot.Bottom);
                        g.DrawString(t.Value, f, b, p.X - sz.Width / 2, m_Plot.Bottom + 3);
                    }
                    else
                    {
                        if (a.GridMajor.Visible) g.DrawLine(grid, m_Plot.Left, p.Y, m_Plot.Right, p.Y);
                        g.DrawString(t.Value, f, b, m_Plot.Left - sz.Width - 3, p.Y - sz.Height / 2);
                    }
                }
        }

        private void DrawSeries(Graphics g, ChartDataSeries s)
        {
            int n = Math.Min(s.X.Length, s.Y.Length);
            List<PointF> pts = new List<PointF>();
            for (int i = 0; i < n; i++)
                if (!double.IsNaN(s.X[i]) && !double.IsNaN(s.Y[i])) pts.Add(ToScreen(s.X[i], s.Y[i]));
            if (pts.Count > 1 && s.LineStyle.Pattern != LinePatternEnum.None)
                using (Pen p = new Pen(s.LineStyle.Color, Math.Max(1, s.LineStyle.Thickness)))
                {
                    switch (s.LineStyle.Pattern)
                    {
                        // LongDash and ShortDash are drawn with the same dash as Dash here, while
                        // C1Chart gives them different dash lengths.
                        case LinePatternEnum.Dash: case LinePatternEnum.LongDash: case LinePatternEnum.ShortDash: p.DashStyle = DashStyle.Dash; break;
                        case LinePatternEnum.Dot: p.DashStyle = DashStyle.Dot; break;
                        case LinePatternEnum.DashDot: p.DashStyle = DashStyle.DashDot; break;
                        case LinePatternEnum.DashDotDot: p.DashStyle = DashStyle.DashDotDot; break;
                    }
                    g.DrawLines(p, pts.ToArray());
                }
            float r = Math.Max(1, s.SymbolStyle.Size) / 2f;
            using (Pen sp = new Pen(s.SymbolStyle.Color))
            using (Brush sb = new SolidBrush(s.SymbolStyle.Color))
                foreach (PointF c in pts)
                    DrawSymbol(g, s.SymbolStyle.Shape, c, r, sp, sb);
        }

        private static void DrawSymbol(Graphics g, SymbolShapeEnum shape, PointF c, float r, Pen p, Brush b)
        {
            switch (shape)
            {
                case SymbolShapeEnum.None: break;
                case SymbolShapeEnum.Box: case SymbolShapeEnum.Square: g.FillRectangle(b, c.X - r, c.Y - r, 2 * r, 2 * r); break;
                // The open shapes are filled here exactly like the solid ones, whereas C1Chart
                // draws OpenTri, OpenInvertedTri and OpenDiamond as outlines only.
                case SymbolShapeEnum.Tri: case SymbolShapeEnum.OpenTri:
                    g.FillPolygon(b, new[] { new PointF(c.X, c.Y - r), new PointF(c.X + r, c.Y + r), new PointF(c.X - r, c.Y + r) }); break;
                case SymbolShapeEnum.InvertedTri: case SymbolShapeEnum.OpenInvertedTri:
                    g.FillPolygon(b, new[] { new PointF(c.X, c.Y + r), new PointF(c.X + r, c.Y - r), new PointF(c.X - r, c.Y - r) }); break;
                case SymbolShapeEnum.Diamond: case SymbolShapeEnum.OpenDiamond:
                    g.FillPolygon(b, new[] { new PointF(c.X, c.Y - r), new PointF(c.X + r, c.Y), new PointF(c.X, c.Y + r), new PointF(c.X - r, c.Y) }); break;
                case SymbolShapeEnum.VerticalLine: g.DrawLine(p, c.X, c.Y - r, c.X, c.Y + r); break;
                case SymbolShapeEnum.HorizontalLine: g.DrawLine(p, c.X - r, c.Y, c.X + r, c.Y); break;
                case SymbolShapeEnum.Cross: g.DrawLine(p, c.X - r, c.Y, c.X + r, c.Y); g.DrawLine(p, c.X, c.Y - r, c.X, c.Y + r); break;
                // Star is drawn with the same two diagonal lines as DiagCross in this stub, while
                // C1Chart draws a separate star symbol.
                case SymbolShapeEnum.DiagCross: case SymbolShapeEnum.Star:
                    g.DrawLine(p, c.X - r, c.Y - r, c.X + r, c.Y + r); g.DrawLine(p, c.X - r, c.Y + r, c.X + r, c.Y - r); break;
                default: g.FillEllipse(b, c.X - r, c.Y - r, 2 * r, 2 * r); break;
            }
        }

        private void DrawLabel(Graphics g, Label l)
        {
            if (!l.Visible || string.IsNullOrEmpty(l.Text)) return;
            // DataIndex and DataIndexY are treated here like DataCoordinate, using X and Y as data
            // values. GroupIndex, SeriesIndex and PointIndex are ignored, whereas C1Chart uses
            // them to attach the label to a given point of a series.
            PointF at = l.AttachMethod == AttachMethodEnum.Coordinate
                ? new PointF((float)l.AttachMethodData.X, (float)l.AttachMethodData.Y)
                : ToScreen(l.AttachMethodData.X, l.AttachMethodData.Y);
            ChartStyle st = m_Labels.DefaultLabelStyle;
            SizeF sz = g.MeasureString(l.Text, st.Font ?? Font);
            string c = l.Compass.ToString();
            // Auto, Radial and Orthogonal contain neither East nor West, nor North nor South, so
            // the box is centred on the point here, whereas C1Chart picks a side for them.
            float dx = c.Contains("East") ? l.Offset : c.Contains("West") ? -l.Offset - sz.Width : -sz.Width / 2;
            float dy = c.StartsWith("North") ? -l.Offset - sz.Height : c.StartsWith("South") ? l.Offset : -sz.Height / 2;
            RectangleF box = new RectangleF(at.X + dx, at.Y + dy, sz.Width, sz.Height);
            Color fore = st.ForeColor.IsEmpty ? ForeColor : st.ForeColor;
            using (Pen p = new Pen(fore))
            using (Brush tb = new SolidBrush(fore))
            {
                if (l.Connected) g.DrawLine(p, at, new PointF(box.Left + box.Width / 2, box.Top + box.Height / 2));
                if (!st.BackColor.IsEmpty) using (Brush bb = new SolidBrush(st.BackColor)) g.FillRectangle(bb, box);
                // Any border style other than None draws the same one-pixel rectangle in the text
                // colour. Border.Color and Thickness are ignored, unlike in C1Chart.
                if (st.Border.BorderStyle != BorderStyleEnum.None) g.DrawRectangle(p, box.X, box.Y, box.Width, box.Height);
                g.DrawString(l.Text, st.Font ?? Font, tb, box.Location);
            }
        }

        /// <summary>Shows the tooltip text of the series nearest to the mouse.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!m_ToolTip.Enabled) return;
            string tip = null;
            for (int gi = 0; gi < m_Groups.Count && tip == null; gi++)
                foreach (ChartDataSeries s in m_Groups[gi].ChartData.SeriesList)
                    for (int i = 0; i < Math.Min(s.X.Length, s.Y.Length) && tip == null; i++)
                    {
                        PointF p = ToScreen(s.X[i], s.Y[i]);
                        if (Math.Abs(p.X - e.X) < 6 && Math.Abs(p.Y - e.Y) < 6) tip = s.TooltipText;
                    }
            // The series' TooltipText is shown as it is, whereas C1Chart replaces placeholders
            // such as {#XVAL} and {#YVAL} with the values of the point.
            if (tip != m_Tip.GetToolTip(this)) m_Tip.SetToolTip(this, tip);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) m_Tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
