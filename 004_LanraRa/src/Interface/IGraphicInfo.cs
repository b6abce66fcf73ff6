/*
 * One labelled chart point: X and Y coordinates plus its text.
 */
using System;
using System.Windows.Forms;

namespace LanraRa.Interface
{
    public interface IGraphicInfo
    {
        Double XValue { get; set; }
        Double YValue { get; set; }
        String Text { get; set; }
    }
}
