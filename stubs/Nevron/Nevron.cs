// Stand-in for the Nevron chart library (namespaces Nevron.Chart, Nevron.Chart.WinForm and
// Nevron.GraphicsCore), which no package registry serves. Written from this
// program's callers only: a plain WinForms control that draws a titled set of labelled bars.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Nevron.Chart.WinForm
{
    /// <summary>
    /// The designer stores the control's saved state as a resource; this stand-in keeps nothing in it.
    /// </summary>
    [Serializable]
    public class NState
    {
    }

    /// <summary>
    /// A control that paints Bars (label, value) as plain vertical bars under Title, with an
    /// optional legend. Changing Bars in place needs Refresh() to show; setting Title, ShowLegend
    /// or the axis limits redraws when AutoRefresh is true.
    /// </summary>
    public class NChartControl : Control
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen,
            Color.DarkOrange, Color.MediumPurple, Color.Goldenrod, Color.CadetBlue, Color.Sienna };

        private string title = String.Empty;
        private List<KeyValuePair<string, double>> bars = new List<KeyValuePair<string, double>>();
        private bool showLegend;
        private double axisMin = double.NaN;
        private double axisMax = double.NaN;

        public NChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public bool AutoRefresh { get; set; }

        public Keys[] InputKeys { get; set; } = new Keys[0];

        public NState State { get; set; }

        public string Title
        {
            get { return title; }
            set { title = value ?? String.Empty; Changed(); }
        }

        public List<KeyValuePair<string, double>> Bars
        {
            get { return bars; }
            set { bars = value ?? new List<KeyValuePair<string, double>>(); Changed(); }
        }

        public bool ShowLegend
        {
            get { return showLegend; }
            set { showLegend = value; Changed(); }
        }

        /// <summary>Lowest value on the value axis; NaN picks it from the bars (and zero).</summary>
        public double AxisMin
        {
            get { return axisMin; }
            set { axisMin = value; Changed(); }
        }

        /// <summary>Highest value on the value axis; NaN picks it from the bars (and zero).</summary>
        public double AxisMax
        {
            get { return axisMax; }
            set { axisMax = value; Changed(); }
        }

        private void Changed()
        {
            if (AutoRefresh) Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            Rectangle area = ClientRectangle;
            area.Inflate(-8, -8);
            if (area.Width < 20 || area.Height < 20) return;

            using (Brush text = new SolidBrush(ForeColor))
            using (Pen axis = new Pen(ForeColor))
            using (Pen grid = new Pen(Color.FromArgb(60, ForeColor)))
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            using (StringFormat left = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
            {
                int lineHeight = (int)Math.Ceiling(Font.GetHeight(g));
                if (title.Length > 0)
                {
                    g.DrawString(title, Font, text, new RectangleF(area.Left, area.Top, area.Width, lineHeight), centre);
                    area = new Rectangle(area.Left, area.Top + lineHeight + 4, area.Width, area.Height - lineHeight - 4);
                }

                if (showLegend && bars.Count > 0)
                {
                    int legendWidth = 0;
                    foreach (KeyValuePair<string, double> bar in bars)
                        legendWidth = Math.Max(legendWidth, (int)g.MeasureString(LegendText(bar), Font).Width + lineHeight + 6);
                    legendWidth = Math.Min(legendWidth, area.Width / 3);
                    int y = area.Top;
                    for (int i = 0; i < bars.Count && y + lineHeight <= area.Bottom; i++, y += lineHeight + 2)
                    {
                        int x = area.Right - legendWidth;
                        using (Brush fill = new SolidBrush(Palette[i % Palette.Length]))
                            g.FillRectangle(fill, x, y + 2, lineHeight - 4, lineHeight - 4);
                        g.DrawString(LegendText(bars[i]), Font, text, new RectangleF(x + lineHeight, y, legendWidth - lineHeight, lineHeight), left);
                    }
                    area.Width -= legendWidth + 8;
                }

                double min, max;
                Range(out min, out max);
                const int ticks = 4;
                int labelWidth = 0;
                for (int i = 0; i <= ticks; i++)
                    labelWidth = Math.Max(labelWidth, (int)g.MeasureString(Number(min + (max - min) * i / ticks), Font).Width + 6);
                Rectangle plot = new Rectangle(area.Left + labelWidth, area.Top + lineHeight / 2,
                    area.Width - labelWidth, area.Height - lineHeight - 4 - lineHeight / 2);
                if (plot.Width < 10 || plot.Height < 10) return;

                for (int i = 0; i <= ticks; i++)
                {
                    double v = min + (max - min) * i / ticks;
                    float y = ValueY(v, min, max, plot);
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    g.DrawString(Number(v), Font, text, new RectangleF(area.Left, y - lineHeight, labelWidth - 2, lineHeight * 2), right);
                }
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);

                if (bars.Count == 0) return;
                float slot = (float)plot.Width / bars.Count;
                float baseY = ValueY(Math.Min(Math.Max(0, min), max), min, max, plot);
                for (int i = 0; i < bars.Count; i++)
                {
                    double value = bars[i].Value;
                    float x = plot.Left + i * slot;
                    if (!double.IsNaN(value))
                    {
                        float y = ValueY(Math.Min(Math.Max(value, min), max), min, max, plot);
                        RectangleF r = new RectangleF(x + slot * 0.15f, Math.Min(y, baseY), slot * 0.7f, Math.Abs(baseY - y));
                        using (Brush fill = new SolidBrush(Palette[i % Palette.Length]))
                            g.FillRectangle(fill, r);
                        g.DrawRectangle(axis, r.X, r.Y, r.Width, r.Height);
                    }
                    g.DrawString(bars[i].Key ?? String.Empty, Font, text, new RectangleF(x, plot.Bottom + 4, slot, lineHeight), centre);
                }
                g.DrawLine(axis, plot.Left, baseY, plot.Right, baseY);
            }
        }

        private void Range(out double min, out double max)
        {
            double low = 0, high = 0;
            foreach (KeyValuePair<string, double> bar in bars)
            {
                if (double.IsNaN(bar.Value) || double.IsInfinity(bar.Value)) continue;
                low = Math.Min(low, bar.Value);
                high = Math.Max(high, bar.Value);
            }
            min = double.IsNaN(axisMin) ? low : axisMin;
            max = double.IsNaN(axisMax) ? high : axisMax;
            if (!(max > min)) max = min + 1;
        }

        private static float ValueY(double value, double min, double max, Rectangle plot)
        {
            return (float)(plot.Bottom - (value - min) / (max - min) * plot.Height);
        }

        private static string Number(double value)
        {
            return value.ToString("0.##", CultureInfo.CurrentCulture);
        }

        private static string LegendText(KeyValuePair<string, double> bar)
        {
            return (bar.Key ?? String.Empty) + ": " + Number(bar.Value);
        }
    }
}

// The program names these namespaces in using directives only; a namespace exists once it holds a type.
namespace Nevron.Chart
{
    /// <summary>
    /// Nevron.Chart holds only this empty internal class here, so none of the chart, series or axis
    /// classes that Nevron puts in this namespace can be used through it.
    /// </summary>
    internal static class NamespaceMarker { }
}

namespace Nevron.GraphicsCore
{
    internal static class NamespaceMarker { }
}
