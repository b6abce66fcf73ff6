/*
 * Holds the command texts for closed-loop settings, sent in the same way as SoftwareCommands but
 * without a leading colon. Most are gain, window or motor parameters read and written as integers
 * by classes such as CLKPcsvZCommandImpl, while CL_is_enabled is decoded as on or off.
 */
namespace Command.Constants
{
    public class ClosedLoopCommand
    {

        /// <summary>
        /// These two are short codes rather than named parameters, and they are sent exactly as
        /// written.
        /// </summary>
        public static string KalibrierModus = "p17";
        public static string Modus8 = "p14";
        public static string RampType = "ramp_mode";
        public static string CL_enable = "CL_enable";
        public static string CL_is_enabled = "CL_is_enabled";
        /// <summary>
        /// Each gain comes as a pair of texts ending in _Z and _N, so each pair is two separate
        /// commands with two separate values.
        /// </summary>
        public static string CL_KP_v_Z = "CL_KP_v_Z";
        public static string CL_KP_v_N = "CL_KP_v_N";
        public static string CL_KI_v_Z = "CL_KI_v_Z";
        public static string CL_KI_v_N = "CL_KI_v_N";
        public static string CL_KD_v_Z = "CL_KD_v_Z";
        public static string CL_KD_v_N = "CL_KD_v_N";
        public static string CL_KP_s_Z = "CL_KP_s_Z";
        public static string CL_KP_s_N = "CL_KP_s_N";
        public static string CL_KI_s_Z = "CL_KI_s_Z";
        public static string CL_KI_s_N = "CL_KI_s_N";
        public static string CL_KD_s_Z = "CL_KD_s_Z";
        public static string CL_KD_s_N = "CL_KD_s_N";
        public static string CL_KP_csv_Z = "CL_KP_csv_Z";
        public static string CL_KP_csv_N = "CL_KP_csv_N";
        public static string CL_KI_csv_Z = "CL_KI_csv_Z";
        public static string CL_KI_csv_N = "CL_KI_csv_N";
        public static string CL_KD_csv_Z = "CL_KD_csv_Z";
        public static string CL_KD_csv_N = "CL_KD_csv_N";
        public static string CL_KP_css_Z = "CL_KP_css_Z";
        public static string CL_KP_css_N = "CL_KP_css_N";
        public static string CL_KI_css_Z = "CL_KI_css_Z";
        public static string CL_KI_css_N = "CL_KI_css_N";
        public static string CL_KD_css_Z = "CL_KD_css_Z";
        public static string CL_KD_css_N = "CL_KD_css_N";
        /// <summary>
        /// The window and timeout entries are separate commands, each with its own value.
        /// </summary>
        public static string CL_position_window = "CL_position_window";
        public static string CL_position_window_time = "CL_position_window_time";
        public static string CL_following_error_window = "CL_following_error_window";
        public static string CL_following_error_timeout = "CL_following_error_timeout";
        public static string CL_speed_error_window = "CL_speed_error_window";
        public static string CL_speed_error_timeout = "CL_speed_error_timeout";
        public static string CL_motor_pp = "CL_motor_pp";
        public static string CL_rotenc_inc = "CL_rotenc_inc";
        public static string speedmode_control = "speedmode_control";
        public static string CL_motor_type = "CL_motor_type";
        public static string CL_la_node_distance = "CL_la_node_distance";
        public static string CL_poscnt_offset = "CL_poscnt_offset";

        /// <summary>
        /// Two-letter texts for cascade start, stop and status.
        /// </summary>
        public static string CascStart = "ca";
        public static string CascStop = "cs";
        public static string CascIsEnabled = "ce";
		public static string CL_rotenc_type = "CL_rotenc_type";
		public static string CL_rotenc_rev = "CL_rotenc_rev";
		public static string autotune = "autotune";
		public static string autotune_limit = "autotune_limit";
    }
}
