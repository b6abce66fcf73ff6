/*
 * Reads or writes the function assigned to input port h, using the command text
 * SoftwareCommands.Input8Selection. A read decodes the reply into an InputSelection; a write sends
 * the selected value's Type bytes as data. Both methods send the packet through Execute on the
 * port taken from the settings.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using System.Diagnostics;

namespace Command.CommandsImpl
{
    public class Input8SelectionCommandImpl : SoftwareCommand, IInput8SelectionCommand
    {
        public Input8SelectionCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        private InputSelection selection;
        public InputSelection inputSelection
        {
            get { return selection; }
            set { selection = value; }
        }

        /// <summary>
        /// Starts a new exchange, sends the command with no data, and converts the reply bytes to
        /// an integer. That integer is mapped to an InputSelection. A code that maps to nothing
        /// sets the error -149 and returns false.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
             newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input8Selection));
            bool succeed = Execute(serialPortSettings.GetSerialPort());
            inputSelection = InputSelection.getInputSelection(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
            if (inputSelection == null)
            {
                ErrorMessage.setError(true, Messages.errorUndefinedInputSelection, -149, this.Supportlog, new StackTrace(true));
                succeed = false;
            }
            return succeed;
        }

        /// <summary>
        /// inputSelection must be set before calling this; if it is null, reading its Type throws.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input8Selection));
            dataPacket.Data = inputSelection.Type;
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
