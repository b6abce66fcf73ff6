/*
 * Holds the settings for the serial link and the motors, keeping each baud rate both as an int and
 * as a SERBaudrate value. Every int that goes in is resolved through SERBaudrate.getBaudrate, and
 * both forms are set from the lookup result. Port name, serial baud rate and the timeouts live in
 * a serial port settings object, while the motor baud rate and the CRC flag are fields.
 * getCommunicationTo and setCommunicationTo copy the values to and from the form's transfer
 * object.
 */
using System;
using Command.Constants;
using Command.Interface;
using Command.Setting;
using LanraRa.Interface;
using LanraRa.TO;


namespace LanraRa.Settings
{
    public class CommunicationSettings : ICommunicationSettings
    {

        /// <summary>
        /// Holds port name, serial baud rate and timeouts, and it must exist before any of those
        /// property setters run.
        /// </summary>
        ISerialPortSetting serialPortSettings;

        /// <summary>
        /// Kept in step with the int baud rates by the BaudRate_Seriell and BaudRate_Motor setters,
        /// and used for the string forms in getCommunicationTo.
        /// </summary>
        SERBaudrate serBaudrates;
        SERBaudrate motorBaudrates;
        int motorBaudRate;
        bool useCRC;
        /// <summary>
        /// Each read builds a new instance with the defaults of the parameterless constructor.
        /// </summary>
        public static CommunicationSettings createCommunicationSettings
        {
            get { return new CommunicationSettings(); }
        }

        

        /// <summary>
        /// The field has no initializer, so it is always null here and a new serial port settings
        /// object is always created. The values are then copied through the setters, so both baud
        /// rates are resolved again by getBaudrate.
        /// </summary>
        public CommunicationSettings(ICommunicationSettings communicationSettings)
        {
            if (serialPortSettings == null)
            {
                serialPortSettings = new SerialPortSettings();
            }
            BaudRate_Seriell = communicationSettings.BaudRate_Seriell;
            BaudRate_Motor = communicationSettings.BaudRate_Motor;
            UseCRC = communicationSettings.UseCRC;
            PortName = communicationSettings.PortName;
            ReadTimeout = communicationSettings.ReadTimeout;
            WriteTimeout = communicationSettings.WriteTimeout;
        }

        /// <summary>
        /// The defaults are COM1, 115200 for both the serial and the motor link, CRC off, and 2000
        /// for both the read and the write timeout.
        /// </summary>
        public CommunicationSettings()
            : this("COM1", SERBaudrate.bit115200PerSecond, SERBaudrate.bit115200PerSecond,false,2000,2000) { }

        public CommunicationSettings(String portName, SERBaudrate baudRate_Seriell, SERBaudrate baudRate_Motor,bool UseCRC, int readTimeout, int writeTimeout)
        {
            // This must come first, because the property setters below write into this object.
            this.serialPortSettings = new SerialPortSettings();
            serBaudrates = baudRate_Seriell;
            motorBaudrates = baudRate_Motor;
            // The setters run getBaudrate again on the int and overwrite the SERBaudrate fields
            // just set from the parameters.
            BaudRate_Seriell = baudRate_Seriell.Baudrate;
            BaudRate_Motor = baudRate_Motor.Baudrate;
            this.UseCRC = UseCRC;
            PortName = portName;
            ReadTimeout = readTimeout;
            WriteTimeout = writeTimeout;
        }
        #region Implementation of ICommunicationSettings
        public int BaudRate_Seriell
        {
            get { return serialPortSettings.BaudRate; }
            set 
            {
                // The stored int is the Baudrate of the entry that getBaudrate returns, not the
                // raw value passed in. The same lookup is done twice to fill both forms.
                serialPortSettings.BaudRate = SERBaudrate.getBaudrate(value).Baudrate;
                serBaudrates = SERBaudrate.getBaudrate(value);
            }
        }

        public int BaudRate_Motor
        {
            get { return motorBaudRate; }
            set 
            {
                // The motor baud rate is resolved the same way as the serial one but is kept in a
                // field, not in the serial port settings.
                motorBaudRate = SERBaudrate.getBaudrate(value).Baudrate;
                motorBaudrates = SERBaudrate.getBaudrate(value);
            }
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

        #endregion

        #region Getter/Setter
        public ISerialPortSetting getSerialPortSetting()
        {
            return serialPortSettings;
        }
     
        public void setSerialPortSetting(ISerialPortSetting serialPortSettings)
        {
            this.serialPortSettings = serialPortSettings;
        }
        #endregion

        #region Conversion methods

        /// <summary>
        /// Reading this casts the interface value to SerialPortSettings, so it throws
        /// InvalidCastException if setSerialPortSetting was given some other ISerialPortSetting
        /// implementation.
        /// </summary>
        public SerialPortSettings SerialPortSettings
        {
            get { return (SerialPortSettings)serialPortSettings; }
            set { serialPortSettings = value; }
        }

        /// <summary>
        /// The serial port settings are handed over first, so the baud rate assignment that follows
        /// writes into that object. The strings come from SERBaudrate.ToString, which is the form
        /// setCommunicationTo parses back.
        /// </summary>
        public CommunicationTo getCommunicationTo()
        {
            CommunicationTo ret = new CommunicationTo();
            ret.SerialPortSettings = SerialPortSettings;
            ret.BaudRate_Seriell = BaudRate_Seriell;
            ret.BaudRate_Motor = BaudRate_Motor;
            ret.SERBaudRate = serBaudrates.ToString();
            ret.MotorBaudRate = motorBaudrates.ToString();
            ret.UseCRC = UseCRC;
        
            return ret;

        }
        public void setCommunicationTo(CommunicationTo communicationTo)
        {
            PortName = communicationTo.PortName;
            ReadTimeout = communicationTo.ReadTimeout;
            WriteTimeout = communicationTo.WriteTimeout;
            BaudRate_Seriell = (SERBaudrate.getBaudrate(communicationTo.SERBaudRate)).Baudrate;
            BaudRate_Motor = (SERBaudrate.getBaudrate(communicationTo.MotorBaudRate)).Baudrate;
            serBaudrates = SERBaudrate.getBaudrate(communicationTo.SERBaudRate);
            motorBaudrates = SERBaudrate.getBaudrate(communicationTo.MotorBaudRate);
            UseCRC = communicationTo.UseCRC;
       }

        #endregion
    }
}
