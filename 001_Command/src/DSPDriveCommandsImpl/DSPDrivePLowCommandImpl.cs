/*
 * Reads and writes one unsigned 16-bit drive value under the P_LOW command string of
 * DSPDriveCommands, using the packet and Execute path inherited from SoftwareCommand. read opens a
 * new communication, sets the command, runs it on the port from the given settings and keeps the
 * response in DSPDriveValue. write sends DSPDriveValue as packet data under the same command.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System;
using System.IO.Ports;

namespace Command.DSPDriveCommandsImpl
{
    public class DSPDrivePLowCommandImpl : SoftwareCommand, IDSPDriveCommand
    {

        #region instance variables
        UInt16 dspDriveValue;
        #endregion

        #region getter setter

        public UInt16 DSPDriveValue
        {
            get { return this.dspDriveValue; }
            set { this.dspDriveValue = value; }
        }
        #endregion

        public DSPDrivePLowCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(DSPDriveCommands.P_LOW));

            bool error = Execute(serialPortSettings.GetSerialPort());

            // The response is taken into DSPDriveValue whatever Execute returned.
            DSPDriveValue = GetResponseUInt16();

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // Unlike read, write opens no new communication and fills the data before it sets the
            // command.
            dataPacket.Data = IntToCharByteArray.UInt16ToCharByteArray(DSPDriveValue);
            
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(DSPDriveCommands.P_LOW));
            return Execute(serialPortSettings.GetSerialPort());
        }

    }
}
