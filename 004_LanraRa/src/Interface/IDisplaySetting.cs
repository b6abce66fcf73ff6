/*
 * Contract for display preferences: units for distance, speed, counter reading and time, plus
 * optional feed rate and gear reduction, each with its own enable flag. It pairs To and From
 * converters for counter, distance and speed units, and adds ToSpeedUnitWithoutGearReduction,
 * which has no From partner. getDisplaySettings and setDisplaySettings move the set through a
 * DisplaySettingsTo.
 */
using System;
using LanraRa.TO;

namespace LanraRa.Interface
{
    public interface IDisplaySetting
    {
        Command.Constants.DistanceUnit DistanceUnit { get; set; }
        Command.Constants.SpeedUnit SpeedUnit { get; set; }
        Command.Constants.DistanceUnit CounterReadingUnit { get; set; }
        Command.Constants.TimeUnit TimeUnit { get; set; }
        Int32 ReverseClearance { get; set; }
        Boolean FeedRateEnable { get; set; }
        Double FeedRate { get; set; }
        Boolean GearReductionEnable { get; set; }
        Double GearReduction { get; set; }
        Command.Constants.StepMode StepMode { get; set; }
        Command.Constants.MotorDesign motorDesign { get; set; }
        Int32 PolePairs { get; set; }
        Double FeedConst { get; set; }
        Int32 PositionPolling { get; set; }

        void setDisplaySettings(DisplaySettingsTo displaySettings);
        DisplaySettingsTo getDisplaySettings();

        Double ToCounterReadingUnit(Double value);
        Double FromCounterReadingUnit(Double value);
        Double ToDistanceUnit(Double value);
        Double FromDistanceUnit(Double value);
        Double ToSpeedUnit(Double value);
        Double ToSpeedUnitWithoutGearReduction(Double value);
        Double FromSpeedUnit(Double value);
    }
}
