/*
 * Provides two one-byte direction codes, Left and Right. Both come from a static KeyToByteArray
 * that the static constructor fills once, before first use.
 */
namespace Command.Constants
{
    public class Direction
    {
        static KeyToByteArray Directions;

        static Direction()
        {
            Directions = new KeyToByteArray();
            Directions.Add("Left", new byte[] { 0x30 });
            Directions.Add("Right", new byte[] { 0x31 });
        }

        public static byte[] Left
        {
            get
            {
                return Directions["Left"];
            }
        }
        public static byte[] Right
        {
            get
            {
                return Directions["Right"];
            }
        }

    }

}
