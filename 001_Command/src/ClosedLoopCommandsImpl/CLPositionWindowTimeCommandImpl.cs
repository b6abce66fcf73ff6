/*
 * Exchanges the closed-loop position window time of one motor as an integer. read starts a new
 * exchange with newCommunikation, sends the bare CL_position_window_time key and puts the parsed
 * reply into PositionWindowTime. write sends the current PositionWindowTime under the same key.
 */
using System.IO.Ports;

using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLPositionWindowTimeCommandImpl : ClosedLoopSoftwareCommand, ICLPositionWindowTimeCommand
    {
        private int positionWindowTime;
        public int PositionWindowTime
        {
            get { return positionWindowTime; }
            set { positionWindowTime = value; }
        }

        public CLPositionWindowTimeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_position_window_time));

            bool success = Execute(serialPortSettings.GetSerialPort());

            // This happens regardless of success, so a failed read still replaces the previous
            // value.
            PositionWindowTime = GetResponseInt();

            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(PositionWindowTime);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_position_window_time));

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
