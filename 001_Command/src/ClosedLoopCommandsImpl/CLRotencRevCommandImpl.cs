using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.ClosedLoopCommandsImpl
{
	/// <summary>
	/// Closed loop command for the rotary encoder reverse setting.
	/// </summary>
	public class CLRotencRevCommandImpl : ClosedLoopSoftwareCommand , ICLRotencRevCommand
	{
        /// <summary>
        /// int rotencRev
        /// </summary>
        private int rotencRev;
        
		/// <summary>
        /// Construct a new CLRotencRevCommand
        /// </summary>
        /// <param name="motorAddress">motorAddress of CLRotencRevCommand</param>
        public CLRotencRevCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        
        /// <summary>
        /// Gets or sets int rotencRev
        /// </summary>
        public int RotencRev
        {
            get
            {
                return rotencRev;
            }
            set
            {
        		this.rotencRev = value;
            }
        }

        /// <summary>
        /// Send the read command
        /// </summary>
        /// <param name="serialPortSettings">serialPortSetting of the CLRotencRevCommand</param>
        /// <returns>True or False</returns>
        public override bool read(ISerialPortSetting serialPortSettings)
        {
        	newCommunikation();
        	dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_rotenc_rev));
        	bool result = base.Execute(serialPortSettings.GetSerialPort());
        	this.RotencRev = GetResponseInt();
        	
        	return result;
        }
        
        /// <summary>
        /// Send the write command
        /// </summary>
        /// <param name="serialPortSettings">serialPortSetting of the CLRotencRevCommand</param>
        /// <returns>True or False</returns>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
        	dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.RotencRev);
        	dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_rotenc_rev));
        	return base.Execute(serialPortSettings.GetSerialPort());
        }
	}
}
