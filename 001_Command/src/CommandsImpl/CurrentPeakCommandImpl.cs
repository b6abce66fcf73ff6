/*
 * Reads and writes the peak current value of one motor under the CurrentPeak token, on the plain
 * SoftwareCommand base rather than the closed-loop one. read resets the exchange, sends the token
 * and keeps the integer reply. write sets the token first, then the 32-bit payload of CurrentPeak.
 */
using Command.BaseCommands;
using Command.Constants;

namespace Command.CommandsImpl {

    /// <summary>
    /// Max current value
    /// </summary>
    public class CurrentPeakCommandImpl : SoftwareCommand, Interface.ICurrentPeakCommand {
        int currentPeak;
        public CurrentPeakCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        public int CurrentPeak
        {
            get
            {
                return currentPeak;
            }
            set
            {
                currentPeak = value;
            }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.CurrentPeak));

            bool b = Execute(serialPortSettings.GetSerialPort());

            // Set from the reply even when Execute failed; the returned b tells the caller whether
            // to trust it.
            CurrentPeak = GetResponseInt();

            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.CurrentPeak));

            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(CurrentPeak);

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
