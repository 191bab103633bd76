// Stand-in for the charting library that the main form uses: the settings objects a chart holds.
// Most are plain values; the axes also work out their range from the data.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart
{
    public enum LegendAlignments { Top }

    public enum LegendTextStyles { Value }

    public enum ScrollModes { None }

    /// <summary>
    /// Only SmoothingMode and TextRenderingHint take effect in this stub, which paints flat;
    /// TeeChart also uses the 3D, rotation, elevation, perspective and zoom settings to draw the
    /// chart in perspective.
    /// </summary>
    public class Aspect
    {
        public int Chart3DPercent { get; set; }
        public int Elevation { get; set; }
        public double ElevationFloat { get; set; }
        public bool Orthogonal { get; set; }
        public int Perspective { get; set; }
        public int Rotation { get; set; }
        public double RotationFloat { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public bool View3D { get; set; }
        public int Zoom { get; set; }
        public bool ZoomText { get; set; }
    }

    public class Axes
    {
        public Axis Bottom { get; } = new Axis();
        public Axis Depth { get; } = new Axis();
        public Axis DepthTop { get; } = new Axis();
        public Axis Left { get; } = new Axis();
        public Axis Right { get; } = new Axis();
        public Axis Top { get; } = new Axis();
    }

    /// <summary>
    /// This stub's painting labels only the two ends of an axis and ignores Increment, Logarithmic,
    /// MinorTickCount, Grid and Ticks, whereas TeeChart draws a grid, ticks and labelled steps, on
    /// a log scale when asked.
    /// </summary>
    public class Axis
    {
        public bool AutomaticMaximum { get; set; } = true;
        public bool AutomaticMinimum { get; set; } = true;
        public ChartPen AxisPen { get; } = new ChartPen();
        public Grid Grid { get; } = new Grid();
        public double Increment { get; set; }
        public bool Logarithmic { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public int MinorTickCount { get; set; }
        public Ticks Ticks { get; } = new Ticks();
        public Title Title { get; } = new Title();
        public bool Visible { get; set; } = true;

        /// <summary>Setting it sets both the automatic minimum and maximum.</summary>
        public bool Automatic
        {
            get { return this.AutomaticMinimum && this.AutomaticMaximum; }
            set { this.AutomaticMinimum = value; this.AutomaticMaximum = value; }
        }

        /// <summary>
        /// Fits the automatic ends to the finite values given, leaving the fixed ends as they are,
        /// and returns the range to draw.
        /// </summary>
        internal void Fit(IEnumerable<double> values, out double minimum, out double maximum)
        {
            var finite = values.Where(TChart.IsFinite).ToList();
            if (finite.Count > 0)
            {
                if (this.AutomaticMinimum)
                {
                    this.Minimum = finite.Min();
                }

                if (this.AutomaticMaximum)
                {
                    this.Maximum = finite.Max();
                }
            }

            minimum = this.Minimum;
            maximum = this.Maximum > this.Minimum ? this.Maximum : this.Minimum + 1;
        }
    }

    public class Grid : ChartPen
    {
        public double ZPosition { get; set; }
    }

    public class Ticks : ChartPen
    {
        public int Length { get; set; }
    }

    public class Title
    {
        public int Angle { get; set; }
        public string Caption { get; set; } = string.Empty;
        public ChartFont Font { get; } = new ChartFont();
        public string[] Lines { get; set; } = new string[0];
        public ChartPen Pen { get; } = new ChartPen();
        public bool Visible { get; set; } = true;
    }

    public class Legend
    {
        public LegendAlignments Alignment { get; set; }
        public int MaxNumRows { get; set; }
        public Shadow Shadow { get; } = new Shadow();
        public LegendSymbol Symbol { get; } = new LegendSymbol();
        public LegendTextStyles TextStyle { get; set; }
        public Title Title { get; } = new Title();
        public int VertSpacing { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LegendSymbol
    {
        public bool Continous { get; set; }
    }

    public class ChartPanel
    {
        public Bevel Bevel { get; } = new Bevel();
        public ChartBrush Brush { get; } = new ChartBrush { Color = Color.White };
        public double MarginBottom { get; set; }
        public double MarginLeft { get; set; }
        public double MarginRight { get; set; }
        public double MarginTop { get; set; }
    }

    public class Bevel
    {
        public Color ColorOne { get; set; }
        public BevelStyles Outer { get; set; }
    }

    public class Panning
    {
        public ScrollModes Allow { get; set; }
    }

    public class Zoom
    {
        public bool Allow { get; set; }
    }

    public class Walls
    {
        public Wall Back { get; } = new Wall();
        public Wall Bottom { get; } = new Wall();
        public Wall Left { get; } = new Wall();
        public Wall Right { get; } = new Wall();
    }

    public class Wall
    {
        public bool AutoHide { get; set; }
    }
}
