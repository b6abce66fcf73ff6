/*
 * Reads or writes a load angle for one operation number; the one class serves both
 * ICLLoadAngleCommand and ICLOlaLoadAngleCommand. Both directions build the command key as CL_LA_
 * followed by convert(OperationNumber), so OperationNumber must be set before either call. read
 * stores the integer reply in loadAngle, and write sends loadAngle as data.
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
    public class CLLoadAngleCommandImpl : ClosedLoopSoftwareCommand, ICLLoadAngleCommand, ICLOlaLoadAngleCommand
    {
        private int loadAngle;
        public int LoadAngle
        {
            get { return loadAngle; }
            set { loadAngle = value; }
        }

        public CLLoadAngleCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            // The operation number becomes part of the key text, so each OperationNumber produces
            // a different command key.
            String op = convert(OperationNumber);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopWizardCommand.CL_LA_ + op));

            bool success = Execute(serialPortSettings.GetSerialPort());

            loadAngle = GetResponseInt();

            return success;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            String op = convert(OperationNumber);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopWizardCommand.CL_LA_ + op));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(loadAngle);

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
