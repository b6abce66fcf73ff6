/*
 * Holds a communicator client and the status command the client creates at construction.
 * MotorReady reads that status through the client's serial port settings and reports IsMotorReady.
 */
using Command.Errors;
using Command.CommandsImpl;
namespace Command.Interface
{
	public abstract class MotorCommunicator
	{
		private ICommunicatorClient communicatorClient;
		private IStatusCommand motorStatusCommand;
		
		protected MotorCommunicator(ICommunicatorClient communicatorClient)
		{
			this.communicatorClient = communicatorClient;
			this.motorStatusCommand = communicatorClient.CreateMotorStatusCommand();
            
		}
		
		private bool MotorReady(int motorAddress)
		{
            this.motorStatusCommand.read(this.communicatorClient.GetSerialPortSettings());
            return this.motorStatusCommand.IsMotorReady;
		}
		

		
	}
}
