namespace Command {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Command.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Absolut_Singleturn {
            get {
                return ResourceManager.GetString("Absolut_Singleturn", resourceCulture);
            }
        }
        
        internal static string Adaptive {
            get {
                return ResourceManager.GetString("Adaptive", resourceCulture);
            }
        }
        
        internal static string addressOutOfRange {
            get {
                return ResourceManager.GetString("addressOutOfRange", resourceCulture);
            }
        }
        
        internal static string AutoEnableAfterRun {
            get {
                return ResourceManager.GetString("AutoEnableAfterRun", resourceCulture);
            }
        }
        
        internal static string AutoEnableDuringRun {
            get {
                return ResourceManager.GetString("AutoEnableDuringRun", resourceCulture);
            }
        }
        
        internal static string AutoEnableWithOffsetWithoutIndex {
            get {
                return ResourceManager.GetString("AutoEnableWithOffsetWithoutIndex", resourceCulture);
            }
        }
        
        internal static string Axis_Enable {
            get {
                return ResourceManager.GetString("Axis_Enable", resourceCulture);
            }
        }
        
        internal static string bit110PerSecond {
            get {
                return ResourceManager.GetString("bit110PerSecond", resourceCulture);
            }
        }
        
        internal static string bit115200PerSecond {
            get {
                return ResourceManager.GetString("bit115200PerSecond", resourceCulture);
            }
        }
        
        internal static string bit1200PerSecond {
            get {
                return ResourceManager.GetString("bit1200PerSecond", resourceCulture);
            }
        }
        
        internal static string bit14400PerSecond {
            get {
                return ResourceManager.GetString("bit14400PerSecond", resourceCulture);
            }
        }
        
        internal static string bit19200PerSecond {
            get {
                return ResourceManager.GetString("bit19200PerSecond", resourceCulture);
            }
        }
        
        internal static string bit2400PerSecond {
            get {
                return ResourceManager.GetString("bit2400PerSecond", resourceCulture);
            }
        }
        
        internal static string bit300PerSecond {
            get {
                return ResourceManager.GetString("bit300PerSecond", resourceCulture);
            }
        }
        
        internal static string bit38400PerSecond {
            get {
                return ResourceManager.GetString("bit38400PerSecond", resourceCulture);
            }
        }
        
        internal static string bit4800PerSecond {
            get {
                return ResourceManager.GetString("bit4800PerSecond", resourceCulture);
            }
        }
        
        internal static string bit56000PerSecond {
            get {
                return ResourceManager.GetString("bit56000PerSecond", resourceCulture);
            }
        }
        
        internal static string bit600PerSecond {
            get {
                return ResourceManager.GetString("bit600PerSecond", resourceCulture);
            }
        }
        
        internal static string bit9600PerSecond {
            get {
                return ResourceManager.GetString("bit9600PerSecond", resourceCulture);
            }
        }
        
        internal static string BLDC_Hall_Encoder_Motor {
            get {
                return ResourceManager.GetString("BLDC_Hall_Encoder_Motor", resourceCulture);
            }
        }
        
        internal static string BLDC_Hall_Motor {
            get {
                return ResourceManager.GetString("BLDC_Hall_Motor", resourceCulture);
            }
        }
        
        internal static string CheckAtEnd {
            get {
                return ResourceManager.GetString("CheckAtEnd", resourceCulture);
            }
        }
        
        internal static string CheckBetween {
            get {
                return ResourceManager.GetString("CheckBetween", resourceCulture);
            }
        }
        
        internal static string Clock {
            get {
                return ResourceManager.GetString("Clock", resourceCulture);
            }
        }
        
        internal static string Clock_Select1 {
            get {
                return ResourceManager.GetString("Clock_Select1", resourceCulture);
            }
        }
        
        internal static string Clock_Select2 {
            get {
                return ResourceManager.GetString("Clock_Select2", resourceCulture);
            }
        }
        
        internal static string Closer {
            get {
                return ResourceManager.GetString("Closer", resourceCulture);
            }
        }
        
        internal static string Degrees {
            get {
                return ResourceManager.GetString("Degrees", resourceCulture);
            }
        }
        
        internal static string Degrees0_9PerStep {
            get {
                return ResourceManager.GetString("Degrees0_9PerStep", resourceCulture);
            }
        }
        
