/*
 * Exposes speed, acceleration, step mode, current, gear and precision figures for a motor. All
 * eight properties are settable strings, so any numeric use requires parsing.
 */
using System;
using Command.Constants;

namespace LanraRa.Interface
{
    public interface IMotorInformation
    {
        String MotorSpeed { get; set; }
        String Acceleration { get; set; }
        String AccelerationTime { get; set; }
        String StepMode { get; set; }
        String PhaseCurrent { get; set; }
        String GearReduction { get; set; }
        String OutputSpeed { get; set; }
        String StepPrecision { get; set; }
        
    }
}
