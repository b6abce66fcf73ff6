/*
 * Reads and writes the Brake_TA setting as an unsigned 32-bit value, using the closed-loop command
 * base rather than NewSoftwareCommand. NewSoftwareBrakeTCCommandImpl is the same apart from its
 * command constant.
 */
using System;
using Command.Constants;
using Command.BaseCommands;
using Command.Interface;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareBrakeTACommandImpl : ClosedLoopSoftwareCommand, IBrakeCommand
    {
        private UInt32 brake;

        public NewSoftwareBrakeTACommandImpl(int motorAddress)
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

        /// <summary>
        /// Brake is assigned from the response even when Execute returns false, so check the
        /// returned flag before using Brake.
        /// </summary>
        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(NewSoftwareCommands.Brake_TA));
            bool retVal = Execute(serialPortSettings.GetSerialPort());
            Brake = GetResponseUInt32();
            return retVal;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            // Sends the current Brake value, so set Brake before calling write.
            dataPacket.Data = IntToCharByteArray.UInt32ToCharByteArray(Brake);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(NewSoftwareCommands.Brake_TA));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
