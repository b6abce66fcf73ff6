/*
 * Reads or writes the closed-loop parameter sent under CL_KD_css_Z as a signed decimal integer.
 * read calls newCommunikation, sends the bare command, and keeps the parsed reply in Value. write
 * sends Value as ASCII digits under the same command. The boolean result comes straight from
 * Execute.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLKDcssZCommandImpl : ClosedLoopSoftwareCommand,ICLControlParameterCommand
    {

        #region instance variables
        int valueWert;
        #endregion

        #region getter setter

        public int Value
        {
            get { return this.valueWert; }
            set { this.valueWert = value; }
        }
        #endregion

        public CLKDcssZCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KD_css_Z));

            bool error = Execute(serialPortSettings.GetSerialPort());

            // Value is replaced from the reply even when Execute reports failure.
            Value = GetResponseInt();

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // Value is sent as decimal text, one byte per character, so for example 250 goes out
            // as the three bytes 0x32 0x35 0x30.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KD_css_Z));
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
