/*
 * Converts between numbers and their decimal text held as one byte per character, which is how the
 * commands carry values. The to-bytes methods format the number with ToString and cast each
 * character to a byte. ByteArrayToInt goes the other way: it keeps only minus and digit bytes and
 * falls back to -1 for no digits or 0 for unparseable text.
 */
using System;

namespace Command.Constants
{
    public class IntToCharByteArray
    {


        #region IntToByteArray

        /// <summary>
        /// Example: -42 becomes "-42", which becomes the bytes 0x2D 0x34 0x32. The array is as long
        /// as the text, so it holds one to eleven bytes.
        /// </summary>
        public static byte[] Int32ToCharByteArray(int intValue)
        {
            byte[] values = null;
            string helpString = intValue.ToString();

            values = new byte[helpString.Length];

            for (int i = 0; i < helpString.Length; i++)
            {

                values[i] = (byte)helpString[i];

            }

            return values;

        }

        /// <summary>
        /// The ushort is widened to uint, so 65535 becomes the five bytes of "65535".
        /// </summary>
        public static byte[] UInt16ToCharByteArray(ushort intValue)
        {
            return UInt32ToCharByteArray(intValue);
        }

        public static byte[] UInt32ToCharByteArray(uint intValue)
        {
            byte[] values = null;
            string helpString = intValue.ToString();

            values = new byte[helpString.Length];

            for (int i = 0; i < helpString.Length; i++)
            {

                values[i] = (byte)helpString[i];

            }

            return values;

        }

        /// <summary>
        /// Same conversion for long, giving up to twenty bytes for the most negative value.
        /// </summary>
        public static byte[] LongToCharByteArray(long longValue)
        {
            byte[] values = null;
            string helpString = longValue.ToString();

            values = new byte[helpString.Length];

            for (int i = 0; i < helpString.Length; i++)
            {

                values[i] = (byte)helpString[i];

            }

            return values;

        }


        /// <summary>
        /// Each char is cast straight to a byte, so characters above 255 keep only their low eight
        /// bits. A null argument throws at the Length access.
        /// </summary>
        public static byte[] StringToCharByteArray(string stringValue)
        {
            byte[] values = new byte[stringValue.Length];

            for (int i = 0; i < stringValue.Length; i++)
            {
                values[i] = (byte)stringValue[i];
            }

            return values;

        }
        #endregion

        #region ByteArrayToInt

        /// <summary>
        /// Only 0x2D and the bytes 0x30 to 0x39 are kept, and every other byte is skipped. So "12"
        /// followed by a line end gives 12, and "1a2" gives 12. Where the kept characters do not
        /// form a valid Int32, for example "--1", "1-2", a lone "-" or "99999999999",
        /// Convert.ToInt32 throws and the method returns 0.
        /// </summary>
        public static int ByteArrayToInt(byte[] byteValue)
        {

            string intString = "";

            if (byteValue != null)
            {

                for (int i = 0; i < byteValue.Length; i++)
                {
                    if (byteValue[i].Equals((byte)0x2D))
                    {
                        intString += "-";
                    }
                    else if (byteValue[i].Equals((byte)0x30))
                    {
                        // Adding an int to a string appends its decimal character, so this appends
                        // "0".
                        intString += 0;
                    }
                    else if (byteValue[i].Equals((byte)0x31))
                    {
                        intString += 1;
                    }
                    else if (byteValue[i].Equals((byte)0x32))
                    {
                        intString += 2;
                    }
                    else if (byteValue[i].Equals((byte)0x33))
                    {
                        intString += 3;
                    }
                    else if (byteValue[i].Equals((byte)0x34))
                    {
                        intString += 4;
                    }
                    else if (byteValue[i].Equals((byte)0x35))
                    {
                        intString += 5;
                    }
                    else if (byteValue[i].Equals((byte)0x36))
                    {
                        intString += 6;
                    }
                    else if (byteValue[i].Equals((byte)0x37))
                    {
                        intString += 7;
                    }
                    else if (byteValue[i].Equals((byte)0x38))
                    {
                        intString += 8;
                    }
                    else if (byteValue[i].Equals((byte)0x39))
                    {
                        intString += 9;
                    }


                }
            }
            // An empty result, from a null array or from no digit or minus bytes, becomes -1. A
            // real reply of "-1" therefore cannot be told apart from a missing number.
            if (intString.Equals(""))
            {
                intString = "-1";
            }

            try
            {
                return Convert.ToInt32(intString);
            }
            catch (Exception)
            {
                return 0;
            }

        }
        #endregion

    }
}
