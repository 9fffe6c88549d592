// Stand-in for DevExpress.XtraCharts: a ChartControl that plainly draws bar and pie series whose
// points come from each series' DataSource (argument and value fields).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, Pie }
    public enum ScaleType { Qualitative, Numerical }

    public class SideBySideBarSeriesLabel : ISupportInitialize
    {
        public bool LineVisible { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class SeriesTemplate
    {
        public object Label { get; set; }
    }

    public class Series
    {
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; }
        public ViewType ViewType { get; }
        public object DataSource { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();

        /// <summary>(argument, value) of each row of DataSource; a value that is not a number counts as 0.</summary>
        internal List<KeyValuePair<string, double>> Points()
        {
            List<KeyValuePair<string, double>> points = new List<KeyValuePair<string, double>>();
            IEnumerable rows = DataSource is DataTable dt ? dt.Rows : DataSource as IEnumerable;
            if (rows == null || ValueDataMembers.Count == 0)
                return points;
            foreach (object row in rows)
            {
                double v;
                double.TryParse(Convert.ToString(Field(row, ValueDataMembers[0])), out v);
                points.Add(new KeyValuePair<string, double>(Convert.ToString(Field(row, ArgumentDataMember)), v));
            }
            return points;
        }

        static object Field(object row, string member)
        {
            if (row is DataRow r)
                return r.Table.Columns.Contains(member) ? r[member] : null;
            return member == null ? null : TypeDescriptor.GetProperties(row).Find(member, false)?.GetValue(row);
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>
    /// Draws its series when painted: a pie of the first series when it is a pie, otherwise the bar
    /// series side by side per argument, with a legend of the series names.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize
    {
        static readonly Color[] palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate, Color.CadetBlue, Color.OliveDrab };

        public ChartControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            Series.Changed += (s, e) => Invalidate();
        }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set { Series.Clear(); foreach (Series s in value) Series.Add(s); }
        }
        public SeriesTemplate SeriesTemplate { get; } = new SeriesTemplate();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Series.Count == 0)
                return;
            Graphics g = e.Graphics;
            Rectangle area = new Rectangle(40, 10, Width - 60, Height - 60);
            if (area.Width < 20 || area.Height < 20)
                return;
            if (Series[0].ViewType == ViewType.Pie)
                DrawPie(g, Series[0], area);
            else
                DrawBars(g, Series.Where(s => s.ViewType == ViewType.Bar).ToList(), area);
        }

        void DrawBars(Graphics g, List<Series> bars, Rectangle area)
        {
            List<List<KeyValuePair<string, double>>> data = bars.Select(s => s.Points()).ToList();
            List<string> args = data.SelectMany(p => p.Select(x => x.Key)).Distinct().ToList();
            double max = Math.Max(1, data.SelectMany(p => p.Select(x => x.Value)).DefaultIfEmpty(0).Max());
            g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
            g.DrawString(max.ToString("0.##"), Font, Brushes.Black, 2, area.Top);
            g.DrawString("0", Font, Brushes.Black, 2, area.Bottom - Font.Height);
            float slot = (float)area.Width / Math.Max(1, args.Count);
            float bar = slot * 0.8f / Math.Max(1, bars.Count);
            for (int a = 0; a < args.Count; a++)
            {
                for (int s = 0; s < bars.Count; s++)
                {
                    double v = data[s].Where(x => x.Key == args[a]).Select(x => x.Value).FirstOrDefault();
                    float h = (float)(v / max * area.Height);
                    using (Brush b = new SolidBrush(palette[s % palette.Length]))
                        g.FillRectangle(b, area.Left + a * slot + slot * 0.1f + s * bar, area.Bottom - h, Math.Max(1, bar - 1), h);
                }
                g.DrawString(args[a], Font, Brushes.Black, new RectangleF(area.Left + a * slot, area.Bottom + 2, slot, Font.Height * 2));
            }
            for (int s = 0; s < bars.Count; s++)
                Legend(g, s, bars[s].Name, area.Bottom + 4 + Font.Height * 2);
        }

        void DrawPie(Graphics g, Series series, Rectangle area)
        {
            List<KeyValuePair<string, double>> points = series.Points().Where(p => p.Value > 0).ToList();
            double total = points.Sum(p => p.Value);
            int d = Math.Min(area.Width / 2, area.Height);
            Rectangle pie = new Rectangle(area.Left, area.Top, d, d);
            float start = -90;
            for (int i = 0; i < points.Count; i++)
            {
                float sweep = (float)(points[i].Value / total * 360);
                using (Brush b = new SolidBrush(palette[i % palette.Length]))
                    g.FillPie(b, pie, start, sweep);
                start += sweep;
                using (Brush b = new SolidBrush(palette[i % palette.Length]))
                    g.FillRectangle(b, pie.Right + 10, area.Top + i * (Font.Height + 2), 10, 10);
                g.DrawString(points[i].Key + ": " + points[i].Value.ToString("0.##"), Font, Brushes.Black, pie.Right + 24, area.Top + i * (Font.Height + 2) - 2);
            }
        }

        void Legend(Graphics g, int index, string name, int top)
        {
            int left = 40 + index * 120;
            using (Brush b = new SolidBrush(palette[index % palette.Length]))
                g.FillRectangle(b, left, top + 2, 10, 10);
            g.DrawString(name, Font, Brushes.Black, left + 14, top);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
