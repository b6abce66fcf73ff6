using System;
using System.Xml;
using System.Xml.Serialization;
using LanraRa.TO;
using Command;
using Command.Constants;
using LanraRa.Interface;
using System.Xml.Schema;


namespace LanraRa.Settings
{
    /// <summary>
    /// Holds the unit and drive settings for one axis and converts raw motor values (steps and step
    /// frequency) to and from the units chosen for display. Every conversion reads the current
    /// fields, so a change to a unit, step mode, gear reduction or feed value takes effect on the
    /// next call.
    /// </summary>
    public class DisplaySetting : IDisplaySetting
    {

        /// <summary>
        /// Unit for positions handed to ToDistanceUnit and FromDistanceUnit; it picks which branch
        /// those methods take.
        /// </summary>
        private Command.Constants.DistanceUnit distanceUnit;
        private Command.Constants.SpeedUnit speedUnit;
        /// <summary>
        /// Separate unit for counter readings, so the counter can show, say, degrees while
        /// positions show millimeters; ToCounterReadingUnit and FromCounterReadingUnit switch on
        /// this field instead of distanceUnit.
        /// </summary>
        private Command.Constants.DistanceUnit counterReadingUnit;
        private Command.Constants.TimeUnit timeUnit;
        private int reverseClearance;
         /// <summary>
         /// Multiplier from revolutions to millimeters: the millimeter branches first turn steps
         /// into revolutions, then multiply by this value.
         /// </summary>
         private double feedRate;
        private bool feedRateEnable;
        private bool gearReductionEnable;
        /// <summary>
        /// Every conversion divides by this value on the way to display units and multiplies by it
        /// on the way back, so 1.0 leaves values unchanged apart from rounding.
        /// </summary>
        private double gearReduction;
        private Command.Constants.StepMode stepMode;
        private Command.Constants.MotorDesign motordesign;
        private int polePairs;
        /// <summary>
        /// Steps per revolution used only in Feedconst step mode, where the conversions derive 360
        /// / feedConst degrees per step instead of using the motor step angle.
        /// </summary>
        private double feedConst;
        private int positionPolling;

        /// <summary>
        /// Returns a fresh instance with the default values on every get; callers never share one
        /// object through it.
        /// </summary>
        public static DisplaySetting createDisplaySettings
        {
            get
            {
                 return new DisplaySetting(); 
            }
        }

        /// <summary>
        /// Copy constructor that takes every value from another IDisplaySetting. The last three
        /// values go through their properties rather than the fields.
        /// </summary>
        public DisplaySetting(IDisplaySetting displaySettings)
        {

            this.counterReadingUnit = displaySettings.CounterReadingUnit;
            this.distanceUnit = displaySettings.DistanceUnit;
            this.speedUnit = displaySettings.SpeedUnit;
            this.timeUnit = displaySettings.TimeUnit;
            this.feedRate = displaySettings.FeedRate;
            this.feedRateEnable = displaySettings.FeedRateEnable;
            this.gearReductionEnable = displaySettings.GearReductionEnable;
            this.gearReduction = displaySettings.GearReduction;
            this.reverseClearance = displaySettings.ReverseClearance;
            this.speedUnit = displaySettings.SpeedUnit;
            this.stepMode = displaySettings.StepMode;
            this.motordesign = displaySettings.motorDesign;
            this.PolePairs = displaySettings.PolePairs;
            FeedConst = displaySettings.FeedConst;
            PositionPolling = displaySettings.PositionPolling;
        }


        /// <summary>
        /// Defaults: step and hertz units, feed rate 1.0 and gear reduction 1.0, so Steps and Hertz
        /// conversions return the input rounded to two decimals. FeedConst starts at 0 and only
        /// matters once StepMode is set to Feedconst.
        /// </summary>
        public DisplaySetting()
            : this(DistanceUnit.Steps, SpeedUnit.Hertz, DistanceUnit.Steps, TimeUnit.Millisecond, 0, 1.0, false, 1.0,Command.Constants.StepMode.HalfStep, Command.Constants.MotorDesign.Stepper_Motor, 50, 0, 200)
        {

        }

