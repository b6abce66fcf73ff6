/*
 * Declares two contracts. One holds a single ClosedLoopOlaSetting plus a PosCNTOffset integer; the
 * other is that setting as lists of OlaTripel values and load-angle integers.
 */
using System;
using System.Collections.Generic;
using LanraRa.Controllers;
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IClosedLoopOlaFile
    {
        ClosedLoopOlaSetting ClosedLoopOla { get; set; }

        Int32 PosCNTOffset { get; set; }
    }

    public interface IClosedLoopOlaSetting
    {
        List<OlaTripel> OlaTripelListe { get; set; }
        List<Int32> LoadAngleListe { get; set; }
    }
}
