namespace NanoProGUI {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NanoProGUI.Messages", typeof(Messages).Assembly);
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
        
        internal static string ActivateClossedLoop {
            get {
                return ResourceManager.GetString("ActivateClossedLoop", resourceCulture);
            }
        }
        
        internal static string AutotuneCompletePage {
            get {
                return ResourceManager.GetString("AutotuneCompletePage", resourceCulture);
            }
        }
        
        internal static string AutotuneDrive {
            get {
                return ResourceManager.GetString("AutotuneDrive", resourceCulture);
            }
        }
        
        internal static string AutotuneWarning {
            get {
                return ResourceManager.GetString("AutotuneWarning", resourceCulture);
            }
        }
        
        internal static string AutotuneWelcomeText {
            get {
                return ResourceManager.GetString("AutotuneWelcomeText", resourceCulture);
            }
        }
        
        internal static string AutotuneWizardTitle {
            get {
                return ResourceManager.GetString("AutotuneWizardTitle", resourceCulture);
            }
        }
        
        internal static string BackButton {
            get {
                return ResourceManager.GetString("BackButton", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap bremse_ta_tb_tc {
            get {
                object obj = ResourceManager.GetObject("bremse_ta_tb_tc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CalibrationDrive {
            get {
                return ResourceManager.GetString("CalibrationDrive", resourceCulture);
            }
        }
        
        internal static string CancelButton {
            get {
                return ResourceManager.GetString("CancelButton", resourceCulture);
            }
        }
        
        internal static string CheckEncoderSetting {
            get {
                return ResourceManager.GetString("CheckEncoderSetting", resourceCulture);
            }
        }
        
        internal static string CLCompletePage {
            get {
                return ResourceManager.GetString("CLCompletePage", resourceCulture);
            }
        }
        
        internal static string ClickCancel {
            get {
                return ResourceManager.GetString("ClickCancel", resourceCulture);
            }
        }
        
        internal static string ClickFinish {
            get {
                return ResourceManager.GetString("ClickFinish", resourceCulture);
            }
        }
        
        internal static string ClickNext {
            get {
                return ResourceManager.GetString("ClickNext", resourceCulture);
            }
        }
        
        internal static string CLStatusOff {
            get {
                return ResourceManager.GetString("CLStatusOff", resourceCulture);
            }
        }
        
        internal static string CLStatusOn {
            get {
                return ResourceManager.GetString("CLStatusOn", resourceCulture);
            }
        }
        
        internal static string CLWizardTitle {
            get {
                return ResourceManager.GetString("CLWizardTitle", resourceCulture);
            }
        }
        
        internal static string CurrentThreshold {
            get {
                return ResourceManager.GetString("CurrentThreshold", resourceCulture);
            }
        }
        
        internal static string Dimension {
            get {
                return ResourceManager.GetString("Dimension", resourceCulture);
            }
        }
        
        internal static string EJVMNoError {
            get {
                return ResourceManager.GetString("EJVMNoError", resourceCulture);
            }
        }
        
        internal static string EJVMStopSuccess {
            get {
                return ResourceManager.GetString("EJVMStopSuccess", resourceCulture);
            }
        }
        
        internal static string EncoderSettingSuccessfull {
            get {
                return ResourceManager.GetString("EncoderSettingSuccessfull", resourceCulture);
            }
        }
        
        internal static string errorAutotune {
            get {
                return ResourceManager.GetString("errorAutotune", resourceCulture);
            }
        }
        
        internal static string errorFeedConst {
            get {
                return ResourceManager.GetString("errorFeedConst", resourceCulture);
            }
        }
        
        internal static string errorFinish {
            get {
                return ResourceManager.GetString("errorFinish", resourceCulture);
            }
        }
        
        internal static string errorFinishAutotune {
            get {
                return ResourceManager.GetString("errorFinishAutotune", resourceCulture);
            }
        }
        
        internal static string errorRepeat {
            get {
                return ResourceManager.GetString("errorRepeat", resourceCulture);
            }
        }
        
        internal static string errorResetAllSettings {
            get {
                return ResourceManager.GetString("errorResetAllSettings", resourceCulture);
            }
        }
        
        internal static string ErrorText {
            get {
                return ResourceManager.GetString("ErrorText", resourceCulture);
            }
        }
        
        internal static string FinishButton {
            get {
                return ResourceManager.GetString("FinishButton", resourceCulture);
            }
        }
        
        internal static string FoundRotationEncoderIncrementSetting {
            get {
                return ResourceManager.GetString("FoundRotationEncoderIncrementSetting", resourceCulture);
            }
        }
        
        internal static string Hardware {
            get {
                return ResourceManager.GetString("Hardware", resourceCulture);
            }
        }
        
        internal static string Helpfile {
            get {
                return ResourceManager.GetString("Helpfile", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_Brake {
            get {
                return ResourceManager.GetString("HelpPrefix_Brake", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_ClosedLoop {
            get {
                return ResourceManager.GetString("HelpPrefix_ClosedLoop", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_Communication {
            get {
                return ResourceManager.GetString("HelpPrefix_Communication", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_Display {
            get {
                return ResourceManager.GetString("HelpPrefix_Display", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_ErrorCorrection {
            get {
                return ResourceManager.GetString("HelpPrefix_ErrorCorrection", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_Input {
            get {
                return ResourceManager.GetString("HelpPrefix_Input", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_MotorSetting {
            get {
                return ResourceManager.GetString("HelpPrefix_MotorSetting", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_MovementMode {
            get {
                return ResourceManager.GetString("HelpPrefix_MovementMode", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_Output {
            get {
                return ResourceManager.GetString("HelpPrefix_Output", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_ScopeMode {
            get {
                return ResourceManager.GetString("HelpPrefix_ScopeMode", resourceCulture);
            }
        }
        
        internal static string HelpPrefix_Status {
            get {
                return ResourceManager.GetString("HelpPrefix_Status", resourceCulture);
            }
        }
        
        internal static string infoEncoderSetting {
            get {
                return ResourceManager.GetString("infoEncoderSetting", resourceCulture);
            }
        }
        
        internal static string infoPoscntDetection {
            get {
                return ResourceManager.GetString("infoPoscntDetection", resourceCulture);
            }
        }
        
        internal static string infoText {
            get {
                return ResourceManager.GetString("infoText", resourceCulture);
            }
        }
        
        internal static string lAutotuneCurrent {
            get {
                return ResourceManager.GetString("lAutotuneCurrent", resourceCulture);
            }
        }
        
        internal static string lAutotuneLimit {
            get {
                return ResourceManager.GetString("lAutotuneLimit", resourceCulture);
            }
        }
        
        internal static string lAutotuneParam {
            get {
                return ResourceManager.GetString("lAutotuneParam", resourceCulture);
            }
        }
        
        internal static string lAutotuneSpeed {
            get {
                return ResourceManager.GetString("lAutotuneSpeed", resourceCulture);
            }
        }
        
        internal static string lDirection {
            get {
                return ResourceManager.GetString("lDirection", resourceCulture);
            }
        }
        
        internal static string LinearAxisWarning {
            get {
                return ResourceManager.GetString("LinearAxisWarning", resourceCulture);
            }
        }
        
        internal static string LoadCapture {
            get {
                return ResourceManager.GetString("LoadCapture", resourceCulture);
            }
        }
        
        internal static string MotorNotReady {
            get {
                return ResourceManager.GetString("MotorNotReady", resourceCulture);
            }
        }
        
        internal static string MotorTest {
            get {
                return ResourceManager.GetString("MotorTest", resourceCulture);
            }
        }
        
        internal static string MotorTestResult {
            get {
                return ResourceManager.GetString("MotorTestResult", resourceCulture);
            }
        }
        
        internal static string NextButton {
            get {
                return ResourceManager.GetString("NextButton", resourceCulture);
            }
        }
        
        internal static string NoCalibrationDrive {
            get {
                return ResourceManager.GetString("NoCalibrationDrive", resourceCulture);
            }
        }
        
        internal static string OverrideMotordata {
            get {
                return ResourceManager.GetString("OverrideMotordata", resourceCulture);
            }
        }
        
        internal static string PhaseCurrentCurrent {
            get {
                return ResourceManager.GetString("PhaseCurrentCurrent", resourceCulture);
            }
        }
        
        internal static string PleaseWait {
            get {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }
        
        internal static string PoscntDetectionSuccessfull {
            get {
                return ResourceManager.GetString("PoscntDetectionSuccessfull", resourceCulture);
            }
        }
        
        internal static string PrintScreen {
            get {
                return ResourceManager.GetString("PrintScreen", resourceCulture);
            }
        }
        
        internal static string RampTypeChangedCheck {
            get {
                return ResourceManager.GetString("RampTypeChangedCheck", resourceCulture);
            }
        }
        
        internal static string ReadConfiguration {
            get {
                return ResourceManager.GetString("ReadConfiguration", resourceCulture);
            }
        }
        
        internal static string ReadData {
            get {
                return ResourceManager.GetString("ReadData", resourceCulture);
            }
        }
        
        internal static string ReallyExit {
            get {
                return ResourceManager.GetString("ReallyExit", resourceCulture);
            }
        }
        
        internal static string RepeatButton {
            get {
                return ResourceManager.GetString("RepeatButton", resourceCulture);
            }
        }
        
        internal static string ReverseRotationEncoder {
            get {
                return ResourceManager.GetString("ReverseRotationEncoder", resourceCulture);
            }
        }
        
        internal static string RotationEncoderIncrement {
            get {
                return ResourceManager.GetString("RotationEncoderIncrement", resourceCulture);
            }
        }
        
        internal static string RotationWarning {
            get {
                return ResourceManager.GetString("RotationWarning", resourceCulture);
            }
        }
        
        internal static string SaveCapture {
            get {
                return ResourceManager.GetString("SaveCapture", resourceCulture);
            }
        }
        
        internal static string SaveConfigFile {
            get {
                return ResourceManager.GetString("SaveConfigFile", resourceCulture);
            }
        }
        
        internal static string SaveData {
            get {
                return ResourceManager.GetString("SaveData", resourceCulture);
            }
        }
        
        internal static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        internal static string SearchControllerType {
            get {
                return ResourceManager.GetString("SearchControllerType", resourceCulture);
            }
        }
        
        internal static string SelectMotorType {
            get {
                return ResourceManager.GetString("SelectMotorType", resourceCulture);
            }
        }
        
        internal static string SelectMotorTypeShort {
            get {
                return ResourceManager.GetString("SelectMotorTypeShort", resourceCulture);
            }
        }
        
        internal static string SelectParameterSatz {
            get {
                return ResourceManager.GetString("SelectParameterSatz", resourceCulture);
            }
        }
        
        internal static string SelectPhaseCurrent {
            get {
                return ResourceManager.GetString("SelectPhaseCurrent", resourceCulture);
            }
        }
        
        internal static string SelectRotationEncoderIncrement {
            get {
                return ResourceManager.GetString("SelectRotationEncoderIncrement", resourceCulture);
            }
        }
        
        internal static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        internal static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        internal static string WarningRead {
            get {
                return ResourceManager.GetString("WarningRead", resourceCulture);
            }
        }
        
        internal static string WarningResetAllSettings {
            get {
                return ResourceManager.GetString("WarningResetAllSettings", resourceCulture);
            }
        }
        
        internal static string Welcome {
            get {
                return ResourceManager.GetString("Welcome", resourceCulture);
            }
        }
        
        internal static string WizardConfigfile {
            get {
                return ResourceManager.GetString("WizardConfigfile", resourceCulture);
            }
        }
        
        internal static string WizardConfigfileNo {
            get {
                return ResourceManager.GetString("WizardConfigfileNo", resourceCulture);
            }
        }
        
        internal static string WizardConfigfileYes {
            get {
                return ResourceManager.GetString("WizardConfigfileYes", resourceCulture);
            }
        }
    }
}
