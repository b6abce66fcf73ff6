/*
 * Holds a speed and a torque, and records each torque that is set in a lookup keyed by the speed
 * current at that moment.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanraRa.Settings
{
    /// <summary>
    /// Represents a value pair.
    /// </summary>
    public class ValuePair
    {
        #region Variables

        /// <summary>
        /// The velocity.
        /// </summary>
        private double speed;

        ///<summary>
        ///The torque.
        ///</summary>
        private double torque;

        #endregion

        #region Lookups

        /// <summary>
        /// Lookup of the torque by speed.
        /// </summary>
        protected IDictionary<double,double> valuePairLookup = new Dictionary<double,double>();

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ValuePair()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        public double Speed
        {
            get { return speed; }
            // Changing Speed alone adds nothing to the lookup.
            set { speed = value; }
        }

        /// <summary>
        /// Gets or sets the torque.
        /// </summary>
        public double Torque
        {
            get { return torque; }

            set 
            {
                torque = value;

                // Speed must be set before Torque, because the speed at this moment becomes the
                // key; a second torque for the same speed replaces the one already recorded for
                // that key.
                valuePairLookup[speed] = torque;
            }
        }

        #endregion
    }
}
