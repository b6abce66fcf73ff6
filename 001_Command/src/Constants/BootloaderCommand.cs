/*
 * Bootloader command texts, plus single characters used in bootloader exchanges.
 */
namespace Command.Constants
{
    public class BootloaderCommand
    {
        public static string Start = "@S";
        public static string Ende = "@E";
        public static string Clean = "@C";
        public static string Send = "@:";
        public static char TransferMode = ' ';
        public static char Version = 'v';
        public static char Extract = 'B';
    }
}
