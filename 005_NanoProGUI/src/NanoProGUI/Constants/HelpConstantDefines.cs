/*
 * Holds a flat set of help-topic keys as public static string fields, so other code can name a
 * topic by field instead of repeating its literal. The class has no methods and no instance state.
 * Each field gets its value when the type is first used.
 */
using System.Windows.Forms;

namespace NanoProGUI.Constants
{
    /// <summary>
    /// Every member is static, so code reads a topic as HelpConstantDefines.HELPTOPIC_X without
    /// creating an instance. The fields are neither const nor readonly, so an assignment anywhere
    /// in the program changes the value that every later reader sees.
    /// </summary>
    public class HelpConstantDefines
    {
        /// <summary>
        /// The constructor is empty and sets nothing. The static fields get their values whether or
        /// not an instance is ever built, so constructing this class has no effect on them.
        /// </summary>
        public HelpConstantDefines()
        {
        }

        #region Initialize Variables

        /// <summary>
        /// Each value is kept exactly as written, case included. This one is all lowercase while
        /// most others are mixed case. Any comparison against these strings sees "scopemode" and
        /// "ScopeMode" as different unless the comparison ignores case.
        /// </summary>
        public static string HELPTOPIC_SCOPEMODE                   = "scopemode";
        public static string HELPTOPIC_STATUS                      = "status";
        public static string HELPTOPIC_MOTORADDRESS                = "MotorAddress";
        public static string HELPTOPIC_COMMUNICATIONPORT           = "CommunicationPort";
        public static string HELPTOPIC_WRITETIMEOUT                = "WriteTimeout";
        public static string HELPTOPIC_READTIMEOUT                 = "ReadTimeout";
        public static string HELPTOPIC_SERBAUDRATE                 = "SERBaudrate";
        public static string HELPTOPIC_CLOSEDLOOPSETTING           = "ClosedLoopSetting";
        /// <summary>
        /// The field name and its value are spelled differently here, and the same holds for the
        /// upper barrier field below. Callers always receive the value text, so
        /// HELPTOPIC_LOWERBARRIER yields "LowerBarriere". Changing the literal changes the key,
        /// while renaming the field does not.
        /// </summary>
        public static string HELPTOPIC_LOWERBARRIER                = "LowerBarriere";
        public static string HELPTOPIC_UPPERBARRIER                = "UpperBarriere";
        public static string HELPTOPIC_PLAY                        = "Play";
        public static string HELPTOPIC_FILTER                      = "Filter";
        public static string HELPTOPIC_DEBOUNCETIME                = "DebounceTime";
        public static string HELPTOPIC_EINGANG                     = "Eingang";
        public static string HELPTOPIC_ENCODERMODE                 = "EncoderMode";
        public static string HELPTOPIC_SWINGOUTTIME                = "SwingOutTime";
        public static string HELPTOPIC_TOLERANCEWIDTH              = "ToleranceWidth";
        public static string HELPTOPIC_ERRORCORRECTIONRECORD       = "ErrorCorrectionRecord";
        public static string HELPTOPIC_DISTANCEUNIT                = "DistanceUnit";
        public static string HELPTOPIC_SPEEDUNIT                   = "SpeedUnit";
        public static string HELPTOPIC_COUNTERREADINGUNIT          = "CounterReadingUnit";
        public static string HELPTOPIC_FEEDRATE                    = "FeedRate";
        public static string HELPTOPIC_GEARREDUCTION               = "GearReduction";
        public static string HELPTOPIC_POSITIONPOLLING             = "PositionPolling";
        public static string HELPTOPIC_LIMITSWITCHCONTROLINTERNAL  = "LimitSwitchControlInternal";
        public static string HELPTOPIC_LIMITSWITCHCONTROLEXTERNAL  = "LimitSwitchControlExternal";
        public static string HELPTOPIC_STEPMODE                    = "StepMode";
        public static string HELPTOPIC_STEPANGLE                   = "StepAngle";
        public static string HELPTOPIC_PHASECURRENT                = "PhaseCurrent";
        /// <summary>
        /// The field name ends in STOPP, but the value ends in "Stop". Only the value text reaches
        /// callers.
        /// </summary>
        public static string HELPTOPIC_PHASECURRENTSTOPP           = "PhaseCurrentStop";
        public static string HELPTOPIC_REVERSECLEARANCE            = "ReverseClearance";
        public static string HELPTOPIC_ROTATIONINCREMENT           = "RotationIncrement";
        public static string HELPTOPIC_CONTROLLERTYPE              = "ControllerType";
        public static string HELPTOPIC_MOTORTYPE                   = "MotorType";
        public static string HELPTOPIC_EXTERNALBRAKE               = "ExternalBrake";
        /// <summary>
        /// The three brake fields differ only in their last letter. Each is a separate key, so the
        /// three must keep distinct values.
        /// </summary>
        public static string HELPTOPIC_BRAKETA                     = "BrakeTA";
        public static string HELPTOPIC_BRAKETB                     = "BrakeTB";
        public static string HELPTOPIC_BRAKETC                     = "BrakeTC";
        public static string HELPTOPIC_QUICKSTOPP                  = "QuickStopp";
        public static string HELPTOPIC_QUICKSTOPPRAMP              = "QuickStoppRamp";
        public static string HELPTOPIC_OPERATIONMODES              = "OperationModes";
        public static string HELPTOPIC_OPERATIONTYPE               = "OperationType";
        public static string HELPTOPIC_MOTION                      = "Motion";
        public static string HELPTOPIC_DIRECTION                   = "Direction";
        public static string HELPTOPIC_STARTVELOCITY               = "StartVelocity";
        /// <summary>
        /// The velocity values are spelled "Veocity" while the field names say VELOCITY. A caller
        /// gets the literal exactly as written here.
        /// </summary>
        public static string HELPTOPIC_NORMALVELOCITY              = "NormalVeocity";
        public static string HELPTOPIC_MAXIMIMVELOCITY             = "MaximumVeocity";
        public static string HELPTOPIC_RAMP                        = "Ramp";
        public static string HELPTOPIC_JERK                        = "Jerk";
        public static string HELPTOPIC_BRAKERAMP                   = "BrakeRamp";
        public static string HELPTOPIC_BRAKEJERK                   = "BrakeJerk";
        /// <summary>
        /// "Break" is its own key, separate from the "Brake" keys above. Only the literal text
        /// tells them apart.
        /// </summary>
        public static string HELPTOPIC_BREAK                       = "Break";
        public static string HELPTOPIC_NUMBEROFPASSES              = "NumberOfPasses";
        public static string HELPTOPIC_NEXTOPERATION               = "NextOperation";
        public static string HELPTOPIC_RAMPTYPES                   = "RampTypes";
        /// <summary>
        /// The value uses a lowercase "p" and a plural ending, "MotorTravelprofiles", which differs
        /// from the field name's wording.
        /// </summary>
        public static string HELPTOPIC_MOTORTRAVELPROFILE          = "MotorTravelprofiles";

        #endregion


    }
}
