/*
 * Sends ordinary command packets over a CRC-capable serial port and turns the raw replies into
 * trimmed responses on the command. ExecuteCommand and ExecuteReceiveCommand follow the same path:
 * send and receive, then retry once with the CRC setting flipped when the reply reports a CRC
 * mismatch. Each then maps the code through SetErrorCode, logs, cuts the reply at the first stop
 * byte, flags a clock message as error 250, runs checkResponse and copies QuestionMark. The CRC
 * flag lives on the port object, so a flip made here persists for later exchanges on that port.
 */
using System;
using System.IO.Ports;


using System.Diagnostics;

using Command.Constants;

using Command.Interface;
using Command.BaseCommands;
using Command.Errors;

namespace Command.Communicator
{
    public class CommandCommunicator : SerialCommunicator
    {


        /// <summary>
        /// Serialport is cast to CRCSerialPort on every access, so this communicator needs a port
        /// of that type or any CRC access throws InvalidCastException.
        /// </summary>
        private bool UseCRC
        {
            get { return ((CRCSerialPort)Serialport).UseCRC; }
            set { ((CRCSerialPort)Serialport).UseCRC = value; }
        }

        public CommandCommunicator(SerialPort serialport)
            : base(serialport)
        {
        }
        

        public override int ExecuteCommand(ICommand command)
        {
            byte[] send;
            byte[] received = new byte[1024];
        	
	        int motorAdress = command.GetDataPacket().MotorAddress;
        	
            send = command.GetDataPacket().GetPacket();
	        string s = ((BaseCommand)command).ConvertToString(send);
        	
	        int errorCode = -1;
	        try
	        {
		        errorCode = Communicator.SendAndReceiveBaudrate(Port, WriteTimeout, ReadTimeout, send, received, BaudRate, true, UseCRC);
		        
		        // There is only one retry. If CRC was on but the reply had none, CRC is switched
		        // off and the packet is resent; the reverse case switches CRC on. A second failure
		        // passes to SetErrorCode as is.
		        if (UseCRC && errorCode == ErrorCode.ERROR_NO_CRC)
                {
			        UseCRC = false;
			        errorCode = Communicator.SendAndReceiveBaudrate(Port,WriteTimeout, ReadTimeout, send, received, BaudRate, true, UseCRC);
		        }
		        else if (!UseCRC && errorCode == ErrorCode.ERROR_WRONG_CRC)
		        {
			        UseCRC = true;
			        errorCode = Communicator.SendAndReceiveBaudrate(Port, WriteTimeout, ReadTimeout, send, received, BaudRate, true, UseCRC);
		        }
		        
		        errorCode = SetErrorCode(errorCode, new StackTrace(true));

		        //Send and receive logging
		        if (WriteSendlog)
		        {
			        writeSendLog("Send", send);
			        writeSendLog("Recieve", received);
		        }
	        }
	        catch (Exception e)
	        {
		        // A new error object replaces ErrorMessage here, and the method returns -201
		        // without setting Response or QuestionMark.
		        ErrorMessage = Error.createError(true, e.Message, -201, WriteSendlog, new StackTrace(true), Serialport);
		        return (ErrorMessage.ErrorCode);
	        }
	        
	        command.Response = getResponse(received);
        	
	        // A reply containing the text ?clock replaces whatever code the exchange produced with
	        // 250, even after a success.
	        if (isClockMessage(command))
	        {
		        errorCode = SetErrorCode(250, new StackTrace(true));
		        ErrorMessage = Error.createError(true, Messages.ERROR_CLOCK, 250);
	        }
        	
	        //check if Response() is as expected
	        checkResponse(command, command.Response);
        	
	        command.QuestionMark = QuestionMark;
	        return errorCode;
        }

