/*
 * Contract for a chart: X and Y value lists, axis label points, a title, and acceleration and
 * deceleration boundary points. It also holds a wideRamps flag and width factors for the
 * acceleration, constant and deceleration segments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanraRa.Interface
{
    public interface IGraphicDescription
    {
        IList<Double> XValues { get; set; }
        IList<Double> YValues { get; set; }
        IList<IGraphicInfo> XAxisInfos { get; set; }
        IList<IGraphicInfo> YAxisInfos { get; set; }
        String Title { get; set; }

        Boolean wideRamps { get; set; }
        Double EndOfAccelerationPoint { get; set; }
        Double BeginnOfDecelerationPoint { get; set; }
        Double accelWidthFactor { get; set; }
        Double decelWidthFactor { get; set; }
        Double constWidthFactor { get; set; }
    }
}
