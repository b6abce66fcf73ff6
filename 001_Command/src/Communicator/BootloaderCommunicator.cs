/*
 * Runs one bootloader command over the serial port at a fixed 115200 baud and hands the trimmed
 * reply back to the command. ExecuteCommand creates ErrorMessage on first use and resets it. It
 * then sends the packet while waiting for a computed number of bytes, maps the result through
 * SetErrorCode and optionally logs both directions. The reply is cut at the first stop byte and
 * stored on the command, then checked with checkResponse, and the QuestionMark state is copied
 * onto the command.
 */
using System;



using System.IO.Ports;

using Command.Constants;

using Command.DataPaket;

using Command.Errors;

using System.Diagnostics;

namespace Command.Communicator
{
	public class BootloaderCommunicator : SerialCommunicator
	{

        public BootloaderCommunicator(SerialPort serialport)
            : base(serialport)
        {
        }

        public override int ExecuteCommand(Interface.ICommand command)
        {
	        byte[] toSend;
            byte[] received = new byte[1024];
        	
	        if (ErrorMessage == null)
	        {
		        ErrorMessage = Error.createError();
	        }
        	
	        ErrorMessage.Reset();
        	
	        toSend = command.GetDataPacket().GetPacket();
	        //the commands count DataLength for a 3-digit motor address; the packet holds the address as written
	        int datalen = command.GetDataPacket().DataLength - 3 + command.GetDataPacket().NewMotorAddress.Length;
	        int errorCode = 0;
	        try
	        {
		        // The rate is fixed at 115200 here regardless of the BaudRate setting that
		        // CommandCommunicator uses.
		        errorCode = Communicator.SendAndReceiveBinary(Port, WriteTimeout, ReadTimeout, toSend, datalen, received, 115200, true, false);
		        errorCode = SetErrorCode(errorCode, new StackTrace(true));
        		
		        if (WriteSendlog)
		        {
			        writeSendLog("Send", toSend);
			        writeSendLog("Recieve", received);
		        }
	        }
	        catch (Exception e)
	        {
		        // An exception ends the call early with -201, and Response and QuestionMark are
		        // then not updated on the command.
		        ErrorMessage.setError(true, e.ToString(), -201, WriteSendlog, new StackTrace(true), Serialport);
		        return ErrorMessage.ErrorCode;
	        }
        	
	        int len = 0;
	        for (; len < received.Length; ++len)
	        {
		        if (received[len] == BaseCommands.BaseDataPacket.stopByte)
		        {
			        break;
		        }
	        }
	        byte[] response;
	        // The array is one byte longer than the copied part, so its last byte stays 0 rather
	        // than holding the stop byte. With no stop byte in the 1024-byte buffer, the result
	        // has 1025 bytes.
	        response = new byte[len + 1];
	        int i = 0;
	        for (; i < len; i++)
	        {
			        response[i] = received[i];
	        }
	        command.Response = response;
        	
	        checkResponse(command, response);
        	
	        command.QuestionMark = QuestionMark;
        	
        	
        	return errorCode;
        }
	}
}
