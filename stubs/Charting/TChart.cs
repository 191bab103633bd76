// Stand-in for the charting library that the main form uses: the chart control. It holds its
// series and tools, paints them flat (lines against the left or right axis, a surface seen from
// above) with axis titles and a legend, and exports what it paints as a JPEG.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    /// <summary>
    /// Unlike TeeChart, this stub never draws in 3D and keeps the Rotate tools, Walls, Zoom and
    /// Panning settings without acting on them, so the mouse neither rotates, zooms nor scrolls the
    /// chart; AutoRepaint is stored, but painting goes on regardless.
    /// </summary>
    public class TChart : Control
    {
        private const int PlotInset = 70;

        public TChart()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            this.Export = new Export(this);
        }

        public Aspect Aspect { get; } = new Aspect();
        public bool AutoRepaint { get; set; } = true;
        public Axes Axes { get; } = new Axes();
        public Export Export { get; }
        public Title Header { get; } = new Title();
        public Legend Legend { get; } = new Legend();
        public ChartPanel Panel { get; } = new ChartPanel();
        public Panning Panning { get; } = new Panning();
        public List<Series> Series { get; } = new List<Series>();
        public List<Rotate> Tools { get; } = new List<Rotate>();
        public Walls Walls { get; } = new Walls();
        public Zoom Zoom { get; } = new Zoom();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.Draw(e.Graphics, this.ClientRectangle);
        }

        internal void Draw(Graphics graphics, Rectangle bounds)
        {
            graphics.SmoothingMode = this.Aspect.SmoothingMode;
            graphics.TextRenderingHint = this.Aspect.TextRenderingHint;
            using (var background = new SolidBrush(this.Panel.Brush.Color))
            {
                graphics.FillRectangle(background, bounds);
            }

            var plot = Rectangle.FromLTRB(bounds.Left + PlotInset, bounds.Top + 40, bounds.Right - PlotInset, bounds.Bottom - 50);
            if (plot.Width < 1 || plot.Height < 1)
            {
                return;
            }

            graphics.DrawRectangle(Pens.Gray, plot);
            // Only the first surface is painted, and when there is one the line series are not
            // drawn at all; TeeChart draws every series in its list.
            var surface = this.Series.OfType<Surface>().FirstOrDefault();
            var lines = this.Series.OfType<FastLine>().ToList();
            var rightLines = lines.Where(line => line.VertAxis == VerticalAxis.Right).ToList();
            var legend = new List<KeyValuePair<string, Color>>();
            double xMinimum, xMaximum, leftMinimum, leftMaximum, rightMinimum, rightMaximum;
            if (surface != null)
            {
                var ys = surface.YValues.Where(IsFinite).DefaultIfEmpty(0).ToList();
                double lowest = ys.Min(), highest = ys.Max();
                this.DrawSurface(graphics, plot, surface, lowest, highest);
                this.Axes.Bottom.Fit(surface.XValues, out xMinimum, out xMaximum);
                this.Axes.Depth.Fit(surface.ZValues, out leftMinimum, out leftMaximum);
                foreach (var share in new[] { 0d, 0.5, 1 })
                {
                    var value = lowest + ((highest - lowest) * share);
                    legend.Add(new KeyValuePair<string, Color>(value.ToString("0.##", CultureInfo.CurrentCulture), surface.PaletteColor(share)));
                }
            }
            else
            {
                this.Axes.Bottom.Fit(lines.SelectMany(line => line.XValues), out xMinimum, out xMaximum);
                this.Axes.Left.Fit(lines.Except(rightLines).SelectMany(line => line.YValues), out leftMinimum, out leftMaximum);
                this.Axes.Right.Fit(rightLines.SelectMany(line => line.YValues), out rightMinimum, out rightMaximum);
                graphics.SetClip(plot);
                foreach (var line in lines)
                {
                    bool right = rightLines.Contains(line);
                    DrawLine(graphics, plot, line, xMinimum, xMaximum, right ? rightMinimum : leftMinimum, right ? rightMaximum : leftMaximum);
                    legend.Add(new KeyValuePair<string, Color>(line.Title, line.LinePen.Color));
                }

                graphics.ResetClip();
                if (this.Axes.Right.Visible && rightLines.Count > 0)
                {
                    this.DrawText(graphics, Format(rightMaximum), plot.Right + 4, plot.Top, StringAlignment.Near);
                    this.DrawText(graphics, Format(rightMinimum), plot.Right + 4, plot.Bottom, StringAlignment.Near);
                }
            }

            // Each axis is labelled only at its two ends, where TeeChart places labels at steps
            // along it.
            var vertical = surface != null ? this.Axes.Depth : this.Axes.Left;
            if (vertical.Visible)
            {
                this.DrawText(graphics, Format(leftMaximum), plot.Left - 4, plot.Top, StringAlignment.Far);
                this.DrawText(graphics, Format(leftMinimum), plot.Left - 4, plot.Bottom, StringAlignment.Far);
                this.DrawTitle(graphics, vertical, bounds.Left + 12, plot.Top + (plot.Height / 2), -90);
            }

            if (this.Axes.Bottom.Visible)
            {
                this.DrawText(graphics, Format(xMinimum), plot.Left, plot.Bottom + 10, StringAlignment.Center);
                this.DrawText(graphics, Format(xMaximum), plot.Right, plot.Bottom + 10, StringAlignment.Center);
                this.DrawTitle(graphics, this.Axes.Bottom, plot.Left + (plot.Width / 2), bounds.Bottom - 15, 0);
            }

            if (this.Axes.Right.Visible)
            {
                this.DrawTitle(graphics, this.Axes.Right, bounds.Right - 12, plot.Top + (plot.Height / 2), 90);
            }

            // The Header title is never drawn here, whereas TeeChart shows it above the chart when
            // it is visible.
            if (this.Legend.Visible)
            {
                this.DrawLegend(graphics, plot.Left, bounds.Top + 12, legend);
            }
        }

        internal static bool IsFinite(double value)
        {
            return !double.IsNaN(value) && !double.IsInfinity(value);
        }

        private static string Format(double value)
        {
            return value.ToString("G4", CultureInfo.CurrentCulture);
        }

        private static float Scale(double value, double minimum, double maximum, float from, float to)
        {
            // Points far outside the range are pulled in so the graphics library never sees huge
            // coordinates; the clip hides them either way.
            var share = Math.Max(-10, Math.Min(11, (value - minimum) / (maximum - minimum)));
            return (float)(from + ((to - from) * share));
        }

        private static void DrawLine(Graphics graphics, Rectangle plot, FastLine line, double xMinimum, double xMaximum, double yMinimum, double yMaximum)
        {
            var points = line.XValues.Zip(line.YValues, (x, y) => new { x, y })
                .Where(point => IsFinite(point.x) && IsFinite(point.y))
                .Select(point => new PointF(Scale(point.x, xMinimum, xMaximum, plot.Left, plot.Right), Scale(point.y, yMinimum, yMaximum, plot.Bottom, plot.Top)))
                .ToArray();
            if (points.Length < 2)
            {
                return;
            }

            using (var pen = line.LinePen.CreatePen())
            {
                graphics.DrawLines(pen, points);
            }
        }

        /// <summary>
        /// TeeChart draws a surface as a 3D mesh that can be rotated; this stub fills flat cells
        /// seen from above, each coloured from the start, middle and end colours only, and ignores
        /// PaletteStyle, PaletteSteps, PaletteMin, PaletteStep, SmoothPalette and Pen.
        /// </summary>
        private void DrawSurface(Graphics graphics, Rectangle plot, Surface surface, double yMinimum, double yMaximum)
        {
            // Seen from above: x across, z up from the bottom, one cell per distinct x and z.
            var columns = surface.XValues.Distinct().OrderBy(x => x).Select((x, index) => new { x, index }).ToDictionary(cell => cell.x, cell => cell.index);
            var rows = surface.ZValues.Distinct().OrderBy(z => z).Select((z, index) => new { z, index }).ToDictionary(cell => cell.z, cell => cell.index);
            float width = (float)plot.Width / Math.Max(1, columns.Count), height = (float)plot.Height / Math.Max(1, rows.Count);
            for (int point = 0; point < surface.XValues.Count; point++)
            {
                var y = surface.YValues[point];
                if (!IsFinite(y))
                {
                    continue;
                }

                var share = yMaximum > yMinimum ? (y - yMinimum) / (yMaximum - yMinimum) : 0;
                using (var brush = new SolidBrush(surface.PaletteColor(share)))
                {
                    graphics.FillRectangle(brush, plot.Left + (columns[surface.XValues[point]] * width), plot.Bottom - ((rows[surface.ZValues[point]] + 1) * height), width + 1, height + 1);
                }
            }
        }

        private void DrawLegend(Graphics graphics, int left, int top, List<KeyValuePair<string, Color>> items)
        {
            float x = left;
            if (this.Legend.Title.Visible)
            {
                using (var bold = new Font(this.Font, FontStyle.Bold))
                {
                    foreach (var line in this.Legend.Title.Lines)
                    {
                        graphics.DrawString(line, bold, Brushes.Black, x, top - 6);
                        x += graphics.MeasureString(line, bold).Width + 10;
                    }
                }
            }

            foreach (var item in items)
            {
                using (var brush = new SolidBrush(item.Value))
                {
                    graphics.FillRectangle(brush, x, top - 1, 16, 4);
                }

                graphics.DrawString(item.Key, this.Font, Brushes.Black, x + 20, top - 6);
                x += graphics.MeasureString(item.Key, this.Font).Width + 34;
            }
        }

        private void DrawTitle(Graphics graphics, Axis axis, float x, float y, float angle)
        {
            var state = graphics.Save();
            graphics.TranslateTransform(x, y);
            graphics.RotateTransform(angle);
            this.DrawText(graphics, axis.Title.Caption, 0, 0, StringAlignment.Center);
            graphics.Restore(state);
        }

        private void DrawText(Graphics graphics, string text, float x, float y, StringAlignment alignment)
        {
            using (var format = new StringFormat { Alignment = alignment, LineAlignment = StringAlignment.Center })
            {
                graphics.DrawString(text, this.Font, Brushes.Black, x, y, format);
            }
        }
    }

    public class Export
    {
        internal Export(TChart chart)
        {
            this.Image = new ImageExport(chart);
        }

        public ImageExport Image { get; }
    }

    public class ImageExport
    {
        internal ImageExport(TChart chart)
        {
            this.JPEG = new JpegFormat(chart);
        }

        public JpegFormat JPEG { get; }
    }

    public class JpegFormat
    {
        private readonly TChart chart;

        internal JpegFormat(TChart chart)
        {
            this.chart = chart;
        }

        /// <summary>JPEG quality, 0 to 100.</summary>
        public int Quality { get; set; }

        /// <summary>Draws the chart at its size into a bitmap and writes it as a JPEG.</summary>
        public void Save(string fileName)
        {
            using (var bitmap = new Bitmap(this.chart.Width, this.chart.Height))
            using (var parameters = new EncoderParameters(1))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    this.chart.Draw(graphics, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }

                parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)this.Quality);
                var codec = ImageCodecInfo.GetImageEncoders().First(encoder => encoder.FormatID == ImageFormat.Jpeg.Guid);
                bitmap.Save(fileName, codec, parameters);
            }
        }
    }
}
