/*
 * Reads and writes the Brake_TB setting of one motor as an unsigned 32-bit value. Instead of a
 * single enum byte, the command is the NewSoftwareCommands.Brake_TB string turned into a char byte
 * array. read opens a new exchange, sends it and parses an unsigned reply. write places the value
 * in the payload before setting the command and executing.
 */
using System.Linq;
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;
using System.IO.Ports;

namespace Command.NewSoftwareCommandsImpl
{
    /// <summary>
    /// Command BrakeTB from NewSoftawre version. Command implements IBrakeCommand
    /// </summary>
    public class NewSoftwareBrakeTBCommandImpl : ClosedLoopSoftwareCommand, IBrakeCommand
    {
        uint brake;

        /// <summary>
        /// For command is necesery motor address
        /// </summary>
        /// <param name="motorAddress"></param>
        public NewSoftwareBrakeTBCommandImpl(int motorAddress) : base(motorAddress) { }

        #region IBrakeCommand Members

        public uint Brake
        {
            get { return brake; }
            set { brake = value; }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(Command.Constants.IntToCharByteArray.StringToCharByteArray(NewSoftwareCommands.Brake_TB));
            bool returnValue = Execute(serialPortSettings.GetSerialPort());
            // Assigned from the reply even if Execute fails; rely on the returned flag.
            Brake = GetResponseUInt32();

            return returnValue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {            
            // Being a uint, the payload is never negative: 0 to 4294967295.
            dataPacket.Data = Command.Constants.IntToCharByteArray.UInt32ToCharByteArray(Brake);
            dataPacket.setCommand(Command.Constants.IntToCharByteArray.StringToCharByteArray(NewSoftwareCommands.Brake_TB));
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
