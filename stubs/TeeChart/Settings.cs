// Stand-in for the charting control (Steema.TeeChart): the chart's settings that the panel's
// designer code sets. Most are kept only as plain properties.
using System;
using System.Drawing;

namespace Steema.TeeChart
{
    /// <summary>
    /// Only Value is defined in this stub; the TeeChart enum also has other label styles, such as
    /// Auto and Text.
    /// </summary>
    public enum AxisLabelStyle
    {
        Value
    }

    public class ChartBrush
    {
        public Color Color { get; set; }
    }

    public class ChartPen
    {
        public Color Color { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// A text of the chart. Caption, Lines and Text are one text: Lines is it split at its
    /// line breaks.
    /// </summary>
    public class Title
    {
        private static readonly string[] lineBreaks = new string[] { "\r\n", "\n\r", "\n", "\r" };

        public string Text { get; set; }

        public string Caption
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public string[] Lines
        {
            get { return (this.Text ?? "").Split(lineBreaks, StringSplitOptions.None); }
            set { this.Text = string.Join("\n", value); }
        }
    }

    public class Aspect
    {
        public bool View3D { get; set; }
        public double ZOffset { get; set; }
    }

    public class AxisLabels
    {
        public bool MultiLine { get; set; }
        public AxisLabelStyle Style { get; set; }
        public int Separation { get; set; }
    }

    public class Ticks
    {
        public int Length { get; set; }
    }

    public class Axis
    {
        public AxisLabels Labels { get; } = new AxisLabels();
        public Title Title { get; } = new Title();
        public Ticks Ticks { get; } = new Ticks();
        public ChartPen AxisPen { get; } = new ChartPen();
        public int MaximumOffset { get; set; }
        public bool TickOnLabelsOnly { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class Axes
    {
        public Axis Bottom { get; } = new Axis();
        public Axis Left { get; } = new Axis();
        public Axis Right { get; } = new Axis();
        public Axis Top { get; } = new Axis();
        public Axis Depth { get; } = new Axis();
    }

    public class Legend
    {
        public bool Visible { get; set; }
    }

    public class Page
    {
        public bool AutoScale { get; set; }
    }

    public class Bevel
    {
        public Color ColorOne { get; set; }
        public Color ColorTwo { get; set; }
    }

    public class Panel
    {
        public Bevel Bevel { get; } = new Bevel();
        public double MarginBottom { get; set; }
    }

    public class Wall
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public bool AutoHide { get; set; }
        public bool Visible { get; set; }
    }

    public class Walls
    {
        public Wall Back { get; } = new Wall();
        public Wall Bottom { get; } = new Wall();
        public Wall Right { get; } = new Wall();
    }
}
