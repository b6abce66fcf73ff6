/*
 * Turns motor-type strings and several enum values into display data: a maximum motor current,
 * plus unit and option labels that are either fixed text or Messages entries. Each label method is
 * a switch over its enum. A value not listed shows a modal message box with Messages.None and
 * returns an empty string, so callers get a string back for every input. All methods are static
 * and keep no state.
 */
namespace Command.Constants
{
    using System.Windows.Forms;
    using Command.Enums;

    public class EnumDisplay
    {
        /// <summary>
        /// Picks the current by substring tests in a fixed order, and the first match wins: a name
        /// containing both "PD4" and "PD6" gives 4.2, not 6.3. Matching is case-sensitive, so "pd4"
        /// matches nothing. Null or an unmatched name falls back to 6.0.
        /// </summary>
        public static double MaxMotorCurrentFromType(string MotorType)
        {
            if (MotorType != null)
            {
                if (MotorType.Contains("PD4"))
                {
                    if (MotorType.Contains("lc"))
                    {
                        return 4.2;
                    }
                    else
                    {
                        return 4.2;
                    }
                }
                else if (MotorType.Contains("SMCI32"))
                {
                    return 2.0;
                }
                else if (MotorType.Contains("SMCI47"))
                {
                    return 7.0;
                }
                else if (MotorType.Contains("PD6"))
                {
                    return 6.3;
                }
                else if (MotorType.Contains("PD2"))
                {
                    return 1.8;
                }
                else if (MotorType.Contains("PD1"))
                {
                    return 1.0;
                }
            }

            return 6.0;
        }

        /// <summary>
        /// Degrees and millimeters use fixed symbols; steps uses a Messages entry, so only that
        /// label follows the message resources.
        /// </summary>
        public static string DistanceUnitName(DistanceUnits unit)
        {
            switch (unit)
            {
                case DistanceUnits.Degrees:
                    return "°";
                case DistanceUnits.Millimeters:
                    return "mm";
                case DistanceUnits.Steps:
                    return Messages.Steps;
                default:
                    // MessageBox.Show blocks until the user closes the box, so an unmapped unit
                    // halts the calling thread before the empty string is returned.
                    MessageBox.Show(Messages.None);
                    return string.Empty;
            }
        }

        /// <summary>
        /// Hertz and millimeters per second are fixed symbols; revolutions per minute comes from
        /// Messages.
        /// </summary>
        public static string SpeedUnitName(SpeedUnits speedUnit)
        {
            switch (speedUnit)
            {
                case SpeedUnits.Hertz:
                    return "Hz";
                case SpeedUnits.MillimetersPerSecond:
                    return "mm/s";
                case SpeedUnits.RevolutionsPerMinute:
                    return Messages.RevolutionsPerMinute;
                default:
                    MessageBox.Show(Messages.None);
                    return string.Empty;
            }
        }

        /// <summary>
        /// Every listed step mode, Adaptive included, maps to the Messages entry of the same name;
        /// a value not listed gives an empty string after the message box.
        /// </summary>
        public static string StepModeName(StepModes stepMode)
        {
            switch (stepMode)
            {
                case StepModes.EighthStep:
                    return Messages.EighthStep;
                case StepModes.FifthStep:
                    return Messages.FifthStep;
                case StepModes.FullStep:
                    return Messages.FullStep;
                case StepModes.HalfStep:
                    return Messages.HalfStep;
                case StepModes.QuarterStep:
                    return Messages.QuarterStep;
                case StepModes.SixteenthStep:
                    return Messages.SixteenthStep;
                case StepModes.TenthStep:
                    return Messages.TenthStep;
                case StepModes.Thirty2ndthStep:
                    return Messages.Thirty2ndthStep;
                case StepModes.Sixty4thStep:
                    return Messages.Sixty4thStep;
                case StepModes.Adaptive:
                    return Messages.Adaptive;
                default:
                    MessageBox.Show(Messages.None);
                    return string.Empty;
            }
        }

        /// <summary>
        /// Each step angle maps to the Messages entry with the same name as the enum member.
        /// </summary>
        public static string StepAngleName(StepAngles stepAngle)
        {
            switch (stepAngle)
            {
                case StepAngles.Degrees0_9PerStep:
                    return Messages.Degrees0_9PerStep;
                case StepAngles.Degrees1_8PerStep:
                    return Messages.Degrees1_8PerStep;
                case StepAngles.Degrees15PerStep:
                    return Messages.Degrees15PerStep;
                case StepAngles.Degrees18PerStep:
                    return Messages.Degrees18PerStep;
                case StepAngles.Degrees3_75PerStep:
                    return Messages.Degrees3_75PerStep;
                case StepAngles.Degrees7_5PerStep:
                    return Messages.Degrees7_5PerStep;
                default:
                    MessageBox.Show(Messages.None);
                    return string.Empty;
            }
        }

        /// <summary>
        /// Label text only; the numeric code for a rate is held in CANBaudrates2BytecodedBaudrate.
        /// </summary>
        public static string CANBaudrateName(CANBaudrates baudrate)
        {
            switch (baudrate)
            {
                case CANBaudrates.kBits10PerSecond:
                    return Messages.kBits10PerSecond;
                case CANBaudrates.kBits20PerSecond:
                    return Messages.kBits20PerSecond;
                case CANBaudrates.kBits50PerSecond:
                    return Messages.kBits50PerSecond;
                case CANBaudrates.kBits125PerSecond:
                    return Messages.kBits125PerSecond;
                case CANBaudrates.kBits250PerSecond:
                    return Messages.kBits250PerSecond;
                case CANBaudrates.kBits500PerSecond:
                    return Messages.kBits500PerSecond;
                case CANBaudrates.kBits1000PerSecond:
                    return Messages.kBits1000PerSecond;
                default:
                    MessageBox.Show(Messages.None);
                    return string.Empty;
            }
        }

        /// <summary>
        /// Label text for each serial rate; the numeric rate itself is held in
        /// SERBaudrates2BytecodedBaudrate.
        /// </summary>
        public static string SERBaudrateName(SERBaudrates baudrate)
        {
            switch (baudrate)
            {
                case SERBaudrates.bit2400PerSecond:
                    return Messages.bit2400PerSecond;
                case SERBaudrates.bit4800PerSecond:
                    return Messages.bit4800PerSecond;
                case SERBaudrates.bit9600PerSecond:
                    return Messages.bit9600PerSecond;
                case SERBaudrates.bit14400PerSecond:
                    return Messages.bit14400PerSecond;
                case SERBaudrates.bit19200PerSecond:
                    return Messages.bit19200PerSecond;
                case SERBaudrates.bit38400PerSecond:
                    return Messages.bit38400PerSecond;
                case SERBaudrates.bit56000PerSecond:
                    return Messages.bit56000PerSecond;
                case SERBaudrates.bit115200PerSecond:
                    return Messages.bit115200PerSecond;
                default:
                    MessageBox.Show(Messages.None);
                    return string.Empty;
            }
        }

        /// <summary>
        /// Covers the three rotation direction modes; any other value shows the message box and
        /// yields an empty string.
        /// </summary>
        public static string RotationDirectionModesName(RotationDirectionModes rotationDirectionModes)
        {
            switch (rotationDirectionModes)
            {
                case RotationDirectionModes.Disable:
                    return Messages.Disable;
                case RotationDirectionModes.CheckAtEnd:
                    return Messages.CheckAtEnd;
                case RotationDirectionModes.CheckBetween:
                    return Messages.CheckBetween;
                default:
                    MessageBox.Show(Messages.None);
                    return string.Empty;
            }
        }
    }
}
