/*
 * Reads or writes the closed-loop position window through the CL_position_window command as a
 * signed decimal integer. read calls newCommunikation, sends the command without data, and keeps
 * the parsed reply in PositionWindow. write sends PositionWindow as ASCII digits. Both return
 * Execute's boolean unchanged.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLPositionWindowCommandImpl : ClosedLoopSoftwareCommand, ICLPositionWindowCommand
    {

        #region instance variables
        int positionWindow;

        #endregion

        #region getter setter

        public int PositionWindow
        {
            get { return this.positionWindow; }
            set { this.positionWindow = value; }
        }
        #endregion

        public CLPositionWindowCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_position_window));

            bool error = Execute(serialPortSettings.GetSerialPort());

            // PositionWindow is replaced from the reply even when Execute reports failure.
            PositionWindow = GetResponseInt();

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // The window is sent as decimal text, for example 10 as 0x31 0x30.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(PositionWindow);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_position_window));
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
