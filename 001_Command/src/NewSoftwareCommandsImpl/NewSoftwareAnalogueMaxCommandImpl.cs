/*
 * Reads and writes the AnalogueMax parameter of one motor, chosen by address, with the device
 * value held in tenths. read opens a new exchange with newCommunikation, sends the AnalogueMax
 * byte, executes on the settings' serial port, then divides the integer reply by ten. write scales
 * the value up by ten and sends it as a number string converted by NumberToByte.
 */
using System.Linq;
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;
using System.IO.Ports;

namespace Command.NewSoftwareCommandsImpl
{
    /// <summary>
    /// Command AnalogueMax from NewSoftawre version. Command implements IAnalogueCommand
    /// </summary>
    public class NewSoftwareAnalogueMaxCommandImpl : NewSoftwareCommand, IAnalogueCommand
    {
        /// <summary>
        /// Holds the device value divided by ten, e.g. a reply of 25 reads as 2.5.
        /// </summary>
        double analogueValue;
        /// <summary>
        /// For command is necesery motor address
        /// </summary>
        /// <param name="motorAddress"></param>
        public NewSoftwareAnalogueMaxCommandImpl(int motorAddress) : base(motorAddress) { }

        #region IAnalogueCommand Members

        public double AnalogueValue
        {
            get { return analogueValue; }
            set { analogueValue = value; }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)NewSoftwareCommandAll.AnalogueMax);
            bool returnValue = Execute(serialPortSettings.GetSerialPort());

            // Assigned even when Execute returned false, so check the return value before trusting
            // AnalogueValue.
            AnalogueValue = GetResponseInt() / 10.0;

            return returnValue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            NumberToByte ntb = new NumberToByte();
            // Example: 2.5 becomes 25.0, whose ToString gives "25" for ConvertNumber.
            double writedValue = AnalogueValue * 10.0;
            dataPacket.setCommand((byte)NewSoftwareCommandAll.AnalogueMax);
            dataPacket.Data = ntb.ConvertNumber(writedValue.ToString());
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
