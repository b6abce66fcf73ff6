/*
 * Sends a bootloader "send" command with a raw byte payload to the motor at the given address,
 * using a bootloader communicator instead of the default one. The payload comes either from the
 * string constructor or from DataLength and Value set before calling write. write fills the
 * inherited data packet with the command bytes, a computed length and the payload, then runs
 * Execute on the port from the settings. GetResponseData returns the response without its final
 * byte.
 */
using System;
using System.Collections.Generic;
using Command.Constants;
using Command.Interface;
using Command.DataPaket;
using System.IO.Ports;

namespace Command.BootloaderCommandsImpl
{
    public class CommandSendImpl : BaseCommands.BaseCommand, IBootloaderCommand
    {
        private int dataLength;
        private byte[] byteValue;

        public CommandSendImpl(int motorAddress) : base(motorAddress) { }

        public int DataLength { get => dataLength; set => dataLength = value; }
        public byte[] Value { get => byteValue; set => byteValue = value; }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(BootloaderCommand.Send));
            // The length is the payload length plus the command length plus 4, and it replaces
            // whatever the string constructor set; for a 10-byte payload and a 2-byte command it
            // gives 16.
            dataPacket.DataLength = dataLength + dataPacket.Command.Length + 4;
            dataPacket.Data = byteValue;

            return Execute(serialPortSettings.GetSerialPort());
        }

        public CommandSendImpl(int motorAddress, string value) : base(motorAddress)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(BootloaderCommand.Send));
            // This length uses 2 rather than the 4 in write, but write recomputes it before
            // sending.
            dataPacket.DataLength = value.Length + dataPacket.Command.Length + 2;
            dataLength = value.Length;
            byteValue = IntToCharByteArray.StringToCharByteArray(value);
        }

        public override byte[] GetResponseData()
        {
            if (Response != null)
            {
                IList<byte> dataList = new List<byte>();
                // Copies every byte except the last, so a 5-byte response yields bytes 0 to 3; a
                // 1-byte or empty response yields an empty array.
                for (int i = 0; i < (Response.Length - 1); i++)
                {
                    dataList.Add(Response[i]);
                }
                byte[] tempByte = new byte[dataList.Count];
                dataList.CopyTo(tempByte, 0);
                return tempByte;
            }
            else
            {
                return null;
            }
        }

        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }

        protected override Communicator.SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            // The communicator is created on the first call and reused after that.
            if (serialCommunicator == null)
            {
                serialCommunicator = new Communicator.BootloaderCommunicator(port);
            }
            return serialCommunicator;
        }
    }
}
