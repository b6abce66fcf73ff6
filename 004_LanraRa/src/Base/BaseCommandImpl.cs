/*
 * Adapts the shared command base to this library, passing serial port settings through and
 * supplying an empty motor-command hook.
 */
using Command.Interface;

namespace LanraRa.Base
{
	public abstract class BaseCommandImpl : Command.BaseClass.BaseCommandImpl
	{
		
		protected BaseCommandImpl(ISerialPortSetting serialPortSettings)
			:base(serialPortSettings)
		{
			
		}

		protected override void createMotorCommand()
		{
		}
	}
}
