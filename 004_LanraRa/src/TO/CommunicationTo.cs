/*
 * Carries the communication settings between a CommunicationSettings object and the settings form.
 * Port name, serial baud rate and both timeouts are kept inside a wrapped serial port settings
 * object, while the motor baud rate, the CRC flag and the two baud rate strings sit in fields of
 * their own. CommunicationSettings fills this object in getCommunicationTo and reads it back in
 * setCommunicationTo.
 */
using System;
using LanraRa.Settings;
using Command.Interface;
using Command.Setting;
using Command.Constants;
using LanraRa.Interface;

namespace LanraRa.TO
{
    /// <summary>
    /// This class holds all communications settings. 
    /// This class is used to carry the communication settings from the form controller "Communications" to the form.
    /// Pay attention to the Set method in the CommunicationSettings Class. The two Class method must be identical.
    /// <seealso cref="CommunicationSettings"/> for adds, changes or deletes of properties
    /// </summary>
    public class CommunicationTo 
    {
        private ISerialPortSetting serialPortSettings;
        private String serBaudRateString;
        private int motorBaudRateInt;
        private String motorBaudRateString;
        private bool useCRC;

        public CommunicationTo() 
        {
            // A default serial port settings object is created here so that the properties that
            // read through it work before SerialPortSettings is ever assigned.
            this.serialPortSettings = new SerialPortSettings();
        }

        /// <summary>
        /// Writes straight into the wrapped settings with no check, unlike CommunicationSettings,
        /// which passes the value through SERBaudrate.getBaudrate.
        /// </summary>
        public int BaudRate_Seriell
        {
            get { return serialPortSettings.BaudRate; }
            set
            {
                serialPortSettings.BaudRate = value;
            }
        }

        /// <summary>
        /// The string form is not kept in step with BaudRate_Seriell, and setCommunicationTo reads
        /// this string rather than the int.
        /// </summary>
        public String SERBaudRate 
        {
            get { return serBaudRateString; }
            set { serBaudRateString = value; }
        }

        public int BaudRate_Motor
        {
            get { return motorBaudRateInt; }
            set { motorBaudRateInt = value;     }
        }

        public String MotorBaudRate
        {
            get { return motorBaudRateString; }
            set { motorBaudRateString = value;   }
        }

        public bool UseCRC
        {
            get { return useCRC; }
            set { useCRC = value;  }
        }

        public String PortName 
        {
            get { return serialPortSettings.PortName; }
            set { serialPortSettings.PortName = value; }
        }

        public int ReadTimeout 
        {
            get { return serialPortSettings.ReadTimeout; }
            set { serialPortSettings.ReadTimeout = value; }
        }

        public int WriteTimeout
        {
            get { return serialPortSettings.WriteTimeout; }
            set { serialPortSettings.WriteTimeout = value; }
        }

        /// <summary>
        /// Assigning a different object changes what PortName, ReadTimeout, WriteTimeout and
        /// BaudRate_Seriell read and write.
        /// </summary>
        public ISerialPortSetting SerialPortSettings
        {
            get { return serialPortSettings; }
            set { serialPortSettings = value; }
        }
    }
}