        public DisplaySetting(DistanceUnit distanceUnit, SpeedUnit speedUnit, DistanceUnit counterReadingUnit, TimeUnit timeUnit, int reverseClearance, double feedRate, bool gearReductionEnable, double gearReduction, Command.Constants.StepMode stepMode, Command.Constants.MotorDesign motorDesign, int PolePairs, double FeedConst, int PositionPolling)
        {
            this.distanceUnit = distanceUnit;
            this.speedUnit = speedUnit;
            this.counterReadingUnit = counterReadingUnit;
            this.timeUnit = timeUnit;
            this.reverseClearance = reverseClearance;
            this.feedRate = feedRate;
            this.gearReductionEnable = gearReductionEnable;
            this.gearReduction = gearReduction;

            this.stepMode = stepMode;
            // Assigned through the property, which writes the motordesign field.
            this.motorDesign = motorDesign;
            this.PolePairs = PolePairs;
            this.FeedConst = FeedConst;
            this.PositionPolling = PositionPolling;
        }



        #region IDisplaySetting Members

        public DistanceUnit DistanceUnit
        {
            get
            {
                return distanceUnit;
            }
            set
            {
                distanceUnit = value;
            }
        }

        public SpeedUnit SpeedUnit
        {
            get
            {
                return speedUnit;
            }
            set
            {
                speedUnit = value;
            }
        }

        public DistanceUnit CounterReadingUnit
        {
            get
            {
                return counterReadingUnit;
            }
            set
            {
                counterReadingUnit = value;
            }
        }

        public TimeUnit TimeUnit
        {
            get
            {
                return timeUnit;
            }
            set
            {
                timeUnit = value;
            }
        }

        public int ReverseClearance
        {
            get
            {
                return (reverseClearance);
            }
            set
            {
                reverseClearance = value;
            }
        }

        public double FeedRate
        {
            get
            {
                return feedRate;
            }
            set
            {
                feedRate = value;
            }
        }

        public bool FeedRateEnable
        {
            get
            {
                return feedRateEnable;
            }
            set
            {
                feedRateEnable = value;
            }
        }

        public bool GearReductionEnable
        {
            get
            {
                return gearReductionEnable;
            }
            set
            {
                gearReductionEnable = value;
            }
        }

        public double GearReduction
        {
            get
            {
                return gearReduction;
            }
            set
            {
                gearReduction = value;
            }
        }

        /// <summary>
        /// The value is stored first, and when its Angle is exactly 0.0 it is replaced by the
        /// instance StepMode.getStepMode returns for the same name. As a result setDisplaySettings,
        /// which parses the mode from a string, ends with the instance that lookup yields.
        /// </summary>
        public Command.Constants.StepMode StepMode
        {
            get
            {
                return stepMode;
            }
            set
            {
                stepMode = value;
                if (value.Angle == 0.0)
                {
                    stepMode = Command.Constants.StepMode.getStepMode(value.toString());
                }
            }
        }

        public Command.Constants.MotorDesign motorDesign
        {
            get
            {
                return motordesign;
            }
            set
            {
                motordesign = value;
            }
        }

        public int PolePairs
        {
            get
            {
                return polePairs;
            }
            set
            {
                polePairs = value;
            }
        }

        public double FeedConst
        {
            get
            {
                return feedConst;
            }
            set
            {
                feedConst = value;
            }
        }

        public int PositionPolling
        {
            get
            {
                return positionPolling;
            }
            set
            {
                positionPolling = value;
            }
        }

