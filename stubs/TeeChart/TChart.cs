// Stand-in for the charting control (Steema.TeeChart): a Windows Forms control that draws its
// line series with the header, the axis titles and the data's range, and zooms by dragging.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart
{
    /// <summary>
    /// The series of a chart; adding one lets it repaint the chart.
    /// </summary>
    public class SeriesCollection : List<Line>
    {
        private readonly TChart chart;

        internal SeriesCollection(TChart chart)
        {
            this.chart = chart;
        }

        public new void Add(Line series)
        {
            series.Chart = this.chart;
            base.Add(series);
        }
    }

    public class TChart : Control
    {
        private const int gap = 6;
        private static readonly StringFormat centred = new StringFormat { Alignment = StringAlignment.Center };
        private static readonly StringFormat rightAligned = new StringFormat { Alignment = StringAlignment.Far };

        // The data region shown, or null for all of the data.
        private RectangleF? zoom;
        private Point dragStart;

        public TChart()
        {
            this.Series = new SeriesCollection(this);
            this.DoubleBuffered = true;
            this.BackColor = Color.White;
        }

        public TChart(object owner)
            : this()
        {
        }

        public Aspect Aspect { get; } = new Aspect();
        public Axes Axes { get; } = new Axes();
        public Title Header { get; } = new Title();
        public Legend Legend { get; } = new Legend();
        public Page Page { get; } = new Page();
        public Panel Panel { get; } = new Panel();
        public Walls Walls { get; } = new Walls();
        public SeriesCollection Series { get; }

        internal void ShowAll()
        {
            this.zoom = null;
            this.Invalidate();
        }

        /// <summary>
        /// The data region drawn: the zoomed one, else from the minimum to the maximum of the
        /// points.
        /// </summary>
        private RectangleF DataRange()
        {
            if (this.zoom.HasValue)
            {
                return this.zoom.Value;
            }
            List<double> xs = this.Series.SelectMany(s => s.XValues).ToList();
            List<double> ys = this.Series.SelectMany(s => s.YValues).ToList();
            if (xs.Count == 0)
            {
                return new RectangleF(0, 0, 1, 1);
            }
            float left = (float)xs.Min(), bottom = (float)ys.Min();
            return new RectangleF(left, bottom, Math.Max((float)xs.Max() - left, 1e-6f), Math.Max((float)ys.Max() - bottom, 1e-6f));
        }

        /// <summary>
        /// The plot area in pixels: below the header, right of the left title and the values,
        /// above the values and the lines of the bottom title.
        /// </summary>
        private Rectangle PlotArea()
        {
            int line = this.Font.Height;
            int top = this.Header.Lines.Length * line + gap;
            int left = 4 * line + gap;
            int bottom = (this.Axes.Bottom.Title.Lines.Length + 1) * line + 2 * gap;
            return new Rectangle(left, top, Math.Max(this.ClientSize.Width - left - 2 * gap, 1), Math.Max(this.ClientSize.Height - top - bottom, 1));
        }

        private PointF ToPixels(double x, double y, RectangleF range, Rectangle plot)
        {
            return new PointF(
                plot.Left + (float)((x - range.Left) / range.Width * plot.Width),
                plot.Bottom - (float)((y - range.Top) / range.Height * plot.Height));
        }

        /// <summary>
        /// Draws each line centred across the chart, the first at top.
        /// </summary>
        private void DrawLines(Graphics g, string[] lines, int top)
        {
            int line = this.Font.Height;
            for (int i = 0; i < lines.Length; i++)
            {
                g.DrawString(lines[i], this.Font, Brushes.Black, new RectangleF(0, top + i * line, this.ClientSize.Width, line), centred);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle plot = this.PlotArea();
            RectangleF range = this.DataRange();
            int line = this.Font.Height;
            this.DrawLines(g, this.Header.Lines, 0);
            g.DrawRectangle(Pens.Gray, plot);

            // The range's ends at the ends of both axes.
            g.DrawString(range.Left.ToString("G4"), this.Font, Brushes.Black, plot.Left, plot.Bottom);
            g.DrawString(range.Right.ToString("G4"), this.Font, Brushes.Black, new RectangleF(plot.Left, plot.Bottom, plot.Width, line), rightAligned);
            g.DrawString(range.Bottom.ToString("G4"), this.Font, Brushes.Black, plot.Left - 3 * line, plot.Top);
            g.DrawString(range.Top.ToString("G4"), this.Font, Brushes.Black, plot.Left - 3 * line, plot.Bottom - line);

            this.DrawLines(g, this.Axes.Bottom.Title.Lines, plot.Bottom + line);
            g.TranslateTransform(0, plot.Top + plot.Height / 2);
            g.RotateTransform(-90);
            g.DrawString(this.Axes.Left.Title.Text, this.Font, Brushes.Black, new RectangleF(-plot.Height / 2, 0, plot.Height, line), centred);
            g.ResetTransform();

            g.SetClip(plot);
            foreach (Line series in this.Series.Where(s => s.XValues.Count > 1))
            {
                PointF[] points = new PointF[series.XValues.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = this.ToPixels(series.XValues[i], series.YValues[i], range, plot);
                }
                using (Pen pen = new Pen(series.LinePen.Color))
                {
                    g.DrawLines(pen, points);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.dragStart = e.Location;
        }

        /// <summary>
        /// A drag to the bottom right shows the region dragged over; a drag to the top left
        /// shows all of the data again.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.X > this.dragStart.X && e.Y > this.dragStart.Y)
            {
                Rectangle plot = this.PlotArea();
                RectangleF range = this.DataRange();
                float left = range.Left + (this.dragStart.X - plot.Left) * range.Width / plot.Width;
                float right = range.Left + (e.X - plot.Left) * range.Width / plot.Width;
                float top = range.Top + (plot.Bottom - this.dragStart.Y) * range.Height / plot.Height;
                float bottom = range.Top + (plot.Bottom - e.Y) * range.Height / plot.Height;
                this.zoom = new RectangleF(left, bottom, right - left, top - bottom);
                this.Invalidate();
            }
            else if (e.X < this.dragStart.X && e.Y < this.dragStart.Y)
            {
                this.ShowAll();
            }
        }
    }
}
