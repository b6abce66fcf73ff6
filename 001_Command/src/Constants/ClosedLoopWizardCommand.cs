/*
 * Prefix texts for the closed-loop wizard commands.
 */
namespace Command.Constants
{
    public class ClosedLoopWizardCommand
    {
        public static string CL_LA_ = "CL_la_";
        public static string CL_OLA_V = "CL_ola_v_";
        public static string CL_OLA_I = "CL_ola_i_";
        public static string CL_OLA_LOAD_ANGLE = "CL_ola_l_";
    }
}
