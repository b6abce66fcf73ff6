namespace LanraRa.Interface
{
    public interface IProgrammingLanguageController
    {
        /// <summary>
        /// If the motor turn, the controller delete all commands, which are not executed and set new commands.
        /// </summary>
        void NewMotorCommands();

        /// <summary>
        /// Starts the programming language. (BASIC)
        /// </summary>
        void StartProgrammingLanguage();

        /// <summary>
        /// Stops the programming language. (BASIC)
        /// </summary>
        void StopProgrammingLanguage();
        /// <summary>
        /// Gets the programming language value from the motor. (BASIC)
        /// </summary>
        long GetProgrammingLanguageValue();

        /// <summary>
        /// Resetting the value BV_ERROR_PROGRAMMING_LANGUAGE_FLAG in the data container.
        /// </summary>
        void ErrorProgrammingLanguage();
    }
}
