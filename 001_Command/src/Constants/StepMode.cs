using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Command.Constants
{
	/// <summary>
	/// Step mode of the motor (command 'g'); the value is the step divisor sent to the motor, 255 is adaptive.
	/// </summary>
	[Serializable]
	public class StepMode : EnumPattern,IXmlSerializable
	{
		public static readonly StepMode
			FullStep = new StepMode(Defines.FULLSTEP, 1, 1),
			HalfStep = new StepMode(Defines.HALFSTEP, 2, 0.5),
			QuarterStep = new StepMode(Defines.QUARTESTEP, 4, 0.25),
			FifthStep = new StepMode(Defines.FIFTHSTEP, 5, 0.2),
			EighthStep = new StepMode(Defines.EIGTHSTEP, 8, 0.125),
			TenthStep = new StepMode(Defines.TENTHSTEP, 10, 0.1),
			SixteenthStep = new StepMode(Defines.SIXTEENTHSTEP, 16, 0.0625),
			Thirty2ndthStep = new StepMode(Defines.THIRD2NTHSTEP, 32, 0.03125),
			Sixty4thStep = new StepMode(Defines.SIXTY4THSTEP, 64, 0.015625),
			Feedconst = new StepMode(Defines.FEEDCONST, 6, 1),
			Adaptive = new StepMode(Defines.ADAPTIVE, 255, 0.5);

		private static readonly StepMode[] stepModes = { FullStep, HalfStep, QuarterStep, FifthStep, EighthStep, TenthStep, SixteenthStep, Thirty2ndthStep, Sixty4thStep, Feedconst, Adaptive };

		private double angle;

		/// <summary>
		/// getStepMode
		/// </summary>
		/// <param name="mode">step divisor as the motor reports it</param>
		/// <returns>StepMode or null</returns>
		public static StepMode getStepMode(int mode)
		{
			foreach (StepMode stepMode in stepModes)
			{
				if (stepMode.val == mode)
					return stepMode;
			}
			return null;
		}

		/// <summary>
		/// getStepMode
		/// </summary>
		/// <param name="mode">name of the step mode (Defines)</param>
		/// <returns>StepMode or null</returns>
		public static StepMode getStepMode(string mode)
		{
			foreach (StepMode stepMode in stepModes)
			{
				if (stepMode.name == mode)
					return stepMode;
			}
			return null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		protected StepMode(){}

		private StepMode(String name, Int64 val, double angle)
			: base(name, IntToCharByteArray.Int32ToCharByteArray((int)val), val)
		{
			this.angle = angle;
		}

		/// <summary>
		/// Get the Byte value of StepMode
		/// </summary>
		public byte[] Mode
		{
			get
			{
				return this.toByteValue;
			}
		}

		/// <summary>
		/// Part of a full step that one step of this mode moves
		/// </summary>
		public double Angle
		{
			get
			{
				return this.angle;
			}
		}

		/// <summary>
		/// Current coefficient of this step mode
		/// </summary>
		public double Coefficient
		{
			get
			{
				return new CurrentCoefficient().Coefficient(this.name);
			}
		}

        #region IXmlSerializable Member
        public void ReadXml(XmlReader reader) 
        {
			String value=reader.ReadElementContentAsString();
			StepMode val  = (StepMode)StepMode.Parse(typeof(StepMode), value);
			this.name = val.name;
			this.val = val.val;
			this.byteValue = val.byteValue;
			this.angle = val.angle;
        }

        public XmlSchema GetSchema() 
        {
            return null;
        }

        public void WriteXml(XmlWriter writer) 
        {
            writer.WriteString(this.toString());
        }
        #endregion
    }
}
