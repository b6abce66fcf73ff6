/*
 * Writes control value 0x100 to motor address 1 and passes if the write succeeds; TearDown repeats
 * that write.
 */
using NUnit.Framework;

namespace Command.CanOpenCommands.UnitTests
{
    [TestFixture]
    public class QuickStopTest : BaseTest
    {

		[Test]
		public void TestQuickStop ()
		{
			Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenControlCommand(1);
			command.GetDataPacket().setData(0x100);
			Assert.IsTrue (command.write(serialPortSettings));	

		}

	}
}
