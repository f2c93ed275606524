// Stands in for DevExpress: DevExpress.XtraCharts (a chart that draws its series as side-by-side bars from its DataSource).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Imitates a chart with only what side-by-side bars need. Series added through the collection
    /// get a back-reference to the chart, so later changes repaint it. Each paint reads the
    /// DataSource rows and takes the argument text and the first value member of each visible
    /// series. It then picks a rounded value scale and draws the grid, bars, value labels and
    /// legend, either on screen or on a printed page.
    /// </summary>
    public enum NumericFormat { General, Scientific, Fixed, Currency, Percent, Number }
    public enum FillMode { Empty, Solid, Gradient, Hatch }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
        internal string Text(double v)
        {
            switch (Format)
            {
                case NumericFormat.Currency: return v.ToString("C" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Fixed: return v.ToString("F" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Number: return v.ToString("N" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Percent: return v.ToString("P" + Precision, CultureInfo.CurrentCulture);
                case NumericFormat.Scientific: return v.ToString("E" + Precision, CultureInfo.CurrentCulture);
                default: return v.ToString("G", CultureInfo.CurrentCulture);
            }
        }
    }
    public class PointOptions { public NumericOptions ValueNumericOptions { get; } = new NumericOptions(); }
    public class Shadow { public bool Visible { get; set; } }
    public class RectangleFillStyle { public FillMode FillMode { get; set; } = FillMode.Solid; }
    public class ScrollingRange { public bool SideMarginsEnabled { get; set; } = true; }
    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; } = true;
        public ScrollingRange ScrollingRange { get; } = new ScrollingRange();
    }
    public class AxisX { public AxisRange Range { get; } = new AxisRange(); public string VisibleInPanesSerializable { get; set; } }
    public class AxisY { public AxisRange Range { get; } = new AxisRange(); public string VisibleInPanesSerializable { get; set; } }

    /// <summary>
    /// Axis range and pane settings are only stored and Draw never reads them, while in DevExpress
    /// they change how the axes are laid out.
    /// </summary>
    public class XYDiagram : ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesLabel : ISupportInitialize
    {
        public bool LineVisible { get; set; }
        public bool Visible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesView : ISupportInitialize
    {
        public Color Color { get; set; } = Color.Empty;
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public Shadow Shadow { get; } = new Shadow();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SeriesBase
    {
        internal ChartControl Chart;
        SideBySideBarSeriesLabel label = new SideBySideBarSeriesLabel();
        public SideBySideBarSeriesLabel Label { get { return label; } set { label = value ?? new SideBySideBarSeriesLabel(); Chart?.Invalidate(); } }
        public string ArgumentDataMember { get; set; } = "";
        public string ValueDataMembersSerializable { get; set; } = "";
        public PointOptions PointOptions { get; set; } = new PointOptions();
        public SideBySideBarSeriesView View { get; set; } = new SideBySideBarSeriesView();
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        bool visible = true;
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; } = "";
        public bool Visible { get { return visible; } set { visible = value; Chart?.Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() { }
        internal string ValueMember => (ValueDataMembersSerializable ?? "").Split(';').FirstOrDefault() ?? "";
    }

    public class SeriesCollection : List<Series>
    {
        readonly ChartControl chart;
        internal SeriesCollection(ChartControl chart) { this.chart = chart; }
        public new void Add(Series s) { s.Chart = chart; base.Add(s); chart.Invalidate(); }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
    }

    /// <summary>Draws each visible series as bars (one group per argument) over a value axis, with a legend.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70) };
        object dataSource;
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            SeriesTemplate.Chart = this;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Size = new Size(300, 200);
        }
        public SeriesCollection Series { get; }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); Series.AddRange(value ?? new Series[0]); } }
        public XYDiagram Diagram { get; set; } = new XYDiagram();
        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }

        IEnumerable<object> Rows() => (DataSources.ListOf(dataSource) as System.Collections.IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>();
        static double Number(object v)
        {
            if (v == null || v == DBNull.Value) return 0;
            try { return Convert.ToDouble(v, CultureInfo.CurrentCulture); } catch (Exception) { return 0; }
        }

        protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); Draw(e.Graphics, ClientRectangle); }

        /// <summary>Draws the chart into a rectangle (the screen or a printed page).</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Every visible series is drawn as side-by-side bars, since that is the only view this
            // stub has; DevExpress draws each series according to its view type.
            var shown = Series.Where(s => s.Visible).ToList();
            var rows = Rows().ToList();
            var args = new List<string>();
            foreach (var r in rows) { string a = Convert.ToString(DataSources.ValueOf(r, (shown.FirstOrDefault() ?? (SeriesBase)SeriesTemplate).ArgumentDataMember), CultureInfo.CurrentCulture); args.Add(a ?? ""); }
            var values = shown.Select(s => rows.Select(r => Number(DataSources.ValueOf(r, s.ValueMember))).ToList()).ToList();
            double max = values.SelectMany(v => v).DefaultIfEmpty(0).Max(), min = Math.Min(0, values.SelectMany(v => v).DefaultIfEmpty(0).Min());
            if (max <= min) max = min + 1;
            double step = NiceStep((max - min) / 5);
            max = Math.Ceiling(max / step) * step; min = Math.Floor(min / step) * step;

            var font = Font;
            int labelW = (int)Math.Max(g.MeasureString(max.ToString("N0"), font).Width, g.MeasureString(min.ToString("N0"), font).Width) + 8;
            int legendH = shown.Count > 0 ? font.Height + 8 : 0;
            var plot = new Rectangle(bounds.X + labelW, bounds.Y + legendH + 6, Math.Max(10, bounds.Width - labelW - 12), Math.Max(10, bounds.Height - legendH - font.Height * 2 - 16));
            Func<double, float> y = v => (float)(plot.Bottom - (v - min) / (max - min) * plot.Height);
            using (var grid = new Pen(Color.FromArgb(220, 220, 220)))
                for (double v = min; v <= max + step / 2; v += step)
                {
                    g.DrawLine(grid, plot.Left, y(v), plot.Right, y(v));
                    var t = v.ToString("N0", CultureInfo.CurrentCulture);
                    var sz = g.MeasureString(t, font);
                    g.DrawString(t, font, Brushes.DimGray, plot.Left - sz.Width - 3, y(v) - sz.Height / 2);
                }
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, y(0), plot.Right, y(0));

            int n = Math.Max(1, args.Count);
            float slot = plot.Width / (float)n, barW = Math.Max(1, slot * 0.8f / Math.Max(1, shown.Count));
            for (int i = 0; i < args.Count; i++)
            {
                float x0 = plot.Left + i * slot + slot * 0.1f;
                var sz = g.MeasureString(args[i], font);
                if (sz.Width < slot || i % Math.Max(1, (int)Math.Ceiling(sz.Width / slot)) == 0)
                    g.DrawString(args[i], font, Brushes.Black, plot.Left + i * slot + (slot - sz.Width) / 2, plot.Bottom + 3);
                for (int s = 0; s < shown.Count; s++)
                {
                    double v = values[s][i];
                    var r = new RectangleF(x0 + s * barW, Math.Min(y(v), y(0)), barW - 1, Math.Abs(y(v) - y(0)));
                    var color = SeriesColor(shown[s]);
                    if (shown[s].View.Shadow.Visible) using (var sh = new SolidBrush(Color.FromArgb(60, Color.Black))) g.FillRectangle(sh, r.X + 2, r.Y + 2, r.Width, r.Height);
                    using (Brush b = shown[s].View.FillStyle.FillMode == FillMode.Hatch ? new HatchBrush(HatchStyle.WideUpwardDiagonal, color, Color.White) : (Brush)new SolidBrush(color))
                        g.FillRectangle(b, r);
                    if (shown[s].Label.Visible && barW > 12)
                    {
                        var text = shown[s].PointOptions.ValueNumericOptions.Text(v);
                        var ts = g.MeasureString(text, font);
                        g.DrawString(text, font, Brushes.Black, r.X + (r.Width - ts.Width) / 2, r.Y - ts.Height - 1);
                    }
                }
            }
            float lx = plot.Left;
            foreach (var s in shown)
            {
                using (var b = new SolidBrush(SeriesColor(s))) g.FillRectangle(b, lx, bounds.Y + 4, 12, 12);
                g.DrawString(s.Name, font, Brushes.Black, lx + 15, bounds.Y + 3);
                lx += 30 + g.MeasureString(s.Name, font).Width;
            }
        }
        Color SeriesColor(Series s) => s.View.Color.IsEmpty ? palette[Math.Max(0, Series.IndexOf(s)) % palette.Length] : s.View.Color;
        static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / p;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * p;
        }

        PrintDocument Document()
        {
            var doc = new PrintDocument { DocumentName = FindForm()?.Text ?? "Chart" };
            doc.DefaultPageSettings.Landscape = true;
            doc.PrintPage += (s, e) => Draw(e.Graphics, e.MarginBounds);
            return doc;
        }
        /// <summary>
        /// Previews through the WinForms PrintPreviewDialog on a landscape page, unlike DevExpress,
        /// which opens the preview of its own printing library.
        /// </summary>
        public void ShowPrintPreview() { using (var doc = Document()) using (var d = new PrintPreviewDialog { Document = doc, Width = 900, Height = 650 }) d.ShowDialog(FindForm()); }
    }
}
