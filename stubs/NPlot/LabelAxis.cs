// Stand-in for the NPlot library (not served by NuGet): the members of NPlot.LabelAxis
// that the ramp chart (005 Controls/GraphicsControl) uses, drawn with GDI+.
using System.Collections.Generic;
using System.Drawing;

namespace NPlot
{
    /// <summary>
    /// An axis that shows texts at given world positions instead of numbers.
    /// </summary>
    public class LabelAxis : Axis
    {
        #region fields

        private List<string> labels = new List<string>();
        private List<double> numbers = new List<double>();
        private bool ticksBetweenText = true;
        private bool ticksCrossAxis = false;
        private bool tickTextNextToAxis = true;

        #endregion

        #region constructors

        /// <summary>
        /// Creates a label axis with the range of the given axis.
        /// </summary>
        public LabelAxis(Axis a)
            : base(a)
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// true: ticks between the texts; false: a tick at each text.
        /// </summary>
        public bool TicksBetweenText
        {
            get { return this.ticksBetweenText; }
            set { this.ticksBetweenText = value; }
        }

        /// <summary>
        /// true: the ticks reach across the axis line.
        /// </summary>
        public bool TicksCrossAxis
        {
            get { return this.ticksCrossAxis; }
            set { this.ticksCrossAxis = value; }
        }

        /// <summary>
        /// true: the texts stand next to the axis line, else at the edge.
        /// </summary>
        public bool TickTextNextToAxis
        {
            get { return this.tickTextNextToAxis; }
            set { this.tickTextNextToAxis = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Adds a text at the world position.
        /// </summary>
        public void AddLabel(string name, double val)
        {
            this.labels.Add(name);
            this.numbers.Add(val);
        }

        #endregion

        #region protected methods

        internal override float TickTextWidth(Graphics g, Font font)
        {
            float width = 0;
            foreach (string label in this.labels)
            {
                width = System.Math.Max(width, g.MeasureString(label ?? "", font).Width);
            }
            return width;
        }

        protected override void DrawTicks(Graphics g, Font font, PointF start, PointF end, bool vertical)
        {
            for (int i = 0; i < this.labels.Count; i++)
            {
                this.DrawTick(g, font, start, end, vertical, this.numbers[i], this.labels[i] ?? "", this.ticksCrossAxis, this.tickTextNextToAxis);
                if (this.ticksBetweenText && i > 0)
                {
                    this.DrawTick(g, font, start, end, vertical, (this.numbers[i - 1] + this.numbers[i]) / 2, "", this.ticksCrossAxis, this.tickTextNextToAxis);
                }
            }
        }

        #endregion
    }
}
