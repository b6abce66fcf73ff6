/*
 * Holds twelve named byte arrays for limit switch behavior, grouped into internal and external
 * switches and into reference and normal operation. The static constructor fills a KeyToByteArray
 * once, before any property is first read. Each property looks up the entry stored under its own
 * name. The arrays range from one to five bytes, so code that sends them must not assume a fixed
 * size.
 */
namespace Command.Constants
{

    public class NewLimitBehavioursSwitch
    {
        static KeyToByteArray NewLimitBehavioursSwitches;

        /// <summary>
        /// Each key string here must exactly match the literal used in its property getter, because
        /// lookups are done by that string.
        /// </summary>
        static NewLimitBehavioursSwitch()
        {
            NewLimitBehavioursSwitches = new KeyToByteArray();
            NewLimitBehavioursSwitches.Add("InternalRefForward", new byte[] { 0x31 });
            NewLimitBehavioursSwitches.Add("InternalRefBackward", new byte[] { 0x32 });
            NewLimitBehavioursSwitches.Add("InternalNormalForward", new byte[] { 0x34 });
            NewLimitBehavioursSwitches.Add("InternalNormalBackward", new byte[] { 0x38 });
            NewLimitBehavioursSwitches.Add("InternalNormalStop", new byte[] { 0x31, 0x36 });
            NewLimitBehavioursSwitches.Add("InternalNormalDisabled", new byte[] { 0x33, 0x32 });
            NewLimitBehavioursSwitches.Add("ExternalRefForward", new byte[] { 0x35,0x31,0x32 });
            NewLimitBehavioursSwitches.Add("ExternalRefBackward", new byte[] { 0x31,0x30,0x32,0x34 });
            NewLimitBehavioursSwitches.Add("ExternalNormalForward", new byte[] { 0x32,0x30,0x34,0x38 });
            NewLimitBehavioursSwitches.Add("ExternalNormalBackward", new byte[] { 0x34,0x30,0x39,0x36 });
            NewLimitBehavioursSwitches.Add("ExternalNormalStop", new byte[] { 0x38,0x31,0x39,0x32 });
            NewLimitBehavioursSwitches.Add("ExternalNormalDisabled", new byte[] { 0x31,0x36,0x33,0x38,0x34 });
        }

        /// <summary>
        /// The reference-run pair for the internal switch starts here; each entry is one byte.
        /// </summary>
        public static byte[] InternalRefForward
        {
            get
            {
                return NewLimitBehavioursSwitches["InternalRefForward"];
            }
        }

        public static byte[] InternalRefBackward
        {
            get
            {
                return NewLimitBehavioursSwitches["InternalRefBackward"];
            }
        }

        /// <summary>
        /// Normal-operation entries for the internal switch: Forward and Backward are one byte
        /// each, Stop and Disabled two bytes each.
        /// </summary>
        public static byte[] InternalNormalForward
        {
            get
            {
                return NewLimitBehavioursSwitches["InternalNormalForward"];
            }
        }

        public static byte[] InternalNormalBackward
        {
            get
            {
                return NewLimitBehavioursSwitches["InternalNormalBackward"];
            }
        }

        public static byte[] InternalNormalStop
        {
            get
            {
                return NewLimitBehavioursSwitches["InternalNormalStop"];
            }
        }

        public static byte[] InternalNormalDisabled
        {
            get
            {
                return NewLimitBehavioursSwitches["InternalNormalDisabled"];
            }
        }

        /// <summary>
        /// External entries start here. The reference pair is three and four bytes, the normal
        /// Forward, Backward and Stop entries are four bytes each, and Disabled is five bytes.
        /// </summary>
        public static byte[] ExternalRefForward
        {
            get
            {
                return NewLimitBehavioursSwitches["ExternalRefForward"];
            }
        }

        public static byte[] ExternalRefBackward
        {
            get
            {
                return NewLimitBehavioursSwitches["ExternalRefBackward"];
            }
        }

        public static byte[] ExternalNormalForward
        {
            get
            {
                return NewLimitBehavioursSwitches["ExternalNormalForward"];
            }
        }

        public static byte[] ExternalNormalBackward
        {
            get
            {
                return NewLimitBehavioursSwitches["ExternalNormalBackward"];
            }
        }

        public static byte[] ExternalNormalStop
        {
            get
            {
                return NewLimitBehavioursSwitches["ExternalNormalStop"];
            }
        }

        public static byte[] ExternalNormalDisabled
        {
            get
            {
                return NewLimitBehavioursSwitches["ExternalNormalDisabled"];
            }
        }
        
    }
}
