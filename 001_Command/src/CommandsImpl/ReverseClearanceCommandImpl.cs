/*
 * Reads or writes the value held in ReverseClearance through the single-byte command 'z'. read
 * calls newCommunikation, sends the command without data, and parses the reply into
 * ReverseClearance. write sends the value as ASCII decimal digits under the same byte. Both return
 * Execute's result.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.CommandsImpl
{
    public class ReverseClearanceCommandImpl : SoftwareCommand, IReverseClearanceCommand
    {

        #region instance variables
        int reverseClearance;
        #endregion

        #region getter setter

        public int ReverseClearance
        {
            get { return this.reverseClearance; }
            set { this.reverseClearance = value; }
        }
        #endregion

        public ReverseClearanceCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)'z');

            bool error = Execute(serialPortSettings.GetSerialPort());

            // ReverseClearance is overwritten from the reply whatever Execute returned.
            ReverseClearance = GetResponseInt();

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)'z');
            // The value goes out as decimal text, for example 15 as 0x31 0x35.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(ReverseClearance);
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
