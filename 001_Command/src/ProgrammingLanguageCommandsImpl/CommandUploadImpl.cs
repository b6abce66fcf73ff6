/*
 * Sends a 64-bit value to the motor with the Upload command. write converts SendValue to character
 * bytes as the packet data, sets DataLength to the data count plus the command length plus 2, and
 * runs Execute. GetResponseData drops the reply bytes that echo the packet one position later, and
 * drops the final byte.
 */
using System;
using System.Collections.Generic;
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;

namespace Command.ProgrammingLanguageCommandsImpl {
    public class CommandUploadImpl : BaseCommand, IProgrammingLanguageUploadCommand{
        private Int64 sendValue;
        public CommandUploadImpl(int motorAddress)
            : base(motorAddress) {
        }

        public Int64 SendValue {
            get { return sendValue; }
            set { sendValue = value; }
        }

        public override bool write(ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Upload));
            dataPacket.Data = IntToCharByteArray.LongToCharByteArray(sendValue);
            dataPacket.DataLength = dataPacket.Data.Count + dataPacket.Command.Length + 2;
            return Execute(serialPortSettings.GetSerialPort());
        }

        /// <summary>
        /// Only the length of value feeds DataLength; the text is not stored, and SendValue stays 0
        /// until it is set.
        /// </summary>
        public CommandUploadImpl(int motorAddress, string value) : base(motorAddress) {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Upload));
            dataPacket.DataLength = value.Length + dataPacket.Command.Length + 2;
        }

        /// <summary>
        /// Reply byte i is dropped when it equals packet byte i+1. Bytes past the end of the packet
        /// are kept, and the last reply byte is never included. Packet [P,A,B,C] with reply
        /// [A,X,C,9,T] yields [X,9].
        /// </summary>
        public override byte[] GetResponseData() {
            if (Response != null) {
                IList<byte> dataList = new List<byte>();
                byte[] packet = GetDataPacket().GetPacket();
                for (int i = 0; i < Response.Length - 1; i++) {
                    if (i + 1 >= packet.Length || packet[i + 1] != Response[i]) {
                        dataList.Add(Response[i]);
                    }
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
