/*
 * Checks mode switching on motor address 1. Each test writes a mode value with the change-modus
 * command, then reads both the modus-of-operation and its display. Both read values must equal the
 * written one; the values used are 1, 6 and 2. Each test makes its own serial settings, while
 * BaseTest's setup and teardown still run around it.
 */
using NUnit.Framework;

namespace Command.CanOpenCommands.UnitTests
{
	[TestFixture]
	public class SetOperationModeTest : BaseTest
	{
		[Test]
		public void TestSetProfilePositionMode ()
		{
			Interface.ISerialPortSetting settings = new Setting.SerialPortSettings();
			Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
			command.GetDataPacket().setData(1);
			// The write must succeed first; if it fails, the test stops before either read.
			Assert.IsTrue (command.write(settings));	
			
			command = Factory.CanOpenCommandFactory.getInstance().getCanOpenModusOfOperationCommand(1);
			Assert.IsTrue (command.read(settings));	
			int modusOfOperation = command.GetResponseInt();
			
			command = Factory.CanOpenCommandFactory.getInstance().getCanOpenModusOfOperationDisplayCommand(1);
			Assert.IsTrue (command.read(settings));	
			int modusOfOperationDisplay = command.GetResponseInt();
			
			Assert.AreEqual(1 ,modusOfOperation);
			Assert.AreEqual(1 ,modusOfOperationDisplay);
			
		}

		[Test]
		public void TestSetHomingMode ()
		{
			Interface.ISerialPortSetting settings = new Setting.SerialPortSettings();
			Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
			command.GetDataPacket().setData(6);
			Assert.IsTrue (command.write(settings));	
			
			command = Factory.CanOpenCommandFactory.getInstance().getCanOpenModusOfOperationCommand(1);
			Assert.IsTrue (command.read(settings));	
			int modusOfOperation = command.GetResponseInt();
			
			command = Factory.CanOpenCommandFactory.getInstance().getCanOpenModusOfOperationDisplayCommand(1);
			Assert.IsTrue (command.read(settings));	
			int modusOfOperationDisplay = command.GetResponseInt();
			
			Assert.AreEqual(6 ,modusOfOperation);
			Assert.AreEqual(6 ,modusOfOperationDisplay);
			
		}

		[Test]
		public void TestSetVelocityMode ()
		{
			Interface.ISerialPortSetting settings = new Setting.SerialPortSettings();
			Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
			command.GetDataPacket().setData(2);
			Assert.IsTrue (command.write(settings));	
			
			command = Factory.CanOpenCommandFactory.getInstance().getCanOpenModusOfOperationCommand(1);
			Assert.IsTrue (command.read(settings));	
			int modusOfOperation = command.GetResponseInt();
			
			command = Factory.CanOpenCommandFactory.getInstance().getCanOpenModusOfOperationDisplayCommand(1);
			Assert.IsTrue (command.read(settings));	
			int modusOfOperationDisplay = command.GetResponseInt();
			
			Assert.AreEqual(2 ,modusOfOperation);
			Assert.AreEqual(2 ,modusOfOperationDisplay);
			
		}
	}
}
