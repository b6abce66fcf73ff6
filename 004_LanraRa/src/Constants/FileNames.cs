/*
 * Names the firmware folder, the XML settings files and the firmware file patterns, all as mutable
 * static strings.
 */
namespace LanraRa.Constants {
    public class FileNames {
        public FileNames() {
        }

        public static string FIRMWARE_VERZEICHNIS = "/Firmware";
        public static string FIRMWARE_VERSION_FILE = "FirmwareVersion.xml";
        /// <summary>
        /// A regular-expression pattern: Firmware_ followed by digit groups of 1–2, 1–2 and 2–4
        /// digits joined by dashes, then the extension.
        /// </summary>
        public static string FIRMWARE_ZIP = "/Firmware_\\d{1,2}-\\d{1,2}-\\d{2,4}.bin";
        public static string FIRMWARE_EXT = "*.bin";
        public static string FIRMWARE_ENCRYPT = "_enc_";

        public static string CLOSEDLOOP_FILE ="ClosedLoop.xml";
        public static string CONFIGURATION_FILE ="Configuration.xml";
        public static string MOTORTYPE_FILE = "MotorType.xml";
    }
}