        /// <summary>
        /// Converts a position in motor steps to the display unit in distanceUnit, rounded to two
        /// decimals with Math.Round's default banker's rounding. Example: with stepAngle 1.8, a
        /// step mode Angle of 0.5, feedRate 2 and gearReduction 1, 400 steps in Millimeters gives
        /// 400 * 0.5 * 1.8 / 360 * 2 = 2.0.
        /// </summary>
        public double ToDistanceUnit(double value)
        {
            double result, stepAngle;
            double gradAngle = 0;
            // Degrees per full step for this motor design and pole pair count; multiplied by
            // stepMode.Angle it gives degrees per step.
            stepAngle = StepAngle.getStepAngle(motorDesign, PolePairs);


            // In Feedconst mode the step angle is replaced by 360 / FeedConst; e.g. FeedConst 400
            // gives 0.9 degrees per step. In any other mode gradAngle stays 0 and is not used.
            if (StepMode == StepMode.Feedconst)
            {
                gradAngle = 360 / FeedConst;
            }

            if (distanceUnit == DistanceUnit.Steps)
            {
                result = Math.Round(value / gearReduction, 2);
            }
            else if (distanceUnit == DistanceUnit.Millimeters)
            {
				if (stepMode == Command.Constants.StepMode.Feedconst)
				{
					// Steps times degrees per step over 360 gives revolutions, and feedRate turns
					// revolutions into millimeters. With gradAngle 0.9 and feedRate 2, 800 steps
					// give 800 * 0.9 / 360 * 2 = 4.0.
					result = Math.Round(((value * gradAngle / 360) * feedRate) / gearReduction, 2);
				}
				else
				{
					result = Math.Round(((value * stepMode.Angle*stepAngle) / 360) * feedRate / gearReduction, 2);
				}

            }
            else if (distanceUnit == DistanceUnit.Degrees)
            {
                if (stepMode == Command.Constants.StepMode.Feedconst)
                {
                    result = Math.Round(value * gradAngle / gearReduction, 2);
                }
                else
                {
                    // Degrees need no feedRate: 400 steps at 0.5 * 1.8 degrees per step give 360.
                    result = Math.Round((value * stepMode.Angle * stepAngle) / gearReduction, 2);
                }
            }
            else
            {
                // Any unit without a branch ends here, so adding a DistanceUnit value also needs a
                // branch in each conversion that switches on it.
                throw new NotSupportedException(this.distanceUnit.ToString() + " " + Messages.errorNotSupported);
            }
            return (result);

        }

        /// <summary>
        /// Inverse of ToDistanceUnit, turning a display position back into steps, with
        /// gearReduction multiplied instead of divided. Because both directions round to two
        /// decimals, a round trip can differ slightly from the start value.
        /// </summary>
        public double FromDistanceUnit(double value)
        {
            double result, stepAngle;
            double gradAngle = 0;
            stepAngle = StepAngle.getStepAngle(motorDesign, PolePairs);

            if (StepMode == StepMode.Feedconst)
            {
                gradAngle = 360 / FeedConst;
            }


            if (distanceUnit == DistanceUnit.Steps)
            {
                result = Math.Round(value * gearReduction, 2);
            }
            else if (distanceUnit == DistanceUnit.Millimeters)
            {
				if (stepMode == Command.Constants.StepMode.Feedconst)
				{
					result = Math.Round(gearReduction * ((value / feedRate) * 360 / gradAngle), 2);
				}
				else
				{
					// Millimeters divided by feedRate give revolutions, times 360 degrees, divided
					// by degrees per step. Example: 2.0 mm with feedRate 2, Angle 0.5 and
					// stepAngle 1.8 gives 1 * 360 / 0.5 / 1.8 = 400 steps, undoing the example
					// above.
					result = Math.Round(gearReduction * ((value / feedRate) * 360 / stepMode.Angle / stepAngle), 2);
				}
            }
            else if (distanceUnit == DistanceUnit.Degrees)
            {
                if (stepMode == Command.Constants.StepMode.Feedconst)
                {
                    result = Math.Round(gearReduction * (value / gradAngle), 2);
                }
                else
                {
                    // 360 degrees at 0.5 * 1.8 degrees per step gives 400 steps.
                    result = Math.Round(gearReduction * (value / stepMode.Angle / stepAngle), 2);
                }
            }
            else
            {
                throw new NotSupportedException(this.distanceUnit.ToString() + " " + Messages.errorNotSupported);
            }
            return (result);

        }

