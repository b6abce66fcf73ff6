/*
 * Carries the bootloader protocol for the FirmwareController: start, version, transfer mode,
 * clean and data frames, end and extract, each built from the BootloaderCommandFactory and sent
 * with the serial port setting given to the constructor. A frame counts as sent when the command
 * layer reports no error; the start counts only when the bootloader answers "OK".
 */
using System.Text;
using LanraRa.Interface;
using Command.Interface;
using LanraRa.Base;
using Command.Factory;

namespace LanraRa.Impl
{
    /// <summary>
    /// Each public method builds one command for the given motor address and runs it through the
    /// read or write helpers of the base class.
    /// </summary>
    public class BootloaderCommandsImpl : BaseCommandImpl, IBootloaderCommands
    {
        protected BootloaderCommandFactory commandFactory;

        public BootloaderCommandsImpl(ISerialPortSetting serialPortSettings)
            : base(serialPortSettings)
        {

        }

        /// <summary>
        /// Fills commandFactory with the shared BootloaderCommandFactory instance, from which every
        /// method below takes its commands.
        /// </summary>
        protected override void createMotorCommand()
        {
            commandFactory = BootloaderCommandFactory.getInstance();
        }

        #region IBootloaderCommands Members

        public bool IsMotorReady(int motorAddress)
        {
            // Any non-empty version string counts as ready, and its content is not checked.
            return !GetVersion(motorAddress).Equals("");
        }

        public string GetVersion(int motorAddress)
        {
            ICommand command = commandFactory.getVersionCommand(motorAddress);
            return ReadAndGetStringResponseFromCommand(command, motorAddress);
        }

        public string GetTransferMode(int motorAddress)
        {
            ICommand command = commandFactory.getTransferModeCommand(motorAddress);
            return ReadAndGetStringResponseFromCommand(command, motorAddress);
        }

        public bool SendStart(int motorAddress)
        {
            // Only the start command is also built with the serial port setting. It succeeds only
            // when the string answer equals "OK" exactly, case included.
            ICommand command = commandFactory.getStartBootloaderCommand(motorAddress, SerialPortSetting);
            return WriteAndGetStringResponseFromCommand(command, motorAddress).Equals("OK");
        }

        public bool SendData(int motorAddress, byte[] data, int dataLength)
        {
            IBootloaderCommand command = commandFactory.getSendCommand(motorAddress);
            // Buffer and length go to the command as given, so dataLength is the count the caller
            // passes and is not taken from data.
            command.Value = data;
            command.DataLength = dataLength;

            return WriteCommand(command, motorAddress);
        }

        public bool SendData(int motorAddress, string data)
        {
            // ASCII encoding gives one byte per character, so data.Length matches the byte count.
            // For example, "AB" becomes two bytes with length 2.
            return SendData(motorAddress, Encoding.ASCII.GetBytes(data), data.Length);
        }

        public bool SendClean(int motorAddress, byte[] data, int dataLength)
        {
            // These are the same steps as SendData, but with the clean command from the factory.
            IBootloaderCommand command = commandFactory.getCleanCommand(motorAddress);
            command.Value = data;
            command.DataLength = dataLength;

            return WriteCommand(command, motorAddress);
        }

        public bool SendEnde(int motorAddress)
        {
            // This command carries no data, and its result is that of WriteCommand alone.
            ICommand command = commandFactory.getEndeCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        public bool SendExtract(int motorAddress)
        {
            ICommand command = commandFactory.getExtractCommand(motorAddress);
            return WriteCommand(command, motorAddress);
        }

        #endregion
    }
}
