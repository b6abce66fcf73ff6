/*
 * Transfers the I_HIGH drive value as an unsigned 16-bit number. Read stores GetResponseUInt16's
 * result in DSPDriveValue; write encodes DSPDriveValue with UInt16ToCharByteArray and sends it
 * under the same command.
 */
using Command.Constants;
using Command.Interface;
using Command.DSPDriveCommandsImpl;
using Command.BaseCommands;

namespace Command.DSPDriveCommandsImpl
{
   public class DSPDriveIHighCommandImpl : SoftwareCommand, IDSPDriveCommand
    {
       ushort dspDriveValue;

        #region Constructor
        public DSPDriveIHighCommandImpl(int motorAddress) : base(motorAddress)
        {}
        #endregion

        /// <summary>
        /// As a ushort, the value ranges from 0 to 65535.
        /// </summary>
        public ushort DSPDriveValue
        {
            get { return dspDriveValue; }
            set { dspDriveValue = value; }
        }

        #region ICommand Members
        /// <summary>
        /// newCommunikation runs before the command is set. DSPDriveValue is replaced after Execute
        /// whatever it returned, and that flag is the result.
        /// </summary>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(DSPDriveCommands.I_HIGH));
            bool execute = Execute(serialPortSettings.GetSerialPort());
            this.DSPDriveValue = this.GetResponseUInt16();
            return execute;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.UInt16ToCharByteArray(this.DSPDriveValue);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(DSPDriveCommands.I_HIGH));
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