        /// <summary>
        /// Same formulas as ToDistanceUnit, but chosen by counterReadingUnit, so counter values and
        /// positions can use different units with the same motor and gear settings.
        /// </summary>
        public double ToCounterReadingUnit(double value)
        {
            double result, stepAngle;
            double gradAngle = 0;
            stepAngle = StepAngle.getStepAngle(motorDesign, PolePairs);

            if (StepMode == StepMode.Feedconst)
            {
                gradAngle = 360 / FeedConst;
            }


            if (counterReadingUnit == DistanceUnit.Steps)
            {
                result = Math.Round(value / gearReduction, 2);
            }
            else if (counterReadingUnit == DistanceUnit.Millimeters)
            {
				if (stepMode == Command.Constants.StepMode.Feedconst)
				{
					result = Math.Round(((value * gradAngle / 360) * feedRate) / gearReduction, 2);
				}
				else
				{
					result = Math.Round(((value * stepMode.Angle * stepAngle) / 360) * feedRate / gearReduction, 2);
				}
            }
            else if (counterReadingUnit == DistanceUnit.Degrees)
            {
                if (stepMode == Command.Constants.StepMode.Feedconst)
                {
                    result = Math.Round(value * gradAngle / gearReduction, 2);
                }
                else
                {
                    result = Math.Round((value * stepMode.Angle * stepAngle) / gearReduction, 2);
                }
            }
            else
            {
                throw new NotSupportedException(this.counterReadingUnit.ToString() + " " + Messages.errorNotSupported);
            }
            return (result);
        }

        /// <summary>
        /// Inverse of ToCounterReadingUnit; like FromDistanceUnit, it multiplies by gearReduction
        /// and rounds to two decimals.
        /// </summary>
        public double FromCounterReadingUnit(double value)
        {
            double result, stepAngle;
            double gradAngle = 0;
            stepAngle = StepAngle.getStepAngle(motorDesign, PolePairs);

            if (StepMode == StepMode.Feedconst)
            {
                gradAngle = 360 / FeedConst;
            }


            if (counterReadingUnit == DistanceUnit.Steps)
            {
                result = Math.Round(value * gearReduction, 2);
            }
            else if (counterReadingUnit == DistanceUnit.Millimeters)
            {
				if (stepMode == Command.Constants.StepMode.Feedconst)
				{
					result = Math.Round(gearReduction * ((value / feedRate) * 360 / gradAngle), 2);
				}
				else
				{
					result = Math.Round(gearReduction * ((value / feedRate) * 360 / stepMode.Angle / stepAngle), 2);
				}
            }
            else if (counterReadingUnit == DistanceUnit.Degrees)
            {
                if (stepMode == Command.Constants.StepMode.Feedconst)
                {
                    result = Math.Round(gearReduction * (value / gradAngle), 2);
                }
                else
                {
                    result = Math.Round(gearReduction * (value / stepMode.Angle / stepAngle), 2);
                }
            }
            else
            {
                throw new NotSupportedException(this.counterReadingUnit.ToString() + " " + Messages.errorNotSupported);
            }
            return (result);
        }

