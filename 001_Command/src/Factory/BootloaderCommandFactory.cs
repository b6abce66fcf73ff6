using Command.BaseCommands;
using Command.Interface;
using Command.Constants;
using Command.BootloaderCommandsImpl;

namespace Command.Factory
{
    /// <summary>
    /// Class creates all instances of command objects that can be sent to a device (like motor or power supply). Even the Bootloader commands creates here.
    /// </summary>
    public class BootloaderCommandFactory
    {
          private static BootloaderCommandFactory commandFactory = null;
        /// <summary>
        /// only one instance should created (singleton pattern)
        /// </summary>
        /// <returns></returns>
        public static BootloaderCommandFactory getInstance()
        {
            if (commandFactory == null)
            {
                commandFactory = new BootloaderCommandFactory();
            }

            return commandFactory;
        }

        public ICommand getVersionCommand(int motorAdress)
        {
            return new CommandVersionImpl(motorAdress);
        }

        public ICommand getTransferModeCommand(int motorAdress)
        {
            return new CommandTransferModeImpl(motorAdress);
        }

        public ICommand getStartBootloaderCommand(int motorAdress, ISerialPortSetting serialPortSettings)
        {
            return new CommandStartBootloaderImpl(motorAdress,serialPortSettings);
        }

        public ICommand getEndeCommand(int motorAdress)
        {
            return new CommandEndeImpl(motorAdress);
        }

        public ICommand getExtractCommand(int motorAdress)
        {
            return new CommandExtractImpl(motorAdress);
        }

        public IBootloaderCommand getCleanCommand(int motorAdress)
        {
            return new CommandCleanImpl(motorAdress);
        }

        public IBootloaderCommand getSendCommand(int motorAdress)
        {
            return new CommandSendImpl(motorAdress);
        }
    }
}
