/*
 * Holds three lowercase strings, Brake_TA, Brake_TB and Brake_TC, as public static fields.
 */
namespace Command.Constants
{
    public class NewSoftwareCommands
    {
        public static string Brake_TA = "brake_ta";
        public static string Brake_TB = "brake_tb";
        public static string Brake_TC = "brake_tc";
    }
}
