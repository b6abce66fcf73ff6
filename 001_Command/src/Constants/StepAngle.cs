/*
 * Enumeration of five motor step angles, each holding an integer angle for the motor, a double
 * angle for computation and an ordinal value from 0 to 4. Static helpers convert between angles
 * and pole-pair counts. IXmlSerializable lets a StepAngle be stored as its name and restored
 * through EnumPattern.Parse.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Resources;


namespace Command.Constants
{
    public class StepAngle : EnumPattern,IXmlSerializable
    {
        /// <summary>
        /// In every instance the motor angle is ten times the computed angle, for example 18 for
        /// 1.8. The last argument is the EnumPattern value.
        /// </summary>
        public static StepAngle Degrees0_9PerStep = new StepAngle("Degrees0_9PerStep", 
            9, 0.9 , 0);
        public static StepAngle Degrees1_8PerStep = new StepAngle("Degrees1_8PerStep", 
            18, 1.8 , 1);
        public static StepAngle Degrees7_5PerStep = new StepAngle("Degrees7_5PerStep", 
            75, 7.5 , 2);
        public static StepAngle Degrees15PerStep = new StepAngle("Degrees15PerStep", 
            150, 15, 3);
        public static StepAngle Degrees18PerStep = new StepAngle("Degrees18PerStep", 
            180, 18 , 4);

        int angle; //For the Motor
        double computeAngle; //For the Computer
        
        /// <summary>
        /// Returns the step angle for a specific motor design and number of polepairs.
        /// </summary>
        /// <param name="motordesign">the motor design.</param>
        /// <param name="polepairs">the number of polepairs.</param>
        /// <returns>the step angle.</returns>
        public static double getStepAngle(MotorDesign motordesign, int polepairs)
        {
            // For a stepper motor the pole pairs divide 90, for any other design 60: 50 pole pairs
            // give 1.8 and 1.2 respectively. Because the division is done in double, 0 pole pairs
            // gives infinity rather than an exception.
            if (motordesign == MotorDesign.Stepper_Motor)

                return 90.0 / (double)polepairs;

            return 60.0 / (double)polepairs;
        }

        /// <summary>
        /// Returns the value of the polepair for a specific step angle.
        /// </summary>
        /// <param name="angle">the step angle.</param>
        /// <returns>the polepair.</returns>
        public static int getPolepairs(StepAngle angle)
        {
            // Angles that match no branch fall back to 50. Equals compares values, so the branch
            // taken follows the ordinal. For a stepper the counts agree with the formula above,
            // for example 90 / 12 = 7.5 for Degrees7_5PerStep.
            int polepair = 50;
            if (angle.Equals(Degrees0_9PerStep))
            {
                polepair = 100;
            }
            else if (angle.Equals(Degrees1_8PerStep))
            {
                polepair = 50;
            }
            else if (angle.Equals(Degrees7_5PerStep))
            {
                polepair = 12;
            }
            else if (angle.Equals(Degrees15PerStep))
            {
                polepair = 6;
            }
            else if (angle.Equals(Degrees18PerStep))
            {
                polepair = 5;
            }
            return polepair;
        }

        /// <summary>
        /// Returns the step angle for a specific polepair.
        /// </summary>
        /// <param name="polepairs">the polepair.</param>
        /// <returns>the step angle.</returns>
        public static StepAngle getStepAngle(int polepairs)
        {
            // Inverse of getPolepairs for 100, 50, 12, 6 and 5; any other count, such as 8, yields
            // Degrees1_8PerStep.
            StepAngle angle = StepAngle.Degrees1_8PerStep;
            if (polepairs == 100)
            {
                angle = StepAngle.Degrees0_9PerStep;
            }
            else if (polepairs == 50)
            {
                angle = StepAngle.Degrees1_8PerStep;
            }
            else if (polepairs == 12)
            {
                angle = StepAngle.Degrees7_5PerStep;
            }
            else if (polepairs == 6)
            {
                angle = StepAngle.Degrees15PerStep;
            }
            else if (polepairs == 5)
            {
                angle = StepAngle.Degrees18PerStep;
            }
            return angle;
        }

        protected StepAngle()
        {
        }

        protected StepAngle(String name, int angle, double computeAngle, long val)
            : base(name, val)
        {
            this.angle = angle;
            this.computeAngle = computeAngle;
        }

        public int AngleForMotor
        {
            get { return angle; }
        }

        public double AngleForCompute
        {
            get { return computeAngle; }
        }

        #region IXmlSerializable Members
        /// <summary>
        /// Fills this instance in place. The element text is parsed by name or by value, and every
        /// field, including both angles, is copied from the matching static instance. Unknown text
        /// makes Parse throw ArgumentOutOfRangeException.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            String temp = reader.ReadElementContentAsString();
            StepAngle stepAngle = (StepAngle)EnumPattern.Parse(typeof(StepAngle), temp);
            this.name = stepAngle.name;
            this.val = stepAngle.val;
            this.byteValue = stepAngle.byteValue;
            this.angle = stepAngle.angle;
            this.computeAngle = stepAngle.computeAngle;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Writes the raw name, not the localized Name, so ReadXml can parse it back.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(toString());
        } 
        #endregion
    }
}