        /// <summary>
        /// Follows the same flow as ExecuteCommand, but uses SendAndReceiveBinary with an expected
        /// length of 1 and trims the reply inline instead of through getResponse.
        /// </summary>
        public int ExecuteReceiveCommand(ICommand command)
        {
	        byte[] send;
            byte[] received = new byte[1024];
        	
	        send = command.GetDataPacket().GetPacket();
        	
	        int errorCode = -1;
	        try
	        {
                errorCode = Communicator.SendAndReceiveBinary(Port, WriteTimeout, ReadTimeout, send, 1, received, BaudRate, true, UseCRC);
		        
		        if (UseCRC && errorCode == ErrorCode.ERROR_NO_CRC)
		        {
			        UseCRC = false;
			        errorCode = Communicator.SendAndReceiveBinary(Port,WriteTimeout, ReadTimeout, send, 1, received, BaudRate, true, UseCRC);
		        }
		        else if (!UseCRC && errorCode == ErrorCode.ERROR_WRONG_CRC)
		        {
			        UseCRC = true;
			        errorCode = Communicator.SendAndReceiveBinary(Port,WriteTimeout, ReadTimeout, send, 1, received, BaudRate, true, UseCRC);
		        }
		        
		        errorCode = SetErrorCode(errorCode, new StackTrace(true));
        		
		        //Send and receive logging
		        if (WriteSendlog)
		        {
			        writeSendLog("Send", send);
			        writeSendLog("Recieve", received);
		        }
	        }
	        catch (Exception e)
	        {
		        ErrorMessage = Error.createError(true, e.Message, -201, WriteSendlog, new StackTrace(true), Serialport);
		        return (ErrorMessage.ErrorCode);
	        }
	        
	        int len = 0;
	        for (; len < received.Length; ++len)
	        {
		        if (received[len] == BaseDataPacket.stopByte)
		        {
			        break;
		        }
	        }
	        byte[] response;
	        response = new byte[len + 1];
	        int i = 0;
	        for (; i < len; i++)
	        {
			        response[i] = received[i];
	        }
	        command.Response = response;
        	
	        if (isClockMessage(command))
	        {
		        errorCode = SetErrorCode(250, new StackTrace(true));
		        ErrorMessage = Error.createError(true, Messages.ERROR_CLOCK, 250);
	        }
        	
	        //check if Response() is as expected
	        checkResponse(command, response);
        	
	        command.QuestionMark = QuestionMark;
	        return errorCode;
        }

        /// <summary>
        /// Compares a sent packet with a reply. From index 1, each sent byte must match response[i
        /// - 1]. If the first comparison fails but the first three reply bytes, read as an integer,
        /// equal motorAddress, later bytes are compared at response[i + 1]. Any mismatch after
        /// index 1 returns false. It then scans past the echoed part for 74 followed by 105 or 108,
        /// optionally preceded by 40, and returns false if found, true otherwise.
        /// </summary>
        private bool checkResponseForCommandToSend(byte[] toSend, byte[] response, int motorAddress)
        {
	        bool errorFlag = true;
	        int lenOfResponse = getLengthOfResponse(response);
	        int lenOfToSend = getLengthOfResponse(toSend);
        	
	        // A reply shorter than the sent length minus one cannot hold the echo. For example, a
	        // sent length of 5 needs a reply length of at least 4.
	        if (lenOfResponse < (lenOfToSend - 1))
	        {
		        //checked command is not equal to response
		        return false;
	        }
	        int addPosition = -1;
	        for (int i = 1; i < lenOfToSend; i++)
	        {
		        if (toSend[i] != response[i + addPosition])
		        {
			        //checked command is not equal to response (except the motoradress)
			        if (i == 1) {
				        byte[] tmp = { response[0], response[1], response[2] , (byte)0 };
				        if (motorAddress == IntToCharByteArray.ByteArrayToInt(tmp))
                        {
					        addPosition = 1;
				        }
			        }
			        else
			        {
				        return false;
			        }
		        }
	        }
	        for (int i = lenOfToSend; i <= (lenOfResponse - 2); i++)
	        {
		        if ((response[i] == 40) && (response[i + 1] == 74) && ((response[i + 2] == 105) || (response[i + 2] == 108)))
		        {
			        errorFlag = false;
			        //break the loop, too
			        i = response.Length;
		        }
		        else if ((response[i] == 74) && ((response[i + 1] == 105) || (response[i + 1] == 108)))
		        {
			        errorFlag = false;
			        //break the loop, too
			        i = response.Length;
		        }
	        }
	        return errorFlag;
        }

        /// <summary>
        /// Returns the index of the first stop byte, or the array length when none is present. For
        /// the bytes a, b, stop it returns 2.
        /// </summary>
        private int getLengthOfResponse(byte[] response)
        {
	        int lenOfResponse = 0;
	        for (; lenOfResponse < response.Length; lenOfResponse++)
	        {
		        if (response[lenOfResponse] == BaseDataPacket.stopByte)
		        {
			        break;
		        }
	        }
	        return lenOfResponse;
        }

        /// <summary>
        /// Copies the bytes before the stop byte into an array one longer, leaving a final 0; the
        /// a, b, stop example yields a, b, 0.
        /// </summary>
        private byte[] getResponse(byte[] response)
        {
	        int lenOfResponse = getLengthOfResponse(response);
	        byte[] response1;
	        response1 = new byte[lenOfResponse + 1];
	        int i = 0;
	        for (; i < lenOfResponse; i++)
	        {
		        response1[i] = response[i];
	        }
	        return response1;
        }

        /// <summary>
        /// Decodes the response with the command's ConvertToString and looks for the substring
        /// ?clock anywhere in it.
        /// </summary>
        private bool isClockMessage(ICommand command)
        {
	        string sResponse = ((BaseCommand)command).ConvertToString(command.Response);
	        return sResponse.Contains("?clock");
        }
    }
}
