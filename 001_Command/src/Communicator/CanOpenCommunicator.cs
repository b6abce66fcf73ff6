/*
 * Connects command objects to a native CAN interface library: CanOpenPort declares the library's
 * exports, and CanOpenCommunicator maps a command's data packet onto them. For SDO reads and
 * writes, the packet's Command bytes hold the object index as decimal digits, SubCommand holds the
 * subindex, CommandType a type code, and the data word the value; NMT sends only the first command
 * byte. Native exceptions and false returns become error codes with their details in ErrorMessage.
 * A successful read stores the received number as digit bytes in the command's Response.
 */
namespace Command.Communicator
{
    using System;
    using System.Diagnostics;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Threading; using Command.Constants;
   
    using Command.Errors;
    using Command.Interface;
    using System.Text;


    public class CanOpenCommunicator : SerialCommunicator
    {


        /// <summary>
        /// The caller has to keep the delegate referenced for as long as native code may call it,
        /// because marshalling alone does not keep it alive.
        /// </summary>
        public static void setPDOCallback(ExecutionDelegate delegateCallback){
            CanOpenPort.setPDOCallback (delegateCallback);
        }

        protected static void setErrorCallback(ExecutionDelegate delegateCallback)
        {

        }

        public CanOpenCommunicator(SerialPort serialport) : base(serialport)
        {
            
        }

        /// <summary>
        /// initalisiert Can-Verbindung
        /// </summary>
        /// <param name="command">Init-Kommando</param>
        /// <returns>Execution-Code</returns>
        public int ExecuteInit(ICommand command)
        {
            // Clears the previous error so that ErrorMessage reflects only this call.
            ErrorMessage.Reset();
            try{
                CanOpenPort.init_can(command.GetDataPacket().MotorAddress);
            }
            catch(Exception ex){
                // Init replaces ErrorMessage with a new error object, while the SDO methods fill
                // the existing one through setError.
                ErrorMessage = Error.createError(true, ex.Message, Errorcode.PORT_ERROR, WriteSendlog, new StackTrace(true), Serialport);
                return ErrorMessage.ErrorCode;
            }
            return Errorcode.NO_ERROR;
        }

        /// <summary>
        /// Terminiert Can-Verbindung
        /// </summary>
        /// <param name="command">Terminate-Kommando</param>
        /// <returns>Execution-Code</returns>
        public int ExecuteTerminate(ICommand command)
        {
            try
            {
                CanOpenPort.terminate_can();
            }
            catch (Exception ex)
            {
                ErrorMessage = Error.createError(true, ex.Message, Errorcode.PORT_ERROR, WriteSendlog, new StackTrace(true), Serialport);
                return ErrorMessage.ErrorCode;
            }
            return Errorcode.NO_ERROR;
        }

