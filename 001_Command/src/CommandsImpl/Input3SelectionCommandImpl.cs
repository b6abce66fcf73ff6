/*
 * Reads and writes which function is assigned to digital input 3. read turns the reply bytes into
 * an integer and looks up the matching InputSelection, and write sends the Type bytes of the
 * current selection.
 */
using System;
using System.IO.Ports;


using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;
using System.Diagnostics;

namespace Command.CommandsImpl
{
    public class Input3SelectionCommandImpl : SoftwareCommand, IInput3SelectionCommand
    {
        private InputSelection selection;
        public InputSelection inputSelection
        {
            get { return selection; }
            set { selection = value; }
        }

        public Input3SelectionCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input3Selection));
            bool success = Execute(serialPortSettings.GetSerialPort());

            // getInputSelection returns null for a code that none of its entries carries, and the
            // check below turns that into error -149.
            inputSelection = InputSelection.getInputSelection(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
            if (inputSelection == null)
            {
                ErrorMessage.setError(true, Messages.errorUndefinedInputSelection, -149, Supportlog, new StackTrace(true));
                // An unknown code counts as failure even when the serial exchange itself
                // succeeded.
                success = false;
            }
            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Input3Selection));
            // inputSelection must be set first, by read or by the caller, because its Type bytes
            // supply the data that is sent.
            dataPacket.Data = inputSelection.Type;
           return  Execute(serialPortSettings.GetSerialPort());
        }
    }
}
