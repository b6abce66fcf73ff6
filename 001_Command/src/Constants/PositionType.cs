/*
 * Maps each positioning mode name to the byte code sent to the device. A static table is filled
 * once, and each read-only static property looks its entry up by the same name string. Codes are
 * one or two bytes long, so callers must not assume a fixed length.
 */
namespace Command.Constants
{
    public class PositionType
    {
        /// <summary>
        /// Shared by every getter; the static constructor fills it before any static member runs,
        /// so a getter never sees an empty table.
        /// </summary>
        private static KeyToByteArray PositionTypes;
        
        /// <summary>
        /// Adds eighteen entries, and each key appears again word for word in exactly one getter
        /// below; renaming a key on one side only breaks that getter's lookup.
        /// </summary>
        static PositionType()
        {
            PositionTypes = new KeyToByteArray();
            // The first nine entries, from Relative to ClockInternalReferenceTravel, are one byte
            // each and run from 0x31 to 0x39 in the order they are added.
            PositionTypes.Add("Relative",new byte[]{0x31});
            PositionTypes.Add("Absolute", new byte[] { 0x32 });
            PositionTypes.Add("InternalReferenceTravel", new byte[] { 0x33 });
            PositionTypes.Add("ExternalReferenceTravel", new byte[] { 0x34 });
            PositionTypes.Add("Speed", new byte[] { 0x35 });
            PositionTypes.Add("FlagPosition", new byte[] { 0x36 });
            PositionTypes.Add("ClockDirectionLeft", new byte[] { 0x37 });
            PositionTypes.Add("ClockDirectionRight", new byte[] { 0x38 });
            PositionTypes.Add("ClockInternalReferenceTravel", new byte[] { 0x39 });
            // From here on every code is two bytes and starts with 0x31, so code lengths differ
            // within the table.
            PositionTypes.Add("ClockExternalReferenceTravel", new byte[] { 0x31, 0x30 });
            PositionTypes.Add("AnalogueSpeedDirection", new byte[] { 0x31, 0x31 });
            PositionTypes.Add("AnalogueJoystick", new byte[] { 0x31, 0x32 });
            PositionTypes.Add("AnaloguePosition", new byte[] { 0x31, 0x33 });
            // TorqueMode is added with second byte 0x35 before HWRefMode with 0x34, so the Add
            // order does not follow code order; rely on the key, not the position.
            PositionTypes.Add("TorqueMode", new byte[] { 0x31, 0x35 });
            PositionTypes.Add("HWRefMode", new byte[] { 0x31, 0x34 });
            PositionTypes.Add("CLTestRun", new byte[] { 0x31, 0x37 });
            PositionTypes.Add("CLAutotune", new byte[] { 0x31, 0x38 });
            PositionTypes.Add("CLPoscnt", new byte[] { 0x31, 0x39 });
            
        }
        /// <summary>
        /// Every getter does a lookup by its string key; the order of the getters differs from the
        /// Add order and has no effect.
        /// </summary>
        public static byte[] Relative
        {
            get { return PositionTypes["Relative"]; }
        }

        public static byte[] Absolute
        {
            get { return PositionTypes["Absolute"]; }
        }

        public static byte[] InternalReferenceTravel
        {
            get { return PositionTypes["InternalReferenceTravel"]; }
        }

        public static byte[] ExternalReferenceTravel
        {
            get { return PositionTypes["ExternalReferenceTravel"]; }
        }

        public static byte[] Speed
        {
            get { return PositionTypes["Speed"]; }
        }

        public static byte[] FlagPosition
        {
            get { return PositionTypes["FlagPosition"]; }
        }

        /// <summary>
        /// The three analogue modes use two-byte codes, 0x31 followed by 0x31, 0x32 or 0x33.
        /// </summary>
        public static byte[] AnalogueSpeedDirection
        {
            get { return PositionTypes["AnalogueSpeedDirection"]; }
        }

        public static byte[] AnalogueJoystick
        {
            get { return PositionTypes["AnalogueJoystick"]; }
        }

        public static byte[] AnaloguePosition
        {
            get { return PositionTypes["AnaloguePosition"]; }
        }
        
        public static byte[] TorqueMode
        {
            get { return PositionTypes["TorqueMode"]; }
        }

        /// <summary>
        /// The clock reference modes differ in length: the internal one is one byte, the external
        /// one two bytes.
        /// </summary>
        public static byte[] ClockInternalReferenceTravel
        {
            get { return PositionTypes["ClockInternalReferenceTravel"]; }
        }

        public static byte[] ClockExternalReferenceTravel
        {
            get { return PositionTypes["ClockExternalReferenceTravel"]; }
        }

        /// <summary>
        /// ClockDirectionLeft and ClockDirectionRight are one-byte codes, 0x37 and 0x38.
        /// </summary>
        public static byte[] ClockDirectionLeft
        {
            get { return PositionTypes["ClockDirectionLeft"]; }
        }

        public static byte[] ClockDirectionRight
        {
            get { return PositionTypes["ClockDirectionRight"]; }
        }
        
        public static byte[] HWRefMode
        {
            get { return PositionTypes["HWRefMode"]; }
        }
        /// <summary>
        /// The three CL modes use the two-byte codes ending 0x37, 0x38 and 0x39.
        /// </summary>
        public static byte[] CLTestRun
        {
            get { return PositionTypes["CLTestRun"]; }
        }
        public static byte[] CLAutotune
        {
            get { return PositionTypes["CLAutotune"]; }
        }
        public static byte[] CLPoscnt
        {
            get { return PositionTypes["CLPoscnt"]; }
        }

    }
}
