// Stand-in for the NPlot library (not served by NuGet): the members of NPlot.LinePlot
// that the ramp chart (005 Controls/GraphicsControl) uses, drawn with GDI+.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace NPlot
{
    /// <summary>
    /// A line through the points (AbscissaData[i], OrdinateData[i]).
    /// </summary>
    public class LinePlot
    {
        #region fields

        private Pen pen = new Pen(Color.Black);
        private object abscissaData;
        private object ordinateData;

        #endregion

        #region properties

        public Pen Pen
        {
            get { return this.pen; }
            set { this.pen = value; }
        }

        /// <summary>
        /// The x values: any list of numbers.
        /// </summary>
        public object AbscissaData
        {
            get { return this.abscissaData; }
            set { this.abscissaData = value; }
        }

        /// <summary>
        /// The y values: any list of numbers.
        /// </summary>
        public object OrdinateData
        {
            get { return this.ordinateData; }
            set { this.ordinateData = value; }
        }

        #endregion

        #region internal methods

        internal static List<double> ToList(object data)
        {
            List<double> list = new List<double>();
            if (data is IEnumerable)
            {
                foreach (object o in (IEnumerable)data)
                {
                    list.Add(Convert.ToDouble(o));
                }
            }
            return list;
        }

        /// <summary>
        /// Suggests an axis that holds all values of the data.
        /// </summary>
        internal static Axis SuggestAxis(object data)
        {
            List<double> list = ToList(data);
            if (list.Count == 0)
            {
                return null;
            }
            double min = double.MaxValue;
            double max = double.MinValue;
            foreach (double d in list)
            {
                min = Math.Min(min, d);
                max = Math.Max(max, d);
            }
            return new Axis(min, max);
        }

        /// <summary>
        /// Draws the line in the plot area.
        /// </summary>
        internal void Draw(Graphics g, Axis xAxis, Axis yAxis, RectangleF area)
        {
            List<double> x = ToList(this.abscissaData);
            List<double> y = ToList(this.ordinateData);
            int count = Math.Min(x.Count, y.Count);
            if (count < 2)
            {
                return;
            }
            PointF[] points = new PointF[count];
            for (int i = 0; i < count; i++)
            {
                points[i] = new PointF(xAxis.WorldToPhysical(x[i], area.Left, area.Right), yAxis.WorldToPhysical(y[i], area.Bottom, area.Top));
            }
            g.DrawLines(this.pen, points);
        }

        #endregion
    }
}
