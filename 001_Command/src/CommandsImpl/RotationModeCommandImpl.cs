/*
 * Reads or writes the RotationMode object through the raw command byte 85, mapping the device's
 * integer to a RotationDirectionMode and sending that mode's bytes on write.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CommandsImpl
{
    public class RotationModeCommandImpl : SoftwareCommand, IRotationModeCommand
    {
        public RotationModeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        private RotationDirectionMode rotationMode;
        #region IRotationModeCommand Members

        public RotationDirectionMode RotationMode
        {
            get { return rotationMode; }
            set { rotationMode = value; }
        }

        #endregion

        #region ICommand Members
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)85);

            bool ret = Execute(serialPortSettings.GetSerialPort());

            // An integer with no matching mode gives null here, and that case is checked next.
            RotationMode = RotationDirectionMode.getRotationDirectionMode(GetResponseInt());
            // An unknown mode logs error -141 with a stack trace and forces the result to false,
            // even if Execute succeeded; RotationMode stays null afterwards.
            if (RotationMode == null)
            {
                ErrorMessage.setError(true, Messages.errorUndefinedRotationDirectionModes, -141, Supportlog, new System.Diagnostics.StackTrace(true));
                ret = false;
            }
            return ret;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            // RotationMode.Mode goes into the payload as is, so RotationMode must not be null
            // here.
            dataPacket.Data = RotationMode.Mode;
            dataPacket.setCommand((byte)85);
            return Execute(serialPortSettings.GetSerialPort());
        }
        #endregion
    }
}
