/*
 * Reads and writes the Brake_TC torque brake scale factor as an unsigned 32-bit value. read starts
 * a new exchange, sends the token and keeps GetResponseUInt32 in Brake, whatever Execute returned.
 * write sends Brake through UInt32ToCharByteArray.
 */
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.CommandsImpl {

    /// <summary>
    /// Brake Torque Command Scale factor for torque brake value
    /// Range: 0-65536
    /// </summary>
    public class BrakeTCCommandImpl : ClosedLoopSoftwareCommand , IBrakeCommand {
        uint brake;
        public BrakeTCCommandImpl(int motorAddress) : base(motorAddress) {
        }

        public uint Brake
        {
            get { return brake; }
            set { brake = value; }
        }

        public override bool read(ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Brake_TC));
            bool result = Execute(serialPortSettings.GetSerialPort());
            // Unsigned, so the stored value is never negative; the same interface is implemented
            // by BrakeTACommandImpl.
            Brake = GetResponseUInt32();
            return result;
        }

        public override bool write(ISerialPortSetting serialPortSettings) {
            dataPacket.Data = IntToCharByteArray.UInt32ToCharByteArray(Brake);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Brake_TC));
            return Execute(serialPortSettings.GetSerialPort());
        }

    }
}
