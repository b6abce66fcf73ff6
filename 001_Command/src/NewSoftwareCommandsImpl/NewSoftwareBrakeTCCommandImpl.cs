/*
 * Reads and writes the Brake_TC setting as an unsigned 32-bit value through the closed-loop
 * command base. For both read and write, the code string is converted to bytes with
 * StringToCharByteArray.
 */
using System;
using Command.Constants;
using Command.BaseCommands;
using Command.Interface;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareBrakeTCCommandImpl : ClosedLoopSoftwareCommand, IBrakeCommand
    {
        private UInt32 brake;

        public NewSoftwareBrakeTCCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public UInt32 Brake
        {
            set
            {
                brake = value;
            }
            get
            {
                return brake;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(NewSoftwareCommands.Brake_TC));
            bool retVal = Execute(serialPortSettings.GetSerialPort());
            // Overwritten even after a failed Execute, so callers should trust Brake only when
            // read returns true.
            Brake = GetResponseUInt32();
            return retVal;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            // Data carries Brake as converted by UInt32ToCharByteArray. Set Brake first, since
            // write reads it at call time.
            dataPacket.Data = IntToCharByteArray.UInt32ToCharByteArray(Brake);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(NewSoftwareCommands.Brake_TC));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