        /// <summary>
        /// Schickt Read-Kommando
        /// </summary>
        /// <param name="command">Read-Kommando</param>
        /// <returns>Execution-Code</returns>
        public int ExecuteRead(ICommand command)
        {
            ErrorMessage.Reset();
            byte[] responseBuffer = new byte[ConstantsValue.RESPONSE_BYTE_ARRAY_LENGTH];
            byte[] b = command.GetDataPacket().Command;
            // The index bytes are decoded with the thread's OEM code page and parsed as decimal,
            // so the bytes of "4096" give 4096. Non-digit text throws here, before the try block,
            // so that exception leaves ExecuteRead instead of becoming an error code.
            int codePage = Thread.CurrentThread.CurrentCulture.TextInfo.OEMCodePage;
            string text = Encoding.GetEncoding(codePage).GetString(b, 0, b.Length);
            ushort id = Convert.ToUInt16(text);
            byte sub_id = command.GetDataPacket().SubCommand;
            byte type = command.GetDataPacket().CommandType;
            UInt32 data = 1;
            bool erg = true;
            int result = Errorcode.NO_ERROR;
            try
            {

                // type is an out parameter, so the value taken from the packet is not sent and is
                // overwritten by the native call.
                erg = CanOpenPort.recv_SDO(id, sub_id, out type, out data);
                if(erg){
                    NumberToByte n = new NumberToByte();
                    // The received number is turned into its decimal text and then into bytes by
                    // NumberToByte.
                    responseBuffer = n.ConvertNumber(data.ToString());
                    int lenght = 0;
                    for (; lenght < responseBuffer.Length; lenght++)
                    {
                        if (responseBuffer[lenght] == BaseCommands.BaseDataPacket.stopByte) break; //CR is a End-Char
                    }
                    // The scan stops at the first stop byte or at the end of the buffer, and temp
                    // gets one extra byte that stays 0; for example, '1', '2', stop gives {'1',
                    // '2', 0}.
                    byte[] temp = new byte[(lenght+1)];
                    for (int i = 0; i < (lenght); i++)
                    {
                        temp[i] = responseBuffer[i];
                    }
                    command.Response = temp;
                    checkResponse(command, temp);                        
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the native call or the conversion are reported with code 201,
                // while a false return from recv_SDO is reported as PORT_ERROR.
                ErrorMessage.setError(true, ex.Message, 201, WriteSendlog, new StackTrace(true), Serialport);
                return ErrorMessage.ErrorCode;
            }
            if (erg == false)
            {
                ErrorMessage.setError(true, "Fehler CanOpenPort.recv_SDO", Errorcode.PORT_ERROR, WriteSendlog, new StackTrace(true), Serialport);
                return ErrorMessage.ErrorCode;
            }            
            // result is never changed, so success always returns NO_ERROR.
            return result;
        }

        /// <summary>
        /// Schickt Write-Kommando
        /// </summary>
        /// <param name="command">Write-Kommando</param>
        /// <returns>Execution-Code</returns>
        public int ExecuteWrite(ICommand command)
        {
            ErrorMessage.Reset();
            // Same digit decoding as in ExecuteRead, and also outside the try, so a malformed
            // index throws out of ExecuteWrite.
            ushort id = convertToUInt16(command.GetDataPacket().Command);          
            byte sub_id = command.GetDataPacket().SubCommand;		
            byte type = command.GetDataPacket().CommandType;
            UInt32 data = command.GetDataPacket().getData();
            bool erg = true;

            try
            {
                erg = CanOpenPort.send_SDO(id, sub_id, type, data);
            }
            catch (Exception ex)
            {
                // ex.ToString() keeps the exception type and stack trace in the message, while the
                // other handlers store only ex.Message.
                ErrorMessage.setError(true, ex.ToString(), Errorcode.PORT_ERROR, WriteSendlog, new StackTrace(true), Serialport);
                return ErrorMessage.ErrorCode;
            }
            if (erg == false)
            {
                ErrorMessage.setError(true, "Fehler CanOpenPort.send_SDO", Errorcode.PORT_ERROR, WriteSendlog, new StackTrace(true), Serialport);
                return ErrorMessage.ErrorCode;
            }
            return Errorcode.NO_ERROR;
        }

        /// <summary>
        /// Schickt NMT-Kommando
        /// </summary>
        /// <param name="command">NMT-Kommando</param>
        /// <returns>Execution-Code</returns>
        public int ExecuteNMT(ICommand command)
        {
            ErrorMessage.Reset();
            // Unlike the SDO paths, the first command byte is sent as it is, not parsed as text;
            // an empty command throws IndexOutOfRangeException here, before the try.
            byte cmd = command.GetDataPacket().Command[0];
            try
            {                
                CanOpenPort.send_nmt(cmd);
            }
            catch (Exception ex)
            {
                ErrorMessage.setError(true, ex.Message, Errorcode.PORT_ERROR, WriteSendlog, new StackTrace(true), Serialport);
                return ErrorMessage.ErrorCode;
            }
            return Errorcode.NO_ERROR;
        }

        /// <summary>
        /// Generic execution does nothing here and reports NO_ERROR; CanOpen traffic goes through
        /// the specific Execute methods above.
        /// </summary>
        public override int ExecuteCommand(ICommand command)
        {
            return Errorcode.NO_ERROR;
        }


        /// <summary>
        /// Turns digit bytes into the 16-bit object index; fewer than one or more than five digits,
        /// or a value above 65535, makes Convert throw.
        /// </summary>
        private ushort convertToUInt16(byte [] value)
        {
            int codePage = Thread.CurrentThread.CurrentCulture.TextInfo.OEMCodePage;
                       string text = Encoding.GetEncoding(codePage).GetString(value, 0, value.Length);
            return Convert.ToUInt16(text);
        }


        private UInt32 convertToUInt32(System.Collections.Generic.IList<byte> value)
        {
            byte[] b = new byte[value.Count];
            value.CopyTo(b, 0);
            UInt32 number = 0;

            if(b.Length == 1)
            {
                number = Convert.ToUInt32(b[0]);
            }
            else
            {
                int codePage = Thread.CurrentThread.CurrentCulture.TextInfo.OEMCodePage;
                string text = Encoding.GetEncoding(codePage).GetString(b, 0, b.Length);
                number = Convert.ToUInt32(text);
            }
            
            return number;
        }

    }

    /// <summary>
    /// Each method binds to an export of can_interface.dll with default marshalling: bool returns
    /// are read as a 4-byte Win32 BOOL, and the String argument is passed as an ANSI string.
    /// </summary>
    public class CanOpenPort
    {
        [DllImport("can_interface.dll")]
        public static extern void init_can(Byte motor_id);

        [DllImport("can_interface.dll")]
        public static extern void terminate_can();

        [DllImport("can_interface.dll")]
        public static extern bool send_SDO(UInt16 id, Byte sub_id, Byte type, UInt32 data);

        /// <summary>
        /// The native side fills both out parameters; ExecuteRead reads data only when the call
        /// returns true.
        /// </summary>
        [DllImport("can_interface.dll")]
        public static extern bool recv_SDO(UInt16 id, Byte sub_id, out Byte type, out UInt32 data);

        [DllImport("can_interface.dll")]
        public static extern void send_nmt(Byte message);
    
        [DllImport("can_interface.dll")]
        public static extern void flash_firmware(String filename);

        [DllImport("can_interface.dll")]
        public static extern void setPDOCallback(ExecutionDelegate executionDelegate);
    }

}
