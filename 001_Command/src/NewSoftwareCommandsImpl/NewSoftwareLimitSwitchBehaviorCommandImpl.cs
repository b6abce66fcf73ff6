/*
 * Reads and writes the limit switch behavior as an int under command code 108.
 */
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;
using Command.DataPaket;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareLimitSwitchBehaviorCommandImpl : NewSoftwareCommand, ILimitSwitchBehaviorCommand
    {
        private int limitSwitchBehavior;

        public NewSoftwareLimitSwitchBehaviorCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public int LimitSwitchBehavior
        {
            get
            {
                return limitSwitchBehavior;
            }
            set
            {
                limitSwitchBehavior = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(108);
            bool retVal = Execute(serialPortSettings.GetSerialPort());
            // Set from the response even if Execute fails, so check retVal before using
            // LimitSwitchBehavior.
            LimitSwitchBehavior = GetResponseInt();
            return retVal;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            // The value goes out as its decimal text passed to NumberToByte.ConvertNumber, so 2
            // becomes the string "2". NewSoftwareReverseClearanceCommandImpl instead uses
            // Int32ToCharByteArray.
            NumberToByte ntb = new NumberToByte();
            dataPacket.setCommand(108);
            dataPacket.Data = ntb.ConvertNumber(LimitSwitchBehavior.ToString());
            return Execute(serialPortSettings.GetSerialPort());
        }

    }
}
