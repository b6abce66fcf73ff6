/*
 * Reads or writes the closed-loop parameter addressed by CL_KI_css_N as a signed decimal integer.
 * read calls newCommunikation, sends the bare command, and parses the reply into Value. write
 * sends Value as ASCII digits under the same command. Both return the boolean from Execute
 * unchanged.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLKIcssNCommandImpl : ClosedLoopSoftwareCommand,ICLControlParameterCommand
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

        public CLKIcssNCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_css_N));

            bool error = Execute(serialPortSettings.GetSerialPort());

            // Value is set from the reply even if Execute signals failure.
            Value = GetResponseInt();

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // Value is sent as decimal text, for example 7 as the single byte 0x37.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KI_css_N));
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
