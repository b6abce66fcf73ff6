/*
 * Reads and writes the jerk value of one motor under the Jerk token. Unlike most commands, read
 * sends OperationNumber as its 32-bit payload, which ties the query to that operation number, and
 * it stores the integer reply in Jerk. write sends Jerk itself as the payload.
 */
using Command.BaseCommands;

namespace Command.CommandsImpl {

    /// <summary>
    /// Acceleration Rate
    /// </summary>
    internal class JerkCommandImpl : SoftwareCommand, Interface.IJerkCommand {
        public JerkCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        int jerk;

        #region Properties
        /// <summary>
        /// the jerk value
        /// </summary>
        public int Jerk
        {
            get
            {
                return jerk;
            }
            set
            {
                jerk = value;
            }
        }
        #endregion

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();

            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(Constants.SoftwareCommands.Jerk));

            // Data is filled after newCommunikation, which runs first in read. OperationNumber
            // must be set before read is called.
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(OperationNumber);

            var result = Execute(serialPortSettings.GetSerialPort());

            Jerk = GetResponseInt();

            return result;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand(Constants.IntToCharByteArray.StringToCharByteArray(Constants.SoftwareCommands.Jerk));
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(Jerk);
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
