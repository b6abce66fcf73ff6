/*
 * Reads or writes the function assigned to output port h, using the command text
 * SoftwareCommands.Output8Selection. A read decodes the reply into an OutputSelection; a write
 * sends the selected value's Type bytes as data. Both methods send the packet through Execute on
 * the port taken from the settings.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using System.Diagnostics;

namespace Command.CommandsImpl
{
    public class Output8SelectionCommandImpl : SoftwareCommand, IOutput8SelectionCommand
    {
        public Output8SelectionCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        private OutputSelection selection;
        public OutputSelection outputSelection
        {
            get { return selection; }
            set { selection = value; }
        }

        /// <summary>
        /// Starts a new exchange, sends the command with no data, and converts the reply bytes to
        /// an integer. That integer is mapped to an OutputSelection. A code that maps to nothing
        /// sets the error -150 and makes the method return false, even if the exchange itself
        /// worked.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
             newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Output8Selection));
            bool succeed = Execute(serialPortSettings.GetSerialPort());
            outputSelection = OutputSelection.getOutputSelection(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
            if (outputSelection == null)
            {
                ErrorMessage.setError(true, Messages.errorUndefinedOutputSelection, -150, this.Supportlog, new StackTrace(true));
                succeed = false;
            }
            return succeed;
        }

        /// <summary>
        /// outputSelection must be set before calling this; if it is null, reading its Type throws.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Output8Selection));
            dataPacket.Data = outputSelection.Type;
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
