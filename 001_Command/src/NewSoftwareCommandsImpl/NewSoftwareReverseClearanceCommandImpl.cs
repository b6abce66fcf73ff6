/*
 * Reads and writes the reverse clearance as a signed int under command code 122.
 */
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareReverseClearanceCommandImpl: NewSoftwareCommand, IReverseClearanceCommand
    {
        private int reverseClearance;


        public NewSoftwareReverseClearanceCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public int ReverseClearance
        {
            get
            {
                return reverseClearance;
            }
            set
            {
                reverseClearance = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(122);
            bool retVal = Execute(serialPortSettings.GetSerialPort());
            // Assigned from GetResponseInt even when Execute returns false, so check retVal first.
            ReverseClearance = GetResponseInt();
            return retVal;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand(122);
            // Encoded with Int32ToCharByteArray from the current ReverseClearance, so set the
            // property before calling write. Here the command code is set before Data, the reverse
            // of the order in the Brake commands.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(ReverseClearance);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
