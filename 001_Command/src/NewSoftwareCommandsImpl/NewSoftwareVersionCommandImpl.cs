/*
 * Reads the version with command code 118. read returns only Execute's success flag and stores no
 * parsed value.
 */
using Command.BaseCommands;
using Command.Interface;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareVersionCommandImpl : NewSoftwareCommand, IVersionCommand
    {
        public NewSoftwareVersionCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
		
         public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(118);
            return Execute(serialPortSettings.GetSerialPort());
        }
		
		/// <summary>
		/// Empty override, so the newCommunikation call at the start of read does nothing for this
		/// class.
		/// </summary>
		protected override void newCommunikation()
        {
        }
    }
}
