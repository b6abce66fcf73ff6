/*
 * Holds the command texts for drive settings. Command classes turn each text into bytes with
 * IntToCharByteArray.StringToCharByteArray and pass them to dataPacket.setCommand, as the port h
 * commands do.
 */
namespace Command.Constants
{
    public class SoftwareCommands
    {
        public static string Baudrate = ":baud";
        public static string UseCRC = ":crc";
        /// <summary>
        /// These three brake texts have no leading colon, unlike every other entry here, and they
        /// are sent exactly as written.
        /// </summary>
        public static string Brake_TA = "brake_ta";
        public static string Brake_TB = "brake_tb";
        public static string Brake_TC = "brake_tc";
        /// <summary>
        /// Jerk and BrakeJerk differ only in letter case, so these texts must be kept case-exact.
        /// </summary>
        public static string Jerk = ":b";
        public static string BrakeJerk = ":B";
        /// <summary>
        /// Ports a to h map to the selection commands numbered 1 to 8, for both inputs and outputs.
        /// </summary>
        public static string Input1Selection = ":port_in_a";
        public static string Input2Selection = ":port_in_b";
        public static string Input3Selection = ":port_in_c";
        public static string Input4Selection = ":port_in_d";
        public static string Input5Selection = ":port_in_e";
        public static string Input6Selection = ":port_in_f";
        public static string Input7Selection = ":port_in_g";
        public static string Input8Selection = ":port_in_h";
        public static string Output1Selection = ":port_out_a";
        public static string Output2Selection = ":port_out_b";
        public static string Output3Selection = ":port_out_c";
        public static string Output4Selection = ":port_out_d";
        public static string Output5Selection = ":port_out_e";
        public static string Output6Selection = ":port_out_f";
        public static string Output7Selection = ":port_out_g";
        public static string Output8Selection = ":port_out_h";
        public static string FeedConstNum = ":feed_const_num";
        public static string FeedConstDenum = ":feed_const_denum";
        public static string GearNum = ":gn";
        public static string GearDenum = ":gd";
        public static string CurrentPeak = ":ipeak";
        public static string CurrentTime = ":itime";
        public static string HallMode = ":hall_mode";
        public static string ClockInterpolated = ":clock_interp";
        public static string MotorID = ":mt";
        public static string AnalogOffset = ":aoa";
        public static string AnalogAmplitude = ":aaa";
        public static string TempADC = ":temp_adc";

    }
}
