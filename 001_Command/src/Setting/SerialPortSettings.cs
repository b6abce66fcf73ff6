/*
 * Holds port name, baud rate and timeouts and builds from them a single CRCSerialPort, created on
 * first request and reused afterwards. Each GetSerialPort call copies the current settings onto
 * that port, so property changes reach the port only on the next call. The command classes call
 * GetSerialPort on every read and write.
 */
using Command.Interface;
using System.IO.Ports;
using Command.Communicator;

namespace Command.Setting
{
	/// <summary>
	/// Stores all the parameter for serialport
	/// </summary>
	/// 
	public class SerialPortSettings:ISerialPortSetting
	{
		private int baudRate;
		private string portName;
		private int readTimeout;
        private int writeTimeout;
		private SerialPort port=null;
        
        #region Constructor
        /// <summary>
        /// Constructor with Default value
        /// </summary>
        public SerialPortSettings()
        {

            try
            {
                // Picks the last name GetPortNames returns, so {COM1, COM3} gives COM3. With no
                // ports the index is -1, the exception is swallowed and portName stays null.
                portName = (SerialPort.GetPortNames())[(SerialPort.GetPortNames()).Length - 1];
            }
            catch
            {}
                       
            // These timeouts are in milliseconds once copied onto the port.
            readTimeout = 1000;
            writeTimeout = 1000;
            baudRate = 115200;

        }

        /// <summary>
        /// Constructor with Port
        /// </summary>
        /// <param name="portName">Port</param>
        public SerialPortSettings(string portName)
            : this()
        {
            // Runs after the default constructor, so the given name replaces the auto-selected one
            // while the other defaults stay.
            this.portName = portName;         
        }
        #endregion
        #region Properties
        /// <summary>
        /// Get or set Baudrate
        /// </summary>
        public int BaudRate
        {
            get
            {
                return baudRate;
            }
            set
            {
                baudRate = value;
            }
        }
        /// <summary>
        /// Get or set Port
        /// </summary>
        public string PortName
        {
            get
            {
                return portName;
            }
            set
            {
                portName = value;
            }
        }
        /// <summary>
        /// Get or set ReadTimeout
        /// </summary>
        public int ReadTimeout
        {
            get
            {
                return readTimeout;
            }

            set
            {
                readTimeout = value;
            }
        }

        /// <summary>
        /// Get or set WriteTimeout
        /// </summary>
        public int WriteTimeout
        {
            get
            {
                return writeTimeout;
            }

            set
            {
                writeTimeout = value;
            }
        }

        #endregion

        #region ISerialSettings Member
        /// <summary>
        /// Get the SerialPort
        /// </summary>
        /// <returns></returns>
        public SerialPort GetSerialPort()
        {
            if (port == null)
            {
                // Created once. The false argument goes to CRCSerialPort, and CaptureCommunicator
                // later switches CRC through that type.
                port = new CRCSerialPort(portName, false);
                port.ReadTimeout = readTimeout;
                port.WriteTimeout = writeTimeout;
                port.BaudRate = baudRate;
            }
            else
            {
                // Settings are reapplied on the cached port each time; SerialPort throws if
                // PortName is set while the port is open.
                port.PortName = PortName;
                port.ReadTimeout = readTimeout;
                port.WriteTimeout = writeTimeout;
                port.BaudRate = baudRate;
            }
            return port;
        }
        #endregion
	}
}
