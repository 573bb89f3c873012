// Stand-in for the charting control (Steema.TeeChart): a line series, holding the points that
// the chart draws as one polyline.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Steema.TeeChart.Styles
{
    public enum ArrowHeadStyles
    {
        None
    }

    public enum PointerStyles
    {
        Rectangle
    }

    public enum ValueListOrder
    {
        Ascending
    }

    /// <summary>
    /// One coordinate of every point of a series.
    /// </summary>
    public class ValueList : List<double>
    {
        public string DataMember { get; set; }
        public ValueListOrder Order { get; set; }
    }

    public class Callout
    {
        public ArrowHeadStyles ArrowHead { get; set; }
        public int ArrowHeadSize { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush();
        public int Distance { get; set; }
        public bool Draw3D { get; set; }
        public int Length { get; set; }
        public PointerStyles Style { get; set; }
        public bool Visible { get; set; }
    }

    public class Marks
    {
        public Callout Callout { get; } = new Callout();
    }

    public class Pointer
    {
        public PointerStyles Style { get; set; }
    }

    public class Line
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public Color Color { get; set; }
        public bool ColorEach { get; set; }
        public ChartPen LinePen { get; } = new ChartPen();
        public Marks Marks { get; } = new Marks();
        public Pointer Pointer { get; } = new Pointer();
        public string Title { get; set; }
        public ValueList XValues { get; } = new ValueList();
        public ValueList YValues { get; } = new ValueList();

        /// <summary>
        /// The chart that the series was added to, which draws it.
        /// </summary>
        internal TChart Chart { get; set; }

        /// <summary>
        /// Replaces the series' points with these, the two arrays pairwise.
        /// </summary>
        public void Add(Array xValues, Array yValues)
        {
            this.XValues.Clear();
            this.YValues.Clear();
            for (int i = 0; i < xValues.Length; i++)
            {
                this.XValues.Add(Convert.ToDouble(xValues.GetValue(i)));
                this.YValues.Add(Convert.ToDouble(yValues.GetValue(i)));
            }
            if (this.Chart != null)
            {
                this.Chart.ShowAll();
            }
        }

        /// <summary>
        /// Repaints the chart that shows the series.
        /// </summary>
        public void Invalidate()
        {
            if (this.Chart != null)
            {
                this.Chart.Invalidate();
            }
        }
    }
}
