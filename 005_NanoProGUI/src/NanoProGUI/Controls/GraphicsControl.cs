/*
 * Draws a profile curve from an IGraphicDescription on an NPlot surface and raises UnitClick when
 * the user clicks one of a few fixed pixel regions. Every Plot call rebuilds the surface from
 * scratch: it clears the plots, disposes the pens of the previous draw, optionally remaps a marker
 * x position for widened ramps, and then adds the red curve, blue dotted drop lines, green dashed
 * marker lines and text-labelled axes. If no description is set, or any of its four lists is
 * empty, it shows plain 0–100 by 0–20 axes and the title. GraphicDescription has to be set before
 * Plot or SetLanguage for a curve to appear.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanraRa.Interface;
using NanoProGUI.Base;
using NPlot;

namespace NanoProGUI.Controls
{
    /// <summary>
    /// Listeners get no arguments; raised by a click on the unit area.
    /// </summary>
    public delegate void OnClick();
    public partial class GraphicsControl : BaseNanoGuiControl
    {

        /// <summary>
        /// Plot runs here while no description is set yet, so the control starts in the empty-axes
        /// view.
        /// </summary>
        public GraphicsControl()
        {
            InitializeComponent();
            this.Plot();
        }

        IGraphicDescription graphicDescription;

        /// <summary>
        /// Pens created during one Plot call, kept so the next call can dispose them once the plots
        /// using them have been cleared.
        /// </summary>
        private readonly List<Pen> plotPens = new List<Pen>();

        /// <summary>
        /// Redraws with marker 0, so any marker line shown so far is dropped.
        /// </summary>
        public void SetLanguage()
        {
            this.SuspendLayout();
            this.Plot();
            this.ResumeLayout();
        }

        public IGraphicDescription GraphicDescription
        {
            get { return graphicDescription; }
            set { graphicDescription = value; }
        }

        #region private methods

        /// <summary>
        /// Returns Double.MinValue for an empty list; GetMin below returns Double.MaxValue in the
        /// same case.
        /// </summary>
        private double GetMax(IList<double> list)
        {
            double tempMax = Double.MinValue;
            foreach (double a in list)
            {
                if (a > tempMax) tempMax = a;
            }
            return tempMax;
        }
        /// <summary>
        /// Registers the pen for disposal at the start of the next Plot and returns it unchanged so
        /// it can be assigned inline.
        /// </summary>
        private Pen TrackPen(Pen pen)
        {
            plotPens.Add(pen);
            return pen;
        }

        private double GetMin(IList<double> list)
        {
            double tempMin = Double.MaxValue;
            foreach (double a in list)
            {
                if (a < tempMin) tempMin = a;
            }
            return tempMin;
        }

        #endregion

        #region public methods

        public void Plot()
        {
            Plot(0);
        }

        /// <summary>
        /// An xValue of 0 means no marker; any other value adds green dashed vertical lines at that
        /// x.
        /// </summary>
        public void Plot(double xValue)
        {
            // The surface is cleared before the pens are disposed, so no plot still on it refers
            // to a disposed pen.
            plotSurface2D1.Clear();

            foreach (Pen pen in plotPens)
            {
                pen.Dispose();
            }
            plotPens.Clear();

            // With wide ramps the curve's x axis is stretched piecewise, so the marker is mapped
            // into the same space: below EndOfAccelerationPoint it is scaled, e.g. 5 with
            // accelWidthFactor 2 gives 10; in the middle it is offset from XAxisInfos[0].XValue,
            // e.g. end point 10, xValue 15, constWidthFactor 1.5 and XAxisInfos[0].XValue 20 give
            // 27.5; past BeginnOfDecelerationPoint it is offset from XAxisInfos[1].XValue, which
            // must exist.
            if (xValue != 0 && graphicDescription != null && graphicDescription.wideRamps)
            {
                if (xValue < graphicDescription.EndOfAccelerationPoint)
                {
                    xValue = xValue * graphicDescription.accelWidthFactor;
                }
                else if (xValue > graphicDescription.BeginnOfDecelerationPoint)
                {
                    xValue = graphicDescription.XAxisInfos[1].XValue + (xValue - graphicDescription.BeginnOfDecelerationPoint) * graphicDescription.decelWidthFactor;
                }
                else
                {
                    xValue = graphicDescription.XAxisInfos[0].XValue + (xValue - graphicDescription.EndOfAccelerationPoint) * graphicDescription.constWidthFactor;
                }
            }

            // All four lists must be non-empty; otherwise the else branch shows the fallback view.
            if (graphicDescription != null && graphicDescription.XValues.Count > 0 && graphicDescription.YValues.Count > 0
                && graphicDescription.YAxisInfos.Count > 0 && graphicDescription.XAxisInfos.Count > 0)
            {
                try
                {
                    #region Graph

                    LinePlot l1 = new LinePlot();
                    l1.Pen = TrackPen(new Pen(Brushes.Red, 2.5f));

                    l1.AbscissaData = graphicDescription.XValues;
                    l1.OrdinateData = graphicDescription.YValues;
                    plotSurface2D1.Add(l1);

                    // Pads the top of x by 4% and of y by 1% of their ranges so the curve's end
                    // stays off the frame, e.g. x 0–100 becomes 0–104; padding is skipped if the
                    // sum would pass Double.MaxValue.
                    if (plotSurface2D1.XAxis1.WorldMax + plotSurface2D1.XAxis1.WorldLength * 0.04 <= Double.MaxValue
                        && plotSurface2D1.YAxis1.WorldMax + plotSurface2D1.YAxis1.WorldLength * 0.01 <= Double.MaxValue)
                    {
                        plotSurface2D1.XAxis1.WorldMax = plotSurface2D1.XAxis1.WorldMax + plotSurface2D1.XAxis1.WorldLength * 0.04;
                        plotSurface2D1.YAxis1.WorldMax = plotSurface2D1.YAxis1.WorldMax + plotSurface2D1.YAxis1.WorldLength * 0.01;
                    }

                    // The label axes copy the already padded ranges and receive the text labels
                    // added below.
                    LabelAxis labelAxisX = new LabelAxis(plotSurface2D1.XAxis1);
                    LabelAxis labelAxisY = new LabelAxis(plotSurface2D1.YAxis1);
                    #endregion

                    #region xValueline

                    // This line reaches from XAxisInfos[0].YValue down to 0; the loop below adds
                    // one more per info, so the first info's height is drawn twice.
                    if (xValue != 0)
                    {
                        IGraphicInfo xAxisInfo = graphicDescription.XAxisInfos[0];
                        LinePlot line2 = new LinePlot();
                        line2.Pen = TrackPen(new Pen(Brushes.Green, 2));
                        line2.Pen.DashPattern = new float[] { 2, 2 };

                        plotSurface2D1.Add(line2);
                        line2.AbscissaData = new double[] { xValue, xValue };
                        line2.OrdinateData = new double[] { xAxisInfo.YValue, 0 };
                    }

                    #endregion

                    // Each X axis info gives a blue dotted drop line from its YValue to 0 and a
                    // text label at its XValue.
                    foreach (var xAxisInfo in graphicDescription.XAxisInfos)
                    {
                        #region verticalLines

                        LinePlot line3 = new LinePlot();
                        line3.Pen = TrackPen(new Pen(Brushes.Blue, 2));
                        line3.Pen.DashPattern = new float[] { 1, 1 };
                        line3.AbscissaData = new double[] { xAxisInfo.XValue, xAxisInfo.XValue };
                        line3.OrdinateData = new double[] { xAxisInfo.YValue, 0 };

                        #endregion

                        #region X,Y values

                        labelAxisX.AddLabel(xAxisInfo.Text, xAxisInfo.XValue);
                        plotSurface2D1.Add(line3);

                        #endregion

                        #region xValueline

                        // All marker lines share the same x and differ only in top height, so the
                        // tallest one sets the visible length.
                        if (xValue != 0)
                        {
                            LinePlot line = new LinePlot();
                            line.Pen = TrackPen(new Pen(Brushes.Green, 2));
                            line.Pen.DashPattern = new float[] { 2, 2 };

                            line.AbscissaData = new double[] { xValue, xValue };
                            line.OrdinateData = new double[] { xAxisInfo.YValue, 0 };

                            plotSurface2D1.Add(line);
                        }
                        #endregion

                    }

                    #region Values Axis Y-Axis

                    foreach (var YAxisInfo in graphicDescription.YAxisInfos)
                    {
                        labelAxisY.AddLabel(YAxisInfo.Text, YAxisInfo.YValue);
                    }
                    #endregion

                    // Adds a "1" label at x = 1 when the second sample lies beyond 2, e.g. XValues
                    // 0, 5, … gets it.
                    if (graphicDescription.XValues.Count > 1 && graphicDescription.XValues[1] > 2)
                        labelAxisX.AddLabel("1", 1);

                    labelAxisY.TicksBetweenText = false;
                    labelAxisY.TicksCrossAxis = true;
                    labelAxisY.TickTextNextToAxis = true;


                    // The axes are swapped in only after all labels are added.
                    plotSurface2D1.YAxis1 = (Axis)labelAxisY;

                    labelAxisX.TicksBetweenText = false;
                    labelAxisX.TicksCrossAxis = true;
                    plotSurface2D1.XAxis1 = (Axis)labelAxisX;

                    // Refresh failures are only written to the console; the built plots stay on
                    // the surface.
                    try
                    {
                        plotSurface2D1.Refresh();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }



                }
                catch (ArgumentOutOfRangeException e)
                {
                    String err = e.Message;
                    // An out-of-range error anywhere in the build drops the whole plot and leaves
                    // a blank surface; the message is not shown.
                    plotSurface2D1.Clear();
                    plotSurface2D1.Refresh();
                }
            }
            else
            {
                plotSurface2D1.XAxis1 = new Axis(0, 100);
                plotSurface2D1.YAxis1 = new Axis(0, 20);

                // A missing description or title shows as an empty title.
                if (graphicDescription == null || graphicDescription.Title == null)
                {
                    plotSurface2D1.Title = "";
                }
                else
                {
                    plotSurface2D1.Title = graphicDescription.Title;
                }
                plotSurface2D1.Refresh();
            }
        }

        #endregion

        #region UNIT-CHANGE EVENTS

        public event OnClick UnitClick;

        /// <summary>
        /// Casts to MouseEventArgs, so this handler only works when wired to a mouse click. The hit
        /// test uses fixed pixel rectangles that do not scale with the control's size: x 38–62 with
        /// y 15–30 or 97–112, and x 642–687 with y 115–141.
        /// </summary>
        private void UnitChange_Clicked(object sender, EventArgs e)
        {
            MouseEventArgs ex = (MouseEventArgs)e;

            if (((ex.X >= 38 && ex.X <= 62) && ((ex.Y >= 97 && ex.Y <= 112) || (ex.Y >= 15 && ex.Y <= 30))) ||
                ((ex.X >= 642 && ex.X <= 687) && (ex.Y >= 115 && ex.Y <= 141)))
            {
                if (UnitClick != null)
                {
                    UnitClick();
                }
            }
        }

        #endregion
    }
}
