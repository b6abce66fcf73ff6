/*
 * Command texts for running programs on the drive. Upload is a prefix of every other entry here.
 */
namespace Command.Constants
{
    public class ProgrammingLanguageCommand
    {
        public static string Start = "(JA";
        public static string Stop = "(JS";
        public static string Autostart = "(JB";
        public static string RecieveInt = "(Ji";
        public static string RecieveLong = "(Jl";
        public static string Upload = "(J";
        public static string Error = "(JE";
        public static string Initialize = "(JI";
    }
}
