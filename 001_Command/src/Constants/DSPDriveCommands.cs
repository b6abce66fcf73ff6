/*
 * Command texts for the low, high and scale parts of the two gains of the DSP drive.
 */
namespace Command.Constants
{
    public class DSPDriveCommands
    {
        public static string P_LOW = ":dspdrive_KP_low";
	    public static string P_HIGH = ":dspdrive_KP_hig";
	    public static string P_SCALE = ":dspdrive_KP_scale";
	    public static string I_LOW = ":dspdrive_KI_low";
	    public static string I_HIGH = ":dspdrive_KI_hig";
	    public static string I_SCALE = ":dspdrive_KI_scale";

    }
}
