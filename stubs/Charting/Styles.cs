// Stand-in for the charting library that the main form uses: the series that hold the data a
// chart draws.
using System.Collections.Generic;
using System.Drawing;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart.Styles
{
    public enum ValueListOrder { Ascending }

    public enum VerticalAxis { Left, Right }

    public enum PaletteStyles { Strong }

    public enum ArrowHeadStyles { None }

    public enum PointerStyles { Rectangle }

    /// <summary>One coordinate of every point of a series, in the order the points were added.</summary>
    public class ValueList : List<double>
    {
        public string DataMember { get; set; }
        public ValueListOrder Order { get; set; }
    }

    public abstract class Series
    {
        public Marks Marks { get; } = new Marks();
        public string Title { get; set; }
        public ValueList XValues { get; } = new ValueList();
        public ValueList YValues { get; } = new ValueList();

        public virtual void Clear()
        {
            this.XValues.Clear();
            this.YValues.Clear();
        }
    }

    /// <summary>A polyline through its points, against the left or the right axis.</summary>
    public class FastLine : Series
    {
        public ChartPen LinePen { get; } = new ChartPen();
        public VerticalAxis VertAxis { get; set; }

        /// <summary>Adds a point whose x is its index in the series.</summary>
        public void Add(double y)
        {
            this.Add(this.XValues.Count, y);
        }

        public void Add(double x, double y)
        {
            this.XValues.Add(x);
            this.YValues.Add(y);
        }
    }

    /// <summary>A grid of cells at (x, z), each coloured by its y on the palette.</summary>
    public class Surface : Series
    {
        public ChartBrush Brush { get; } = new ChartBrush();
        public Color EndColor { get; set; }
        public bool IrregularGrid { get; set; }
        public Color MidColor { get; set; }
        public int NumXValues { get; set; }
        public int NumZValues { get; set; }
        public double PaletteMin { get; set; }
        public double PaletteStep { get; set; }
        public int PaletteSteps { get; set; }
        public PaletteStyles PaletteStyle { get; set; }
        public ChartPen Pen { get; } = new ChartPen();
        public bool SmoothPalette { get; set; }
        public Color StartColor { get; set; }
        public ValueList ZValues { get; } = new ValueList();

        public void Add(double x, double y, double z)
        {
            this.XValues.Add(x);
            this.YValues.Add(y);
            this.ZValues.Add(z);
        }

        public override void Clear()
        {
            base.Clear();
            this.ZValues.Clear();
        }

        /// <summary>Colour of a value placed at <paramref name="share"/> (0 to 1) of the y range.</summary>
        internal Color PaletteColor(double share)
        {
            return share < 0.5 ? Blend(this.StartColor, this.MidColor, share * 2) : Blend(this.MidColor, this.EndColor, (share * 2) - 1);
        }

        private static Color Blend(Color from, Color to, double share)
        {
            return Color.FromArgb(
                (int)(from.R + ((to.R - from.R) * share)),
                (int)(from.G + ((to.G - from.G) * share)),
                (int)(from.B + ((to.B - from.B) * share)));
        }
    }

    public class Marks
    {
        public Callout Callout { get; } = new Callout();
        public Shadow Shadow { get; } = new Shadow();
        public MarksSymbol Symbol { get; } = new MarksSymbol();
    }

    public class MarksSymbol
    {
        public Shadow Shadow { get; } = new Shadow();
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
    }
}
