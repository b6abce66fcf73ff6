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
    /// <summary>
    /// Reads and writes which function is assigned to digital output 4. read maps the reply bytes,
    /// read as an integer, to an OutputSelection, and write sends the Type bytes of the selection
    /// that is held.
    /// </summary>
    public class Output4SelectionCommandImpl : SoftwareCommand, IOutput4SelectionCommand
    {
        private OutputSelection selection;
        public OutputSelection outputSelection
        {
            get { return selection; }
            set { selection = value; }
        }
        

        public Output4SelectionCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Output4Selection)); 
            bool success = Execute(serialPortSettings.GetSerialPort());

            // Any code other than 0 to 3 makes getOutputSelection return null. A reply of 5, for
            // example, matches no entry and leads to error -150 below.
            outputSelection = OutputSelection.getOutputSelection(IntToCharByteArray.ByteArrayToInt(GetResponseData()));
            if (outputSelection == null)
            {
                ErrorMessage.setError(true, Messages.errorUndefinedOutputSelection, -150, Supportlog, new StackTrace(true));
                // The read is reported as failed on an unknown code, whatever Execute returned.
                success = false;
            }
            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Output4Selection)); 
            // outputSelection has to be set before write, by read or by the caller, because its
            // Type bytes are the packet data.
            dataPacket.Data = outputSelection.Type;
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
