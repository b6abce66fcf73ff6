/*
 * Holds the text names used across the command layer for settings such as units, ramps, rates,
 * currents, input masks and motor types. Other classes compare strings against these fields, as
 * ExternalReferenceRunBehaviors does with FREEFORWARDS and FREEBACKWARDS. Each field is a public
 * static string, not const or readonly, so it is read at call time, and assigning one at runtime
 * changes what every such comparison accepts. Every value in the class is distinct, so a text
 * identifies exactly one field; keep that true when adding entries.
 */
namespace Command.Constants
{
	public class Defines
	{
	    /// <summary>
	    /// All members are static, so fields are reached through the class name and an instance
	    /// adds nothing.
	    /// </summary>
	    public Defines()
	    {
	    }

	    //General
		public static string ON = "On";
		/// <summary>
		/// Comparisons such as string.Equals are case-sensitive, so "off" would not match OFF.
		/// </summary>
		public static string OFF = "Off";


		
		//Auto
		public static string AutoEnableAfterRun = "AutoEnableAfterRun";
		public static string AutoEnableDuringRun = "AutoEnableDuringRun";
		public static string AutoEnableWithOffsetWithoutIndex = "AutoEnableWithOffsetWithoutIndex";

		
		//Units
		public static string UNIT = "Unit";
		/// <summary>
		/// Field names and stored texts differ in places: QUARTESTEP holds "QuarterStep", EIGTHSTEP
		/// holds "EighthStep" and THIRD2NTHSTEP holds "Thirty2ndthStep". The text, not the field
		/// name, is what comparisons see.
		/// </summary>
		public static string FULLSTEP = "FullStep";
		public static string HALFSTEP = "HalfStep";
		public static string QUARTESTEP = "QuarterStep";
		public static string FIFTHSTEP = "FifthStep";
		public static string EIGTHSTEP = "EighthStep";
		public static string TENTHSTEP = "TenthStep";
		public static string SIXTEENTHSTEP = "SixteenthStep";
		public static string THIRD2NTHSTEP = "Thirty2ndthStep";
		public static string SIXTY4THSTEP = "Sixty4thStep";
		public static string FEEDCONST = "Feedconst";
		public static string ADAPTIVE = "Adaptive";
		public static string DEGREES0_9PERSTEP = "Degrees0_9PerStep";
		public static string DEGREES1_8PERSTEP = "Degrees1_8PerStep";
		public static string DEGREES3_75PERSTEP = "Degrees3_75PerStep";
		public static string DEGREES7_5PERSTEP = "Degrees7_5PerStep";
		public static string DEGREES15PERSTEP = "Degrees15PerStep";
		public static string DEGREES18PERSTEP = "Degrees18PerStep";
		public static string HERTZ = "Hertz";
		public static string REVOLUTIONPERMINUTE = "RevolutionsPerMinute";
		public static string MILLIMETERPERSECOND = "MillimetersPerSecond";
		public static string STEPS = "Steps";
		public static string DEGREES = "Degrees";
		public static string MILLIMETERS = "Millimeters";
		public static string MILLISECOND = "Millisecond";
		public static string VOLTAGE24 = "Voltage24";
		public static string VOLTAGE48 = "Voltage48";

		
		//Rotation
		public static string LEFT = "Left";
		public static string RIGHT = "Right";

		
		//Communication Mode
		public static string SERIAL = "Serial";
		public static string PARALLEL = "Parallel";

		
		//Error Correction Mode
		public static string DISABLE = "Disable";
		public static string CHECKATEND = "CheckAtEnd";
		public static string CHECKBETWEEN = "CheckBetween";

		
		//Target In-Range Behavior
		public static string OPENER = "Opener";
		public static string CLOSER = "Closer";

		
		//ReferenceRunBehavior
		public static string FREEBACKWARDS = "FreeBackwards";
		/// <summary>
		/// ExternalReferenceRunBehaviors uses these two fields both as instance names and as keys
		/// of its string lookup, so changing either text changes which input maps to which
		/// behavior.
		/// </summary>
		public static string FREEFORWARDS = "FreeForwards";

		
		//Behavior for Positioning request during a running Motion
		public static string STOP = "Stop";

		
		//RampType
		public static string TRAPEZRAMP = "TrapezRamp";
		public static string SINUSRAMP = "SinusRamp";
		public static string JERKFREERAMP = "JerkFreeRamp";

		
		//Run Current Selection
		public static string FUENFHUNDERT = "Fuenfhundert";
		public static string HUNDERTZWEIUNDNEUNZIG = "Hundertzweiundneunzig";
		public static string ZWEIHUNDERT = "Zweihundert";
		public static string ZWEIHUNDERTSECHSUNDFUENFZIG = "Zweihundertsechsundfuenfzig";
		public static string VIERHUNDERT = "Vierhundert";

		
		//Hold Current Selection
		public static string FUENFHUNDERTZWOELF = "Fuenfhundertzwoelf";
		public static string TAUSEND = "Tausend";
		public static string TAUSENDVIERUNDZWANZIG = "Tausendvierundzwanzig";
		public static string ZWEITAUSEND = "Zweitausend";
		public static string VIERTAUSEND = "Viertausend";
		public static string ZWEITAUSENDACHTUNDVIERZIG = "Zweitausendachtundvierzig";
		public static string VIERTAUSENDSECHSUNDNEUNZIG = "Viertausendsechsundneunzig";

