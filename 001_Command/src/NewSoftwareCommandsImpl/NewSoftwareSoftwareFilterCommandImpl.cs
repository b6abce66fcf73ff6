/*
 * Reads and writes the SoftwareFilter parameter of one motor as a signed 32-bit integer. read
 * opens a new exchange with newCommunikation, sends the SoftwareFilter byte with no payload,
 * executes on the settings' serial port and stores the integer reply. write sends the same byte
 * with the value encoded by Int32ToCharByteArray.
 */
using System.Linq;
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;
using System.IO.Ports;

namespace Command.NewSoftwareCommandsImpl
{
    /// <summary>
    /// Command SoftwareFilter from NewSoftawre version. Command implements ISoftwareFilterCommand
    /// </summary>
    public class NewSoftwareSoftwareFilterCommandImpl : NewSoftwareCommand, ISoftwareFilterCommand
    {
        int softwareFilter;

        /// <summary>
        /// For command is necesery motor address
        /// </summary>
        /// <param name="motorAddress"></param>
        public NewSoftwareSoftwareFilterCommandImpl(int motorAddress) : base(motorAddress) { }

        #region ISoftwareFilterCommand Members

        public int SoftwareFilter
        {
            get { return softwareFilter; }
            set { softwareFilter = value; }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {   
            newCommunikation();
            dataPacket.setCommand((byte)NewSoftwareCommandAll.SoftwareFilter);
            bool returnValue = Execute(serialPortSettings.GetSerialPort());
            // Set from the reply even when Execute returned false, so check the returned flag
            // first.
            SoftwareFilter = GetResponseInt();
            
            return returnValue;

        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand((byte)NewSoftwareCommandAll.SoftwareFilter);
            // Negative values are allowed by the int type and passed to the encoder unchanged.
            dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray(SoftwareFilter);
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
