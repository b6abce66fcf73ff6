/*
 * Builds and sends the bootloader Clean command. The caller sets DataLength and Value first, and
 * write() then loads the command bytes, a computed length and that payload into the inherited
 * dataPacket and runs Execute on the port from the settings. GetResponseData hands back the stored
 * response without its last byte. createSerialCommunicator creates one BootloaderCommunicator on
 * first use and returns that same object on every later call.
 */
using System;
using System.Collections.Generic;
using Command.BaseCommands;
using Command.DataPaket;
using Command.Interface;
using Command.Communicator;
using Command.Constants;
using System.IO.Ports;
namespace Command.BootloaderCommandsImpl
{
    /// <summary>
    /// Änderungen am Zielprogramm vorbereiten; alle RAM-Speicher freigeben.
    /// </summary>
    public class CommandCleanImpl:BaseCommand, IBootloaderCommand
    {
         public CommandCleanImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        /// <summary>
        /// Filled by the caller; write() does not work it out from byteValue, so it must match the
        /// payload length by hand.
        /// </summary>
        private int dataLength;
        private byte[] byteValue;


        public int DataLength
        {
            get { return dataLength; }
            set { dataLength = value; }
        }

        public byte[] Value
        {
            get { return byteValue; }
            set { byteValue = value; }
        }

        #region ICommand Members

        public override bool write(Interface.ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(BootloaderCommand.Clean));
            // Length is payload length plus command length plus 4; with dataLength 10 and a
            // one-byte command this gives 15.
            dataPacket.DataLength = dataLength + dataPacket.Command.Length + 4;
            dataPacket.Data = byteValue;

            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion

        public override byte[] GetResponseData()
        {
            if (Response != null)
            {
                IList<byte> list = new List<byte>();
                // The bound Length - 1 leaves out the final byte, so a one-byte response yields an
                // empty array.
                for (int i = 0; i < Response.Length - 1; i++)
                {
                    list.Add(Response[i]);
                }
                byte[] ret = new byte[list.Count];
                list.CopyTo(ret, 0);
                return ret;
            }
            else return null;
            
        }



        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }

        protected override SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            // The port only matters on the first call; later calls return the existing
            // communicator and ignore the port argument.
            if (serialCommunicator == null)
            {
                serialCommunicator = new BootloaderCommunicator(port);
            }
            return serialCommunicator;
        }
    }
}
