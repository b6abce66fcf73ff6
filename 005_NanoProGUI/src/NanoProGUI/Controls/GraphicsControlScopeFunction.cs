/*
 * Draws a multi-channel scope chart inside a scrolling panel. Callers fill GraphicDescriptionListe
 * with up to twelve fixed slots of sampled X/Y values, switch channels on through the Capture
 * flags, and call Plot. Plot turns each enabled slot into pixel point lists, scaled by a
 * per-channel vertical zoom and a shared horizontal zoom, and then adjusts the scrollbars. The
 * paint handler then draws the grid, the curves and dashed zero lines through a transform that
 * puts the origin at the bottom-left. Zoom setters, the scroll handler and Reset all change shared
 * state that drawing reads, so a zoom change shows only after the next Plot.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NanoProGUI.Controls
{
    /// <summary>
    /// Panel that draws its own chart. The horizontal view position is kept as a sample index
    /// (xStartIndex) and the vertical one as a pixel shift (yOffset), not through the panel's own
    /// scrolled child content.
    /// </summary>
    public class GraphicsControlScopeFunction : Panel
    {
        /// <summary>
        /// Pixel size of one grid cell. It is also the height of each ILn input band and the
        /// multiplier behind every Einheit value.
        /// </summary>
        private int gridSize = 40;
        /// <summary>
        /// Base horizontal pixel distance between consecutive samples. zoomFaktor is added to it,
        /// so a sample lands at XValue * (20 + zoomFaktor).
        /// </summary>
        private int gridSizeHalf = 20;
        /// <summary>
        /// Vertical scroll shift in pixels, subtracted from every point's Y when drawing. The
        /// scroll handler updates it from OldValue - NewValue.
        /// </summary>
        private int yOffset = 0;
        /// <summary>
        /// Index of the first sample drawn. Every series shares it, and drawLine and the zero-line
        /// routines may rewrite it while painting, so the last series drawn decides its final
        /// value.
        /// </summary>
        private int xStartIndex = 0;
        /// <summary>
        /// Horizontal zoom added to gridSizeHalf. It changes only through setZoomFaktor,
        /// setScopeFunctionSetting or Reset.
        /// </summary>
        private int zoomFaktor = 0;
        
        /// <summary>
        /// Raised by a horizontal or vertical zoom, or by a changed vertical scale. After
        /// redrawing, Plot clears the surface to white and resets all three, so pixels drawn at the
        /// old scale are erased.
        /// </summary>
        private bool zoomingXAchse = false;
        private bool zoomingYAchse = false;
        private bool clear = false;
        
        /// <summary>
        /// Last vertical scale factor used for each series. When computeFactor returns a different
        /// value, the plot method raises clear so the next paint starts from a blank surface.
        /// </summary>
        private double oldFactorSPos = 0;
        private double oldFactorIPos = 0;
        private double oldFactorSCurr = 0;
        private double oldFactorIVolt = 0;
        private double oldFactorIAnalog = 0;
        private double oldFactorIBus = 0;
        private double oldFactorLTemp = 0;
        private double oldFactorLFollow = 0;
        private double oldFactorPerformance = 0;
        private double oldFactorCoefficient = 0;
        private double oldFactorCurrentDrain = 0;
        
        /// <summary>
        /// Per-series request to replot after a vertical zoom. Plot(false) rebuilds only series
        /// whose flag is set and resets the flag afterwards.
        /// </summary>
        private bool computeZoomingSPos = false;
        private bool computeZoomingIPos = false;
        private bool computeZoomingSCurr = false;
        private bool computeZoomingIVolt = false;
        private bool computeZoomingIAnalog = false;
        private bool computeZoomingLTemp = false;
        private bool computeZoomingLFollow = false;
        private bool computeZoomingPerformance = false;
        private bool computeZoomingCoefficient = false;
        private bool computeZoomingCurrentDrain = false;
        
        /// <summary>
        /// Slot layout read by Plot: 0 IPos, 1 SPos, 2 SCurr, 3 IVolt, 4 IAnalog, 5 an IList of
        /// eight ILn descriptions, 6 IBus, 7 LTemp, 8 LFollow, 9 Performance, 10 Coefficient, 11
        /// CurrentDrain. Each non-null slot must hold an IGraphicDescription (slot 5 a list of
        /// them), or the cast in Plot fails.
        /// </summary>
        private System.Collections.IList graphicDescriptionListe = null;
        
        private static double FACTOR_PERFORMANCE = 100;
        private static double FACTOR_COEFFICIENT = 100;

        /// <summary>
        /// Per-channel switches. Plot skips a slot whose flag is false, but points already built
        /// for that channel stay in its lists and the paint handler still draws them.
        /// </summary>
        private bool captureSPosEnabled;
        private bool captureIPosEnabled;
        private bool captureSCurrEnabled;
        private bool captureIVoltEnabled;
        private bool captureILnEnabled;
        private bool captureIAnalogEnabled;
        private bool captureIBusEnabled;
        private bool captureLTempEnabled;
        private bool captureLFollowEnabled;
        private bool capturePerformanceEnabled;
        private bool captureCoeffincientEnabled;
        private bool captureCurrentDrainEnabled;

        /// <summary>
        /// Per-series vertical zoom in pixels. computeFactor adds it to, or subtracts it from, the
        /// half-height, and the setters below bound the running sum.
        /// </summary>
        private int zoomFaktorSPos = 0;
        private int zoomFaktorIPos = 0;
        private int zoomFaktorSCurr = 0;
        private int zoomFaktorIVolt = 0;
        private int zoomFaktorIAnalog = 0;
        private int zoomFaktorLTemp = 0;
        private int zoomFaktorLFollow = 0;
        private int zoomFaktorPerformance = 0;
        private int zoomFaktorCoefficient = 0;
        private int zoomFaktorCurrentDrain = 0;

        /// <summary>
        /// Units per grid cell. Each plot method stores factor * gridSize here.
        /// EinheitCaptureTimeFaktor stores gridSize / (gridSizeHalf + zoomFaktor), the X units one
        /// 40-pixel cell spans: 2 at zoom 0.
        /// </summary>
        private double einheitCaptureTimeFaktor;
        private double einheitSPos;
        private double einheitIPos;
        private double einheitSCurr;
        private double einheitIVolt;
        private double einheitIAnalog;
        private double einheitIBus;
        private double einheitLTemp;
        private double einheitLFollow;
        private double einheitPerformance;
        private double einheitCoefficient;
        private double einheitCurrentDrain;

        /// <summary>
        /// Last Y sample of each series, taken from YValues only when it holds more than one entry.
        /// </summary>
        private double valueSPos = 0;
        private double valueIPos = 0;
        private double valueSCurr = 0;
        private double valueIVolt = 0;
        private double valueIAnalog = 0;
        private double valueIBus = 0;
        private double valueLTemp = 0;
        private double valueLFollow = 0;
        private double valuePerformance = 0;
        private double valueCoefficient = 0;
        private double valueCurrentDrain = 0;
        
        /// <summary>
        /// Requested line colours. A plot method copies a non-empty colour onto its pen, so a
        /// change appears only when that series is plotted again. colorPenIBus is not set in
        /// InitializeComponent and stays Color.Empty, which leaves penIBus at its initial colour.
        /// </summary>
        private System.Drawing.Color colorPenSPos ;
        private System.Drawing.Color colorPenIPos ;
        private System.Drawing.Color colorPenSCurr ;
        private System.Drawing.Color colorPenIVolt ;
        private System.Drawing.Color colorPenIAnalog ;
        private System.Drawing.Color colorPenILn ;
        private System.Drawing.Color colorPenIBus ;
        private System.Drawing.Color colorPenLTemp ;
        private System.Drawing.Color colorPenLFollow ;
        private System.Drawing.Color colorPenPerformance;
        private System.Drawing.Color colorPenCoefficient;
        private System.Drawing.Color colorPenCurrentDrain;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Dashed zero-line pens. IBus has no zero pen of its own; the paint handler draws its zero
        /// line with penZeroPerformance.
        /// </summary>
        private Pen penZeroSPos ;
        private Pen penZeroIPos ;
        private Pen penZeroSCurr ;
        private Pen penZeroIVolt ;
        private Pen penZeroIAnalog ;
        private Pen penZeroILn ;
        private Pen penZeroPerformance;
        private Pen penZeroLTemp ;
        private Pen penZeroLFollow ;
        private Pen penZeroCoefficient;
        private Pen penZeroCurrentDrain;

        private Pen penGrid ;
        private Pen penSPos ;
        private Pen penIPos ;
        private Pen penSCurr ;
        private Pen penIVolt ;
        private Pen penIAnalog ;
        private Pen penILn ;
        private Pen penPerformance ;
        private Pen penLTemp ;
        private Pen penLFollow ;
        private Pen penCoefficient;
        private Pen penCurrentDrain;
        private Pen penIBus;

        /// <summary>
        /// Curve points in pixels, in the flipped space set up by the paint handler, where Y grows
        /// upward from the bottom edge. Each plot of a series rebuilds its list completely.
        /// </summary>
        private List<PointF> pointListeSPos ;
        private List<PointF> pointListeIPos ;
        private List<PointF> pointListeSCurr ;
        private List<PointF> pointListeIVolt ;
        private List<PointF> pointListeIAnalog ;
        private List<PointF> pointListeIBus ;
        private List<PointF> pointListeLTemp ;
        private List<PointF> pointListeLFollow ;
        private List<PointF> pointListePerformance;
        private List<PointF> pointListeCoefficient;
        private List<PointF> pointListeCurrentDrain;

        /// <summary>
        /// One curve per ILn input, each drawn in its own 40-pixel band.
        /// </summary>
        private List<PointF> pointListeILnEingang1;
        private List<PointF> pointListeILnEingang2;
        private List<PointF> pointListeILnEingang3;
        private List<PointF> pointListeILnEingang4;
        private List<PointF> pointListeILnEingang5;
        private List<PointF> pointListeILnEingang6;
        private List<PointF> pointListeILnEingang7;
        private List<PointF> pointListeILnEingang8;

        /// <summary>
        /// Zero line for each series: the same X values as the curve points, with Y fixed at the
        /// series offset.
        /// </summary>
        private List<PointF> pointListeZeroSPos ;
        private List<PointF> pointListeZeroIPos ;
        private List<PointF> pointListeZeroSCurr ;
        private List<PointF> pointListeZeroIVolt ;
        private List<PointF> pointListeZeroIAnalog ;
        private List<PointF> pointListeZeroIBus ;
        private List<PointF> pointListeZeroLTemp ;
        private List<PointF> pointListeZeroLFollow ;
        private List<PointF> pointListeZeroPerformance;
        private List<PointF> pointListeZeroCoefficient;
        private List<PointF> pointListeZeroCurrentDrain;

        private List<PointF> pointListeZeroILnEingang1;
        private List<PointF> pointListeZeroILnEingang2;
        private List<PointF> pointListeZeroILnEingang3;
        private List<PointF> pointListeZeroILnEingang4;
        private List<PointF> pointListeZeroILnEingang5;
        private List<PointF> pointListeZeroILnEingang6;
        private List<PointF> pointListeZeroILnEingang7;
        private List<PointF> pointListeZeroILnEingang8;

        /// <summary>
        /// Runs InitializeComponent, which creates every pen and point list. Reset, setZoomFaktor
        /// and the paint handler use these without null checks.
        /// </summary>
        public GraphicsControlScopeFunction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replots all enabled series with layout suspended, so scrollbar and AutoScrollMinSize
        /// changes made while plotting are laid out once at ResumeLayout.
        /// </summary>
        public void SetLanguage()
        {
            this.SuspendLayout();

            this.Plot();

            this.ResumeLayout();
        }

        public System.Collections.IList GraphicDescriptionListe
        {
            get { return this.graphicDescriptionListe; }
            set { this.graphicDescriptionListe = value; }
        }

        /// <summary>
        /// Returns the view to its start state. Zoom and scroll state go to zero, all point lists
        /// are emptied, the scrollbars are hidden and the description list is dropped, then a blank
        /// grid is painted straight to the window. Capture flags, colours, Einheit and Value
        /// fields, the oldFactor values and the computeZooming flags are left as they are.
        /// </summary>
        public void Reset()
        {
            this.yOffset = 0;
            this.xStartIndex = 0;
            this.zoomFaktor = 0;

            this.zoomFaktorIPos = 0;
            this.zoomFaktorSPos = 0;
            this.zoomFaktorSCurr = 0;
            this.zoomFaktorIVolt = 0;
            this.zoomFaktorIAnalog = 0;

            this.zoomFaktorLTemp = 0;
            this.zoomFaktorLFollow = 0;

            this.zoomFaktorPerformance = 0;
            this.zoomFaktorCoefficient = 0;
            this.zoomFaktorCurrentDrain = 0;

            this.pointListeIPos.Clear();
            this.pointListeSPos.Clear();
            this.pointListeSCurr.Clear();
            this.pointListeIVolt.Clear();
            this.pointListeIAnalog.Clear();
            this.pointListeILnEingang1.Clear();
            this.pointListeILnEingang2.Clear();
            this.pointListeILnEingang3.Clear();
            this.pointListeILnEingang4.Clear();
            this.pointListeILnEingang5.Clear();
            this.pointListeILnEingang6.Clear();
            this.pointListeILnEingang7.Clear();
            this.pointListeILnEingang8.Clear();
            this.pointListeIBus.Clear();
            this.pointListeLTemp.Clear();
            this.pointListeLFollow.Clear();
            this.pointListePerformance.Clear();
            this.pointListeCoefficient.Clear();
            this.pointListeCurrentDrain.Clear();

            this.pointListeZeroIPos.Clear();
            this.pointListeZeroSPos.Clear();
            this.pointListeZeroSCurr.Clear();
            this.pointListeZeroIVolt.Clear();
            this.pointListeZeroIAnalog.Clear();
            this.pointListeZeroIBus.Clear();
            this.pointListeZeroLTemp.Clear();
            this.pointListeZeroLFollow.Clear();
            this.pointListeZeroPerformance.Clear();
            this.pointListeZeroCoefficient.Clear();
            this.pointListeZeroCurrentDrain.Clear();

            this.pointListeZeroILnEingang1.Clear();
            this.pointListeZeroILnEingang2.Clear();
            this.pointListeZeroILnEingang3.Clear();
            this.pointListeZeroILnEingang4.Clear();
            this.pointListeZeroILnEingang5.Clear();
            this.pointListeZeroILnEingang6.Clear();
            this.pointListeZeroILnEingang7.Clear();
            this.pointListeZeroILnEingang8.Clear();

            // A zero AutoScrollMinSize leaves the panel nothing to scroll. Setting each Maximum to
            // the current size keeps the bar ranges inside the visible area.
            this.AutoScrollMinSize = new Size(0, 0);
            this.HorizontalScroll.Visible=false;
            this.HorizontalScroll.Enabled=false;
            this.HorizontalScroll.Maximum=this.Size.Width;
            this.VerticalScroll.Visible=false;
            this.VerticalScroll.Enabled=false;
            this.VerticalScroll.Maximum=this.Size.Height;

            if (this.graphicDescriptionListe != null)
            {
                this.graphicDescriptionListe = null;
            }

            // Paints at once through a Graphics taken from the window handle instead of
            // invalidating. With every list empty, only the grid appears on the white background.
            PaintEventArgs e = new PaintEventArgs(Graphics.FromHwnd(this.Handle), this.ClientRectangle);
            e.Graphics.Clear(Color.White);
            this.graphicsControlScopeFunction_paint(this, e);
            e.Graphics.Dispose();
        }

        public bool CaptureSPosEnabled
        {
            get { return this.captureSPosEnabled; }
            set { this.captureSPosEnabled = value; }
        }

        public bool CaptureIPosEnabled
        {
            get { return this.captureIPosEnabled; }
            set { this.captureIPosEnabled = value; }
        }

        public bool CaptureSCurrEnabled
        {
            get { return this.captureSCurrEnabled; }
            set { this.captureSCurrEnabled = value; }
        }

        public bool CaptureIVoltEnabled
        {
            get { return this.captureIVoltEnabled; }
            set { this.captureIVoltEnabled = value; }
        }

        public bool CaptureILnEnabled
        {
            get { return this.captureILnEnabled; }
            set { this.captureILnEnabled = value; }
        }

        public bool CaptureIAnalogEnabled
        {
            get { return this.captureIAnalogEnabled; }
            set { this.captureIAnalogEnabled = value; }
        }

        public bool CaptureIBusEnabled
        {
            get { return this.captureIBusEnabled; }
            set { this.captureIBusEnabled = value; }
        }

        public bool CaptureLTempEnabled
        {
            get { return this.captureLTempEnabled; }
            set { this.captureLTempEnabled = value; }
        }

        public bool CaptureLFollowEnabled
        {
            get { return this.captureLFollowEnabled; }
            set { this.captureLFollowEnabled = value; }
        }

        public bool CapturePerformanceEnabled
        {
            get { return this.capturePerformanceEnabled; }
            set { this.capturePerformanceEnabled = value; }
        }

        public bool CaptureCoefficientEnabled
        {
            get { return this.captureCoeffincientEnabled; }
            set { this.captureCoeffincientEnabled = value; }
        }

        public bool CaptureCurrentDrainEnabled
        {
            get { return this.captureCurrentDrainEnabled; }
            set { this.captureCurrentDrainEnabled = value; }
        }

        public int getZoomFaktor()
        {
            return this.zoomFaktor;
        }

        /// <summary>
        /// Changes the horizontal zoom by value pixels per sample, if the result stays usable. The
        /// first non-empty series in the order SPos, IPos, SCurr, IVolt, IAnalog, ILn input 1,
        /// IBus, LTemp, LFollow, Performance, Coefficient, CurrentDrain serves as reference.
        /// Returns false and keeps the zoom when no series has points or the check fails. On
        /// success only zoomFaktor and zoomingXAchse change; the point lists keep their old X until
        /// the next Plot.
        /// </summary>
        public bool setZoomFaktor(int value)
        {
            bool setValue = false;
            double maxXValue = 0;
            double minXValue = 0;

            if (this.pointListeSPos.Count > 0)
            {
                minXValue = this.pointListeSPos[0].X;
                maxXValue = this.pointListeSPos[this.pointListeSPos.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeIPos.Count > 0)
            {
                minXValue = this.pointListeIPos[0].X;
                maxXValue = this.pointListeIPos[this.pointListeIPos.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeSCurr.Count > 0)
            {
                minXValue = this.pointListeSCurr[0].X;
                maxXValue = this.pointListeSCurr[this.pointListeSCurr.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeIVolt.Count > 0)
            {
                minXValue = this.pointListeIVolt[0].X;
                maxXValue = this.pointListeIVolt[this.pointListeIVolt.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeIAnalog.Count > 0)
            {
                minXValue = this.pointListeIAnalog[0].X;
                maxXValue = this.pointListeIAnalog[this.pointListeIAnalog.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeILnEingang1.Count > 0)
            {
                minXValue = this.pointListeILnEingang1[0].X;
                maxXValue = this.pointListeILnEingang1[this.pointListeILnEingang1.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeIBus.Count > 0)
            {
                minXValue = this.pointListeIBus[0].X;
                maxXValue = this.pointListeIBus[this.pointListeIBus.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeLTemp.Count > 0)
            {
                minXValue = this.pointListeLTemp[0].X;
                maxXValue = this.pointListeLTemp[this.pointListeLTemp.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeLFollow.Count > 0)
            {
                minXValue = this.pointListeLFollow[0].X;
                maxXValue = this.pointListeLFollow[this.pointListeLFollow.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListePerformance.Count > 0)
            {
                minXValue = this.pointListePerformance[0].X;
                maxXValue = this.pointListePerformance[this.pointListePerformance.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeCoefficient.Count > 0)
            {
                minXValue = this.pointListeCoefficient[0].X;
                maxXValue = this.pointListeCoefficient[this.pointListeCoefficient.Count - 1].X;
                setValue = true;
            }
            else if (this.pointListeCurrentDrain.Count > 0)
            {
                minXValue = this.pointListeCurrentDrain[0].X;
                maxXValue = this.pointListeCurrentDrain[this.pointListeCurrentDrain.Count - 1].X;
                setValue = true;
            }

            if (setValue)
            {
                // Divides a pixel X by the current step to get sample units, then multiplies by
                // the new step. With step 20, a last X of 400 and value -2 give 400 / 20 * 18 =
                // 360.
                maxXValue = maxXValue / (this.gridSizeHalf + this.zoomFaktor) * (this.gridSizeHalf + this.zoomFaktor + value);
                minXValue = minXValue / (this.gridSizeHalf + this.zoomFaktor) * (this.gridSizeHalf + this.zoomFaktor + value);
                // Zooming out is refused once the last point would end within 80 % of the width.
                // Zooming in is refused once the first point would start at or beyond half the
                // width. At width 420, 360 > 336 accepts -2, but a further -2 gives 360 / 18 * 16
                // = 320 <= 336 and is refused.
                if ((value < 0 && maxXValue <= this.ClientSize.Width * 0.8) ||
                    (value > 0 && minXValue >= this.ClientSize.Width / 2))
                {
                    setValue = false;
                }
                else
                {
                    this.zoomingXAchse = true;
                    this.zoomFaktor += value;
                }
            }

            return setValue;
        }

        public int ZoomFaktorSPos
        {
            get { return this.zoomFaktorSPos; }
        }

        /// <summary>
        /// Vertical zoom for SPos, accepted while the new sum stays above -(Size.Height / 2 - 20):
        /// -155 at the default 350-pixel height. Marks the series for Plot(false). It also raises
        /// zoomingYAchse, so the repaint clears first and doPlotPoints recomputes the vertical bar
        /// instead of the horizontal one.
        /// </summary>
        public bool setZoomFaktorSPos(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorSPos + zoomFaktor > -(this.computeOffset() - 20))
            {
                this.zoomingYAchse = true;
                this.zoomFaktorSPos += zoomFaktor;
                setValue = true;
                this.computeZoomingSPos = true;
            }

            return setValue;
        }

        public int ZoomFaktorIPos
        {
            get { return this.zoomFaktorIPos; }
        }

        /// <summary>
        /// Same lower bound as SPos: -155 at the default height.
        /// </summary>
        public bool setZoomFaktorIPos(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorIPos + zoomFaktor > -(this.computeOffset() - 20))
            {
                this.zoomingYAchse = true;
                this.zoomFaktorIPos += zoomFaktor;
                this.computeZoomingIPos = true;
                setValue = true;
            }

            return setValue;
        }

        public int ZoomFaktorSCurr
        {
            get { return this.zoomFaktorSCurr; }
        }

        /// <summary>
        /// The lower bound uses a margin of 5 instead of 20, so at the default height the sum must
        /// stay above -170.
        /// </summary>
        public bool setZoomFaktorSCurr(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorSCurr + zoomFaktor > -(this.computeOffset() - 5))
            {
                this.zoomingYAchse = true;
                this.zoomFaktorSCurr += zoomFaktor;
                this.computeZoomingSCurr = true;
                setValue = true;
            }

            return setValue;
        }

        public int ZoomFaktorIVolt
        {
            get { return this.zoomFaktorIVolt; }
        }

        /// <summary>
        /// Bounds from above, unlike the SPos, IPos and SCurr setters. The sum must stay below
        /// Size.Height / 2 - 20, which is 155 at the default height, and there is no lower bound.
        /// </summary>
        public bool setZoomFaktorIVolt(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorIVolt + zoomFaktor < this.computeOffset() - 20)
            {
                this.zoomingYAchse = true;
                this.zoomFaktorIVolt += zoomFaktor;
                this.computeZoomingIVolt = true;
                setValue = true;
            }

            return setValue;
        }

        public int ZoomFaktorIAnalog
        {
            get { return this.zoomFaktorIAnalog; }
        }

        /// <summary>
        /// Upper bound with a margin of 5: the sum must stay below 170 at the default height.
        /// </summary>
        public bool setZoomFaktorIAnalog(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorIAnalog + zoomFaktor < this.computeOffset() - 5)
            {
                this.zoomingYAchse = true;
                this.zoomFaktorIAnalog += zoomFaktor;
                this.computeZoomingIAnalog = true;
                setValue = true;
            }

            return setValue;
        }

        public int ZoomFaktorLTemp
        {
            get { return this.zoomFaktorLTemp; }
        }

        /// <summary>
        /// Upper bound with a margin of 20, as for IVolt: below 155 at the default height.
        /// </summary>
        public bool setZoomFaktorLTemp(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorLTemp + zoomFaktor < this.computeOffset() - 20)
            {
                this.zoomingYAchse = true;
                this.zoomFaktorLTemp += zoomFaktor;
                this.computeZoomingLTemp = true;
                setValue = true;
            }

            return setValue;
        }

        public int ZoomFaktorLFollow
        {
            get { return this.zoomFaktorLFollow; }
        }

        /// <summary>
        /// Upper bound with a margin of 5, as for IAnalog.
        /// </summary>
        public bool setZoomFaktorLFollow(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorLFollow + zoomFaktor < this.computeOffset() - 5)
            {
                this.zoomingYAchse = true;
                this.zoomFaktorLFollow += zoomFaktor;
                this.computeZoomingLFollow = true;
                setValue = true;
            }

            return setValue;
        }

        public int ZoomFaktorPerformance
        {
            get { return this.zoomFaktorPerformance; }
        }

        /// <summary>
        /// Upper bound with a margin of 5, as for IAnalog.
        /// </summary>
        public bool setZoomFaktorPerformance(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorPerformance + zoomFaktor < this.computeOffset() - 5)
            {
                this.zoomingYAchse = true;
                this.zoomFaktorPerformance += zoomFaktor;
                this.computeZoomingPerformance = true;
                setValue = true;
            }

            return setValue;
        }

        public int ZoomFaktorCoefficient
        {
            get { return this.zoomFaktorCoefficient; }
        }

        /// <summary>
        /// Upper bound with a margin of 5, as for IAnalog.
        /// </summary>
        public bool setZoomFaktorCoefficient(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorCoefficient + zoomFaktor < this.computeOffset() - 5)
            {
                this.zoomingYAchse = true;
                this.zoomFaktorCoefficient += zoomFaktor;
                this.computeZoomingCoefficient = true;
                setValue = true;
            }

            return setValue;
        }

        public int ZoomFaktorCurrentDrain
        {
            get { return this.zoomFaktorCurrentDrain; }
        }

        /// <summary>
        /// Upper bound with a margin of 5, as for IAnalog.
        /// </summary>
        public bool setZoomFaktorCurrentDrain(int zoomFaktor)
        {
            bool setValue = false;

            if (this.zoomFaktorCurrentDrain + zoomFaktor < this.computeOffset() - 5)
            {
                this.zoomingYAchse = true;
                this.zoomFaktorCurrentDrain += zoomFaktor;
                this.computeZoomingCurrentDrain = true;
                setValue = true;
            }

            return setValue;
        }

        public double EinheitCaptureTimeFaktor
        {
            get { return this.einheitCaptureTimeFaktor; }
            set { this.einheitCaptureTimeFaktor = value; }
        }

        public double EinheitSPos
        {
            get { return this.einheitSPos; }
            set { this.einheitSPos = value; }
        }

        public double EinheitIPos
        {
            get { return this.einheitIPos; }
            set { this.einheitIPos = value; }
        }

        public double EinheitSCurr
        {
            get { return this.einheitSCurr; }
            set { this.einheitSCurr = value; }
        }

        public double EinheitIVolt
        {
            get { return this.einheitIVolt; }
            set { this.einheitIVolt = value; }
        }

        public double EinheitIAnalog
        {
            get { return this.einheitIAnalog; }
            set { this.einheitIAnalog = value; }
        }

        public double EinheitIBus
        {
            get { return this.einheitIBus; }
            set { this.einheitIBus = value; }
        }

        public double EinheitLTemp
        {
            get { return this.einheitLTemp; }
            set { this.einheitLTemp = value; }
        }

        public double EinheitLFollow
        {
            get { return this.einheitLFollow; }
            set { this.einheitLFollow = value; }
        }

        public double EinheitPerformance
        {
            get { return this.einheitPerformance; }
            set { this.einheitPerformance = value; }
        }

        public double EinheitCoefficient
        {
            get { return this.einheitCoefficient; }
            set { this.einheitCoefficient = value; }
        }

        public double EinheitCurrentDrain
        {
            get { return this.einheitCurrentDrain; }
            set { this.einheitCurrentDrain = value; }
        }

        public double ValueSPos
        {
            get { return this.valueSPos; }
            set { this.valueSPos = value; }
        }

        public double ValueIPos
        {
            get { return this.valueIPos; }
            set { this.valueIPos = value; }
        }

        public double ValueSCurr
        {
            get { return this.valueSCurr; }
            set { this.valueSCurr = value; }
        }

        public double ValueIVolt
        {
            get { return this.valueIVolt; }
            set { this.valueIVolt = value; }
        }

        public double ValueIAnalog
        {
            get { return this.valueIAnalog; }
            set { this.valueIAnalog = value; }
        }

        public double ValueIBus
        {
            get { return this.valueIBus; }
            set { this.valueIBus = value; }
        }

        public double ValueLTemp
        {
            get { return this.valueLTemp; }
            set { this.valueLTemp = value; }
        }

        public double ValueLFollow
        {
            get { return this.valueLFollow; }
            set { this.valueLFollow = value; }
        }

        public double ValuePerformance
        {
            get { return this.valuePerformance; }
            set { this.valuePerformance = value; }
        }

        public double ValueCoefficient
        {
            get { return this.valueCoefficient; }
            set { this.valueCoefficient = value; }
        }

        public double ValueCurrentDrain
        {
            get { return this.valueCurrentDrain; }
            set { this.valueCurrentDrain = value; }
        }
        
        public Color ColorPenSPos
        {
            get { return this.colorPenSPos; }
            set { this.colorPenSPos = value; }
        }

        public Color ColorPenIPos
        {
            get { return this.colorPenIPos; }
            set { this.colorPenIPos = value; }
        }

        public Color ColorPenSCurr
        {
            get { return this.colorPenSCurr; }
            set { this.colorPenSCurr = value; }
        }

        public Color ColorPenIVolt
        {
            get { return this.colorPenIVolt; }
            set { this.colorPenIVolt = value; }
        }

        public Color ColorPenIAnalog
        {
            get { return this.colorPenIAnalog; }
            set { this.colorPenIAnalog = value; }
        }

        public Color ColorPenILn
        {
            get { return this.colorPenILn; }
            set { this.colorPenILn = value; }
        }

        public Color ColorPenIBus
        {
            get { return this.colorPenIBus; }
            set { this.colorPenIBus = value; }
        }

        public Color ColorPenLTemp
        {
            get { return this.colorPenLTemp; }
            set { this.colorPenLTemp = value; }
        }

        public Color ColorPenLFollow
        {
            get { return this.colorPenLFollow; }
            set { this.colorPenLFollow = value; }
        }

        public Color ColorPenPerformance
        {
            get { return this.colorPenPerformance; }
            set { this.colorPenPerformance = value; }
        }

        public Color ColorPenCoefficient
        {
            get { return this.colorPenCoefficient; }
            set { this.colorPenCoefficient = value; }
        }

        public Color ColorPenCurrentDrain
        {
            get { return this.colorPenCurrentDrain; }
            set { this.colorPenCurrentDrain = value; }
        }

        /// <summary>
        /// Full replot: every enabled slot is rebuilt, whatever zoom flags are pending.
        /// </summary>
        public void Plot()
        {
            this.Plot(true);
        }
        /// <summary>
        /// Rebuilds point lists for enabled slots, then paints. With plotAll false, only series
        /// with a pending vertical zoom are rebuilt; ILn and IBus have no zoom flag and are rebuilt
        /// on every call. Any plot method may raise clear, so the clear test comes after all of
        /// them. The zoom flags also stay set until then, keeping every doPlotPoints call on the
        /// vertical-scroll path during a vertical zoom.
        /// </summary>
        public void Plot(bool plotAll)
        {
            if (this.graphicDescriptionListe != null)
            {
                // Slots are read by index without a count check, so the list needs at least twelve
                // entries.
                if (this.graphicDescriptionListe[0] != null)
                {
                    if (this.captureIPosEnabled)
                    {
                        if (plotAll || this.computeZoomingIPos)
                        {
                            this.plotIPos((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[0]);
                            this.computeZoomingIPos = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[1] != null)
                {
                    if (this.captureSPosEnabled)
                    {
                        if (plotAll || this.computeZoomingSPos)
                        {
                            this.plotSPos((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[1]);
                            this.computeZoomingSPos = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[2] != null)
                {
                    if (this.captureSCurrEnabled)
                    {
                        if (plotAll || this.computeZoomingSCurr)
                        {
                            this.plotSCurr((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[2]);
                            this.computeZoomingSCurr = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[3] != null)
                {
                    if (this.captureIVoltEnabled)
                    {
                        if (plotAll || this.computeZoomingIVolt)
                        {
                            this.plotIVolt((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[3]);
                            this.computeZoomingIVolt = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[4] != null)
                {
                    if (this.captureIAnalogEnabled)
                    {
                        if (plotAll || this.computeZoomingIAnalog)
                        {
                            this.plotIAnalog((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[4]);
                            this.computeZoomingIAnalog = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[5] != null && this.captureILnEnabled)
                {
                    this.plotILn((IList<LanraRa.Interface.IGraphicDescription>)this.graphicDescriptionListe[5]);
                }
                if (this.graphicDescriptionListe[6] != null && this.captureIBusEnabled)
                {
                    this.plotIBus((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[6]);
                }
                if (this.graphicDescriptionListe[7] != null)
                {
                    if (this.captureLTempEnabled)
                    {
                        if (plotAll || this.computeZoomingLTemp)
                        {
                            this.plotLTerm((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[7]);
                            this.computeZoomingLTemp = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[8] != null)
                {
                    if (this.captureLFollowEnabled)
                    {
                        if (plotAll || this.computeZoomingLFollow)
                        {
                            this.plotLFollow((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[8]);
                            this.computeZoomingLFollow = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[9] != null)
                {
                    if (this.capturePerformanceEnabled)
                    {
                        if (plotAll || this.computeZoomingPerformance)
                        {
                            this.plotPerformance((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[9]);
                            this.computeZoomingPerformance = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[10] != null)
                {
                    if (this.captureCoeffincientEnabled)
                    {
                        if (plotAll || this.computeZoomingCoefficient)
                        {
                            this.plotCoefficient((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[10]);
                            this.computeZoomingCoefficient = false;
                        }
                    }
                }
                if (this.graphicDescriptionListe[11] != null)
                {
                    if (this.captureCurrentDrainEnabled)
                    {
                        if (plotAll || this.computeZoomingCurrentDrain)
                        {
                            this.plotCurrentDrain((LanraRa.Interface.IGraphicDescription)this.graphicDescriptionListe[11]);
                            this.computeZoomingCurrentDrain = false;
                        }
                    }
                }
            }
            // Draws straight onto the window instead of invalidating. Without a clear, the new
            // curves are painted over whatever is already on screen.
            PaintEventArgs e = new PaintEventArgs(Graphics.FromHwnd(this.Handle), this.ClientRectangle);

            if (this.zoomingXAchse || this.zoomingYAchse || this.clear)
            {
                this.zoomingYAchse = false;
                this.zoomingXAchse = false;
                this.clear = false;
                e.Graphics.Clear(Color.White);
            }

            this.graphicsControlScopeFunction_paint(this, e);
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Acts only when there is more than one X value. The first X-axis info's YValue is passed
        /// to computeFactor as the maximum magnitude, together with the series zoom. The method
        /// records units per cell and the latest sample, then converts the samples to pixels around
        /// the vertical middle of the control.
        /// </summary>
        private void plotIPos(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenIPos.IsEmpty)
                {
                    this.penIPos.Color = this.ColorPenIPos;
                }
                
                // Example at height 350 and zoom 0: a maximum of 310 gives factor 2, so each
                // 40-pixel cell stands for 80 units.
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorIPos);
                // A new scale makes the pixels already on screen wrong, so the paint at the end of
                // Plot clears the surface first.
                if (factor != this.oldFactorIPos)
                {
                    this.clear=true;
                    this.oldFactorIPos = factor;
                }
                this.EinheitIPos = factor * this.gridSize;
                // The latest sample is taken only when there are at least two Y values, the same
                // guard doPlotPoints uses before building points.
                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueIPos = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                // X units per grid cell: 40 / 20 = 2 at zoom 0, 40 / 25 = 1.6 at zoom 5. Every
                // plot method writes this same value.
                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                this.doPlotPoints(graphicDescription, this.pointListeIPos, this.pointListeZeroIPos, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Same steps as plotIPos, using the SPos pen, zoom, lists and unit field.
        /// </summary>
        private void plotSPos(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenSPos.IsEmpty)
                {
                    this.penSPos.Color = this.ColorPenSPos;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorSPos);
                if (factor != this.oldFactorSPos)
                {
                    this.clear=true;
                    this.oldFactorSPos = factor;
                }
                this.EinheitSPos = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueSPos = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeSPos, this.pointListeZeroSPos, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Same steps as plotIPos for SCurr.
        /// </summary>
        private void plotSCurr(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenSCurr.IsEmpty)
                {
                    this.penSCurr.Color = this.ColorPenSCurr;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorSCurr);
                if (factor != this.oldFactorSCurr)
                {
                    this.clear=true;
                    this.oldFactorSCurr = factor;
                }
                this.EinheitSCurr = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueSCurr = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeSCurr, this.pointListeZeroSCurr, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Same steps as plotIPos for IVolt.
        /// </summary>
        private void plotIVolt(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenIVolt.IsEmpty)
                {
                    this.penIVolt.Color = this.ColorPenIVolt;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorIVolt);
                if (factor != this.oldFactorIVolt)
                {
                    this.clear=true;
                    this.oldFactorIVolt = factor;
                }
                this.EinheitIVolt = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueIVolt = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeIVolt, this.pointListeZeroIVolt, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Same steps as plotIPos for IAnalog.
        /// </summary>
        private void plotIAnalog(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenIAnalog.IsEmpty)
                {
                    this.penIAnalog.Color = this.ColorPenIAnalog;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorIAnalog);
                if (factor != this.oldFactorIAnalog)
                {
                    this.clear=true;
                    this.oldFactorIAnalog = factor;
                }
                this.EinheitIAnalog = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueIAnalog = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeIAnalog, this.pointListeZeroIAnalog, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Only the first input is checked for more than one X value, but all eight entries are
        /// then read, so the list must hold eight descriptions. The inputs are not scaled by a
        /// factor. Each gets a fixed band whose zero line sits 80, 120, and so on up to 360 pixels
        /// above the bottom edge.
        /// </summary>
        private void plotILn(IList<LanraRa.Interface.IGraphicDescription> graphicDescriptionListe)
        {
            if (graphicDescriptionListe.Count>0 && graphicDescriptionListe[0].XValues.Count > 1)
            {
                if (!this.ColorPenILn.IsEmpty)
                {
                    this.penILn.Color = this.ColorPenILn;
                }

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                // Two grid cells up from the bottom. Input n has its zero line at 80 + (n - 1) *
                // 40.
                double offset = this.gridSize * 2;
                this.doPlotILn(graphicDescriptionListe[0], this.pointListeILnEingang1, this.pointListeZeroILnEingang1, offset + 0 * this.gridSize);
                this.doPlotILn(graphicDescriptionListe[1], this.pointListeILnEingang2, this.pointListeZeroILnEingang2, offset + 1 * this.gridSize);
                this.doPlotILn(graphicDescriptionListe[2], this.pointListeILnEingang3, this.pointListeZeroILnEingang3, offset + 2 * this.gridSize);
                this.doPlotILn(graphicDescriptionListe[3], this.pointListeILnEingang4, this.pointListeZeroILnEingang4, offset + 3 * this.gridSize);
                this.doPlotILn(graphicDescriptionListe[4], this.pointListeILnEingang5, this.pointListeZeroILnEingang5, offset + 4 * this.gridSize);
                this.doPlotILn(graphicDescriptionListe[5], this.pointListeILnEingang6, this.pointListeZeroILnEingang6, offset + 5 * this.gridSize);
                this.doPlotILn(graphicDescriptionListe[6], this.pointListeILnEingang7, this.pointListeZeroILnEingang7, offset + 6 * this.gridSize);
                this.doPlotILn(graphicDescriptionListe[7], this.pointListeILnEingang8, this.pointListeZeroILnEingang8, offset + 7 * this.gridSize);
            }
        }

        /// <summary>
        /// Same steps as plotIPos, but the zoom passed to computeFactor is always 0.
        /// </summary>
        private void plotIBus(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenIBus.IsEmpty)
                {
                    this.penIBus.Color = this.ColorPenIBus;
                }
                // With zoom 0, IBus always uses the plain half-height scale: a maximum of 310 at
                // height 350 gives factor 2.
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,0);
                if (factor != this.oldFactorIBus)
                {
                    this.clear=true;
                    this.oldFactorIBus = factor;
                }
                this.EinheitIBus = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueIBus = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeIBus, this.pointListeZeroIBus, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Plots the LTemp slot with the same steps as plotIPos.
        /// </summary>
        private void plotLTerm(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenLTemp.IsEmpty)
                {
                    this.penLTemp.Color = this.ColorPenLTemp;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorLTemp);
                if (factor != this.oldFactorLTemp)
                {
                    this.clear=true;
                    this.oldFactorLTemp = factor;
                }
                this.EinheitLTemp = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueLTemp = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeLTemp, this.pointListeZeroLTemp, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Same steps as plotIPos for LFollow.
        /// </summary>
        private void plotLFollow(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenLFollow.IsEmpty)
                {
                    this.penLFollow.Color = this.ColorPenLFollow;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorLFollow);
                if (factor != this.oldFactorLFollow)
                {
                    this.clear=true;
                    this.oldFactorLFollow = factor;
                }
                this.EinheitLFollow = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueLFollow = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeLFollow, this.pointListeZeroLFollow, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Same steps as plotIPos for Performance.
        /// </summary>
        private void plotPerformance(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenPerformance.IsEmpty)
                {
                    this.penPerformance.Color = this.ColorPenPerformance;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorPerformance);
                if (factor != this.oldFactorPerformance)
                {
                    this.clear=true;
                    this.oldFactorPerformance = factor;
                }
                this.EinheitPerformance = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValuePerformance = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListePerformance, this.pointListeZeroPerformance, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Same steps as plotIPos for Coefficient.
        /// </summary>
        private void plotCoefficient(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenCoefficient.IsEmpty)
                {
                    this.penCoefficient.Color = this.ColorPenCoefficient;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorCoefficient);
                if (factor != this.oldFactorCoefficient)
                {
                    this.clear=true;
                    this.oldFactorCoefficient = factor;
                }
                this.EinheitCoefficient = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueCoefficient = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeCoefficient, this.pointListeZeroCoefficient, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Same steps as plotIPos for CurrentDrain.
        /// </summary>
        private void plotCurrentDrain(LanraRa.Interface.IGraphicDescription graphicDescription)
        {
            if (graphicDescription.XValues.Count > 1)
            {
                if (!this.ColorPenCurrentDrain.IsEmpty)
                {
                    this.penCurrentDrain.Color = this.ColorPenCurrentDrain;
                }
                double factor = this.computeFactor(graphicDescription.XAxisInfos[0].YValue,this.ZoomFaktorCurrentDrain);
                if (factor != this.oldFactorCurrentDrain)
                {
                    this.clear=true;
                    this.oldFactorCurrentDrain = factor;
                }
                this.EinheitCurrentDrain = factor * this.gridSize;

                this.EinheitCaptureTimeFaktor = (double)this.gridSize / (double)(this.gridSizeHalf + this.zoomFaktor);

                if (graphicDescription.YValues.Count > 1)
                {
                    this.ValueCurrentDrain = graphicDescription.YValues[graphicDescription.YValues.Count - 1];
                }

                this.doPlotPoints(graphicDescription, this.pointListeCurrentDrain, this.pointListeZeroCurrentDrain, factor, this.computeOffset());
            }
        }

        /// <summary>
        /// Draws horizontal lines every 40 pixels from the bottom and vertical lines every 40
        /// pixels from the left, in the flipped space. The grid ignores xStartIndex and yOffset, so
        /// it stays fixed while curves scroll. At 420 x 350, hoehe = 9 gives lines at 40 to 320 and
        /// breite = 11 gives lines at 40 to 400.
        /// </summary>
        private void plotGrid(Graphics graphics)
        {
            if (this.penGrid != null)
            {
                int i, x;
                int hoehe = this.Size.Height / this.gridSize + 1;
                int breite = this.Size.Width / this.gridSize + 1;
                for (i = 1; i < hoehe; i++)
                {
                    graphics.DrawLine(this.penGrid, 0, i * this.gridSize, this.DisplayRectangle.Width, i * this.gridSize);
                }
                for (x = 1; x < breite; x++)
                {
                    graphics.DrawLine(this.penGrid, x * this.gridSize, 0, x * this.gridSize, this.Size.Height);
                }
            }
        }

        /// <summary>
        /// Sets up a Y-flipped transform, then draws the grid and each non-empty series followed by
        /// its zero line. The order is fixed, so later series paint over earlier ones. Nothing is
        /// recomputed from samples here; only xStartIndex may change inside the line routines.
        /// </summary>
        private void graphicsControlScopeFunction_paint(object sender, PaintEventArgs e)
        {
            e.Graphics.ResetTransform();
            // The matrix mirrors Y, and the appended translation moves the origin to the
            // bottom-left. At height 350, a point with Y = 175 lands on screen row 175 and Y = 40
            // on row 310.
            System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
            e.Graphics.Transform = m;
            e.Graphics.TranslateTransform(0.0F, this.Size.Height, System.Drawing.Drawing2D.MatrixOrder.Append);

            this.plotGrid(e.Graphics);

            if (pointListeSPos.Count > 0)
            {
                this.drawLine(e.Graphics, this.penSPos, this.pointListeSPos);
                this.drawNullLine(e.Graphics, this.penZeroSPos, this.pointListeZeroSPos);
            }
            if (pointListeIPos.Count > 0)
            {
                this.drawLine(e.Graphics, this.penIPos, this.pointListeIPos);
                this.drawNullLine(e.Graphics, this.penZeroIPos, this.pointListeZeroIPos);
            }
            if (pointListeSCurr.Count > 0)
            {
                this.drawLine(e.Graphics, this.penSCurr, this.pointListeSCurr);
                this.drawNullLine(e.Graphics, this.penZeroSCurr, this.pointListeZeroSCurr);
            }
            if (pointListeIVolt.Count > 0)
            {
                this.drawLine(e.Graphics, this.penIVolt, this.pointListeIVolt);
                this.drawNullLine(e.Graphics, this.penZeroIVolt, this.pointListeZeroIVolt);
            }
            if (pointListeIAnalog.Count > 0)
            {
                this.drawLine(e.Graphics, this.penIAnalog, this.pointListeIAnalog);
                this.drawNullLine(e.Graphics, this.penZeroIAnalog, this.pointListeZeroIAnalog);
            }
            if (pointListeILnEingang1.Count > 0)
            {
                this.drawLine(e.Graphics, this.penILn, this.pointListeILnEingang1);
                // ILn zero lines also write the input label, numbered 1 to 8.
                this.drawNullLineILn(e.Graphics, this.penZeroILn, this.pointListeZeroILnEingang1, 1);
            }
            if (pointListeILnEingang2.Count > 0)
            {
                this.drawLine(e.Graphics, this.penILn, this.pointListeILnEingang2);
                this.drawNullLineILn(e.Graphics, this.penZeroILn, this.pointListeZeroILnEingang2, 2);
            }
            if (pointListeILnEingang3.Count > 0)
            {
                this.drawLine(e.Graphics, this.penILn, this.pointListeILnEingang3);
                this.drawNullLineILn(e.Graphics, this.penZeroILn, this.pointListeZeroILnEingang3, 3);
            }
            if (pointListeILnEingang4.Count > 0)
            {
                this.drawLine(e.Graphics, this.penILn, this.pointListeILnEingang4);
                this.drawNullLineILn(e.Graphics, this.penZeroILn, this.pointListeZeroILnEingang4, 4);
            }
            if (pointListeILnEingang5.Count > 0)
            {
                this.drawLine(e.Graphics, this.penILn, this.pointListeILnEingang5);
                this.drawNullLineILn(e.Graphics, this.penZeroILn, this.pointListeZeroILnEingang5, 5);
            }
            if (pointListeILnEingang6.Count > 0)
            {
                this.drawLine(e.Graphics, this.penILn, this.pointListeILnEingang6);
                this.drawNullLineILn(e.Graphics, this.penZeroILn, this.pointListeZeroILnEingang6, 6);
            }
            if (pointListeILnEingang7.Count > 0)
            {
                this.drawLine(e.Graphics, this.penILn, this.pointListeILnEingang7);
                this.drawNullLineILn(e.Graphics, this.penZeroILn, this.pointListeZeroILnEingang7, 7);
            }
            if (pointListeILnEingang8.Count > 0)
            {
                this.drawLine(e.Graphics, this.penILn, this.pointListeILnEingang8);
                this.drawNullLineILn(e.Graphics, this.penZeroILn, this.pointListeZeroILnEingang8, 8);
            }
            if (pointListeIBus.Count > 0)
            {
                this.drawLine(e.Graphics, this.penIBus, this.pointListeIBus);
                this.drawNullLine(e.Graphics, this.penZeroPerformance, this.pointListeZeroIBus);
            }
            if (pointListeLTemp.Count > 0)
            {
                this.drawLine(e.Graphics, this.penLTemp, this.pointListeLTemp);
                this.drawNullLine(e.Graphics, this.penZeroLTemp, this.pointListeZeroLTemp);
            }
            if (pointListeLFollow.Count > 0)
            {
                this.drawLine(e.Graphics, this.penLFollow, this.pointListeLFollow);
                this.drawNullLine(e.Graphics, this.penZeroLFollow, this.pointListeZeroLFollow);
            }
            if (pointListePerformance.Count > 0)
            {
                this.drawLine(e.Graphics, this.penPerformance, this.pointListePerformance);
                this.drawNullLine(e.Graphics, this.penZeroPerformance, this.pointListeZeroPerformance);
            }
            if (pointListeCoefficient.Count > 0)
            {
                this.drawLine(e.Graphics, this.penCoefficient, this.pointListeCoefficient);
                this.drawNullLine(e.Graphics, this.penZeroCoefficient, this.pointListeZeroCoefficient);
            }
            if (pointListeCurrentDrain.Count > 0)
            {
                this.drawLine(e.Graphics, this.penCurrentDrain, this.pointListeCurrentDrain);
                this.drawNullLine(e.Graphics, this.penZeroCurrentDrain, this.pointListeZeroCurrentDrain);
            }
        }

        /// <summary>
        /// Moves the view to the end when the samples do not fit. With 30 points, step 20 and width
        /// 420, 600 &gt;= 420, so xStartIndex = 29 - 21 = 8. When the points fit, xStartIndex keeps
        /// its previous value.
        /// </summary>
        private void computeXStartindex(IList<PointF> pointListe)
        {
            if (pointListe.Count * (this.gridSizeHalf + this.zoomFaktor) >= this.ClientRectangle.Width)
            {
                this.xStartIndex = (pointListe.Count - 1) - this.ClientRectangle.Width / (this.gridSizeHalf + this.zoomFaktor);
            }
        }

        /// <summary>
        /// Returns data units per pixel so that maxValue just reaches the half-height
        /// (ClientSize.Height - 40) / 2, in integer division: 155 at height 350. When maxValue
        /// exceeds the half-height, the zoom is added to the divisor; otherwise it is subtracted. A
        /// positive zoom therefore enlarges large-range curves and flattens small ones. maxValue
        /// 310 with zoom 10 gives 310 / 165 ≈ 1.88; maxValue 100 with zoom 10 gives 100 / 145 ≈
        /// 0.69.
        /// </summary>
        private double computeFactor(double maxValue, int zoomFactor)
        {
            double factor = Math.Abs(maxValue) / ((this.ClientSize.Height - this.gridSize) / 2);
            if (factor > 1 || factor < 0)
            {
                factor = Math.Abs(maxValue) / ((this.ClientSize.Height - this.gridSize) / 2 + zoomFactor);
            }
            else
            {
                factor = Math.Abs(maxValue) / ((this.ClientSize.Height - this.gridSize) / 2 - zoomFactor);
            }
            
            // A zero maximum would give factor 0 and make YValue / factor infinite in
            // doPlotPoints. Using 1 maps data units one to one onto pixels instead.
            if (factor == 0)
            {
                factor = 1;
            }
            return factor;
        }

        /// <summary>
        /// Vertical middle of the control in pixels, by integer division: 175 at height 350. It is
        /// the zero line of every scaled series and the base of the zoom bounds.
        /// </summary>
        private double computeOffset()
        {
            return this.Size.Height / 2;
        }

        private double computeGreatestValue(IList<double> liste)
        {
            double value = 0;
            for (int i = 0; i < liste.Count; i++)
            {
                if (Math.Abs(liste[i]) > value)
                {
                    value = Math.Abs(liste[i]);
                }
            }
            return value;
        }

        /// <summary>
        /// Takes the last point's X as the maximum, relying on the order in which points were
        /// stored. It fails on an empty list; both callers check that Count &gt; 1 first.
        /// </summary>
        private double computeMaxXValue(IList<PointF> liste)
        {
            double value = 0;
            value = liste[liste.Count - 1].X;

            return value;
        }

        /// <summary>
        /// Largest absolute Y over all points, or 0 for an empty list.
        /// </summary>
        private double computeMaxYValue(IList<PointF> liste)
        {
            double value = 0;
            for (int i = 0; i < liste.Count; i++)
            {
                PointF point = liste[i];
                if (Math.Abs(point.Y) > value)
                {
                    value = Math.Abs(liste[i].Y);
                }
            }
            return value;
        }

        private double computeZoomFaktor(IList<PointF> liste)
        {
            double value = 0;
            for (int i = 0; i < liste.Count; i++)
            {
                PointF point = liste[i];
                if (Math.Abs(point.Y) > value)
                {
                    value = Math.Abs(liste[i].Y);
                }
            }
            return value;
        }

        /// <summary>
        /// Rebuilds a series' pixel points only when X and Y both hold more than one value. The
        /// loop runs over XValues, so YValues needs at least as many entries. The scroll state is
        /// updated afterwards either way: horizontal normally, vertical during a vertical zoom.
        /// With too few samples, the lists keep their previous points and the scroll state is
        /// computed from those.
        /// </summary>
        private void doPlotPoints(LanraRa.Interface.IGraphicDescription graphicDescription, List<PointF> pointListe, List<PointF> pointZeroListe, double factor, double offset)
        {
            if (graphicDescription != null && graphicDescription.XValues.Count > 1 && graphicDescription.YValues.Count > 1)
            {
                // Lists are cleared and refilled in place, so the same list objects stay
                // referenced by the paint handler.
                pointListe.Clear();
                pointZeroListe.Clear();
                for (int i = 0; i < graphicDescription.XValues.Count; i++)
                {
                    // With factor 2 and offset 175, a sample of 100 lands at 100 / 2 + 175 = 225,
                    // 50 pixels above the zero line; negative samples fall below it.
                    float y1 = (float)(graphicDescription.YValues[i] / factor + offset);
                    // X is the sample's X times the current step, so X = 3 at zoom 0 becomes pixel
                    // 60.
                    pointListe.Add(new PointF((float)(graphicDescription.XValues[i] * (this.gridSizeHalf + this.zoomFaktor)), y1));
                    pointZeroListe.Add(new PointF((float)(graphicDescription.XValues[i] * (this.gridSizeHalf + this.zoomFaktor)), (float)offset));
                }
            }
            if (!this.zoomingYAchse)
            {

                this.computeXStartindex(pointListe);
                this.computeXScrollbars(pointListe);
            }
            if (this.zoomingYAchse)
            {
                this.computeYScrollbars(pointListe);
            }
        }

        /// <summary>
        /// Same structure as doPlotPoints, but without a scale factor. Each sample is multiplied by
        /// 0.8 * gridSize = 32 pixels, so a value of 1 stays inside its 40-pixel band.
        /// </summary>
        private void doPlotILn(LanraRa.Interface.IGraphicDescription graphicDescription, List<PointF> pointListe, List<PointF> pointZeroListe, double offset)
        {
            if (graphicDescription != null && graphicDescription.XValues.Count > 1 && graphicDescription.YValues.Count > 1)
            {
                pointListe.Clear();
                pointZeroListe.Clear();

                for (int i = 0; i < graphicDescription.XValues.Count; i++)
                {
                    // For input 1 (offset 80), Y 1 gives 112, and Y 0 stays on the zero line at
                    // 80.
                    float y1 = (float)(graphicDescription.YValues[i] * (0.8 * this.gridSize) + offset);
                    pointListe.Add(new PointF((float)(graphicDescription.XValues[i] * (this.gridSizeHalf + this.zoomFaktor)), y1));
                    pointZeroListe.Add(new PointF((float)(graphicDescription.XValues[i] * (this.gridSizeHalf + this.zoomFaktor)), (float)offset));
                }
            }
            if (!this.zoomingYAchse)
            {
                this.computeXStartindex(pointListe);
                this.computeXScrollbars(pointListe);
            }
            if (this.zoomingYAchse)
            {
                this.computeYScrollbars(pointListe);
            }
        }

        /// <summary>
        /// Acts only once the last point runs past the client width. It sizes the scrollable area
        /// to the last X, shows the horizontal bar with Maximum 100 and Value at that maximum, then
        /// refreshes. xStartIndex, not the bar's Value, decides which samples drawLine shows.
        /// </summary>
        private void computeXScrollbars(List<PointF> pointListe)
        {
            if (pointListe.Count > 1)
            {

                if (pointListe[pointListe.Count - 1].X > this.ClientSize.Width)
                {
                    this.AutoScrollMinSize = new Size((int)this.computeMaxXValue(pointListe), 0);
                    this.HorizontalScroll.LargeChange = this.ClientSize.Width;
                    this.HorizontalScroll.SmallChange = 100;
                    this.HorizontalScroll.Maximum = 100;
                    this.HorizontalScroll.Value = this.HorizontalScroll.Maximum;
                    this.HorizontalScroll.Visible = true;
                    this.HorizontalScroll.Enabled = false;
                    this.HScroll = true;

                    // Refresh repaints at once through OnPaint, using the new scroll area.
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Looks for points outside the visible height: above Size.Height - 5, or below the bottom
        /// margin h. If it finds any, it grows AutoScrollMinSize vertically and shows the vertical
        /// bar with steps of one and three grid cells. The last point is not examined. The bar's
        /// Value is set to xMin at the end; with no point out of range, xMin stays 0 and the bar
        /// returns to 0.
        /// </summary>
        private void computeYScrollbars(List<PointF> pointListe)
        {
            if (pointListe.Count > 1)
            {
                int h = 0;
                int yMax = 0;
                int xMin = 0;

                // While the horizontal bar is visible, 23 pixels at the bottom are reserved, so
                // points hidden under the bar count as out of range.
                if (this.HorizontalScroll.Visible)
                {
                    h = h + 23;
                    yMax = yMax +  23;
                }
                for (int i = 0; i < pointListe.Count - 1; i++)
                {
                    if (pointListe[i].Y > this.Size.Height - 5 || pointListe[i].Y < h)
                    {
                        if (pointListe[i].Y < h)
                        {
                            // Each negative point adds its depth plus one to yMax, and the scroll
                            // height becomes Size.Height + yMax. VerticalScroll.Minimum follows
                            // the lowest point seen.
                            if (pointListe[i].Y < 0)
                            {
                                yMax = yMax + (int)Math.Abs(pointListe[i].Y) + 1;
                            }
                            if (this.VerticalScroll.Minimum > pointListe[i].Y)
                            {
                                this.VerticalScroll.Minimum = (int)(pointListe[i].Y);
                            }
                            this.AutoScrollMinSize = new Size((int)this.computeMaxXValue(pointListe), this.Size.Height + yMax);
                            xMin = this.VerticalScroll.Minimum;
                        }
                        else
                        {
                            // For points above the top, the scroll height and Maximum become the
                            // largest absolute Y of the whole series, and xMin becomes one less
                            // than that.
                            xMin = (int)this.computeMaxYValue(pointListe);
                            this.AutoScrollMinSize = new Size((int)this.computeMaxXValue(pointListe), xMin);
                            this.VerticalScroll.Maximum = xMin;
                            xMin = xMin-1;
                        }

                        this.VerticalScroll.LargeChange = this.gridSize * 3;
                        this.VerticalScroll.SmallChange = this.gridSize;
                        this.VerticalScroll.Visible = true;
                        this.VerticalScroll.Enabled=true;
                        this.VScroll = true;

                    }
                }
                this.VerticalScroll.Value = xMin;
                this.Refresh();
            }
        }

        /// <summary>
        /// Draws the visible window of a series. It starts at xStartIndex and covers as many
        /// samples as fit in the control width at the current step. The window is shifted left so
        /// the first visible sample sits at x 0, and shifted vertically by yOffset. It may rewrite
        /// the shared xStartIndex when that index lies too close to the end, which also affects the
        /// series drawn after it.
        /// </summary>
        private void drawLine(Graphics graphics, Pen pen, IList<PointF> pointListe)
        {
            int offset = 0;
            Size size = this.Size;
            // Samples per screen: 420 / 20 = 21 at the default width and zoom 0.
            int punkteProBild = size.Width / (this.gridSizeHalf + this.zoomFaktor);
            if (pointListe.Count - 1 < punkteProBild)
            {
                punkteProBild = pointListe.Count;
            }

            // With 10 points, punkteProBild becomes 10, 0 >= 0 holds and 10 > 21 fails, so
            // xStartIndex is 0. Segments 0-1 through 8-9 are drawn, covering all ten points.
            if (xStartIndex >= pointListe.Count - punkteProBild)
            {
                if (pointListe.Count > this.ClientRectangle.Width / (this.gridSizeHalf + this.zoomFaktor))
                {
                    this.xStartIndex = (pointListe.Count - 1) - this.ClientRectangle.Width / (this.gridSizeHalf + this.zoomFaktor);
                }
                else
                {
                    this.xStartIndex = 0;
                }
            }

            if (pointListe.Count - 1 < punkteProBild + this.xStartIndex)
            {
                punkteProBild = pointListe.Count - xStartIndex;
            }

            // Subtracting the first visible X moves the window to the left edge; at index 0 no
            // shift is needed.
            if (this.xStartIndex != 0)
            {
                offset = (int)pointListe[xStartIndex].X;
            }

            for (int i = this.xStartIndex; i < this.xStartIndex + punkteProBild - 1; i++)
            {
                graphics.DrawLine(pen, pointListe[i].X - offset, pointListe[i].Y - this.yOffset, pointListe[i + 1].X - offset, pointListe[i + 1].Y - this.yOffset);
            }

        }

        /// <summary>
        /// Same windowing as drawLine, except that a series shorter than one screen uses Count - 1
        /// points. The label is placed at the Y of pointListe[0] minus yOffset, not at the first
        /// visible point.
        /// </summary>
        private void drawNullLine(Graphics graphics, Pen pen, IList<PointF> pointListe)
        {
            //wird für die Nulllinie benutzt. Gibt zusätzlich einen einen 0 am Rand an
            int offset = 0;
            Size size = this.Size;
            int punkteProBild = size.Width / (this.gridSizeHalf + this.zoomFaktor);
            if (pointListe.Count - 1 < punkteProBild)
            {
                punkteProBild = pointListe.Count - 1;
            }

            if (xStartIndex >= pointListe.Count - punkteProBild)
            {
                if (pointListe.Count > this.ClientRectangle.Width / (this.gridSizeHalf + this.zoomFaktor))
                {
                    this.xStartIndex = (pointListe.Count - 1) - this.ClientRectangle.Width / (this.gridSizeHalf + this.zoomFaktor);
                }
                else
                {
                    this.xStartIndex = 0;
                }
            }

            if (pointListe.Count - 1 < punkteProBild + this.xStartIndex)
            {
                punkteProBild = pointListe.Count - xStartIndex;
            }

            if (this.xStartIndex != 0)
            {
                offset = (int)pointListe[xStartIndex].X;
            }

            for (int i = this.xStartIndex; i < this.xStartIndex + punkteProBild - 1; i++)
            {
                graphics.DrawLine(pen, pointListe[i].X - offset, pointListe[i].Y - this.yOffset, pointListe[i + 1].X - offset, pointListe[i + 1].Y - this.yOffset);
            }
            // The font is disposed right after drawing. The brush is a shared system brush and is
            // not disposed.
            using (Font font = new Font("Microsoft Sans Serif", 8))
                graphics.DrawString("0", font, Brushes.Black, 5, pointListe[0].Y - this.yOffset);
        }

        /// <summary>
        /// Draws an ILn zero line with the same windowing as drawNullLine, then writes "Eingang"
        /// followed by the index. The transform is reset for the text and then rebuilt exactly as
        /// the paint handler builds it. If either setup changes, both must change together, or
        /// series painted afterwards land in the wrong place.
        /// </summary>
        private void drawNullLineILn(Graphics graphics, Pen pen, IList<PointF> pointListe, int index)
        {
            int offset = 0;
            Size size = this.Size;
            int punkteProBild = size.Width / (this.gridSizeHalf + this.zoomFaktor);
            if (pointListe.Count - 1 < punkteProBild)
            {
                punkteProBild = pointListe.Count - 1;
            }

            if (xStartIndex >= pointListe.Count - punkteProBild)
            {
                if (pointListe.Count > this.ClientRectangle.Width / (this.gridSizeHalf + this.zoomFaktor))
                {
                    this.xStartIndex = (pointListe.Count - 1) - this.ClientRectangle.Width / (this.gridSizeHalf + this.zoomFaktor);
                }
                else
                {
                    this.xStartIndex = 0;
                }
            }

            if (pointListe.Count - 1 < punkteProBild + this.xStartIndex)
            {
                punkteProBild = pointListe.Count - xStartIndex;
            }

            if (this.xStartIndex != 0)
            {
                offset = (int)pointListe[xStartIndex].X;
            }

            for (int i = this.xStartIndex; i < this.xStartIndex + punkteProBild - 1; i++)
            {
                graphics.DrawLine(pen, pointListe[i].X - offset, pointListe[i].Y - this.yOffset, pointListe[i + 1].X - offset, pointListe[i + 1].Y - this.yOffset);
            }
            string text = "Eingang " + index;

            graphics.ResetTransform();
            using (Font font = new Font("Microsoft Sans Serif", 8))
                graphics.DrawString(text, font, Brushes.Black, 20, this.Size.Height - pointListe[0].Y + this.yOffset);
            graphics.Transform = new System.Drawing.Drawing2D.Matrix(1, 0, 0, -1, 0, 0);
            graphics.TranslateTransform(0.0F, this.Size.Height, System.Drawing.Drawing2D.MatrixOrder.Append);
        }

        private void graphicsControlScopeFunction_paintScroll(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
        }

        private void drawLines(Graphics graphics, Pen pen, IList<PointF> pointListe, int xStartIndex, int yOffset)
        {
            int offset = xStartIndex * (this.gridSizeHalf + this.zoomFaktor);
            for (int i = xStartIndex; i < pointListe.Count - 1; i++)
            {
                graphics.DrawLine(pen, pointListe[i].X - offset, pointListe[i].Y - yOffset, pointListe[i + 1].X - offset, pointListe[i + 1].Y - yOffset);
            }

        }

        /// <summary>
        /// Maps scrollbar moves onto the shared view state and repaints at once on the window
        /// handle. Horizontally, the new pixel position divided by the current step becomes
        /// xStartIndex: position 200 at step 20 gives 20. Vertically, OldValue - NewValue is added
        /// to yOffset. A ThumbPosition event passes both the first and the second test, so it
        /// paints twice.
        /// </summary>
        private void graphicsControlScopeFunction_scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                if (e.Type != ScrollEventType.ThumbTrack)
                {
                    this.xStartIndex = (int)e.NewValue / (this.gridSizeHalf + this.zoomFaktor);
                    PaintEventArgs pe = new PaintEventArgs(Graphics.FromHwnd(this.Handle), this.ClientRectangle);
                    pe.Graphics.Clear(Color.White);
                    this.graphicsControlScopeFunction_paint(this, pe);
                    pe.Graphics.Dispose();
                }
                if (e.Type == ScrollEventType.ThumbPosition)
                {
                    PaintEventArgs pe = new PaintEventArgs(Graphics.FromHwnd(this.Handle), this.ClientRectangle);
                    pe.Graphics.Clear(Color.White);
                    this.graphicsControlScopeFunction_paint(this, pe);
                    pe.Graphics.Dispose();
                }
                if (e.Type == ScrollEventType.ThumbTrack)
                {
                    this.xStartIndex = (int)e.NewValue / (this.gridSizeHalf + this.zoomFaktor);
                    PaintEventArgs pe = new PaintEventArgs(Graphics.FromHwnd(this.Handle), this.ClientRectangle);
                    pe.Graphics.Clear(Color.White);
                    this.graphicsControlScopeFunction_paint(this, pe);
                    pe.Graphics.Dispose();
                }
            }

            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                if (e.Type != ScrollEventType.ThumbTrack)
                {
                    // A negative position is raised to 0 before the difference is taken.
                    if (e.NewValue < 0)
                    {
                        e.NewValue = 0;
                    }
                    // OldValue 40 and NewValue 80 give yOffset -40, so the drawn Y rises by 40
                    // pixels and the curves move up on screen.
                    this.yOffset = this.yOffset + (int)(e.OldValue - e.NewValue);
                    PaintEventArgs pe = new PaintEventArgs(Graphics.FromHwnd(this.Handle), this.ClientRectangle);
                    pe.Graphics.Clear(Color.White);
                    this.graphicsControlScopeFunction_paint(this, pe);
                    pe.Graphics.Dispose();
                }

                if (e.Type == ScrollEventType.ThumbPosition)
                {
                    PaintEventArgs pe = new PaintEventArgs(Graphics.FromHwnd(this.Handle), this.ClientRectangle);
                    pe.Graphics.Clear(Color.White);
                    this.graphicsControlScopeFunction_paint(this, pe);
                    pe.Graphics.Dispose();
                }

                if (e.Type == ScrollEventType.ThumbTrack)
                {
                    this.yOffset = this.yOffset + (int)(e.OldValue - e.NewValue);
                    PaintEventArgs pe = new PaintEventArgs(Graphics.FromHwnd(this.Handle), this.ClientRectangle);
                    pe.Graphics.Clear(Color.White);
                    this.graphicsControlScopeFunction_paint(this, pe);
                    pe.Graphics.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds a settings snapshot: colours as ARGB through the settings object, units per cell,
        /// horizontal and per-series zoom, and the description list. Capture flags, last values,
        /// yOffset and xStartIndex are not included.
        /// </summary>
        public LanraRa.Settings.IScopeFunctionSetting getScopeFunctionSetting()
        {
            LanraRa.Settings.IScopeFunctionSetting scopeFunctionSetting = new LanraRa.Settings.ScopeFunctionSetting();

            scopeFunctionSetting.ColorPenIAnalog = scopeFunctionSetting.getArgbFromColor(this.ColorPenIAnalog);
            scopeFunctionSetting.ColorPenIBus = scopeFunctionSetting.getArgbFromColor(this.ColorPenIBus);
            scopeFunctionSetting.ColorPenILn = scopeFunctionSetting.getArgbFromColor(this.ColorPenILn);
            scopeFunctionSetting.ColorPenIPos = scopeFunctionSetting.getArgbFromColor(this.ColorPenIPos);
            scopeFunctionSetting.ColorPenIVolt = scopeFunctionSetting.getArgbFromColor(this.ColorPenIVolt);
            scopeFunctionSetting.ColorPenLFollow = scopeFunctionSetting.getArgbFromColor(this.ColorPenLFollow);
            scopeFunctionSetting.ColorPenLTemp = scopeFunctionSetting.getArgbFromColor(this.ColorPenLTemp);
            scopeFunctionSetting.ColorPenSCurr = scopeFunctionSetting.getArgbFromColor(this.ColorPenSCurr);
            scopeFunctionSetting.ColorPenSPos = scopeFunctionSetting.getArgbFromColor(this.ColorPenSPos);
            scopeFunctionSetting.ColorPenPerformance = scopeFunctionSetting.getArgbFromColor(this.ColorPenPerformance);
            scopeFunctionSetting.ColorPenCoefficient = scopeFunctionSetting.getArgbFromColor(this.ColorPenCoefficient);
            scopeFunctionSetting.ColorPenCurrentDrain = scopeFunctionSetting.getArgbFromColor(this.ColorPenCurrentDrain);

            scopeFunctionSetting.EinheitIAnalog = this.EinheitIAnalog;
            scopeFunctionSetting.EinheitIBus = this.EinheitIBus;
            scopeFunctionSetting.EinheitIPos = this.EinheitIPos;
            scopeFunctionSetting.EinheitIVolt = this.EinheitIVolt;
            scopeFunctionSetting.EinheitLFollow = this.EinheitLFollow;
            scopeFunctionSetting.EinheitLTemp = this.EinheitLTemp;
            scopeFunctionSetting.EinheitSCurr = this.EinheitSCurr;
            scopeFunctionSetting.EinheitSPos = this.EinheitSPos;
            scopeFunctionSetting.EinheitPerformance = this.EinheitPerformance;
            scopeFunctionSetting.EinheitCoefficient = this.EinheitCoefficient;
            scopeFunctionSetting.EinheitCurrentDrain = this.EinheitCurrentDrain;

            scopeFunctionSetting.ZoomFaktor = this.getZoomFaktor();
            scopeFunctionSetting.ZoomFaktorIAnalog = this.ZoomFaktorIAnalog;
            scopeFunctionSetting.ZoomFaktorIPos = this.ZoomFaktorIPos;
            scopeFunctionSetting.ZoomFaktorIVolt = this.ZoomFaktorIVolt;
            scopeFunctionSetting.ZoomFaktorLFollow = this.ZoomFaktorLFollow;
            scopeFunctionSetting.ZoomFaktorLTemp = this.ZoomFaktorLTemp;
            scopeFunctionSetting.ZoomFaktorSCurr = this.ZoomFaktorSCurr;
            scopeFunctionSetting.ZoomFaktorSPos = this.ZoomFaktorSPos;
            scopeFunctionSetting.ZoomFaktorPerformance = this.ZoomFaktorPerformance;
            scopeFunctionSetting.ZoomFaktorCoefficient = this.ZoomFaktorCoefficient;
            scopeFunctionSetting.ZoomFaktorCurrentDrain = this.ZoomFaktorCurrentDrain;

            scopeFunctionSetting.setGraphicDescription(this.GraphicDescriptionListe);

            return scopeFunctionSetting;
        }

        /// <summary>
        /// Restores what getScopeFunctionSetting stores. Zoom values are assigned directly, without
        /// the range checks of the setters, and zoomingXAchse is raised so the next Plot clears the
        /// surface. Nothing is plotted or painted here and no computeZooming flag is set, so a
        /// later Plot(false) rebuilds only ILn and IBus; a full Plot() redraws everything with the
        /// restored state.
        /// </summary>
        public void setScopeFunctionSetting(LanraRa.Settings.IScopeFunctionSetting scopeFunctionSetting)
        {
            this.ColorPenIAnalog = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenIAnalog);
            this.ColorPenIBus = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenIBus);
            this.ColorPenILn = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenILn);
            this.ColorPenIPos = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenIPos);
            this.ColorPenIVolt = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenIVolt);
            this.ColorPenLFollow = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenLFollow);
            this.ColorPenLTemp = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenLTemp);
            this.ColorPenSCurr = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenSCurr);
            this.ColorPenSPos = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenSPos);
            this.ColorPenPerformance = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenPerformance);
            this.ColorPenCoefficient = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenCoefficient);
            this.ColorPenCurrentDrain = scopeFunctionSetting.getColorFromArgb(scopeFunctionSetting.ColorPenCurrentDrain);

            this.EinheitIAnalog = scopeFunctionSetting.EinheitIAnalog;
            this.EinheitIBus = scopeFunctionSetting.EinheitIBus;
            this.EinheitIPos = scopeFunctionSetting.EinheitIPos;
            this.EinheitIVolt = scopeFunctionSetting.EinheitIVolt;
            this.EinheitLFollow = scopeFunctionSetting.EinheitLFollow;
            this.EinheitLTemp = scopeFunctionSetting.EinheitLTemp;
            this.EinheitSCurr = scopeFunctionSetting.EinheitSCurr;
            this.EinheitSPos = scopeFunctionSetting.EinheitSPos;
            this.EinheitPerformance = scopeFunctionSetting.EinheitPerformance;
            this.EinheitCoefficient = scopeFunctionSetting.EinheitCoefficient;
            this.EinheitCurrentDrain = scopeFunctionSetting.EinheitCurrentDrain;

            this.zoomFaktor = scopeFunctionSetting.ZoomFaktor;
            this.zoomingXAchse = true;
            this.zoomFaktorIAnalog = scopeFunctionSetting.ZoomFaktorIAnalog;
            this.zoomFaktorIPos = scopeFunctionSetting.ZoomFaktorIPos;
            this.zoomFaktorIVolt = scopeFunctionSetting.ZoomFaktorIVolt;
            this.zoomFaktorLFollow = scopeFunctionSetting.ZoomFaktorLFollow;
            this.zoomFaktorLTemp = scopeFunctionSetting.ZoomFaktorLTemp;
            this.zoomFaktorSCurr = scopeFunctionSetting.ZoomFaktorSCurr;
            this.zoomFaktorSPos = scopeFunctionSetting.ZoomFaktorSPos;
            this.zoomFaktorPerformance = scopeFunctionSetting.ZoomFaktorPerformance;
            this.zoomFaktorCoefficient = scopeFunctionSetting.ZoomFaktorCoefficient;
            this.zoomFaktorCurrentDrain = scopeFunctionSetting.ZoomFaktorCurrentDrain;

            this.GraphicDescriptionListe = scopeFunctionSetting.getGraphicDescription();
        }

        /// <summary>
        /// Copies the twelve capture switches from the transfer object; they take effect at the
        /// next Plot.
        /// </summary>
        public void setScopeFunctionTo(LanraRa.TO.ScopeFunctionTo scopeFunctionTo)
        {
            this.CaptureSCurrEnabled = scopeFunctionTo.CaptureSCurrEnabled;
            this.CaptureSPosEnabled = scopeFunctionTo.CaptureSPosEnabled;
            this.CaptureIPosEnabled = scopeFunctionTo.CaptureIPosEnabled;
            this.CaptureILnEnabled = scopeFunctionTo.CaptureILnEnabled;
            this.CaptureIBusEnabled = scopeFunctionTo.CaptureIBusEnabled;
            this.captureIAnalogEnabled = scopeFunctionTo.CaptureIAnalogEnabled;
            this.CaptureIVoltEnabled = scopeFunctionTo.CaptureIVoltEnabled;
            this.CaptureLTempEnabled = scopeFunctionTo.CaptureLTempEnabled;
            this.CaptureLFollowEnabled = scopeFunctionTo.CaptureLFollowEnabled;
            this.CapturePerformanceEnabled = scopeFunctionTo.CapturePerformanceEnabled;
            this.CaptureCoefficientEnabled = scopeFunctionTo.CaptureCoefficientEnabled;
            this.CaptureCurrentDrainEnabled = scopeFunctionTo.CaptureCurrentDrainEnabled;
        }

        /// <summary>
        /// Clears the surface and draws the chart on every system paint, including the Refresh
        /// calls in the scrollbar routines. base.OnPaint is not called, so the Paint event
        /// subscription made in InitializeComponent is not raised from here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.White);
            this.graphicsControlScopeFunction_paint(this, e);
        }

        /// <summary>
        /// Disposes the components container when one is present, then the base panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default size to 420 x 350, hooks up the scroll and paint handlers, turns on
        /// double buffering, and creates all pens, default colours and empty point lists. Curve
        /// pens are 2.5 pixels wide except LFollow at 1.5. Zero-line pens are 0.5-pixel black
        /// dashes, with dash-dot-dot for ILn. The default colours match the pens' starting colours,
        /// so plotting changes no pen until a ColorPen property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            
            // 
            // GraphicsControl
            // 
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Size = new System.Drawing.Size(420, 350);
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.graphicsControlScopeFunction_scroll);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.graphicsControlScopeFunction_paint);
            this.ResumeLayout(false);
            this.DoubleBuffered = true;
            
            //Farben, Liste, usw initailisieren
            this.penGrid = new Pen(Color.LightGray);
            this.penSPos = new Pen(Color.Red, 2.5f);
            this.penIPos = new Pen(Color.Khaki, 2.5f);
            this.penSCurr = new Pen(Color.Blue, 2.5f);
            this.penIVolt = new Pen(Color.Green, 2.5f);
            this.penIAnalog = new Pen(Color.BlueViolet, 2.5f);
            this.penILn = new Pen(Color.Violet, 2.5f);
            this.penLTemp = new Pen(Color.DarkCyan, 2.5f);
            this.penLFollow = new Pen(Color.Orange, 1.5f);
            this.penPerformance = new Pen(Color.Brown, 2.5f);
            this.penCoefficient = new Pen(Color.DarkGray, 2.5f);
            this.penCurrentDrain = new Pen(Color.SpringGreen, 2.5f);
            this.penIBus = new Pen(Color.Brown, 2.5f);

            //Nulllinie
            this.penZeroILn = new Pen(Color.Black, 0.5f);
            this.penZeroILn.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
            this.penZeroSPos = new Pen(Color.Black, 0.5f);
            this.penZeroSPos.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroIPos = new Pen(Color.Black, 0.5f);
            this.penZeroIPos.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroSCurr = new Pen(Color.Black, 0.5f);
            this.penZeroSCurr.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroIVolt = new Pen(Color.Black, 0.5f);
            this.penZeroIVolt.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroIAnalog = new Pen(Color.Black, 0.5f);
            this.penZeroIAnalog.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroLTemp = new Pen(Color.Black, 0.5f);
            this.penZeroLTemp.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroLFollow = new Pen(Color.Black, 0.5f);
            this.penZeroLFollow.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroPerformance = new Pen(Color.Black, 0.5f);
            this.penZeroPerformance.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroCoefficient = new Pen(Color.Black, 0.5f);
            this.penZeroCoefficient.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.penZeroCurrentDrain = new Pen(Color.Black, 0.5f);
            this.penZeroCurrentDrain.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            this.colorPenSPos = Color.Red;
            this.colorPenIPos = Color.Khaki;
            this.colorPenSCurr = Color.Blue;
            this.colorPenIVolt = Color.Green;
            this.colorPenIAnalog = Color.BlueViolet;
            this.colorPenILn = Color.Violet;
            this.colorPenLTemp = Color.DarkCyan;
            this.colorPenLFollow = Color.Orange;
            this.colorPenPerformance = Color.Brown;
            this.colorPenCoefficient = Color.DarkGray;
            this.colorPenCurrentDrain = Color.SpringGreen;

            this.pointListeIPos = new List<PointF>();
            this.pointListeZeroIPos = new List<PointF>();
            this.pointListeSPos = new List<PointF>();
            this.pointListeZeroSPos = new List<PointF>();
            this.pointListeSCurr = new List<PointF>();
            this.pointListeZeroSCurr = new List<PointF>();
            this.pointListeIVolt = new List<PointF>();
            this.pointListeZeroIVolt = new List<PointF>();
            this.pointListeIAnalog = new List<PointF>();
            this.pointListeZeroIAnalog = new List<PointF>();
            this.pointListeIBus = new List<PointF>();
            this.pointListeZeroIBus = new List<PointF>();
            this.pointListeLTemp = new List<PointF>();
            this.pointListeZeroLTemp = new List<PointF>();
            this.pointListeLFollow = new List<PointF>();
            this.pointListeZeroLFollow = new List<PointF>();
            this.pointListePerformance = new List<PointF>();
            this.pointListeZeroPerformance = new List<PointF>();
            this.pointListeCoefficient = new List<PointF>();
            this.pointListeZeroCoefficient = new List<PointF>();
            this.pointListeCurrentDrain = new List<PointF>();
            this.pointListeZeroCurrentDrain = new List<PointF>();

            this.pointListeILnEingang1 = new List<PointF>();
            this.pointListeZeroILnEingang1 = new List<PointF>();
            this.pointListeILnEingang2 = new List<PointF>();
            this.pointListeZeroILnEingang2 = new List<PointF>();
            this.pointListeILnEingang3 = new List<PointF>();
            this.pointListeZeroILnEingang3 = new List<PointF>();
            this.pointListeILnEingang4 = new List<PointF>();
            this.pointListeZeroILnEingang4 = new List<PointF>();
            this.pointListeILnEingang5 = new List<PointF>();
            this.pointListeZeroILnEingang5 = new List<PointF>();
            this.pointListeILnEingang6 = new List<PointF>();
            this.pointListeZeroILnEingang6 = new List<PointF>();
            this.pointListeILnEingang7 = new List<PointF>();
            this.pointListeZeroILnEingang7 = new List<PointF>();
            this.pointListeILnEingang8 = new List<PointF>();
            this.pointListeZeroILnEingang8 = new List<PointF>();
        }
    }
}
