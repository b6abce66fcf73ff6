/*
 * Keeps one static table that pairs each operation mode name with its one-byte code. The static
 * constructor fills it once, before any member is used. The properties read codes by name from
 * that table, and getOperationMode goes the other way, from a code byte to its name.
 */
using System.Collections.Generic;
using System.Linq;
using Command.Constants;

namespace LanraRa.ConvertXML.OperationMode
{
    /// <summary>
    /// Operation mode type library file which refers to the operation mode types on C-Serres and 
    /// has methods to convert these types from basic value into a readable expression. 
    /// </summary>
    public class OperationModeType
    {
        /// <summary>
        /// Private and only filled in the static constructor, so every property and lookup reads
        /// the same nine entries.
        /// </summary>
        private static KeyToByteArray OperationModes;

        static OperationModeType()
        {
            OperationModes = new KeyToByteArray();
            // The codes run from 0x31 for Position up to 0x39 for TorqueMode, one byte each;
            // SpeedOperatingMode reports the same 0x32 given to Speed here.
            OperationModes.Add("Position", new byte[] { 0x31 });
            OperationModes.Add("Speed", new byte[] { 0x32 });
            OperationModes.Add("FlagPosition", new byte[] { 0x33 });
            OperationModes.Add("ClockDirection", new byte[] { 0x34 });
            OperationModes.Add("AnalogueSpeedDirection", new byte[] { 0x35 });
            OperationModes.Add("AnalogueJoystick", new byte[] { 0x36 });
            OperationModes.Add("AnaloguePosition", new byte[] { 0x37 });
            OperationModes.Add("Modus8", new byte[] { 0x38 });
            OperationModes.Add("TorqueMode", new byte[] { 0x39 });
        }

        /// <summary>
        /// Converts a value of operation modes on C-Serres into a readable term.
        /// </summary>
        /// <param name="operationMode">The operation mode value.</param>
        /// <returns>Readable expression.</returns>
        public static string getOperationMode(byte operationMode)
        {
            // The loop relies on AvailableKeys listing the names in the same order as
            // AvailableByteArrays, so index i of one belongs to index i of the other.
            IList<byte[]> values = OperationModes.AvailableByteArrays;
            string key = null;

            for (int i = 0; i < values.Count; i++)
            {
                // Only single-byte arrays can match. For example, 0x32 meets the array added under
                // "Speed" and yields that key, while a byte such as 0x40 matches nothing and the
                // method returns null.
                if (values[i] != null && values[i].Length == 1 && values[i][0] == operationMode)
                {
                    // The loop does not stop at a match, so if two names shared a code, the later
                    // one would be returned.
                    key = OperationModes.AvailableKeys[i];
                }
            }

            return key;
        }

        #region Properties

        /// <summary>
        /// Gets the operationmode Position.
        /// </summary>
        public static byte[] Position
        {
            // Each property reads its code by the exact key string used in the static constructor.
            get { return OperationModes["Position"]; }
        }

        /// <summary>
        /// Gets the operationmode Speed.
        /// </summary>
        public static byte[] Speed
        {
            get { return OperationModes["Speed"]; }
        }

        /// <summary>
        /// Gets the operationmode FlagPosition.
        /// </summary>
        public static byte[] FlagPosition
        {
            get { return OperationModes["FlagPosition"]; }
        }

        /// <summary>
        /// Gets the operationmode ClockDirection.
        /// </summary>
        public static byte[] ClockDirection
        {
            get { return OperationModes["ClockDirection"]; }
        }

        /// <summary>
        /// Gets the operationmode AnalogueJoystick.
        /// </summary>
        public static byte[] AnalogueJoystick
        {
            get { return OperationModes["AnalogueJoystick"]; }
        }

        /// <summary>
        /// Gets the operationmode AnalogueSpeedDirection.
        /// </summary>
        public static byte[] AnalogueSpeedDirection
        {
            get { return OperationModes["AnalogueSpeedDirection"]; }
        }

        /// <summary>
        /// Gets the operationmode AnaloguePosition.
        /// </summary>
        public static byte[] AnaloguePosition
        {
            get { return OperationModes["AnaloguePosition"]; }
        }

        /// <summary>
        /// Gets the operationmode Modus8.
        /// </summary>
        public static byte[] Modus8
        {
            get { return OperationModes["Modus8"]; }
        }

        /// <summary>
        /// Gets the operationmode TorqueMode.
        /// </summary>
        public static byte[] TorqueMode
        {
            get { return OperationModes["TorqueMode"]; }
        }

        #endregion
    }
}
