/*
 * Adds a fourth closed-loop enable mode with code 3, while its lookups return CLEnable's own
 * instances for codes 0 to 2. The getCLEnable methods here hide the base ones, so which set of
 * codes applies depends on whether the call is made through CLEnableAdvanced or CLEnable.
 */
using System;
using System.Xml.Serialization;
namespace Command.Constants
{
    [Serializable]
    public class CLEnableAdvanced : CLEnable
    {
        /// <summary>
        /// These redeclare the three base modes as separate objects, but the lookups below return
        /// the CLEnable fields rather than these.
        /// </summary>
        public static readonly CLEnable Off = new CLEnable(Defines.OFF, stringToByteArray("0"), 0);
        public static readonly CLEnable AutoEnableAfterRun = new CLEnable(Defines.AutoEnableAfterRun, stringToByteArray("1"), 1);
        public static readonly CLEnable AutoEnableDuringRun = new CLEnable(Defines.AutoEnableDuringRun, stringToByteArray("2"), 2);
        /// <summary>
        /// Created as a CLEnable, not a CLEnableAdvanced, so it uses CLEnable's XML handling.
        /// </summary>
        public static readonly CLEnable AutoEnableWithOffsetWithoutIndex = new CLEnable(Defines.AutoEnableWithOffsetWithoutIndex, stringToByteArray("3"), 3);

        public static CLEnable getCLEnable(int mode)
        {
            CLEnable value = null;
            if (mode == 0)
            {
                value = CLEnable.Off;
            }
            else if (mode == 1)
            {
                value = CLEnable.AutoEnableAfterRun;
            }
            else if (mode == 2)
            {
                value = CLEnable.AutoEnableDuringRun;
            }
            else if (mode == 3)
            {
                value = AutoEnableWithOffsetWithoutIndex;
            }
            return value;
        }

        public static CLEnable getCLEnable(System.String mode)
        {
            CLEnable value = null;
            if (mode == Defines.OFF)
            {
                value = CLEnable.Off;
            }
            else if (mode == Defines.AutoEnableAfterRun)
            {
                value = CLEnable.AutoEnableAfterRun;
            }
            else if (mode == Defines.AutoEnableDuringRun)
            {
                value = CLEnable.AutoEnableDuringRun;
            }
            else if (mode == Defines.AutoEnableWithOffsetWithoutIndex)
            {
                value = AutoEnableWithOffsetWithoutIndex;
            }
            return value;
        }

        /// <summary>
        /// A parameterless constructor lets XML serialization create instances.
        /// </summary>
        public CLEnableAdvanced()
        {

        }
    }
}