        internal static string Degrees1_8PerStep {
            get {
                return ResourceManager.GetString("Degrees1_8PerStep", resourceCulture);
            }
        }
        
        internal static string Degrees15PerStep {
            get {
                return ResourceManager.GetString("Degrees15PerStep", resourceCulture);
            }
        }
        
        internal static string Degrees18PerStep {
            get {
                return ResourceManager.GetString("Degrees18PerStep", resourceCulture);
            }
        }
        
        internal static string Degrees3_75PerStep {
            get {
                return ResourceManager.GetString("Degrees3_75PerStep", resourceCulture);
            }
        }
        
        internal static string Degrees7_5PerStep {
            get {
                return ResourceManager.GetString("Degrees7_5PerStep", resourceCulture);
            }
        }
        
        internal static string DegreesUnit {
            get {
                return ResourceManager.GetString("DegreesUnit", resourceCulture);
            }
        }
        
        internal static string Direction {
            get {
                return ResourceManager.GetString("Direction", resourceCulture);
            }
        }
        
        internal static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }
        
        internal static string EighthStep {
            get {
                return ResourceManager.GetString("EighthStep", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string ERROR_CLEAR {
            get {
                return ResourceManager.GetString("ERROR_CLEAR", resourceCulture);
            }
        }
        
        internal static string ERROR_CLOCK {
            get {
                return ResourceManager.GetString("ERROR_CLOCK", resourceCulture);
            }
        }
        
        internal static string ERROR_COM_PORT {
            get {
                return ResourceManager.GetString("ERROR_COM_PORT", resourceCulture);
            }
        }
        
        internal static string ERROR_COMMUNICATION {
            get {
                return ResourceManager.GetString("ERROR_COMMUNICATION", resourceCulture);
            }
        }
        
        internal static string ERROR_CREATE_COM_TIMER1 {
            get {
                return ResourceManager.GetString("ERROR_CREATE_COM_TIMER1", resourceCulture);
            }
        }
        
        internal static string ERROR_CREATE_COM_TIMER2 {
            get {
                return ResourceManager.GetString("ERROR_CREATE_COM_TIMER2", resourceCulture);
            }
        }
        
        internal static string ERROR_FLUSH {
            get {
                return ResourceManager.GetString("ERROR_FLUSH", resourceCulture);
            }
        }
        
        internal static string ERROR_GET_COM_PROP {
            get {
                return ResourceManager.GetString("ERROR_GET_COM_PROP", resourceCulture);
            }
        }
        
        internal static string ERROR_GET_COM_STATE {
            get {
                return ResourceManager.GetString("ERROR_GET_COM_STATE", resourceCulture);
            }
        }
        
        internal static string ERROR_GET_COM_TIMEOUT {
            get {
                return ResourceManager.GetString("ERROR_GET_COM_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string ERROR_INVALID_COM_PORT {
            get {
                return ResourceManager.GetString("ERROR_INVALID_COM_PORT", resourceCulture);
            }
        }
        
        internal static string ERROR_NO_TIMER {
            get {
                return ResourceManager.GetString("ERROR_NO_TIMER", resourceCulture);
            }
        }
        
        internal static string ERROR_PURGE {
            get {
                return ResourceManager.GetString("ERROR_PURGE", resourceCulture);
            }
        }
        
        internal static string ERROR_READ {
            get {
                return ResourceManager.GetString("ERROR_READ", resourceCulture);
            }
        }
        
        internal static string ERROR_RESPONSE_LENGTH {
            get {
                return ResourceManager.GetString("ERROR_RESPONSE_LENGTH", resourceCulture);
            }
        }
        
        internal static string ERROR_SET_COM_STATE {
            get {
                return ResourceManager.GetString("ERROR_SET_COM_STATE", resourceCulture);
            }
        }
        
        internal static string ERROR_SET_COM_TIMEOUT {
            get {
                return ResourceManager.GetString("ERROR_SET_COM_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string ERROR_SET_RTS {
            get {
                return ResourceManager.GetString("ERROR_SET_RTS", resourceCulture);
            }
        }
        
        internal static string ERROR_SETUP_COM {
            get {
                return ResourceManager.GetString("ERROR_SETUP_COM", resourceCulture);
            }
        }
        
        internal static string ERROR_TIMEOUT_READ {
            get {
                return ResourceManager.GetString("ERROR_TIMEOUT_READ", resourceCulture);
            }
        }
        
        internal static string ERROR_TIMEOUT_WRITE {
            get {
                return ResourceManager.GetString("ERROR_TIMEOUT_WRITE", resourceCulture);
            }
        }
        
        internal static string ERROR_WRITE {
            get {
                return ResourceManager.GetString("ERROR_WRITE", resourceCulture);
            }
        }
        
        internal static string errorGetLimitSwitchType {
            get {
                return ResourceManager.GetString("errorGetLimitSwitchType", resourceCulture);
            }
        }
        
        internal static string errorGetMotorStepAngel {
            get {
                return ResourceManager.GetString("errorGetMotorStepAngel", resourceCulture);
            }
        }
        
        internal static string errorUndefinedDirection {
            get {
                return ResourceManager.GetString("errorUndefinedDirection", resourceCulture);
            }
        }
        
        internal static string errorUndefinedEncoderType {
            get {
                return ResourceManager.GetString("errorUndefinedEncoderType", resourceCulture);
            }
        }
        
        internal static string errorUndefinedInputSelection {
            get {
                return ResourceManager.GetString("errorUndefinedInputSelection", resourceCulture);
            }
        }
        
        internal static string errorUndefinedMotorDesign {
            get {
                return ResourceManager.GetString("errorUndefinedMotorDesign", resourceCulture);
            }
        }
        
        internal static string errorUndefinedOutputSelection {
            get {
                return ResourceManager.GetString("errorUndefinedOutputSelection", resourceCulture);
            }
        }
        
        internal static string errorUndefinedRamptype {
            get {
                return ResourceManager.GetString("errorUndefinedRamptype", resourceCulture);
            }
        }
        
        internal static string errorUndefinedRotationDirectionModes {
            get {
                return ResourceManager.GetString("errorUndefinedRotationDirectionModes", resourceCulture);
            }
        }
        
        internal static string errorUndefinedSpeedmodeControlType {
            get {
                return ResourceManager.GetString("errorUndefinedSpeedmodeControlType", resourceCulture);
            }
        }
        
        internal static string errorUndefinedStepAngle {
            get {
                return ResourceManager.GetString("errorUndefinedStepAngle", resourceCulture);
            }
        }
        
        internal static string errorUndefinedStepMode {
            get {
                return ResourceManager.GetString("errorUndefinedStepMode", resourceCulture);
            }
        }
        
        internal static string ExtRef {
            get {
                return ResourceManager.GetString("ExtRef", resourceCulture);
            }
        }
        
        internal static string Feedconst {
            get {
                return ResourceManager.GetString("Feedconst", resourceCulture);
            }
        }
        
        internal static string FifthStep {
            get {
                return ResourceManager.GetString("FifthStep", resourceCulture);
            }
        }
        
        internal static string FreeBackwards {
            get {
                return ResourceManager.GetString("FreeBackwards", resourceCulture);
            }
        }
        
        internal static string FreeForwards {
            get {
                return ResourceManager.GetString("FreeForwards", resourceCulture);
            }
        }
        
        internal static string frequencyOutOfRange {
            get {
                return ResourceManager.GetString("frequencyOutOfRange", resourceCulture);
            }
        }
        
        internal static string Fuenfhundert {
            get {
                return ResourceManager.GetString("Fuenfhundert", resourceCulture);
            }
        }
        
        internal static string Fuenfhundertzwoelf {
            get {
                return ResourceManager.GetString("Fuenfhundertzwoelf", resourceCulture);
            }
        }
        
        internal static string FullStep {
            get {
                return ResourceManager.GetString("FullStep", resourceCulture);
            }
        }
        
        internal static string HalfStep {
            get {
                return ResourceManager.GetString("HalfStep", resourceCulture);
            }
        }
        
        internal static string Hertz {
            get {
                return ResourceManager.GetString("Hertz", resourceCulture);
            }
        }
        
        internal static string HertzUnit {
            get {
                return ResourceManager.GetString("HertzUnit", resourceCulture);
            }
        }
        
        internal static string Hundertzweiundneunzig {
            get {
                return ResourceManager.GetString("Hundertzweiundneunzig", resourceCulture);
            }
        }
        
        internal static string Incremental_with_Index {
            get {
                return ResourceManager.GetString("Incremental_with_Index", resourceCulture);
            }
        }
        
        internal static string Incremental_without_Index {
            get {
                return ResourceManager.GetString("Incremental_without_Index", resourceCulture);
            }
        }
        
        internal static string JerkFreeRamp {
            get {
                return ResourceManager.GetString("JerkFreeRamp", resourceCulture);
            }
        }
        
        internal static string kBits1000PerSecond {
            get {
                return ResourceManager.GetString("kBits1000PerSecond", resourceCulture);
            }
        }
        
        internal static string kBits10PerSecond {
            get {
                return ResourceManager.GetString("kBits10PerSecond", resourceCulture);
            }
        }
        
        internal static string kBits125PerSecond {
            get {
                return ResourceManager.GetString("kBits125PerSecond", resourceCulture);
            }
        }
        
        internal static string kBits20PerSecond {
            get {
                return ResourceManager.GetString("kBits20PerSecond", resourceCulture);
            }
        }
        
        internal static string kBits250PerSecond {
            get {
                return ResourceManager.GetString("kBits250PerSecond", resourceCulture);
            }
        }
        
        internal static string kBits500PerSecond {
            get {
                return ResourceManager.GetString("kBits500PerSecond", resourceCulture);
            }
        }
        
        internal static string kBits50PerSecond {
            get {
                return ResourceManager.GetString("kBits50PerSecond", resourceCulture);
            }
        }
        
        internal static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        internal static string Limit_Negative {
            get {
                return ResourceManager.GetString("Limit_Negative", resourceCulture);
            }
        }
        
        internal static string Limit_Positive {
            get {
                return ResourceManager.GetString("Limit_Positive", resourceCulture);
            }
        }
        
        internal static string Millimeters {
            get {
                return ResourceManager.GetString("Millimeters", resourceCulture);
            }
        }
        
        internal static string MillimetersPerSecond {
            get {
                return ResourceManager.GetString("MillimetersPerSecond", resourceCulture);
            }
        }
        
        internal static string MillimetersPerSecondUnit {
            get {
                return ResourceManager.GetString("MillimetersPerSecondUnit", resourceCulture);
            }
        }
        
        internal static string MillimetersUnit {
            get {
                return ResourceManager.GetString("MillimetersUnit", resourceCulture);
            }
        }
        
        internal static string MillisecondUnit {
            get {
                return ResourceManager.GetString("MillisecondUnit", resourceCulture);
            }
        }
        
        internal static string motorOutOfRange {
            get {
                return ResourceManager.GetString("motorOutOfRange", resourceCulture);
            }
        }
        
        internal static string No_Encoder {
            get {
                return ResourceManager.GetString("No_Encoder", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        internal static string Opener {
            get {
                return ResourceManager.GetString("Opener", resourceCulture);
            }
        }
        
        internal static string outOfRange {
            get {
                return ResourceManager.GetString("outOfRange", resourceCulture);
            }
        }
        
        internal static string Parallel {
            get {
                return ResourceManager.GetString("Parallel", resourceCulture);
            }
        }
        
        internal static string PositionLoop {
            get {
                return ResourceManager.GetString("PositionLoop", resourceCulture);
            }
        }
        
        internal static string QuarterStep {
            get {
                return ResourceManager.GetString("QuarterStep", resourceCulture);
            }
        }
        
        internal static string rampOutOfRange {
            get {
                return ResourceManager.GetString("rampOutOfRange", resourceCulture);
            }
        }
        
        internal static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        internal static string reverseRotationDirectionOutOfRange {
            get {
                return ResourceManager.GetString("reverseRotationDirectionOutOfRange", resourceCulture);
            }
        }
        
        internal static string RevolutionsPerMinute {
            get {
                return ResourceManager.GetString("RevolutionsPerMinute", resourceCulture);
            }
        }
        
        internal static string RevolutionsPerMinuteUnit {
            get {
                return ResourceManager.GetString("RevolutionsPerMinuteUnit", resourceCulture);
            }
        }
        
        internal static string Right {
            get {
                return ResourceManager.GetString("Right", resourceCulture);
            }
        }
        
        internal static string rotationDirectionOutOfRange {
            get {
                return ResourceManager.GetString("rotationDirectionOutOfRange", resourceCulture);
            }
        }
        
        internal static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        internal static string SelectRec_Bit0 {
            get {
                return ResourceManager.GetString("SelectRec_Bit0", resourceCulture);
            }
        }
        
        internal static string SelectRec_Bit1 {
            get {
                return ResourceManager.GetString("SelectRec_Bit1", resourceCulture);
            }
        }
        
        internal static string SelectRec_Bit2 {
            get {
                return ResourceManager.GetString("SelectRec_Bit2", resourceCulture);
            }
        }
        
        internal static string SelectRec_Bit3 {
            get {
                return ResourceManager.GetString("SelectRec_Bit3", resourceCulture);
            }
        }
        
        internal static string SelectRec_Bit4 {
            get {
                return ResourceManager.GetString("SelectRec_Bit4", resourceCulture);
            }
        }
        
        internal static string Serial {
            get {
                return ResourceManager.GetString("Serial", resourceCulture);
            }
        }
        
        internal static string SinusRamp {
            get {
                return ResourceManager.GetString("SinusRamp", resourceCulture);
            }
        }
        
        internal static string SixteenthStep {
            get {
                return ResourceManager.GetString("SixteenthStep", resourceCulture);
            }
        }
        
        internal static string Sixty4thStep {
            get {
                return ResourceManager.GetString("Sixty4thStep", resourceCulture);
            }
        }
        
        internal static string StartDrive {
            get {
                return ResourceManager.GetString("StartDrive", resourceCulture);
            }
        }
        
        internal static string Stepper_Motor {
            get {
                return ResourceManager.GetString("Stepper_Motor", resourceCulture);
            }
        }
        
        internal static string Steps {
            get {
                return ResourceManager.GetString("Steps", resourceCulture);
            }
        }
        
        internal static string stepsOutOfRange {
            get {
                return ResourceManager.GetString("stepsOutOfRange", resourceCulture);
            }
        }
        
        internal static string StepsUnit {
            get {
                return ResourceManager.GetString("StepsUnit", resourceCulture);
            }
        }
        
        internal static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        internal static string Tausend {
            get {
                return ResourceManager.GetString("Tausend", resourceCulture);
            }
        }
        
        internal static string Tausendvierundzwanzig {
            get {
                return ResourceManager.GetString("Tausendvierundzwanzig", resourceCulture);
            }
        }
        
        internal static string TenthStep {
            get {
                return ResourceManager.GetString("TenthStep", resourceCulture);
            }
        }
        
        internal static string Thirty2ndthStep {
            get {
                return ResourceManager.GetString("Thirty2ndthStep", resourceCulture);
            }
        }
        
        internal static string TrapezRamp {
            get {
                return ResourceManager.GetString("TrapezRamp", resourceCulture);
            }
        }
        
        internal static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
            }
        }
        
        internal static string UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string VelocityLoop {
            get {
                return ResourceManager.GetString("VelocityLoop", resourceCulture);
            }
        }
        
        internal static string Vierhundert {
            get {
                return ResourceManager.GetString("Vierhundert", resourceCulture);
            }
        }
        
        internal static string Viertausendsechsundneunzig {
            get {
                return ResourceManager.GetString("Viertausendsechsundneunzig", resourceCulture);
            }
        }
        
        internal static string Voltage24 {
            get {
                return ResourceManager.GetString("Voltage24", resourceCulture);
            }
        }
        
        internal static string Voltage48 {
            get {
                return ResourceManager.GetString("Voltage48", resourceCulture);
            }
        }
        
        internal static string Zweihundert {
            get {
                return ResourceManager.GetString("Zweihundert", resourceCulture);
            }
        }
        
        internal static string Zweitausend {
            get {
                return ResourceManager.GetString("Zweitausend", resourceCulture);
            }
        }
        
        internal static string Zweitausendachtundvierzig {
            get {
                return ResourceManager.GetString("Zweitausendachtundvierzig", resourceCulture);
            }
        }
    }
}
