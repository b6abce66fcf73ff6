/*
 * Holds the data for a motion profile chart: x and y point lists, axis labels, a title, the points
 * where acceleration ends and deceleration begins, and width factors for the ramp sections. It
 * only stores values and computes nothing. Every setter stores the given reference directly, so a
 * list passed in is shared with the caller, and null is accepted.
 */
using System.Collections.Generic;
using LanraRa.Interface;

namespace LanraRa.Graphic
{
    public class GraphicDescription : IGraphicDescription
    {

        /// <summary>
        /// Konstruktor des GraphicDescriptionobjektes
        /// </summary>
        public GraphicDescription()
        {
            // Starting with empty lists rather than null lets callers add points and read Count at
            // once. The analogue speed mode relies on this, since it sets only the title.
            this.title = string.Empty;
            this.xValues = new List<double>();
            this.yValues = new List<double>();
            this.xAxisInfos = new List<IGraphicInfo>();
            this.yAxisInfos = new List<IGraphicInfo>();
            this.wideRamps = false;
            // Acceleration and deceleration factors start at 1. constWidthFactor is not set here,
            // so it starts at 0, as do the two phase points.
            this.accelWidthFactor = 1;
            this.decelWidthFactor = 1;
        }
        #region IGraphicDescription Member
        /// <summary>
        /// Getter und Setter für die xWerte
        /// </summary>
        public IList<double> XValues
        {
            get
            {
                // XValues and YValues are separate lists, and nothing here checks that they have
                // the same length.
                return this.xValues;

            }
            set
            {

                this.xValues = value;
            }
        }

        /// <summary>
        /// Getter und Setter für die Yvariable
        /// </summary>
        public IList<double> YValues
        {
            get
            {
                return this.yValues;

            }
            set
            {

                this.yValues = value;
            }
        }

        /// <summary>
        /// Getter und Setter für die Beschriftung der x-Achse.
        /// </summary>
        public IList<IGraphicInfo> XAxisInfos
        {
            get
            {
                return this.xAxisInfos;
            }

            set
            {
                this.xAxisInfos = value;
            }
        }

        /// <summary>
        /// Getter und Setter für die Beschriftung der y-Achse
        /// </summary>
        public IList<IGraphicInfo> YAxisInfos
        {
            get
            {
                return this.yAxisInfos;
            }

            set
            {
                this.yAxisInfos = value;
            }
        }

        /// <summary>
        /// Getter und Setter für den Titel des Graphen
        /// </summary>
        public string Title
        {
            get
            {
                return this.title;
            }

            set
            {
                this.title = value;
            }



        }

        /// <summary>
        /// Getter für die wideramps
        /// </summary>
        public bool wideRamps
        {
            get
            {
                // The class only stores this flag and never reads it itself.
                return this.wideramps;
            }

            set
            {
                this.wideramps = value;
            }
        }

        /// <summary>
        /// Getter für den Endpunktes der Accelerationsphase
        /// </summary>
        public double EndOfAccelerationPoint
        {
            get
            {
               // Stored as given; nothing keeps it before BeginnOfDecelerationPoint.
               return this.endOfAccelerationPoint;
            }

            set
            {
                this.endOfAccelerationPoint = value;
            }
        }

        /// <summary>
        /// Getter für den Anfangspunkt des Dececlerate
        /// </summary>
        public double BeginnOfDecelerationPoint
        {
            get
            {
                return this.beginnOfDecelerationPoint;
            }

            set
            {
                this.beginnOfDecelerationPoint = value;
            }
        }

        public double accelWidthFactor
        {
            get
            {
                // The three width factors have no range check, so zero or negative values are
                // stored unchanged.
                return this.accelwidthfactor;
            }

            set
            {
                this.accelwidthfactor = value;
            }
        }

        public double decelWidthFactor
        {
            get
            {
                return this.decelwidthfactor;
            }

            set
            {
                this.decelwidthfactor = value;
            }
        }

        public double constWidthFactor
        {
            get
            {
                return this.constwidthfactor;
            }

            set
            {
                this.constwidthfactor = value;
            }
        }

        /// <summary>
        /// Backing fields for the properties above, which read and write them with no other logic.
        /// </summary>
        private IList<double> xValues;

        private IList<double> yValues;

        private IList<IGraphicInfo> xAxisInfos;

        private IList<IGraphicInfo> yAxisInfos;

        private string title;

        private bool wideramps;

        private double endOfAccelerationPoint;

        private double beginnOfDecelerationPoint;

        private double accelwidthfactor;

        private double decelwidthfactor;

        private double constwidthfactor;
        #endregion

    }
}
