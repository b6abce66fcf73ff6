/*
 * Base for motor commands sent over a serial port. A derived class supplies the packet through
 * createDatePacket, overrides read or write to set its command byte and data, then calls Execute.
 * Execute passes the command to a cached communicator, records its error state and always ends the
 * communication. Afterwards the caller checks ErrorMessage and QuestionMark and pulls the reply
 * through GetResponseData. The GetResponse methods turn the bytes that follow the echoed request
 * into a string, and then into a number or a bool. The packet, the communicator and the error
 * object are per-instance state that all of these steps share.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using Command.Interface;
using Command.DataPaket;
using Command.Communicator;
using Command.Constants;
using Command.Errors;
using System.Diagnostics;

namespace Command.BaseCommands {
    public abstract class BaseCommand : ICommand {
        /// <summary>
        /// Created lazily by createSerialCommunicator and then reused, so every later Execute on
        /// this instance talks through the first port it was given.
        /// </summary>
        protected SerialCommunicator serialCommunicator = null;
        protected DataPacket dataPacket;
        private int operationNumber;
        /// <summary>
        /// Record layout for GetRecordBaseAddress: records start at address 0x0010 and each one
        /// spans 0x000E (14) addresses.
        /// </summary>
        private const int firstRecordBaseAddress = 0x0010;
        private const int recordLength = 0x000E;
        private Error error = null;
        private bool supportlog;
        private bool questionMark;
        protected byte[] response;
        /// <summary>
        /// Called from the base constructor, so an override runs before the derived constructor
        /// body and must not depend on state that body sets.
        /// </summary>
        protected abstract DataPacket createDatePacket();

        protected BaseCommand() {
            dataPacket = createDatePacket();
            
            // These defaults apply when no motor address is given; the other constructors chain
            // here first and then overwrite both fields.
            dataPacket.MotorAddress = 0xFF;
            dataPacket.NewMotorAddress = new byte[] {0x2A};
            error = new Error();
        }
        protected BaseCommand(int motorAddress) : this() {
            NumberToByte numberConverter = new NumberToByte(); ;
            dataPacket.NewMotorAddress = numberConverter.ConvertNumber(motorAddress.ToString());
            // The cast keeps only the low eight bits, so 300 becomes 44, while NewMotorAddress is
            // built from the full decimal text of the number.
            dataPacket.MotorAddress = (byte)motorAddress;
        }
        protected BaseCommand(int motorAddress, ISerialPortSetting serialPortSettings) : this(){
            NumberToByte numberConverter = new NumberToByte(); ;
            dataPacket.MotorAddress = (byte)motorAddress;
            dataPacket.NewMotorAddress = numberConverter.ConvertNumber(motorAddress.ToString());
            // The communicator created here is cached in the field, so a later Execute reuses it
            // and ignores the port passed to Execute.
            serialCommunicator = createSerialCommunicator(serialPortSettings.GetSerialPort());
        }
        protected BaseCommand(int motorAddress,bool newCom) : this() {
            NumberToByte numberConverter = new NumberToByte(); ;
            dataPacket.NewMotorAddress = numberConverter.ConvertNumber(motorAddress.ToString());
            dataPacket.MotorAddress = (byte)motorAddress;
            // With newCom the address bytes get one extra trailing 0x5A byte, so a two-byte
            // address becomes three bytes with 0x5A last.
            if (newCom) {
                byte[] buf = new byte[dataPacket.NewMotorAddress.Length + 1];
                for (int i = 0; i < buf.Length - 1; i++)
                    buf[i] = dataPacket.NewMotorAddress[i];
                buf[buf.Length - 1] = 0x5A;
                dataPacket.NewMotorAddress = buf;
            }
        }

        public int OperationNumber {
            get { return operationNumber; }
            set { operationNumber = value; }
        }
        /// <summary>
        /// Both modes throw NotSupportedException by default; each concrete command overrides the
        /// one mode it supports.
        /// </summary>
        public virtual bool read(ISerialPortSetting serialPortSettings) {
            throw new NotSupportedException(this.ToString() + "does not support Commands mode read");
        }

        public virtual bool write(ISerialPortSetting serialPortSettings) {
            throw new NotSupportedException(this.ToString() + "does not support Commands mode write");
        }
        protected virtual void newCommunikation() {
        }

        public Error ErrorMessage {
            get { return error; }
            set { error = value; }
        }

        /// <summary>
        ///  Logdaten schreiben
        /// </summary>
        public bool Supportlog {
            get { return supportlog; }
            set { supportlog = value; }
        }
        /// <summary>
        /// wenn der empfangene Code "?" entspricht  
        /// </summary>
        public bool QuestionMark {
            get { return questionMark; }
            set { questionMark = value; }
        }

        /// <summary>
        /// A linear mapping with no range check: record 0 gives 16, and record 2 gives 16 + 2 * 14
        /// = 44.
        /// </summary>
        public int GetRecordBaseAddress(int recordNumber) {
            return firstRecordBaseAddress + (recordNumber * recordLength);
        }

        /// <summary>
        /// Runs one request and reply exchange; the result is true only when the communicator
        /// reports SUCCESSFUL.
        /// </summary>
        protected bool Execute(SerialPort port) {
            serialCommunicator = createSerialCommunicator(port);
            
            serialCommunicator.WriteSendlog = Supportlog;
            try {
                serialCommunicator.BeginCommunication();
                if (serialCommunicator.ExecuteCommand(this) == CommunicatorState.SUCCESSFUL){
                    // ErrorMessage is replaced on both outcomes with the communicator's message
                    // and the current stack trace, so the state from an earlier run is
                    // overwritten. The GetResponse methods later read its ErrorFlag.
                    ErrorMessage = new Error(serialCommunicator.ErrorMessage,new StackTrace(true));
                    return true;
                }
                ErrorMessage = new Error(serialCommunicator.ErrorMessage,new StackTrace(true));
                return false;
            } finally {
                serialCommunicator.EndCommunication();
            }
        }
        
       
        /// <summary>
        /// Datenpaket zurückliefern
        /// </summary>
        /// <returns>Datenpaket</returns>
        public DataPacket GetDataPacket() {
            return dataPacket;
        }

        /// <summary>
        /// Antwort des Motors überprüfen
        /// </summary>
        public bool ValidateResponse(byte[] response) {
            byte[] sendedPacket = GetDataPacket().GetPacket();
            if ( response.Length < sendedPacket.Length-1 ) {
                // Antwort zu klein
                return false;
            }
            for (int i = 1; i < sendedPacket.Length-1; i++){
                if (sendedPacket[i] != (byte)response[i-1]){
                    if (sendedPacket[i] != (byte)0xff || response[i - 1] != (byte)0x3F){
                        // Antwort zu falsch
                        return false;
                    }
                }
            }
            // Antwort in Ordnung
            return true;
        }

        /// <summary>
        /// Abfrage ob eine Antwort des Motors korrekt ist
        /// </summary>
        public bool IsValidResponse {
            get {
                // Validates whatever array is currently stored in Response.
                return this.ValidateResponse(this.Response);
            }
        }

        /// <summary>
        /// Strips the echoed request and returns the payload up to the first 0x00 byte; it returns
        /// null when no response is stored.
        /// </summary>
        public virtual byte[] GetResponseData() {
            try {
                if (response != null) {
                    byte[] sendedPacket = GetDataPacket().GetPacket();
                    IList<byte> dataList = new List<byte>();
                    int i = 1, j = 0; 
                    bool copyFlag = false;
                    // The reply needs a 0x00 terminator. Reading past its end, or past the end of
                    // the sent packet, throws; the catch turns that into an error entry and a null
                    // result.
                    while (response[j] != 0x00) {
                        // Here i walks the sent packet from byte 1 and j walks the reply. Before
                        // copying starts, matching bytes are skipped as echo. An unmatched 0x30 is
                        // skipped without advancing i, and the first other unmatched byte starts
                        // the payload. After that every byte is kept, 0x30 included. Example: sent
                        // [S,A,B,C,E] and reply [A,B,C,0x30,7,8,0x00] return [7,8].
                        if (!copyFlag) {
                            if (sendedPacket[i] != (byte)response[j]) {
                                if (response[j] == 0x30) {
                                    j += 1;
                                    continue;
                                } else {
                                    copyFlag = true;
                                    dataList.Add(response[j]);
                                    i += 1;
                                    j += 1;
                                }
                            } else {
                                i += 1;
                                j += 1;
                            }
                        } else {
                            dataList.Add(response[j]);
                            i += 1;
                            j += 1;
                        }
                    }
                    byte[] retValue = new byte[dataList.Count];
                    dataList.CopyTo(retValue, 0);
                    return retValue;
                }
            } catch (Exception e) {
                this.ErrorMessage = Error.createError(true, e.Message, -1, supportlog, new StackTrace(true));
                return null;
            }
            return null;
        }

        public virtual string GetResponseString() {
            // ConvertToString maps a null result to "" and an empty result to "0".
            byte[] responseByte = this.GetResponseData();
            return ConvertToString(responseByte);
        }

        public Int64 GetResponseLong() {
            // Returns -1 without reading when an earlier step set ErrorFlag, and also returns -1
            // on a question-mark reply. Callers must consult ErrorMessage and QuestionMark to tell
            // either case from a real -1.
            if (!ErrorMessage.ErrorFlag) {
                
                string response = "";

                try {
                    response = GetResponseString();
                    if (QuestionMark)
                        return -1;
                    // A null payload arrives here as "", which throws FormatException and is
                    // recorded as an error with -1. An empty payload arrives as "0" and yields 0.
                    return Convert.ToInt64(response);
                } catch (Exception e) {
                    this.ErrorMessage = Error.createError(true, e.Message, -1, supportlog, new StackTrace(true));
                    return -1;
                }
            } else {
                return -1;
            }
        }

        public int GetResponseInt() {
            if (!ErrorMessage.ErrorFlag) {
                string response = "";

                try {
                    response = GetResponseString();
                    if (QuestionMark)
                        return -1;
                    return Convert.ToInt32(response);
                } catch (Exception e) {
                    // Unlike GetResponseLong, this appends the text that failed to convert to the
                    // error message.
                    this.ErrorMessage = Error.createError(true, e.Message + "Response: " + response, -1, supportlog, new StackTrace(true));
                    return -1;
                }
            } else {
                return -1;
            }
        }

        public Boolean GetResponseBool() {
            if (!ErrorMessage.ErrorFlag) {
                string response = "";

                try {
                    response = GetResponseString();
                    if (QuestionMark)
                        return false;
                    // Convert.ToBoolean accepts only "true" or "false" in any letter case, so
                    // numeric text such as "1" throws and yields false with an error entry.
                    return Convert.ToBoolean(response);
                } catch (Exception e) {
                    this.ErrorMessage = Error.createError(true, e.Message + "Response: " + response, -1, supportlog, new StackTrace(true));
                    return false;
                }
            } else {
                return false;
            }
        }

        public UInt16 GetResponseUInt16() {
            if (!ErrorMessage.ErrorFlag) {
                string response = "";

                try {
                    response = GetResponseString();
                    if (QuestionMark)
                        return 0;
                    // Negative text, or text above 65535, throws OverflowException, which is
                    // recorded with a result of 0.
                    return Convert.ToUInt16(response);
                } catch (Exception e) {
                    this.ErrorMessage = Error.createError(true, e.Message + "Response: " + response, -1, supportlog, new StackTrace(true));
                    return 0;
                }
            } else {
                return  0;
            }
        }

        public UInt32 GetResponseUInt32() {
            if (!ErrorMessage.ErrorFlag) {
                string response = "";

                try {
                    response = GetResponseString();
                    if (QuestionMark)
                        return 0;
                    // Text outside 0..4294967295 throws OverflowException. The result is 0 on an
                    // error, a question mark or an earlier ErrorFlag, so it cannot be told apart
                    // from a real zero.
                    return Convert.ToUInt32(response);
                } catch (Exception e) {
                    this.ErrorMessage = Error.createError(true, e.Message + "Response: " + response, -1, supportlog, new StackTrace(true));
                    return 0;
                }
            } else {
                return 0;
            }
        }
        /// <summary>
        /// Packet in string zurückliefern
        /// </summary>
        public string GetPacket() {
            // Produces one char per packet byte, through ConvertToString.
            return ConvertToString(dataPacket.GetPacket());
        }

        public byte[] Response {
            get { return response; }
            set {
                if (!ValidateResponse(value)){
                }
                response = value; 
            }
        }
        
        /// <summary>
        /// Each byte becomes the char with the same code (0..255), so the length is preserved; null
        /// gives "" and an empty array gives "0".
        /// </summary>
        public string ConvertToString(byte[] value){
            if (value == null)
                return "";
            StringBuilder str = new StringBuilder(value.Length);
            if (value.Length > 0){
                for (int i = 0; i < value.Length; i++){
                    str.Append((char)value[i]);
                }
            }else
                str.Append("0");
            
            return str.ToString();
        }

        /// <summary>
        /// Writes lowercase hex without zero padding, each byte followed by a colon, the last one
        /// included: {0x0A, 0xFF} gives "a:ff:".
        /// </summary>
        protected string ConvertToHexString(byte[] value) {
            StringBuilder str = new StringBuilder();
            foreach (byte b in value) {
                str.Append(Convert.ToString(b, 16));
                str.Append(":");
            }
            return str.ToString();
        }
        /// <summary>
        /// Produces a fixed three-byte address field. Values above 999 return null, and a
        /// three-byte conversion is returned as is. A two-byte result [b0,b1] is left-padded to
        /// [0x30,b0,b1]. Any other length keeps only buffer[0], behind two 0x30 bytes.
        /// </summary>
        protected byte[] IntToMemoryAddress(int memoryAddress) {
            if (memoryAddress > 999) {
                return null;
            }

            byte[] buffer = IntToCharByteArray.Int32ToCharByteArray(memoryAddress);
            if (buffer.Length == 3)
                return buffer;

            byte[] result;
            if (buffer.Length == 2)
            {
                result = new byte[3];

                result[0] = 0x30;
                result[1] = buffer[0];
                result[2] = buffer[1];

                return result;

            
            }else{

                result = new byte[3];

                result[0] = 0x30;
                result[1] = 0x30;
                result[2] = buffer[0];

                return result;
            }
            
        }

        /// <summary>
        /// Creates SerialCommunicator
        /// </summary>
        /// <param name="port">SerialPort for communikation</param>
        /// <returns>SerialCommunicator for communication</returns>
        protected virtual SerialCommunicator createSerialCommunicator(SerialPort port){
            if (serialCommunicator == null){
                serialCommunicator = new CommandCommunicator(port);
            }
            return serialCommunicator;
        }
    }

}
