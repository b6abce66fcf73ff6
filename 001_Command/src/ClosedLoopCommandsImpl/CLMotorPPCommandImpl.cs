/*
 * Reads or writes the closed-loop motor value held in MotorPP through the CL_motor_pp command.
 * read calls newCommunikation, sends the command without data, and parses the reply into MotorPP.
 * write sends MotorPP as ASCII decimal digits. Both return the boolean from Execute unchanged.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System.IO.Ports;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLMotorPPCommandImpl : ClosedLoopSoftwareCommand, ICLMotorPPCommand
    {

        #region instance variables
        int motorPP;
        #endregion

        #region getter setter

        public int MotorPP
        {
            get { return this.motorPP; }
            set { this.motorPP = value; }
        }
        #endregion

        public CLMotorPPCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_motor_pp));

            bool error = Execute(serialPortSettings.GetSerialPort());

            // MotorPP is overwritten from the reply whatever Execute returned.
            MotorPP = GetResponseInt();

            return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_motor_pp));
            // The value is sent as decimal text, for example 50 as 0x35 0x30.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(MotorPP);
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
