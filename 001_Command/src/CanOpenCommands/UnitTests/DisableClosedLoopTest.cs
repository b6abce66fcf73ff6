/*
 * Switches motor 1 out of closed-loop operation by writing the Control code through the
 * closed-loop command. The test passes only if that write reports success.
 */
using NUnit.Framework;
using Command.Factory;
using Command.Interface;

namespace Command.CanOpenCommands.UnitTests
{
	[TestFixture]
	public class DisableClosedLoopTest: BaseTest
	{
        [Test]
        public void TestDisableClosedLoop()
        {
            ICommand cmd = CanOpenCommandFactory.getInstance().getCanOpenClosedLoopCommand(1);
            cmd.GetDataPacket().setData((uint)CanOpenConstants.ControlCode.Control);
            Assert.IsTrue(cmd.write(this.serialPortSettings));
        }
	}
}
