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
            throw new Exception(e.EventType.ToString());
        }

        /// <summary>
        /// End the communication and close the serialport
        /// </summary>
        public void EndCommunication()
        {
            serialPort.Close();
        }

        /// <summary>
        /// WriteSendlog
        /// </summary>
        public bool WriteSendlog
        {
            get
            {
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
            if(response.Length<3)
            {
                questionMark=false;
                return true;
            }
            else
            {
                questionMark=false;

                for(int i=0;i<response.Length; i++)
                {
                    if(response[i] == 0x3F)
                    {
                        questionMark=true;
                    }
                }
                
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
            int returnvalue = errorCode;
            switch (errorCode)
            {
                case 0:
                    error = Error.createError();
                    returnvalue = 1;
                    break;
                case -1: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -1, writeSendlog, stackTrace, serialPort);
                    break;
                case -2: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -2, writeSendlog, stackTrace, serialPort);
                    break;
                case -3: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -3, writeSendlog, stackTrace, serialPort);
                    break;
                case -4: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -4, writeSendlog, stackTrace, serialPort);
                    break;
                case -5: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -5, writeSendlog, stackTrace, serialPort);
                    break;
                case -6: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -6, writeSendlog, stackTrace, serialPort);
                    break;
                case -7: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -7, writeSendlog, stackTrace, serialPort);
                    break;
                case -8: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -8, writeSendlog, stackTrace, serialPort);
                    break;
                case -9: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -9, writeSendlog, stackTrace, serialPort);
                    break;
                case -10: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -10, writeSendlog, stackTrace, serialPort);
                    break;
                case -11: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -11, writeSendlog, stackTrace, serialPort);
                    break;
                case -12: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -12, writeSendlog, stackTrace, serialPort);
                    break;
                case -13: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -13, writeSendlog, stackTrace, serialPort);
                    break;
                case -14: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -14, writeSendlog, stackTrace, serialPort);
                    break;
                case -15: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -15, writeSendlog, stackTrace, serialPort);
                    break;
                case -16: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -16, writeSendlog, stackTrace, serialPort); 
                    break;
                case -17: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -17, writeSendlog, stackTrace, serialPort); 
                    break;
                case -18: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -18, writeSendlog, stackTrace, serialPort); 
                    break;
				case -100: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -100, writeSendlog, stackTrace, serialPort);
                    break;
  				case -101: error = Error.createError(true, Messages.ERROR_COMMUNICATION, -101, writeSendlog, stackTrace, serialPort);
                    break;
                case 250: error = Error.createError(true, Messages.ERROR_CLOCK, 250, writeSendlog, stackTrace, serialPort);
                    break;
                default:
                    error = Error.createError(true, Messages.UNKNOWN_ERROR, errorCode, writeSendlog, stackTrace, serialPort);
                    break;
            }
            return returnvalue;
        }

        /// <summary>
        /// Write the text and the data into file
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="send">byte Array</param>
        protected void writeSendLog(string text, byte[] send)
        {
            Error.writeSendLog(text, send);
        }
	}
}
