/*
 * Provides three one-byte codes: Disable, CheckAtEnd and CheckBetween. Each is returned by a
 * static property that looks up the key of the same name in a KeyToByteArray filled once by the
 * static constructor.
 */
namespace Command.Constants
{
    public class RotationDirections
    {
        static KeyToByteArray RotationDirectionss;

        /// <summary>
        /// Keys added here must match the literal strings in the getters below.
        /// </summary>
        static RotationDirections()
        {
            RotationDirectionss = new KeyToByteArray();
            RotationDirectionss.Add("Disable", new byte[] { 0x30 });
            RotationDirectionss.Add("CheckAtEnd", new byte[] { 0x31 });
            RotationDirectionss.Add("CheckBetween", new byte[] { 0x32 });
        }

        public static byte[] Disable
        {
            get
            {
                return RotationDirectionss["Disable"];
            }
        }
        public static byte[] CheckAtEnd
        {
            get
            {
                return RotationDirectionss["CheckAtEnd"];
            }
        }
        public static byte[] CheckBetween
        {
            get
            {
                return RotationDirectionss["CheckBetween"];
            }
        }

    }

}
