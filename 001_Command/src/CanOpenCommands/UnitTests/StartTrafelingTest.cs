/*
 * Sends the start traveling command to motor address 1 with BaseTest's stored settings and passes
 * if the write succeeds.
 */
using NUnit.Framework;

namespace Command.CanOpenCommands.UnitTests
{
    [TestFixture]
    public class StartTrafelingTest : BaseTest
    {

		[Test]
		public void TestStartTrafeling ()
		{
			Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenStartTravelingCommand(1);
			Assert.IsTrue (command.write(serialPortSettings));	

		}

	}
}
