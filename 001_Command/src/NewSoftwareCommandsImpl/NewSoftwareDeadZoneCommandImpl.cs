/*
 * Reads and writes the DeadZone parameter of one motor as a signed 32-bit integer. read opens a
 * new exchange with newCommunikation, sends the DeadZone byte with no payload, executes on the
 * port from the settings and stores the integer reply. write sends the same byte with DeadZone
 * encoded by Int32ToCharByteArray.
 */
using System.Linq;
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;
using System.IO.Ports;

namespace Command.NewSoftwareCommandsImpl
{
    /// <summary>
    /// Command DeadZone from NewSoftawre version. Command implements IDeadZoneCommand
    /// </summary>
    public class NewSoftwareDeadZoneCommandImpl : NewSoftwareCommand, IDeadZoneCommand
    {
        int deadZone;
        /// <summary>
        /// For command is necesery motor address
        /// </summary>
        /// <param name="motorAddress"></param>
        public NewSoftwareDeadZoneCommandImpl(int motorAddress) : base(motorAddress) { }

        #region IDeadZoneCommand Members

        public int DeadZone
        {
            get { return deadZone; }
            set { deadZone = value; }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)NewSoftwareCommandAll.DeadZone);
            bool returnValue = Execute(serialPortSettings.GetSerialPort());
            // Set from the reply whatever Execute returned, so the boolean result decides whether
            // DeadZone is valid.
            DeadZone = GetResponseInt();

            return returnValue;

        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)NewSoftwareCommandAll.DeadZone);
            dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray(DeadZone);
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
