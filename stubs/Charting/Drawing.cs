// Stand-in for the charting library that the main form uses: pens, brushes and fonts, plain values.
using System.Drawing;

namespace Steema.TeeChart.Drawing
{
    public enum BevelStyles { None }

    public class ChartPen
    {
        public Color Color { get; set; } = Color.Black;

        /// <summary>0 is opaque, 100 fully transparent.</summary>
        public int Transparency { get; set; }

        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 1;

        internal Pen CreatePen()
        {
            return new Pen(Color.FromArgb(255 * (100 - this.Transparency) / 100, this.Color), this.Width);
        }
    }

    public class ChartBrush
    {
        public Color Color { get; set; }
    }

    public class ChartFont
    {
        public bool Bold { get; set; }
    }

    public class Shadow
    {
        public bool Visible { get; set; }
    }
}
