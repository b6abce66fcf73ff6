/*
 * Hands out settings controllers for motor addresses, all backed by one settings file. The file is
 * created on the first call and kept in a static field for later calls. Asking for an address the
 * file lacks first adds that motor to it.
 */
using System.Collections.Generic;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.Controllers;
using LanraRa.ConfigFile;
using Command;
using Command.Constants;
using Command.Factory;

namespace LanraRa.Factory
{
    /// <summary>
    /// Factory for the motorinstances with his settings.
    /// </summary>
    public static class MotorFactory
    {

        /// <summary>
        /// MotorInstance
        /// </summary>
        static MotorSettingsController motorInstance = null;



        /// <summary>
        /// Settingsfile for the Motor settings.
        /// </summary>
        static MotorSettingsFile settingsFile = null;


        /// <summary>
        /// Erzeugt die Intance für den gewünschten Motor.
        /// </summary>
        public static IMotorSettingsController createMotorInstance(int motorAddress)
        {

            if (settingsFile == null)
            {
                settingsFile = new MotorSettingsFile();
            }


            //erstellt einen neuen Motor in der MotorsettingFile in Abhänigkeit zur Adresse.
            if (settingsFile.MotorExists(motorAddress) == false)
            {
                settingsFile.AddMotor(motorAddress);
            }

            // Each call builds a new controller; the static field keeps only the most recent one
            // and is overwritten.
            motorInstance = new MotorSettingsController(settingsFile[motorAddress]);

            return motorInstance;
        }

       
        /// <summary>
        /// Gibt eine Liste der Adressen
        /// </summary>
        public static IList<int> GetAvailableMotorAddresses()
        {
            IList<int> adresses = new List<int>();
            // Both bounds are inclusive: with bounds 1 and 3 the list is 1, 2, 3.
            for (int address = CommandFactory.MinimalMotorAddress; address <= CommandFactory.MaximalMotorAddress; address++)
            {
                adresses.Add(address);
            }
            return adresses;
        }
    }
}
