/*
 * Reads and writes the StartFrequerncy parameter of one motor, kept as a double but sent and
 * received as an integer. read opens a new exchange, attaches OperationNumber converted by
 * IntToMemoryAddress as payload, executes and stores the integer reply. write truncates the value
 * to int and sends it with Int32ToCharByteArray.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
using System.IO.Ports;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareStartFrequencyCommandImpl : NewSoftwareCommand, IStartFrequencyCommand
    {

        double startFrequency;

        public NewSoftwareStartFrequencyCommandImpl(int motorAddress) : base(motorAddress) { }


        #region ICommand Members

        public double StartFrequency
        {
            get { return startFrequency; }
            set { startFrequency = value; }
        }

        public bool read(ISerialPortSettings serialPortSettings, int memory)
        {
            return false;
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)NewSoftwareCommandAll.StartFrequerncy);
            // Encodes OperationNumber with IntToMemoryAddress, not the Int32ToCharByteArray that
            // the max frequency read uses.
            dataPacket.Data = IntToMemoryAddress(OperationNumber);

            bool returnValue = Execute(serialPortSettings.GetSerialPort());

            StartFrequency = GetResponseInt();

            return returnValue;

        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)NewSoftwareCommandAll.StartFrequerncy);
            // Truncation example: 250.7 is sent as 250.
            dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray((int)StartFrequency);
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
