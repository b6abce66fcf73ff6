/*
 * Scales value by 255/5 and rounds with Convert.ToInt32, so 2.5 gives 127.5, which rounds to 128.
 * The decimal text of the result is then encoded through NumberToByte.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace Command.Constants
{
	public class AnalogueToByte
	{
        public byte[] ByteArray(double value)
        {
			int resolution = System.Convert.ToInt32((value * 255.0) / 5.0);
			NumberToByte numberToByte = new NumberToByte();
            return numberToByte.ConvertNumber(resolution.ToString());
        }
	}
}