        /// <summary>
        /// Converts a step frequency in hertz to the speed display unit. 360 / stepAngle / Angle is
        /// steps per revolution, so dividing the frequency by it gives revolutions per second.
        /// Example: stepAngle 1.8 and Angle 0.5 give 400 steps per revolution; 800 Hz is 2 rev/s,
        /// which becomes 2 * feedRate mm/s or 120 rpm.
        /// </summary>
        public double ToSpeedUnit(double value)
        {
            double result, stepAngle;
            double gradAngle = 0;
            stepAngle = StepAngle.getStepAngle(motorDesign, PolePairs);

            if (StepMode == StepMode.Feedconst)
            {
                gradAngle = 360 / FeedConst;
            }


            if (speedUnit == SpeedUnit.Hertz)
            {
                result = Math.Round(value / gearReduction, 2);
            }
            else if (speedUnit == SpeedUnit.MillimetersPerSecond)
            {
				if (stepMode == Command.Constants.StepMode.Feedconst)
				{
					// In Feedconst mode 360 / gradAngle is just FeedConst steps per revolution.
					result = Math.Round((value / (360.0 / gradAngle) * feedRate / gearReduction), 2);
				}
				else
				{
					result = Math.Round((value / (360.0 / stepAngle / stepMode.Angle) * feedRate / gearReduction), 2);
				}

            }
            else if (speedUnit == SpeedUnit.RevolutionsPerMinute)
            {
                if (stepMode == Command.Constants.StepMode.Feedconst)
                {
                    // Revolutions per second times 60 give revolutions per minute.
                    result = Math.Round(value / (360.0 / gradAngle) * 60 / gearReduction, 2);
                }
                else
                {
                    result = Math.Round(value / (360.0 / stepAngle / stepMode.Angle) * 60 / gearReduction, 2);
                }
                  
            }
            else
            {
                throw new NotSupportedException(this.speedUnit.ToString() + " " + Messages.errorNotSupported);
            }
            return (result);
        }

        /// <summary>
        /// Same conversions as ToSpeedUnit but without the gear reduction, giving the speed at the
        /// motor shaft rather than at the output.
        /// </summary>
        public double ToSpeedUnitWithoutGearReduction(double value)
        {
            double result, stepAngle;
            double gradAngle = 0;
            stepAngle = StepAngle.getStepAngle(motorDesign, PolePairs);

            if (StepMode == StepMode.Feedconst)
            {
                gradAngle = 360 / FeedConst;
            }


            if (speedUnit == SpeedUnit.Hertz)
            {
                    // Hertz is returned as given, only rounded.
                    result = Math.Round(value, 2);
            }
            else if (speedUnit == SpeedUnit.MillimetersPerSecond)
            {
				if (stepMode == Command.Constants.StepMode.Feedconst)
				{
					result = Math.Round((value / (360.0 / gradAngle) * feedRate), 2);
				}
				else
				{
					result = Math.Round((value / (360.0 / stepAngle / stepMode.Angle) * feedRate), 2);
				}

            }
            else if (speedUnit == SpeedUnit.RevolutionsPerMinute)
            {
                if (stepMode == Command.Constants.StepMode.Feedconst)
                {
                    result = Math.Round(value / (360.0 / gradAngle) * 60, 2);
                }
                else
                {
                    result = Math.Round(value / (360.0 / stepAngle / stepMode.Angle) * 60, 2);
                }
                  
            }
            else
            {
                throw new NotSupportedException(this.speedUnit.ToString() + " " + Messages.errorNotSupported);
            }
            return (result);
        }



