/*
 * Contract describing one controller model: identifying strings including a version date and
 * Schnittstelle, Boolean feature flags, the supported rotation encoders, maximum motor current as
 * a double, hall inputs as a list of integers, and Int32 Input, Output and AnaloqueInput values.
 */
using System;
using System.Collections.Generic;
using LanraRa.Constants;

namespace LanraRa.Interface
{
    public interface IControllerSetting
    {
        String ControllerType { get; set; }
        String Name { get; set; }
        String Type { get; set; }
        String Schnittstelle { get; set; }
        String VersionDate { get; set; }
        Boolean ClosedLoop { get; set; }
        Boolean ScopeFunction { get; set; }
        Boolean CanBus { get; set; }
        Boolean RampTypes { get; set; }
        List<String> RotationEncoder { get; set; }
        Double MaxMotorCurrent { get; set; }
        Boolean ExternalBrake { get; set; }
        Boolean VM { get; set; }
        Boolean PI { get; set; }
        Boolean BLDC { get; set; }
        List<Int32> HallInput { get; set; }
        Int32 Input { get; set; }
        Int32 Output { get; set; }
        Int32 AnaloqueInput { get; set; }
    }
}
