/*
 * Abstract base for serial communicators that owns the SerialPort handed to its constructor and
 * exposes its name, baud rate and timeouts as pass-through properties. Subclasses run their
 * exchanges, scan replies with checkResponse to set QuestionMark, and turn each raw result into
 * their return code and ErrorMessage through SetErrorCode. The WriteSendlog flag is read by
 * subclasses before they call writeSendLog, and it is also handed to every Error created in
 * SetErrorCode.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using Command.Interface;
using Command.Constants;
using Command.Errors;

namespace Command.Communicator
{
	/// <summary>
	/// Summary description for SerialCommunicator.
	/// </summary>
	public abstract class SerialCommunicator
	{
        /// <summary>
        /// SerialPort
        /// </summary>
        private SerialPort serialPort;

        /// <summary>
        /// writeSendlog
        /// </summary>
        private bool writeSendlog;

        /// <summary>
        /// questionMark
        /// </summary>
        private bool questionMark;

        /// <summary>
        /// Method to execute a ICommand
        /// </summary>
        /// <param name="command">ICommand</param>
        /// <returns>Int errorcode</returns>
        public abstract int ExecuteCommand(ICommand command);

        /// <summary>
        /// error
        /// </summary>
        Error error = new Error();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="portSerial">Serial Port</param>
        public SerialCommunicator(SerialPort portSerial)
        {
            // The port is kept by reference, so the property setters below change the same object
            // the caller holds.
            serialPort = portSerial;
        }

        /// <summary>
        /// Begin the communication
        /// </summary>
        public void BeginCommunication()
        {
        }

        /// <summary>
        /// Event, which be called, when an error by receiving
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">SerialErrorReceivedEventArgs</param>
        private void port_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Turns a serial error event into an exception whose message is the SerialError type
            // name, such as Frame or RXOver.
            throw new Exception(e.EventType.ToString());
        }

        /// <summary>
        /// End the communication and close the serialport
        /// </summary>
        public void EndCommunication()
        {
            // Closes the wrapped port; the object stays referenced, so the properties still act on
            // it afterwards.
            serialPort.Close();
        }

        /// <summary>
        /// WriteSendlog
        /// </summary>
        public bool WriteSendlog
        {
            get
            {
                // Only stored here. Subclasses check it before logging, and SetErrorCode forwards
                // it to each Error it creates.
                return writeSendlog;
            }
            set
            {
                writeSendlog = value;
            }
        }

        /// <summary>
        /// BaudRate
        /// </summary>
        public int BaudRate
        {
            get
            {
                // Reads and writes go straight to the port, so there is no local copy and a new
                // value applies to the port object at once.
                return serialPort.BaudRate;
            }
            set
            {
                serialPort.BaudRate = value;
            }
        }

        /// <summary>
        /// Port
        /// </summary>
        public string Port
        {
            get
            {
                // The port name, not the port object, is what CaptureCommunicator passes to the
                // Communicator calls.
                return serialPort.PortName;
            }
            set
            {
                serialPort.PortName = value;
            }
        }

        /// <summary>
        /// WriteTimeout
        /// </summary>
        public int WriteTimeout
        {
            get
            {
                // Timeouts are in milliseconds as SerialPort defines them; CaptureCommunicator
                // passes these values on with each call.
                return serialPort.WriteTimeout;
            }
            set
            {
                serialPort.WriteTimeout = value;
            }
        }

        /// <summary>
        /// ReadTimeout
        /// </summary>
        public int ReadTimeout
        {
            get
            {
                return serialPort.ReadTimeout;
            }
            set
            {
                serialPort.ReadTimeout = value;
            }
        }

        /// <summary>
        /// ErrorMessage
        /// </summary>
        public Error ErrorMessage
        {
            get
            {
                // ErrorMessage is reassigned by every SetErrorCode call, so a reference read
                // earlier keeps the older error state.
                return error;
            }
            set 
            {
                error=value;
            }
        }

        /// <summary>
        /// Serialport
        /// </summary>
        protected SerialPort Serialport
        {
            get
            {
                // Read-only for subclasses; CaptureCommunicator casts it to CRCSerialPort to reach
                // the CRC flag.
                return serialPort;
            }
        }

        /// <summary>
        /// QuestionMark
        /// </summary>
        protected bool QuestionMark
        {
            get
            {
                // Holds the result of the most recent checkResponse call and is false before any
                // call.
                return questionMark;
            }
        }

        /// <summary>
        /// Check the response from server for a question mark.
        /// </summary>
        /// <param name="command">ICommand</param>
        /// <param name="response">byte Array</param>
        /// <returns>True if there no error</returns>
        protected bool checkResponse(ICommand command, byte[] response)
        {
            // Replies shorter than three bytes are not scanned, so the flag is cleared even if one
            // of those bytes is a question mark. For example, {0x3F} gives false, while {0x41,
            // 0x3F, 0x0D} gives true.
            if(response.Length<3)
            {
                questionMark=false;
                return true;
            }
            else
            {
                questionMark=false;

                // The loop scans every byte without stopping at the first 0x3F, which is ASCII
                // '?', so a question mark at any position counts.
                for(int i=0;i<response.Length; i++)
                {
                    if(response[i] == 0x3F)
                    {
                        questionMark=true;
                    }
                }
                
                // Both branches return true, so callers learn about a question mark only through
                // QuestionMark.
                return true;
            }
                
        }

       
        /// <summary>
        /// Set the errorcode and errormessage
        /// </summary>
        /// <param name="errorCode">Int errorcode from the motorcontrol</param>
        /// <param name="stackTrace">StackTrace</param>
        /// <returns>Int value</returns>
        protected int SetErrorCode(int errorCode, StackTrace stackTrace)
        {
            // returnvalue starts as the raw code and changes only for ERROR_NO_ERROR, so callers
            // can still compare failure results with the ErrorCode constants.
            int returnvalue = errorCode;
            switch (errorCode)
            {
                case ErrorCode.ERROR_NO_ERROR:
                    // A successful exchange replaces any earlier error with the parameterless
                    // Error.createError result and reports CommunicatorState.SUCCESSFUL instead of
                    // the raw code.
                    error = Error.createError();
                    returnvalue = CommunicatorState.SUCCESSFUL;
                    break;
                // Each transport and port-setup code below records the shared communication
                // message together with its own code, the sendlog flag, the trace and the port.
                case ErrorCode.ERROR_TIMEOUT_READ: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_TIMEOUT_READ, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_TIMEOUT_WRITE: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_TIMEOUT_WRITE, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_INVALID_COM_PORT: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_INVALID_COM_PORT, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_SET_COM_TIMEOUT: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_SET_COM_TIMEOUT, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_GET_COM_STATE: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_GET_COM_STATE, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_SET_COM_STATE: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_SET_COM_STATE, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_SET_RTS: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_SET_RTS, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_WRITE: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_WRITE, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_READ: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_READ, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_NO_TIMER: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_NO_TIMER, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_GET_COM_PROP: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_GET_COM_PROP, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_SETUP_COM: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_SETUP_COM, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_FLUSH: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_FLUSH, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_PURGE: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_PURGE, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_CLEAR: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_CLEAR, writeSendlog, stackTrace, serialPort);
                    break;
                case ErrorCode.ERROR_GET_COM_TIMEOUT: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_GET_COM_TIMEOUT, writeSendlog, stackTrace, serialPort); 
                    break;
                case ErrorCode.ERROR_CREATE_TIMER1: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_CREATE_TIMER1, writeSendlog, stackTrace, serialPort); 
                    break;
                case ErrorCode.ERROR_CREATE_TIMER2: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_CREATE_TIMER2, writeSendlog, stackTrace, serialPort); 
                    break;
				case ErrorCode.ERROR_COM_PORT: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_COM_PORT, writeSendlog, stackTrace, serialPort);
                    break;
  				case ErrorCode.ERROR_RESPONSE_LENGTH: error = Error.createError(true, Messages.ERROR_COMMUNICATION, ErrorCode.ERROR_RESPONSE_LENGTH, writeSendlog, stackTrace, serialPort);
                    break;
                // The clock code is the only listed case with a different message,
                // Messages.ERROR_CLOCK.
                case ErrorCode.ERROR_CLOCK_COMM: error = Error.createError(true, Messages.ERROR_CLOCK, ErrorCode.ERROR_CLOCK_COMM, writeSendlog, stackTrace, serialPort);
                    break;
                default:
                    // Codes not listed are kept as given and reported with the unknown-error
                    // message, so an unlisted code is returned as the same number.
                    error = Error.createError(true, Messages.UNKNOWN_ERROR, errorCode, writeSendlog, stackTrace, serialPort);
                    break;
            }
            // Every path through the switch, known or unknown, assigns error before this return.
            return returnvalue;
        }

        /// <summary>
        /// Write the text and the data into file
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="send">byte Array</param>
        protected void writeSendLog(string text, byte[] send)
        {
            // Does not check WriteSendlog itself; each caller tests the flag first, as
            // CaptureCommunicator does.
            Error.writeSendLog(text, send);
        }
	}
}
