/*
 * Hands out controller command objects. getInstance creates one shared factory on its first call,
 * and each getter builds a new command object bound to the serial port settings passed in, so
 * nothing is cached between calls. Because the constructor is public, other factory instances can
 * also exist alongside the shared one.
 */
using Command.Interface;
using LanraRa.Impl;
using LanraRa.Interface;

namespace LanraRa.Factory
{
    public class MotorCommandFactory
    {
        public MotorCommandFactory() {}

        static MotorCommandFactory() {}

        /// <summary>
        /// Null until the first getInstance call, which creates the shared factory.
        /// </summary>
        private static MotorCommandFactory motorCommandFactory = null;

        public static MotorCommandFactory getInstance()
        {
            if (motorCommandFactory == null)
            {
                motorCommandFactory = new MotorCommandFactory();
            }
            return motorCommandFactory;
        }

        public IBootloaderCommands getBootloaderCommands(ISerialPortSetting serialPortSettings)
        {
            return new BootloaderCommandsImpl(serialPortSettings);
        }

        public IMotorCommands getMotorCommands(ISerialPortSetting serialPortSettings)
        {
            return new MotorCommandsImpl(serialPortSettings);
        }

        public ScopeFunctionCommandsImpl getScopeFunktionCommands(ISerialPortSetting serialPortSettings)
        {
            return new ScopeFunctionCommandsImpl(serialPortSettings);
        }


        public ProgrammingLanguageCommandsImpl getProgrammingLanguageCommands(ISerialPortSetting serialPortSettings)
        {
            return new ProgrammingLanguageCommandsImpl(serialPortSettings);
        }
    }
}
