/*
 * Holds a motor designation with its list of SpeedTorque entries, plus an indexer that picks one
 * entry by an int voltage.
 */
using System;
using System.Collections.Generic;
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IMotorTorqueSetting
    {
        String MotorBezeichnung { get; set; }
        List<SpeedTorque> SpeedTorqueList { get; set; }
        SpeedTorque this[int voltage] { get;}
    }
}
