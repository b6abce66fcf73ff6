/*
 * Turns a numeric string into bytes by cutting off any decimal part, normalising it through Int32
 * and passing the result to NumberToByte.ConvertNumber.
 */
using System;
using System.Collections.Generic;

namespace Command.Constants
{
    public class ErrorCorrectionRecord
     {
         public byte[] IntToByte(string value)
         {

             // Keeps only the text before the first dot, so "12.7" becomes "12"; a null value
             // throws here, before the try.
             if (value.IndexOf(".") > -1)
                 value = value.Remove(value.IndexOf("."), value.Length - value.IndexOf("."));
             // Any text Convert.ToInt32 rejects, such as "" or "abc", falls back to "0".
             try
             {
                 value = Convert.ToInt32(value).ToString();
             }
             catch { value = "0"; }
             NumberToByte inttobyte = new NumberToByte();
             return inttobyte.ConvertNumber(value.ToString());
         }
     }
}
