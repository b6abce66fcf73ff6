/*
 * Command texts that read captured measurements, one per quantity. CaptureIAnalogCommandImpl, for
 * example, sends Capture_IAnalog and reads the reply as an integer.
 */
namespace Command.Constants
{
    public class CaptureCommand
    {
        public static string Capture_Time = "Capt_Time";
        public static string Capture_SPos = "Capt_sPos";
        public static string Capture_IPos = "Capt_iPos";
        public static string Capture_SCurr = "Capt_sCurr";
        public static string Capture_IVolt = "Capt_iVolt";
        public static string Capture_ILn = "Capt_iln";
        public static string Capture_IAnalog = "Capt_iAnalog";
        public static string Capture_IBus = "Capt_iBus";
        public static string Capture_LTemp = "Capt_lTemp";
        public static string Capture_LFollow = "Capt_lFollow";
    }
}
