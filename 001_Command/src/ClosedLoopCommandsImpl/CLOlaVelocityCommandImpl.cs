/*
 * Reads, but does not write, a velocity value for the operation selected by OperationNumber. The
 * key is CL_OLA_V joined with the converted operation number. The integer reply is stored in the
 * velocity field and exposed through Velocity.
 */
using System;
using System.IO.Ports;


using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.CommandsImpl;
using Command.DataPaket;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLOlaVelocityCommandImpl : ClosedLoopSoftwareCommand,ICLOlaVelocityCommand
    {
        private int velocity;
        public int Velocity
        {
            get { return velocity; }
            set { velocity = value; }
        }

        public CLOlaVelocityCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            String op = convert(OperationNumber);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopWizardCommand.CL_OLA_V + op));

            bool success = Execute(serialPortSettings.GetSerialPort());

            // The value is stored even when Execute reports failure; the boolean result tells
            // whether to use it.
            velocity = GetResponseInt();

            return success;
        }
    }
}
