/*
 * Holds motor data as plain text for IMotorInformation. Each property reads and writes its own
 * backing string with no parsing, validation or change notification. Fields start as null, so a
 * caller reads null for any value that was never assigned. Because every value is a string, units
 * and number formats are whatever the code that fills the object writes.
 */
using LanraRa.Interface;

namespace LanraRa
{
    public class MotorInformation:IMotorInformation
    {
        /// <summary>
        /// Backing strings. No property converts or checks what is stored, so null and empty text
        /// pass through unchanged.
        /// </summary>
        private string motorSpeed;
        private string acceleration;
        private string accelerationTime;
        private string stepMode;
        private string phaseCurrent;
        private string gearReduction;
        private string outputSpeed;
        private string stepPrecision;
    
        /// <summary>
        /// Touches only motorSpeed; the other properties follow the same pattern, each with its own
        /// field.
        /// </summary>
        public string MotorSpeed
        {
            get
            {
                return motorSpeed;
            }
            set
            {
                this.motorSpeed = value;
            }
        }
        public string Acceleration
        {
            get
            {
                return acceleration;
            }
            set
            {
                this.acceleration = value;
            }
        }
        public string AccelerationTime
        {
            get
            {
                return accelerationTime;
            }
            set
            {
                this.accelerationTime = value;
            }
        }
        public string StepMode
        {
            get
            {
                return stepMode;
            }
            set
            {
                this.stepMode = value;
            }
        }
        public string PhaseCurrent
        {
            get
            {
                return phaseCurrent;
            }
            set
            {
                this.phaseCurrent = value;
            }
        }
        public string GearReduction
        {
            get
            {
                return gearReduction;
            }
            set
            {
                this.gearReduction = value;
            }
        }
        public string OutputSpeed
        {
            get
            {
                return outputSpeed;
            }
            set
            {
                this.outputSpeed = value;
            }
        }
        public string StepPrecision
        {
            get
            {
                return stepPrecision;
            }
            set
            {
                this.stepPrecision = value;
            }
        }
        
    }
}
