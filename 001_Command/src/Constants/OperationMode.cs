/*
 * Maps each operation mode to the one-byte code sent for it. A static KeyToByteArray table is
 * filled once, keyed by mode name, and each read-only static property looks up its own key. Each
 * code is the ASCII digit character of the mode number, so Position, mode 1, is byte 49, the
 * character '1'.
 */
namespace Command.Constants
{
        public class OperationMode
        {
            private static KeyToByteArray OperationModes;
            /// <summary>
            /// Runs once, before the first use of any OperationMode member, so the table is always
            /// filled by the time a property reads it.
            /// </summary>
            static OperationMode()
            {
                OperationModes = new KeyToByteArray();
                OperationModes.Add("Position", new byte[] { 49 }); //1 0x31
                OperationModes.Add("Speed", new byte[] { 50 }); // 2 0x32
                OperationModes.Add("FlagPosition", new byte[] { 51 }); //3 0x33
                OperationModes.Add("ClockDirection", new byte[] { 52 }); // 4 0x34
                OperationModes.Add("AnalogueSpeedDirection", new byte[] { 53 }); //5 0x35
                OperationModes.Add("AnalogueJoystick", new byte[] { 54 }); //6 0x36
                OperationModes.Add("AnaloguePosition", new byte[] { 55 }); //7 0x37
                OperationModes.Add("Modus8", new byte[] { 56 }); // 8 0x38
                OperationModes.Add("TorqueMode", new byte[] { 57 }); // 9 0x39  
            }
            /// <summary>
            /// Each property's key string must match its Add entry exactly. Adding a mode needs
            /// both a new Add line and a property with the same key.
            /// </summary>
            public static byte[] Position
            {
                get { return OperationModes["Position"]; }
            }
            public static byte[] Speed
            {
                get { return OperationModes["Speed"]; }
            }
            public static byte[] FlagPosition
            {
                get { return OperationModes["FlagPosition"]; }
            }
            public static byte[] ClockDirection
            {
                get { return OperationModes["ClockDirection"]; }
            }
            public static byte[] AnalogueJoystick
            {
                get { return OperationModes["AnalogueJoystick"]; }
            }
            public static byte[] AnalogueSpeedDirection
            {
                get { return OperationModes["AnalogueSpeedDirection"]; }
            }
            public static byte[] AnaloguePosition
            {
                get { return OperationModes["AnaloguePosition"]; }
            }
            public static byte[] Modus8
            {
                get { return OperationModes["Modus8"]; }
            }
            public static byte[] TorqueMode
            {
                get { return OperationModes["TorqueMode"]; }
            }

        }
}
