/*
 * Reads and writes a motor's limit-switch type as a LimitSwitchType value. Both directions use the
 * SetLimitSwitchBehaviour code over the serial port taken from the settings. read maps the integer
 * response back to a type. A failed mapping leaves Closer in place and records an error.
 */
using Command.Constants;
using Command.Errors;
using Command.BaseCommands;
using Command.Communicator;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class ExternalSwitchTypeCommandImpl : SoftwareCommand, IExternalSwitchTypeCommand
    {
        private LimitSwitchType limitSwitchType;

        public ExternalSwitchTypeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public LimitSwitchType LimitSwitchTypes
        {
            get { return this.limitSwitchType; }
            set { this.limitSwitchType = value; }
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            // Prepares a fresh exchange on the inherited packet before the command code is set.
            newCommunikation();
            dataPacket.setCommand((byte)OldWriteCommand.SetLimitSwitchBehaviour);
            bool ret = Execute(serialPortSettings.GetSerialPort());

            // The response is mapped even if Execute failed. A null mapping records error -171 and
            // substitutes Closer so the property never stays null. It also forces a false result
            // even after a successful Execute.
            LimitSwitchTypes = Constants.LimitSwitchType.getLimitSwitchType(GetResponseInt());
            if (LimitSwitchTypes == null)
            {
                ErrorMessage = Errors.Error.createError(true, Messages.errorGetLimitSwitchType, -171);
                LimitSwitchTypes = Constants.LimitSwitchType.Closer;
                ret = false;
            }
            return ret;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)Constants.OldWriteCommand.SetLimitSwitchBehaviour);
            // The field must hold a type before write is called, because reading SwitchType
            // through a null reference throws.
            dataPacket.Data = this.limitSwitchType.SwitchType;
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
