/*
 * Transfers the Brake_TB setting as an unsigned 32-bit value. Read sends the command and stores
 * GetResponseUInt32's result in Brake; write encodes Brake with UInt32ToCharByteArray and sends it
 * under the same command.
 */
using System.IO.Ports;
using Command.Constants;
using Command.Communicator;
using Command.BaseCommands;
using Command.CommandsImpl;
using System.Xml.Serialization;
using Command.Interface;

namespace Command.CommandsImpl
{
    public class BrakeTBCommandImpl : ClosedLoopSoftwareCommand, IBrakeCommand
    {
        uint brake;

        #region Constructor
        public BrakeTBCommandImpl(int motorAddress)
            : base(motorAddress)
        { }
        #endregion

        /// <summary>
        /// Because the value is unsigned, the unsigned conversion helpers are used in both
        /// directions instead of the Int32 ones.
        /// </summary>
        public uint Brake
        {
            get { return brake; }
            set { brake = value; }
        }

        #region ICommand Members
        /// <summary>
        /// Brake is assigned after Execute regardless of its outcome.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Brake_TB));
            bool execute = Execute(serialPortSettings.GetSerialPort());
            this.Brake = this.GetResponseUInt32();
            return execute;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.UInt32ToCharByteArray(this.Brake);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.Brake_TB));
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
