// Stand-in for the NPlot library (not served by NuGet): the members of NPlot.Axis
// that the ramp chart (005 Controls/GraphicsControl) uses, drawn with GDI+.
using System;
using System.Drawing;

namespace NPlot
{
    /// <summary>
    /// An axis with a world range; draws itself with numbered ticks.
    /// </summary>
    public class Axis
    {
        #region fields

        private double worldMin;
        private double worldMax;

        #endregion

        #region constructors

        /// <summary>
        /// Creates an axis for the world range worldMin..worldMax.
        /// </summary>
        public Axis(double worldMin, double worldMax)
        {
            this.worldMin = worldMin;
            this.worldMax = worldMax;
        }

        /// <summary>
        /// Creates a copy of the given axis.
        /// </summary>
        public Axis(Axis a)
            : this(a.WorldMin, a.WorldMax)
        {
        }

        #endregion

        #region properties

        public double WorldMin
        {
            get { return this.worldMin; }
            set { this.worldMin = value; }
        }

        public double WorldMax
        {
            get { return this.worldMax; }
            set { this.worldMax = value; }
        }

        public double WorldLength
        {
            get { return this.worldMax - this.worldMin; }
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Widens the range so that it holds min..max as well.
        /// </summary>
        internal void Extend(double min, double max)
        {
            this.worldMin = Math.Min(this.worldMin, min);
            this.worldMax = Math.Max(this.worldMax, max);
        }

        /// <summary>
        /// Maps a world value to a pixel between physicalMin and physicalMax.
        /// </summary>
        internal float WorldToPhysical(double value, float physicalMin, float physicalMax)
        {
            double length = this.WorldLength == 0 ? 1 : this.WorldLength;
            return (float)(physicalMin + (value - this.worldMin) / length * (physicalMax - physicalMin));
        }

        /// <summary>
        /// Draws the axis line from start to end with its ticks and tick texts.
        /// </summary>
        internal void Draw(Graphics g, Font font, PointF start, PointF end, bool vertical)
        {
            g.DrawLine(Pens.Black, start, end);
            this.DrawTicks(g, font, start, end, vertical);
        }

        /// <summary>
        /// Width of the widest tick text, to make room for it beside a vertical axis.
        /// </summary>
        internal virtual float TickTextWidth(Graphics g, Font font)
        {
            return Math.Max(g.MeasureString(this.worldMin.ToString("G4"), font).Width, g.MeasureString(this.worldMax.ToString("G4"), font).Width);
        }

        /// <summary>
        /// Draws one tick with its text at the world value.
        /// </summary>
        protected void DrawTick(Graphics g, Font font, PointF start, PointF end, bool vertical, double value, string text, bool crossAxis, bool textNextToAxis)
        {
            const float tickSize = 4;
            float pos = vertical ? this.WorldToPhysical(value, start.Y, end.Y) : this.WorldToPhysical(value, start.X, end.X);
            float inner = crossAxis ? tickSize : 0;
            SizeF textSize = g.MeasureString(text, font);
            if (vertical)
            {
                g.DrawLine(Pens.Black, start.X - tickSize, pos, start.X + inner, pos);
                float x = textNextToAxis ? start.X - tickSize - textSize.Width : 0;
                g.DrawString(text, font, Brushes.Black, Math.Max(0, x), pos - textSize.Height / 2);
            }
            else
            {
                g.DrawLine(Pens.Black, pos, start.Y - inner, pos, start.Y + tickSize);
                g.DrawString(text, font, Brushes.Black, pos - textSize.Width / 2, start.Y + tickSize);
            }
        }

        /// <summary>
        /// Draws about five evenly spaced numbered ticks.
        /// </summary>
        protected virtual void DrawTicks(Graphics g, Font font, PointF start, PointF end, bool vertical)
        {
            if (this.WorldLength <= 0)
            {
                return;
            }
            double step = Math.Pow(10, Math.Floor(Math.Log10(this.WorldLength / 5)));
            if (this.WorldLength / step > 10)
            {
                step *= this.WorldLength / step > 25 ? 5 : 2;
            }
            for (double value = Math.Ceiling(this.worldMin / step) * step; value <= this.worldMax; value += step)
            {
                this.DrawTick(g, font, start, end, vertical, value, value.ToString("G4"), false, true);
            }
        }

        #endregion
    }
}
