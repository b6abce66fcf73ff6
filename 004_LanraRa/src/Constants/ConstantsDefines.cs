/*
 * Holds numeric ranges for motion settings as minimum/maximum pairs, plus methods that build
 * eight-entry Boolean I/O mask arrays. The limits up to ROUND_2 are const, so their values are
 * compiled into every caller. The PID and generic limits after it are ordinary static fields, not
 * const or readonly, so an assignment anywhere changes the range for every later reader.
 */
namespace LanraRa.Constants {
    public class ConstantsDefines {

        public const int MINIMUM_FREQUENCY = 1;
        public const int MAXIMUM_FREQUENCY = 25000;

        /// <summary>
        /// The motion limits are doubles, unlike the integer ranges around them, so fractional
        /// values can be checked against them.
        /// </summary>
        public const double MINIMUM_MOTION = -100000000;
        public const double MAXIMUM_MOTION = 100000000;

        public const int MINIMUM_PASSES = 0;
        public const int MAXIMUM_PASSES = 254;

        public const int MINIMUM_BREAK = 0;
        public const int MAXIMUM_BREAK = 65535;

        public const int MINIMUM_RAMP = 1;
        public const int MAXIMUM_RAMP = 65535;

        public const int RAMP_CONSTANT = 3000;
        public const double RAMP_OFFSET = 11.7;

        public const int MINIMUM_QUICKSTOPRAMP = 0;
        public const int MAXIMUM_QUICKSTOPRAMP = 8000;

        public const int MINIMUM_JERK = 1;
        public const int MAXIMUM_JERK = 100000000;

        public const int MINIMUM_BRAKEJERK = 0;
        public const int MAXIMUM_BRAKEJERK = 100000000;

        public const int ROUND_2 = 2;

        public static int MIN_VALUE_PID_ZAEHLER = 0;
        public static int MAX_VALUE_PID_ZAEHLER = 65535;
        public static int MIN_VALUE_PID_NENNER = 0;
        public static int MAX_VALUE_PID_NENNER = 15;

        public static double MIN_VALUE_PID = 0;
        public static double MAX_VALUE_PID = 65535;

        public static int MIN_VALUE = 0;
        public static int MAX_VALUE = 65535;


        /// <summary>
        /// Builds a new array on each call, so a caller can edit the result without affecting other
        /// callers. Entries 0 to 5 are true and entries 6 and 7 are false.
        /// </summary>
        public static bool[] INPUT_MASK() {
            bool[] result = {
                true,
                true,
                true,
                true,
                true,
                true,
                false,
                false
             };
            return result;
        }

        /// <summary>
        /// Only entries 0 to 2 are true; the remaining five are false.
        /// </summary>
        public static bool[] OUTPUT_MASK() {
            bool[] result = {
                true,
                true,
                true,
                false,
                false,
                false,
                false,
                false
             };
            return result;
        }

        /// <summary>
        /// All eight entries are true, unlike INPUT_MASK, which clears the last two.
        /// </summary>
        public static bool[] INPUT_MASK_ALL() {
            bool[] result = {
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true
             };
            return result;
        }

        public static bool[] OUTPUT_MASK_ALL() {
            bool[] result = {
                true,
                true,
                true,
                true,
                true,
                true,
                true,
                true
             };
            return result;
        }
    }
}
