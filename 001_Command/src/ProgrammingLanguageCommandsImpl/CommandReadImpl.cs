/*
 * Receives a value the motor sends on its own, instead of running a request. read prepares an
 * empty command, lets ExecuteReceiveCommand fill Response, and on a positive result parses the
 * text into Read. GetResponseData keeps the raw reply minus its last byte, and MakeResponse
 * searches that text for an int or long marker or a question mark.
 */
using System;
using System.Collections.Generic;
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;
using Command.Communicator;

namespace Command.ProgrammingLanguageCommandsImpl {
    public class CommandReadImpl : SoftwareCommand, IProgrammingLanguageReadCommand  {
        private Int64 readValue;

        public CommandReadImpl(int motorAddress) : base(motorAddress){

        }

        public Int64 Read {
            get { return readValue; }
            set { readValue = value; }
        }

        public override bool read(ISerialPortSetting serialPortSettings) {
            bool returnValue = false;
            dataPacket.setCommand("");
            // DataLength is the command length plus 2.
            dataPacket.DataLength = dataPacket.Command.Length + 2;
            serialCommunicator = createSerialCommunicator(serialPortSettings.GetSerialPort());
            // The cast needs createSerialCommunicator to return a CommandCommunicator. A result of
            // 0 or less leaves Read unchanged and returns false.
            if (((CommandCommunicator)serialCommunicator).ExecuteReceiveCommand(this) > 0) {
                readValue = MakeResponse();
                returnValue = true;
            }
            return returnValue;
        }

        public CommandReadImpl(int motorAddress, string value) : base(motorAddress){
            dataPacket.setCommand("y");
            // Only the length of value is used here; the text itself is not stored.
            dataPacket.DataLength = value.Length + dataPacket.Command.Length + 2;
        }

        /// <summary>
        /// Parses the digits after the RecieveInt marker, or else those after RecieveLong; a marker
        /// counts only when it is found after position 0. With neither marker, a "?" anywhere sets
        /// QuestionMark and gives -1; otherwise the result is 0. Text that cannot be parsed also
        /// gives 0, with no error entry.
        /// </summary>
        private Int64 MakeResponse() {
            Int64 returnValue;
            string response = GetResponseString();
            string number = "0";
            int index = response.IndexOf(ProgrammingLanguageCommand.RecieveInt);

            if (index > 0) {
                number = response.Substring(
                    index + ProgrammingLanguageCommand.RecieveInt.Length);
            } else if ((index = response.IndexOf(ProgrammingLanguageCommand.RecieveLong)) > 0){
                number = response.Substring(
                    index + ProgrammingLanguageCommand.RecieveLong.Length);
            } else if ((index = response.IndexOf("?")) >= 0){
                QuestionMark = true;
                return -1;
            }

            try {
                returnValue = Convert.ToInt64(number);
            } catch (Exception) {
                returnValue = 0;
            }
            return returnValue;
        }

        /// <summary>
        /// Copies every byte but the last, with no echo stripping and no stop at 0x00, so a 5-byte
        /// reply yields 4 bytes.
        /// </summary>
        public override byte[] GetResponseData() {
            if (Response != null) {
                IList<byte> dataList = new List<byte>();
                for (int i = 0; i < Response.Length-1; i++) {
                    dataList.Add(Response[i]);
                }

                byte[] retValue = new byte[dataList.Count];
                dataList.CopyTo(retValue, 0);
                return retValue;
            }
            return null;
        }
        protected override Command.DataPaket.DataPacket createDatePacket() {
            return new Command.DataPaket.DataPacket();
        }
    }
}
