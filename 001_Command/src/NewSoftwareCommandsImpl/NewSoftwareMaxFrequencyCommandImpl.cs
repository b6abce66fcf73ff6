/*
 * Reads and writes the FrequencyMax parameter of one motor, holding it as a double but exchanging
 * it as a 32-bit integer. read opens a new exchange and, unlike the parameterless reads, sends
 * OperationNumber as payload before parsing the integer reply. write truncates the value and sends
 * it.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
using System.IO.Ports;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareMaxFrequencyCommandImpl : NewSoftwareCommand, IMaxFrequencyCommand
    {
        double maximumFrequency = 0;

        public NewSoftwareMaxFrequencyCommandImpl(int motorAddress) : base(motorAddress) { }

        #region ICommand Members

        public double MaxFrequency
        {
            get { return maximumFrequency; }
            set { maximumFrequency = value; }
        }

        public bool read(ISerialPortSettings serialPortSettings, int memory)
        {
            return false;
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)NewSoftwareCommandAll.FrequencyMax);
            // OperationNumber goes out with the query, so its value at call time is part of the
            // request packet.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(OperationNumber);

            bool returnValue = Execute(serialPortSettings.GetSerialPort());

            MaxFrequency = GetResponseInt();

            return returnValue;

        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)NewSoftwareCommandAll.FrequencyMax);
            // The cast truncates toward zero, e.g. 1500.9 is sent as 1500.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray((int)MaxFrequency);
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