        /// <summary>
        /// Inverse of ToSpeedUnit, returning a step frequency in hertz that is multiplied by
        /// gearReduction. Example: 120 rpm with stepAngle 1.8 and Angle 0.5 gives 120 / 60 * 360 /
        /// 1.8 / 0.5 = 800 Hz.
        /// </summary>
        public double FromSpeedUnit(double value)
        {
            double result, stepAngle;
            double gradAngle = 0;
            stepAngle = StepAngle.getStepAngle(motorDesign, PolePairs);

            if (StepMode == StepMode.Feedconst)
            {
                gradAngle = 360 / FeedConst;
            }


            if (speedUnit == SpeedUnit.Hertz)
            {
                result = Math.Round(value * gearReduction, 2);
            }
            else if (speedUnit == SpeedUnit.MillimetersPerSecond)
            {
				if (stepMode == Command.Constants.StepMode.Feedconst)
				{
					// Millimeters per second divided by feedRate give revolutions per second, and
					// times FeedConst (360 / gradAngle) give steps per second.
					result = Math.Round((value / feedRate * 360 / gradAngle) * gearReduction, 2);
				}
				else
				{
					result = Math.Round((value / feedRate * 360 / stepAngle / stepMode.Angle) * gearReduction, 2);
				}
            }
            else if (speedUnit == SpeedUnit.RevolutionsPerMinute)
            {
                if (stepMode == Command.Constants.StepMode.Feedconst)
                {
                    result = Math.Round(value / 60 * 360 / gradAngle * gearReduction, 2);
                }
                else
                {
                    result = Math.Round(value / 60 * 360 / stepAngle / stepMode.Angle * gearReduction, 2);
                }
                
            }
            else
            {
                throw new NotSupportedException(this.speedUnit.ToString() + " " + Messages.errorNotSupported);
            }
            return (result);
        }

        /// <summary>
        /// Loads settings from the transfer object, parsing the unit and step-mode names with
        /// EnumPattern.Parse. Values are assigned through the properties, so the StepMode setter's
        /// lookup runs here as well.
        /// </summary>
        public void setDisplaySettings(DisplaySettingsTo displaySettings)
        {
            CounterReadingUnit = (DistanceUnit)(EnumPattern.Parse(typeof(DistanceUnit), displaySettings.CounterReadingUnit));
            DistanceUnit = (DistanceUnit)(EnumPattern.Parse(typeof(DistanceUnit), displaySettings.DistanceUnit));
            SpeedUnit = (SpeedUnit)(EnumPattern.Parse(typeof(SpeedUnit), displaySettings.SpeedUnit));
            FeedRate = displaySettings.FeedRate;
            GearReduction = displaySettings.GearReduction;
            ReverseClearance = displaySettings.ReverseClearance;
            // The step mode name is parsed before the conversions read it; a name Parse cannot
            // match is handled however EnumPattern.Parse handles it, before any later field is
            // set.
            StepMode = (StepMode)(EnumPattern.Parse(typeof(StepMode), displaySettings.StepMode));
            motorDesign = displaySettings.motorDesign;
            PolePairs = displaySettings.PolePairs;
            FeedConst = displaySettings.FeedConst;
            PositionPolling = displaySettings.PositionPolling;
        }

        /// <summary>
        /// Builds a transfer object from the current values, writing enum values as their
        /// EnumPattern string forms. Those are the strings setDisplaySettings parses back, so the
        /// two methods round-trip.
        /// </summary>
        public DisplaySettingsTo getDisplaySettings()
        {   
            DisplaySettingsTo displaySettings = new DisplaySettingsTo();
            displaySettings.CounterReadingUnit = ((EnumPattern)CounterReadingUnit).toString();
            displaySettings.DistanceUnit = ((EnumPattern)DistanceUnit).toString();
            displaySettings.SpeedUnit = ((EnumPattern)SpeedUnit).toString();
            displaySettings.FeedRate = FeedRate;
            displaySettings.GearReduction = GearReduction;
            displaySettings.ReverseClearance = ReverseClearance;
            displaySettings.StepMode = ((EnumPattern)StepMode).toString();
            displaySettings.motorDesign = motorDesign;
            displaySettings.PolePairs = PolePairs;
            displaySettings.FeedConst = FeedConst;
            displaySettings.PositionPolling = PositionPolling;
            return displaySettings;
        }
        #endregion

        /// <summary>
        /// Returns a new, empty XmlSchema object on each call.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return new XmlSchema();
        }

        public void ReadXml(XmlReader reader)
        {
            GetSchema();
        }

    }
}
