/*
 * Holds a regex for the same underscore-and-digit-group suffix used in FileNames.FIRMWARE_ZIP, and
 * two-character firmware version codes.
 */
namespace LanraRa.Constants {
    public class FirmwareConstantsDefines {
        public FirmwareConstantsDefines() {
        }

        public static string DATE_PARSE = "_\\d{1,2}-\\d{1,2}-\\d{2,4}";
        public static string VERSION_01 = "01";
        public static string VERSION_02 = "02";
        public static string VERSION_03 = "03";
        public static string VERSION_4J = "4J";
        public static string VERSION_AA = "AA";
    }
}
