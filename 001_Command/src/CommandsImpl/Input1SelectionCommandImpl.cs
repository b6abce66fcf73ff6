/*
 * Reads and writes the HOME switch input selection, held as an InputSelection object rather than a
 * number. read decodes the reply bytes to an integer and maps it through
 * InputSelection.getInputSelection. An unmapped code yields null, which is reported as error -149
 * and turns the result false. write sends the Type bytes of the current selection.
 */
using Command.BaseCommands;
using Command.Constants;

namespace Command.CommandsImpl {

    /// <summary>
    /// The Input1Selection command sets the HOME switch to NO
    /// or NC
    /// 1 normaly open
    /// 2 normaly close 
    /// </summary>
    public class Input1SelectionCommandImpl : SoftwareCommand, Interface.IInput1SelectionCommand {
        InputSelection selection;

        #region Constructor
        public Input1SelectionCommandImpl(int motorAddress)
            : base(motorAddress) {
        }
        #endregion

        public InputSelection inputSelection
        {
            get
            {
                return selection;
            }
            set
            {
                selection = value;
            }
        }


        #region ICommandMethods

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input1Selection));

            var b = Execute(serialPortSettings.GetSerialPort());

            inputSelection = InputSelection.getInputSelection(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
            // Overrides a successful Execute: the exchange worked, but the code matched no known
            // selection.
            if (inputSelection == null) {
                ErrorMessage.setError(true, Messages.errorUndefinedInputSelection, -149, Supportlog, new System.Diagnostics.StackTrace(true));
                b = false;
            }
            return b;
        }

        /// <summary>
        /// inputSelection must be set first; a null selection throws when Type is read.
        /// </summary>
        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input1Selection));

            //setzte den vom Input1Selection den richtige value
            dataPacket.Data = inputSelection.Type;

            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion



    }
}
