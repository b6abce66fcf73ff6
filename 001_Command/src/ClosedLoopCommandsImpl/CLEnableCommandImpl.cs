/*
 * Reads or writes a motor's closed-loop enable value as ASCII decimal digits through the CL_enable
 * command. read calls newCommunikation, sends the command without data, and stores the parsed
 * reply in Enable. write sends the current Enable as digits. Both return Execute's result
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
    public class CLEnableCommandImpl : ClosedLoopSoftwareCommand, ICLEnableCommand
    {

        #region instance variables
        int enable;
        #endregion

        #region getter setter

        public int Enable
        {
            get { return this.enable; }
            set { this.enable = value; }
        }
        #endregion

        public CLEnableCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_enable));

            bool error = Execute(serialPortSettings.GetSerialPort());

            // Enable is overwritten from the reply whatever Execute returned, so after a failed
            // exchange it holds whatever GetResponseInt yields.
            Enable = GetResponseInt();

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // Each digit becomes one byte, for example 1 becomes 0x31 and -5 becomes 0x2D 0x35.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Enable);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_enable));
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
