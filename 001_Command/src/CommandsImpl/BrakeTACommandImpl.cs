/*
 * Reads and writes the Brake_TA value of one motor as an unsigned 32-bit number. read resets the
 * exchange, sends the token and stores GetResponseUInt32. write encodes Brake with
 * UInt32ToCharByteArray under the same token.
 */
using Command.BaseCommands;
using Command.Constants;

namespace Command.CommandsImpl {
    /// <summary>
    /// Shares IBrakeCommand with BrakeTCCommandImpl, so callers can handle both brake values
    /// through one interface.
    /// </summary>
    public class BrakeTACommandImpl : ClosedLoopSoftwareCommand, Interface.IBrakeCommand {
        uint brake;
        public BrakeTACommandImpl(int motorAddress) : base(motorAddress) {
        }

        public uint Brake {
            get { return brake; }
            set { brake = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Brake_TA));
            bool b = Execute(serialPortSettings.GetSerialPort());
            Brake = GetResponseUInt32();
            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.Data = IntToCharByteArray.UInt32ToCharByteArray(Brake);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Brake_TA));
            return Execute(serialPortSettings.GetSerialPort());
        }

    }
}
