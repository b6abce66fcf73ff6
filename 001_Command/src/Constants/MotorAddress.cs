/*
 * Builds the valid motor address lists from the range in BaseDataPacket and tests membership, with
 * 255 added as the broadcast address.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Command.Constants
{
    /// <summary>
    /// MotorAddress contains constant values the motor address can have.
    /// </summary>
    public class MotorAddress
    {
        /// <summary>
        /// Builds a new list on every access, running from minimalMotorAddress through
        /// maximalMotorAddress inclusive.
        /// </summary>
        public static IList<int>  MotorAddresses
        {
            get {
                IList<int> sets = new List<int>();
            for (int i = BaseCommands.BaseDataPacket.minimalMotorAddress; i <= BaseCommands.BaseDataPacket.maximalMotorAddress; i++)
            {
                sets.Add(i);
            }
                return sets;
            }
        }

        public static IList<int> MotorAddressesWithBroadcast
        {
            get {
                // The list is new each time, so adding 255 does not change later results of
                // MotorAddresses.
                IList<int> sets = MotorAddresses;
                sets.Add(255);
                return sets;
            }
        }




        /// <summary>
        /// Builds the whole list on every call and searches it in order; 255 always counts as
        /// valid.
        /// </summary>
        public static bool IsValidMotorAddress(int motorAddress)
        {
  return MotorAddressesWithBroadcast.Contains(motorAddress);
        }
    }
}
