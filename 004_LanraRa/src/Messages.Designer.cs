namespace LanraRa {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanraRa.Messages", typeof(Messages).Assembly);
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
        
        internal static string absoluteOperationType {
            get {
                return ResourceManager.GetString("absoluteOperationType", resourceCulture);
            }
        }
        
        internal static string analogueJoystickOperationMode {
            get {
                return ResourceManager.GetString("analogueJoystickOperationMode", resourceCulture);
            }
        }
        
        internal static string analogueJoystickOperationType {
            get {
                return ResourceManager.GetString("analogueJoystickOperationType", resourceCulture);
            }
        }
        
        internal static string analogueOperationsType {
            get {
                return ResourceManager.GetString("analogueOperationsType", resourceCulture);
            }
        }
        
        internal static string analoguePositionOperationType {
            get {
                return ResourceManager.GetString("analoguePositionOperationType", resourceCulture);
            }
        }
        
        internal static string analogueRotationDirectionOperationType {
            get {
                return ResourceManager.GetString("analogueRotationDirectionOperationType", resourceCulture);
            }
        }
        
        internal static string analogueSpeedOperationType {
            get {
                return ResourceManager.GetString("analogueSpeedOperationType", resourceCulture);
            }
        }
        
        internal static string clockDirectionLeftOperationType {
            get {
                return ResourceManager.GetString("clockDirectionLeftOperationType", resourceCulture);
            }
        }
        
        internal static string clockDirectionOperatingMode {
            get {
                return ResourceManager.GetString("clockDirectionOperatingMode", resourceCulture);
            }
        }
        
        internal static string clockDirectionRightOperationType {
            get {
                return ResourceManager.GetString("clockDirectionRightOperationType", resourceCulture);
            }
        }
        
        internal static string clockReferenceRunExternalOperationType {
            get {
                return ResourceManager.GetString("clockReferenceRunExternalOperationType", resourceCulture);
            }
        }
        
        internal static string clockReferenceRunInternalOperationType {
            get {
                return ResourceManager.GetString("clockReferenceRunInternalOperationType", resourceCulture);
            }
        }
        
        internal static string EJVMErrorNumber {
            get {
                return ResourceManager.GetString("EJVMErrorNumber", resourceCulture);
            }
        }
        
        internal static string EJVMStartError {
            get {
                return ResourceManager.GetString("EJVMStartError", resourceCulture);
            }
        }
        
        internal static string EJVMStopError {
            get {
                return ResourceManager.GetString("EJVMStopError", resourceCulture);
            }
        }
        
        internal static string EJVMUploadError {
            get {
                return ResourceManager.GetString("EJVMUploadError", resourceCulture);
            }
        }
        
        internal static string EJVMValueError {
            get {
                return ResourceManager.GetString("EJVMValueError", resourceCulture);
            }
        }
        
        internal static string error1 {
            get {
                return ResourceManager.GetString("error1", resourceCulture);
            }
        }
        
        internal static string error2 {
            get {
                return ResourceManager.GetString("error2", resourceCulture);
            }
        }
        
        internal static string error3 {
            get {
                return ResourceManager.GetString("error3", resourceCulture);
            }
        }
        
        internal static string error4 {
            get {
                return ResourceManager.GetString("error4", resourceCulture);
            }
        }
        
        internal static string error5 {
            get {
                return ResourceManager.GetString("error5", resourceCulture);
            }
        }
        
        internal static string error6 {
            get {
                return ResourceManager.GetString("error6", resourceCulture);
            }
        }
        
        internal static string error7 {
            get {
                return ResourceManager.GetString("error7", resourceCulture);
            }
        }
        
        internal static string error8 {
            get {
                return ResourceManager.GetString("error8", resourceCulture);
            }
        }
        
        internal static string error9 {
            get {
                return ResourceManager.GetString("error9", resourceCulture);
            }
        }
        
        internal static string ERROR_COMMUNICATION {
            get {
                return ResourceManager.GetString("ERROR_COMMUNICATION", resourceCulture);
            }
        }
        
        internal static string errorBootloader4J {
            get {
                return ResourceManager.GetString("errorBootloader4J", resourceCulture);
            }
        }
        
        internal static string errorBootloaderAfterSetEnd {
            get {
                return ResourceManager.GetString("errorBootloaderAfterSetEnd", resourceCulture);
            }
        }
        
        internal static string errorBootloaderAnswer {
            get {
                return ResourceManager.GetString("errorBootloaderAnswer", resourceCulture);
            }
        }
        
        internal static string errorFeedConst {
            get {
                return ResourceManager.GetString("errorFeedConst", resourceCulture);
            }
        }
        
        internal static string errorFileLoad {
            get {
                return ResourceManager.GetString("errorFileLoad", resourceCulture);
            }
        }
        
        internal static string errorFileSave {
            get {
                return ResourceManager.GetString("errorFileSave", resourceCulture);
            }
        }
        
        internal static string errorGetPosition {
            get {
                return ResourceManager.GetString("errorGetPosition", resourceCulture);
            }
        }
        
        internal static string errorGetPositionType {
            get {
                return ResourceManager.GetString("errorGetPositionType", resourceCulture);
            }
        }
        
        internal static string errorGetRampType {
            get {
                return ResourceManager.GetString("errorGetRampType", resourceCulture);
            }
        }
        
        internal static string errorNoConfiguration {
            get {
                return ResourceManager.GetString("errorNoConfiguration", resourceCulture);
            }
        }
        
        internal static string errorNoEncoderSetting {
            get {
                return ResourceManager.GetString("errorNoEncoderSetting", resourceCulture);
            }
        }
        
        internal static string errorNoMotion {
            get {
                return ResourceManager.GetString("errorNoMotion", resourceCulture);
            }
        }
        
        internal static string errorNoResponseAfterSuppressedTransfer {
            get {
                return ResourceManager.GetString("errorNoResponseAfterSuppressedTransfer", resourceCulture);
            }
        }
        
        internal static string errorNotSupported {
            get {
                return ResourceManager.GetString("errorNotSupported", resourceCulture);
            }
        }
        
        internal static string errorOldController {
            get {
                return ResourceManager.GetString("errorOldController", resourceCulture);
            }
        }
        
        internal static string errorOldFileLoad {
            get {
                return ResourceManager.GetString("errorOldFileLoad", resourceCulture);
            }
        }
        
        internal static string errorOldFirmware {
            get {
                return ResourceManager.GetString("errorOldFirmware", resourceCulture);
            }
        }
        
        internal static string errorPosittiontext {
            get {
                return ResourceManager.GetString("errorPosittiontext", resourceCulture);
            }
        }
        
        internal static string errorResetAllSettings {
            get {
                return ResourceManager.GetString("errorResetAllSettings", resourceCulture);
            }
        }
        
        internal static string errorSetBreak {
            get {
                return ResourceManager.GetString("errorSetBreak", resourceCulture);
            }
        }
        
        internal static string errorSetDirection {
            get {
                return ResourceManager.GetString("errorSetDirection", resourceCulture);
            }
        }
        
        internal static string errorSetDirectionReverse {
            get {
                return ResourceManager.GetString("errorSetDirectionReverse", resourceCulture);
            }
        }
        
        internal static string errorSetMaxFrequency {
            get {
                return ResourceManager.GetString("errorSetMaxFrequency", resourceCulture);
            }
        }
        
        internal static string errorSetMaxFrequency2 {
            get {
                return ResourceManager.GetString("errorSetMaxFrequency2", resourceCulture);
            }
        }
        
        internal static string errorSetNextRecord {
            get {
                return ResourceManager.GetString("errorSetNextRecord", resourceCulture);
            }
        }
        
        internal static string errorSetPositionType {
            get {
                return ResourceManager.GetString("errorSetPositionType", resourceCulture);
            }
        }
        
        internal static string errorSetRamp {
            get {
                return ResourceManager.GetString("errorSetRamp", resourceCulture);
            }
        }
        
        internal static string errorSetRampType {
            get {
                return ResourceManager.GetString("errorSetRampType", resourceCulture);
            }
        }
        
        internal static string errorSetRepeat {
            get {
                return ResourceManager.GetString("errorSetRepeat", resourceCulture);
            }
        }
        
        internal static string errorSetStartFrequency {
            get {
                return ResourceManager.GetString("errorSetStartFrequency", resourceCulture);
            }
        }
        
        internal static string errorSetStepMode {
            get {
                return ResourceManager.GetString("errorSetStepMode", resourceCulture);
            }
        }
        
        internal static string errorSetSteps {
            get {
                return ResourceManager.GetString("errorSetSteps", resourceCulture);
            }
        }
        
        internal static string errorStartTravelProfile {
            get {
                return ResourceManager.GetString("errorStartTravelProfile", resourceCulture);
            }
        }
        
        internal static string errorStatus {
            get {
                return ResourceManager.GetString("errorStatus", resourceCulture);
            }
        }
        
        internal static string ErrorText {
            get {
                return ResourceManager.GetString("ErrorText", resourceCulture);
            }
        }
        
        internal static string errorTimeout {
            get {
                return ResourceManager.GetString("errorTimeout", resourceCulture);
            }
        }
        
        internal static string errorUnknownBootloaderVersion {
            get {
                return ResourceManager.GetString("errorUnknownBootloaderVersion", resourceCulture);
            }
        }
        
        internal static string flagPositionOperatingMode {
            get {
                return ResourceManager.GetString("flagPositionOperatingMode", resourceCulture);
            }
        }
        
        internal static string flagPositionOperationType {
            get {
                return ResourceManager.GetString("flagPositionOperationType", resourceCulture);
            }
        }
        
        internal static string followingError {
            get {
                return ResourceManager.GetString("followingError", resourceCulture);
            }
        }
        
        internal static string Interface {
            get {
                return ResourceManager.GetString("Interface", resourceCulture);
            }
        }
        
        internal static string LastErrorText {
            get {
                return ResourceManager.GetString("LastErrorText", resourceCulture);
            }
        }
        
        internal static string MotorType {
            get {
                return ResourceManager.GetString("MotorType", resourceCulture);
            }
        }
        
        internal static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        internal static string operationMode {
            get {
                return ResourceManager.GetString("operationMode", resourceCulture);
            }
        }
        
        internal static string positionOperatingMode {
            get {
                return ResourceManager.GetString("positionOperatingMode", resourceCulture);
            }
        }
        
        internal static string programmingOperationMode {
            get {
                return ResourceManager.GetString("programmingOperationMode", resourceCulture);
            }
        }
        
        internal static string referenceRunExternalOperationType {
            get {
                return ResourceManager.GetString("referenceRunExternalOperationType", resourceCulture);
            }
        }
        
        internal static string referenceRunInternalOperationType {
            get {
                return ResourceManager.GetString("referenceRunInternalOperationType", resourceCulture);
            }
        }
        
        internal static string relativeOperationType {
            get {
                return ResourceManager.GetString("relativeOperationType", resourceCulture);
            }
        }
        
        internal static string ResetAllSettings {
            get {
                return ResourceManager.GetString("ResetAllSettings", resourceCulture);
            }
        }
        
        internal static string speedOperatingMode {
            get {
                return ResourceManager.GetString("speedOperatingMode", resourceCulture);
            }
        }
        
        internal static string speedOperationType {
            get {
                return ResourceManager.GetString("speedOperationType", resourceCulture);
            }
        }
        
        internal static string status00 {
            get {
                return ResourceManager.GetString("status00", resourceCulture);
            }
        }
        
        internal static string status01 {
            get {
                return ResourceManager.GetString("status01", resourceCulture);
            }
        }
        
        internal static string status1 {
            get {
                return ResourceManager.GetString("status1", resourceCulture);
            }
        }
        
        internal static string status10 {
            get {
                return ResourceManager.GetString("status10", resourceCulture);
            }
        }
        
        internal static string status100 {
            get {
                return ResourceManager.GetString("status100", resourceCulture);
            }
        }
        
        internal static string status2 {
            get {
                return ResourceManager.GetString("status2", resourceCulture);
            }
        }
        
        internal static string status3 {
            get {
                return ResourceManager.GetString("status3", resourceCulture);
            }
        }
        
        internal static string status4 {
            get {
                return ResourceManager.GetString("status4", resourceCulture);
            }
        }
        
        internal static string status46 {
            get {
                return ResourceManager.GetString("status46", resourceCulture);
            }
        }
        
        internal static string status5 {
            get {
                return ResourceManager.GetString("status5", resourceCulture);
            }
        }
        
        internal static string status56 {
            get {
                return ResourceManager.GetString("status56", resourceCulture);
            }
        }
        
        internal static string status6 {
            get {
                return ResourceManager.GetString("status6", resourceCulture);
            }
        }
        
        internal static string status7 {
            get {
                return ResourceManager.GetString("status7", resourceCulture);
            }
        }
        
        internal static string status9 {
            get {
                return ResourceManager.GetString("status9", resourceCulture);
            }
        }
        
        internal static string torqueOperationMode {
            get {
                return ResourceManager.GetString("torqueOperationMode", resourceCulture);
            }
        }
        
        internal static string torqueOperationType {
            get {
                return ResourceManager.GetString("torqueOperationType", resourceCulture);
            }
        }
        
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        internal static string VersionDate {
            get {
                return ResourceManager.GetString("VersionDate", resourceCulture);
            }
        }
    }
}
