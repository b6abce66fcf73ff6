/*
 * Reads and writes a step count under the single command byte 's'. read sends OperationNumber as
 * the payload and keeps the integer reply in Steps. write sends Steps instead.
 */
namespace Command.CommandsImpl {
    public class StepsCommandImpl : BaseCommands.SoftwareCommand, Interface.IStepsCommand {
        int steps;
        public StepsCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        public int Steps
        {
            get
            {
                return steps;
            }
            set
            {
                steps = value;
            }
        }

        /// <summary>
        /// This overload with a memory argument does no communication and always returns false,
        /// leaving Steps unchanged.
        /// </summary>
        public bool read(Interface.ISerialPortSetting serialPortSettings, int memory) {
            return false;
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();

            dataPacket.setCommand((byte)'s');

            // The operation number must be set before read, because it is the payload of the
            // query.
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(OperationNumber);

            var b = Execute(serialPortSettings.GetSerialPort());

            Steps = GetResponseInt();

            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand((byte)'s');
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(Steps);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
