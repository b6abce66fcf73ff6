/*
 * Starts, stops and reads back a capture on a motor control by forwarding to the Communicator
 * class with the port name and timeouts of the inherited serial port. StartCapture and StopCapture
 * retry once with the other CRC mode when the reply reports a CRC mismatch, and the switched mode
 * stays set on the port for later calls. Each public method logs its data when WriteSendlog is on
 * and passes the raw code through SetErrorCode, which refreshes ErrorMessage.
 */
using System;
using System.IO.Ports;

namespace Command.Communicator
{
    /// <summary>
    /// Communication for capturecommand
    /// </summary>
    public class CaptureCommunicator:SerialCommunicator
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serialport">SerialPort</param>
        public CaptureCommunicator(SerialPort serialport):base(serialport)
        {

        }

        /// <summary>
        /// Use CRC
        /// </summary>
        private bool UseCRC
        {
            // Both accessors cast the inherited port to CRCSerialPort, so this class needs a port
            // of that type; SerialPortSettings.GetSerialPort creates one.
            set
            {
                ((CRCSerialPort)Serialport).UseCRC = value;
            }
            get
            {
                return ((CRCSerialPort)Serialport).UseCRC;
            }
        }

        /// <summary>
        /// Start the capturing
        /// </summary>
        /// <param name="motorAdresse">Int motoradress</param>
        /// <param name="captTime">Int time to capture</param>
        /// <param name="captSize">Int size of captured data</param>
        /// <param name="startMotor">Start the motor by capturing </param>
        /// <returns>Int errorcode</returns>
        public int StartCapture(int motorAdresse, UInt16 captTime,UInt16 captSize,bool startMotor)
        {
            int errorcode=-1;
            errorcode = Communicator.StartCapture(Port, WriteTimeout, ReadTimeout, motorAdresse, captTime, captSize,startMotor,UseCRC);
            
           // Only one retry is made. A no-CRC reply while CRC is on turns the flag off, and a
           // wrong-CRC reply while CRC is off turns it on. The second result is kept whatever it
           // is.
           if (UseCRC && errorcode == Errors.ErrorCode.ERROR_NO_CRC)
            {
                UseCRC = false;
                errorcode = Communicator.StartCapture(Port, WriteTimeout, ReadTimeout, motorAdresse, captTime, captSize,startMotor,UseCRC);
            }
            else if (!UseCRC && errorcode == Errors.ErrorCode.ERROR_WRONG_CRC)
            {
                UseCRC = true;
                errorcode = Communicator.StartCapture(Port, WriteTimeout, ReadTimeout, motorAdresse, captTime, captSize,startMotor,UseCRC);
            }
           
            if (WriteSendlog)
            {
                // Logging happens after any retry, whether or not the call succeeded.
                writeSendLog("Size", Constants.IntToCharByteArray.Int32ToCharByteArray(captSize));
                writeSendLog("Time", Constants.IntToCharByteArray.Int32ToCharByteArray(((int)captTime)));
            }
            // ERROR_NO_ERROR comes back as CommunicatorState.SUCCESSFUL; any other code is
            // returned unchanged with ErrorMessage filled in.
            errorcode = SetErrorCode(errorcode, new System.Diagnostics.StackTrace(true));
            return errorcode;
        }

        /// <summary>
        /// Stop the capturing
        /// </summary>
        /// <param name="motorAdresse">Int motoradress</param>
        /// <returns>Int errorcode</returns>
        public int StopCapture(int motorAdresse)
        {
            int errorcode=-1; 
            errorcode = Communicator.StopCapture(Port, WriteTimeout, ReadTimeout, motorAdresse,UseCRC);

            if (UseCRC && errorcode == Errors.ErrorCode.ERROR_NO_CRC)
            {
                UseCRC = false;
                errorcode = Communicator.StopCapture(Port, WriteTimeout, ReadTimeout, motorAdresse, UseCRC);
            }
            else if (!UseCRC && errorcode == Errors.ErrorCode.ERROR_WRONG_CRC)
            {
                UseCRC = true;
                errorcode = Communicator.StopCapture(Port, WriteTimeout, ReadTimeout, motorAdresse, UseCRC);
            }
            if (WriteSendlog)
            {
                // Stop carries no data, so null is logged as the payload.
                writeSendLog("Stop", null);
            }
            errorcode = SetErrorCode(errorcode, new System.Diagnostics.StackTrace(true));
            return errorcode;
        }

        /// <summary>
        /// Get the captured current
        /// </summary>
        /// <param name="captValue">byte Array, captured data</param>
        /// <param name="captSize">Int32%captSize</param>
        /// <returns>Int errorcode</returns>
        public int GetCapturedValue(byte[] captValue, out UInt16 captSize)
        {
            int errorcode = -1;
            // This call has no CRC retry. captSize is an out value the callee must assign, so it
            // can be logged even when errorcode reports a failure.
            errorcode=Communicator.GetCapturedValue(Port, captValue, out captSize);
                       
            if (WriteSendlog)
            {
                writeSendLog("Size", Constants.IntToCharByteArray.Int32ToCharByteArray(captSize));
                writeSendLog("Recieve", captValue);
            }
            errorcode = SetErrorCode(errorcode, new System.Diagnostics.StackTrace(true));                                 
            return errorcode;
        }
        
        /// <summary>
        /// Returns -1 for every command; capture work goes only through the three methods above.
        /// </summary>
        public override int ExecuteCommand(Interface.ICommand command)
        {
            return -1;
        }
    }
}
