/*
 * Reads the status word of motor 1 once and asserts an idle state. Expected: not ready, not
 * switched on, not enabled, no error, no warning, no voltage, with quick stop and
 * switch-on-disabled set. The test therefore passes only on a drive that has not been powered up.
 */
using NUnit.Framework;
using Command.Factory;
using Command.Interface;

namespace Command.CanOpenCommands.UnitTests
{
    [TestFixture]
    public class MotorStatusTest : BaseTest
    {
        [Test]
        public void TestMotorStatus()
        {

            ICanOpenStatusCommand statusCommand = CanOpenCommandFactory.getInstance().getCanOpenStatusCommand(1);
            Assert.IsTrue(statusCommand.read(this.serialPortSettings));

            Assert.IsFalse(statusCommand.IsMotorReadyToSwitchOn);
            Assert.IsFalse(statusCommand.IsSwitchedOn);
            Assert.IsFalse(statusCommand.IsOperationEnabled);
            Assert.IsFalse(statusCommand.HasError);
            Assert.IsFalse(statusCommand.IsVoltageEnabled);
            Assert.IsTrue(statusCommand.IsQuickStop);
            Assert.IsTrue(statusCommand.IsSwitchOnDisabled);
            Assert.IsFalse(statusCommand.HasWarning);
        }
    }
}