		//Baudrate	
		public static string BIT110PERSECOND = "bit110PerSecond";
		/// <summary>
		/// Baud texts start with a lowercase "bit" and the CAN texts with "kBits", so any code or
		/// data that supplies them must reproduce the exact case.
		/// </summary>
		public static string BIT300PERSECOND = "bit300PerSecond";
		public static string BIT600PERSECOND = "bit600PerSecond";
		public static string BIT1200PERSECOND = "bit1200PerSecond";
		public static string BIT2400PERSECOND = "bit2400PerSecond";
		public static string BIT4800PERSECOND = "bit4800PerSecond";
		public static string BIT9600PERSECOND = "bit9600PerSecond";
		public static string BIT14400PERSECOND = "bit14400PerSecond";
		public static string BIT19200PERSECOND = "bit19200PerSecond";
		public static string BIT38400PERSECOND = "bit38400PerSecond";
		public static string BIT56000PERSECOND = "bit56000PerSecond";
		public static string BIT115200PERSECOND = "bit115200PerSecond";

		
		//CAN Baudrate
		public static string kBITS10PERSECOND = "kBits10PerSecond";
		public static string kBITS20PERSECOND = "kBits20PerSecond";
		public static string kBITS50PERSECOND = "kBits50PerSecond";
		public static string kBITS125PERSECOND = "kBits125PerSecond";
		public static string kBITS250PERSECOND = "kBits250PerSecond";
		public static string kBITS500PERSECOND = "kBits500PerSecond";
		public static string kBITS1000PERSECOND = "kBits1000PerSecond";

		
		//In-Target-Range Behavior
		public static string VELOCITYLOOP = "VelocityLoop";
		public static string POSITIONLOOP = "PositionLoop";

		
		//Behavior Prior to Device Enabling
		public static string NONE = "None";
		/// <summary>
		/// NONE holds the generic text "None"; because all values are distinct, no other group may
		/// reuse it.
		/// </summary>
		public static string STARTDRIVE = "StartDrive";

		
		//Selection of Recording Bits
		public static string SELECTREC_BIT0 = "SelectRec_Bit0";
		public static string SELECTREC_BIT1 = "SelectRec_Bit1";
		public static string SELECTREC_BIT2 = "SelectRec_Bit2";
		public static string SELECTREC_BIT3 = "SelectRec_Bit3";
		public static string SELECTREC_BIT4 = "SelectRec_Bit4";

		
		//InputMask
		public static string EXTREF = "ExtRef";
		public static string TRIGGER = "Trigger";
		public static string DIRECTION = "Direction";
	    /// <summary>
	    /// Mixed separators within one group, such as "ExtRef" and "Axis_Enable", are part of the
	    /// stored text and must be matched as written.
	    /// </summary>
	    public static string AXIS_ENABLE = "Axis_Enable";
		public static string CLOCK = "Clock";
		public static string CLOCK_SELECT1 = "Clock_Select1";
		public static string CLOCK_SELECT2 = "Clock_Select2";
		public static string LIMIT_POSITIVE = "Limit_Positive";
		public static string LIMIT_NEGATIVE = "Limit_Negative";

		
		//StatusSword
		public static string READY = "Ready";
		/// <summary>
		/// Like every group, these are plain strings and not enum members, so a misspelled literal
		/// in a caller compiles and simply fails to match.
		/// </summary>
		public static string RUNNING = "Running";
		public static string ERROR = "Error";

		
	    //MotorType
		public static string STEPPER_MOTOR = "Stepper_Motor";
		public static string BLDC_HALL_MOTOR = "BLDC_Hall_Motor";
		public static string BLDC_HALL_ENCODER_MOTOR = "BLDC_Hall_Encoder_Motor";

		
	    //Encoder Type
		public static string NO_ENCODER = "No_Encoder";
		public static string INCREMENTAL_WITH_INDEX = "Incremental_with_Index";
		public static string INCREMENTAL_WITHOUT_INDEX = "Incremental_without_Index";
	    /// <summary>
	    /// The stored spelling is "Absolut_Singleturn", and code comparing against it must use that
	    /// spelling.
	    /// </summary>
	    public static string ABSOLUT_SINGLETURN = "Absolut_Singleturn";
    }

}
