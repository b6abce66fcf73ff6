/*
 * Hands out capture command objects and a capture communicator from one lazily created factory.
 * Each command getter builds a new instance for the given motor address and returns it as
 * ICaptureCommand, so two calls never return the same command object. The communicator, by
 * contrast, is cached in a static field and reused while the requested port keeps the same name.
 */
using Command.Constants;
using Command.CaptureCommandsImpl;
using Command.Interface;
using Command.Communicator;
using System.IO.Ports;

namespace Command.Factory
{
    public class CaptureCommandFactory
    {
        private static CaptureCommandFactory commandFactory = null;
        /// <summary>
        /// Only one communicator is cached at a time, and all callers of the factory share it.
        /// </summary>
        private static CaptureCommunicator captureCommunicator = null;

        /// <summary>
        /// Creates the factory on the first call and returns that same object on every later call.
        /// </summary>
        public static CaptureCommandFactory getInstance()
        {
            if (commandFactory == null)
            {
                commandFactory = new CaptureCommandFactory();
            }

            return commandFactory;
        }

        public ICaptureCommand getCaptureIPosCommand(int motorAdress)
        {
            return new CaptureIPosCommandImpl(motorAdress);
        }
        public ICaptureCommand getCaptureSPosCommand(int motorAdress)
        {
            return new CaptureSPosCommandImpl(motorAdress);
        }

        public ICaptureCommand getCaptureSCurrCommand(int motorAdress)
        {
            return new CaptureSCurrCommandImpl(motorAdress);
        }

        public ICaptureCommand getCaptureIVoltCommand(int motorAdress)
        {
            return new CaptureIVoltCommandImpl(motorAdress);
        }

        public ICaptureCommand getCaptureILnCommand(int motorAdress)
        {
            return new CaptureILnCommandImpl(motorAdress);
        }

        public ICaptureCommand getCaptureIAnalogCommand(int motorAdress)
        {
            return new CaptureIAnalogCommandImpl(motorAdress);
        }

        public ICaptureCommand getCaptureIBusCommand(int motorAdress)
        {
            return new CaptureIBusCommandImpl(motorAdress);
        }

        public ICaptureCommand getCaptureLTempCommand(int motorAdress)
        {
            return new CaptureLTempCommandImpl(motorAdress);
        }

        public ICaptureCommand getCaptureLFollowCommand(int motorAdress)
        {
            return new CaptureLFollowCommandImpl(motorAdress);
        }

        /// <summary>
        /// Reuse is decided by port name alone. Asking for COM1 twice returns the same
        /// communicator; COM2 then replaces it, and a later COM1 request builds a new one again.
        /// </summary>
        public CaptureCommunicator getCaptureCommand(SerialPort serialport)
        {
            if (captureCommunicator == null || captureCommunicator.Port != serialport.PortName)
            {
                captureCommunicator = new CaptureCommunicator(serialport);
            }

            return captureCommunicator;
        }
    }
}
