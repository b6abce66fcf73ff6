/*
 * Holds a speed-to-torque table at one voltage and answers torque queries by exact speed key from
 * a lookup dictionary.
 */
using System.Collections.Generic;

namespace LanraRa.Settings
{
    public class SpeedTorque
    {
        protected IDictionary<double, double> speedTorqueLookup = new Dictionary<double, double>();

        private double voltage;
        private List<ValuePair> speedTorqueList;
        public SpeedTorque()
        {
        }

        public double Voltage
        {
            get { return voltage; }
            set { voltage = value; }
        }
        public List<ValuePair> SpeedTorqueList
        {
            get { return speedTorqueList; }
            set { speedTorqueList = value; }
        }

        public double getTorque(double speedKey)
        {
            if (speedTorqueLookup.ContainsKey(speedKey))
            {
                return speedTorqueLookup[speedKey];
            }
            // A speed not present as an exact key returns -1, so callers must treat a negative
            // result as not found.
            return -1;
        }
    }
}
