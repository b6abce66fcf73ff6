/*
 * Sends the CANopen initialization exchange for one motor over a CanOpenCommunicator. read opens
 * communication and runs ExecuteInit with this command. On any non-successful state it copies the
 * communicator's error message and returns false, and communication is ended in every case.
 */
using System;
using Command.BaseCommands;
using Command.Communicator;
using Command.Interface;
using System.IO.Ports;
using Command.DataPaket;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// Der Befehl ändert sich außerdem in einer Hinsicht, Anfrage und Antwort umfassen grundsätzlich alle vollen 8 Byte
    /// </summary>
    public class CanOpenInitCommandImpl : BaseCommand
    {
        public CanOpenInitCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(Command.Interface.ISerialPortSetting serialPortSettings)
        {
            // The cast relies on the override below, which creates a CanOpenCommunicator when none
            // exists yet.
            CanOpenCommunicator communicator = (CanOpenCommunicator)this.createSerialCommunicator(serialPortSettings.GetSerialPort());
            try
            {
                communicator.BeginCommunication();
                if (communicator.ExecuteInit(this) != CommunicatorState.SUCCESSFUL)
                {
                    this.ErrorMessage = communicator.ErrorMessage;
                    return false;
                }
            }
            finally
            {
                // EndCommunication runs in finally, so the session also closes on the failure
                // return and when ExecuteInit throws.
                communicator.EndCommunication();
            }

            return true;
        }

        protected override DataPaket.DataPacket createDatePacket()
        {
            return new DataPaket.DataPacket();
        }

        /// <summary>
        /// The communicator is created once and cached; later calls return it even if a different
        /// port is passed.
        /// </summary>
        protected override SerialCommunicator createSerialCommunicator(SerialPort port)
        {
            if (this.serialCommunicator == null)
            {
                this.serialCommunicator = new CanOpenCommunicator(port);
            }
            return this.serialCommunicator;
        }
    }
}
