/*
 * Stress test of profile position mode on motor address 1. After writing mode 1, it sweeps maximum
 * frequency, acceleration and target position. For each target it starts a move and requires the
 * move to finish. It uses BaseTest's stored settings and overrides checkStatus so each wait ends
 * on target reached or internal limit.
 */
using NUnit.Framework;

namespace Command.CanOpenCommands.UnitTests
{
	[TestFixture]
	public class ProfilePositionModeTest : BaseTest
	{
		[Test]
		public void TestStartTrafeling ()
		{
			Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
			command.GetDataPacket().setData(1);
			Assert.IsTrue (command.write(serialPortSettings));	
	

			// Runs max speeds from 10000 to 24000 and accelerations from 1000 to 24000, both in
			// steps of 1000. Only pairs where acceleration does not exceed speed are kept, so the
			// 15 speeds give 10+11+...+24 = 255 pairs.
			for (int maxSpeed = 10000; maxSpeed < 25000; maxSpeed += 1000) {
				command = Factory.CanOpenCommandFactory.getInstance().getCanOpenMaximumFrequencyCommand(1);
				command.GetDataPacket().setData((uint) maxSpeed);
				Assert.IsTrue (command.write(serialPortSettings));	
				
				command = Factory.CanOpenCommandFactory.getInstance().getCanOpenMinimumFrequencyCommand(1);
				command.GetDataPacket().setData(1);
				Assert.IsTrue (command.write(serialPortSettings));	
				
				for (int acceleration = 1000; acceleration < 25000; acceleration += 1000) {
					if( maxSpeed >= acceleration){
						command = Factory.CanOpenCommandFactory.getInstance().getCanOpenAccellerationCommand(1);
						command.GetDataPacket().setData((uint) acceleration);
						Assert.IsTrue (command.write(serialPortSettings));	
						
						// Quick stop deceleration and deceleration are both set to the same value
						// as the acceleration.
						command = Factory.CanOpenCommandFactory.getInstance().getCanOpenQuickStopDecelerationCommand(1);
						command.GetDataPacket().setData((uint) acceleration);
						Assert.IsTrue (command.write(serialPortSettings));	
						
						command = Factory.CanOpenCommandFactory.getInstance().getCanOpenDecelerationCommand(1);
						command.GetDataPacket().setData((uint) acceleration);
						Assert.IsTrue (command.write(serialPortSettings));	
						
						// Targets run from -500000 to 40000 in steps of 10000, which is 55 per
						// pair and 14025 moves in all. Negative targets are sent as their
						// two's-complement uint.
						for (int i = -500000; i < 50000; i += 10000) {
							command = Factory.CanOpenCommandFactory.getInstance().getCanOpenTargetPositionCommand(1);
							command.GetDataPacket().setData((uint) i);
							Assert.IsTrue (command.write(serialPortSettings));	
							
							command = Factory.CanOpenCommandFactory.getInstance().getCanOpenStartLeistungsteilCommand(1);
							Assert.IsTrue (command.write(serialPortSettings));	
							
							command = Factory.CanOpenCommandFactory.getInstance().getCanOpenStartTravelingCommand(1);
							Assert.IsTrue (command.write(serialPortSettings));	
							
							Assert.IsTrue(checkStatus(serialPortSettings));
						}
					} //if( maxSpeed >= acceleration)
				}
			}
		} //public void TestStartTrafeling ()
		
		/// <summary>
		/// Statusabfrage bis das Ziel oder ein internes Limit erreicht wurde.
		/// </summary>
		protected override bool checkStatus(Interface.ISerialPortSetting serialPortSettings)
		{
			Interface.ICanOpenStatusCommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenStatusCommand(1);
			int count = 0;
			
			//Statusabfrage bis das Ziel erreicht wurde.
			while(true)
			{
				// A failed read returns false here instead of failing an assertion as the base
				// version does.
				if(!command.read(serialPortSettings))
					return false;
				
				if(command.IsTargetReached)
					return true;
				
				if(command.IsInternalLimitActive)
					return true;
				
				count++;
				
				if(count > 100000)
					return false;
			}
		} //protected override bool checkStatus(Interface.ISerialPortSetting serialPortSettings)
		

	}
}
