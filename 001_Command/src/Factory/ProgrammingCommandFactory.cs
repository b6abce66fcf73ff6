/*
 * Creates the programming-language commands for a motor address. getInstance lazily builds one
 * shared factory, held in a static field, and returns it. Each get method returns a new command
 * object for the given address on every call, typed by the interface the caller needs.
 */
using Command.ProgrammingLanguageCommandsImpl;

namespace Command.Factory {

    /// <summary>
    /// Factory Class for the Programming Language Commands
    /// </summary>
    public class ProgrammingCommandFactory {

        static ProgrammingCommandFactory commandFactory;

        public static ProgrammingCommandFactory getInstance() {
            // Created on the first call only; later calls return the same instance.
            if (commandFactory == null) {
                commandFactory = new ProgrammingCommandFactory();
            }
            return commandFactory;
        }

        /// <summary>
        /// Create a ReadCommand for the Programming Language
        /// </summary>
        /// <param name="motorAdress">The Communication Adress</param>
        /// <returns>the Command</returns>
        public Interface.IProgrammingLanguageReadCommand getReadCommand(int motorAdress) {
            // There is no caching: two calls with the same address give two distinct command
            // objects.
            return new CommandReadImpl(motorAdress);
        }

        public Interface.ICommand getStartCommand(int motorAdress) {
            return new CommandStartImpl(motorAdress);
        }

        public Interface.ICommand getStopCommand(int motorAdress) {
            return new CommandStopImpl(motorAdress);
        }

        public Interface.IProgrammingLanguageAutoStartCommand getAutoStartCommand(int motorAdress) {
            return new CommandAutoStartImpl(motorAdress);
        }

        public Interface.IProgrammingLanguageUploadCommand getUploadCommand(int motorAdress) {
            return new CommandUploadImpl(motorAdress);
        }

        public Interface.IProgrammingLanguageErrorCommand getErrorCommand(int motorAdress) {
            return new CommandErrorImpl(motorAdress);
        }
    }
}
