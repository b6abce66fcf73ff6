/*
 * Turns a string of decimal digits and minus signs into the matching ASCII byte codes, one byte
 * per character.
 */
using System;


namespace Command.Constants
{
    public class NumberToByte
    {
        /// <summary>
        /// This field is reassigned on each call, and the returned array is this same object, so
        /// the instance keeps referencing it until the next conversion.
        /// </summary>
        private Byte[] byteValue;
        public Byte[] ConvertNumber(String value)
        {
            char[] s = value.ToCharArray();
            // New byte arrays start at 0, so a character outside the cases below leaves a 0 byte.
            // For example, the '.' in "1.5" gives {0x31, 0x00, 0x35}.
            byteValue = new byte[s.Length];


            for (int i = 0; i < s.Length; i++)
            {

                // Example: "-12" becomes {0x2D, 0x31, 0x32}. A null string throws at ToCharArray,
                // and an empty one gives an empty array.
                switch (s[i].ToString())
                {
                    case "0": byteValue[i] = 0x30;
                        break;
                    case "1": byteValue[i] = 0x31;
                        break;
                    case "2": byteValue[i] = 0x32;
                        break;
                    case "3": byteValue[i] = 0x33;
                        break;
                    case "4": byteValue[i] = 0x34;
                        break;
                    case "5": byteValue[i] = 0x35;
                        break;
                    case "6": byteValue[i] = 0x36;
                        break;
                    case "7": byteValue[i] = 0x37;
                        break;
                    case "8": byteValue[i] = 0x38;
                        break;
                    case "9": byteValue[i] = 0x39;
                        break;
                    case "-": byteValue[i] = 0x2D;
                        break;

                } // end of case

            } // end of for loop
            return byteValue;
        }


    }
}
