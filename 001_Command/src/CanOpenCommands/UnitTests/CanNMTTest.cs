/*
 * Five NMT command tests for motor address 1, each with fresh serial settings and no shared setup
 * or teardown. Each passes only if read returns true. CanOpenNMTStartCommandImpl and
 * CanOpenNMTStopCommandImpl implement read by setting command byte 2 or 1, beginning communication
 * and calling ExecuteNMT. They end communication in a finally block and copy the communicator's
 * error message on failure.
 */
using NUnit.Framework;

namespace Command.CanOpenCommands.UnitTests
{
    [TestFixture]
    public class CanNMTTest
    {
        [Test]
        public void TestNMT_Start()
        {
            Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenNMTStartCommand (1);
            Interface.ISerialPortSetting settings = new Setting.SerialPortSettings();
            // NMT requests are sent through read, not write.
            Assert.IsTrue (command.read(settings));
        }

        [Test]
        public void TestNMT_Stop()
        {
            Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenNMTStopCommand (1);
            Interface.ISerialPortSetting settings = new Setting.SerialPortSettings();
            Assert.IsTrue (command.read(settings));
        }

        [Test]
        public void TestNMT_Reset()
        {
            Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenNMTResetCommand (1);
            Interface.ISerialPortSetting settings = new Setting.SerialPortSettings();
            Assert.IsTrue (command.read(settings));
        }

        [Test]
        public void TestNMT_PreOp()
        {
            Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenNMTPreOpCommand (1);
            Interface.ISerialPortSetting settings = new Setting.SerialPortSettings();
            Assert.IsTrue (command.read(settings));
        }

        [Test]
        public void TestNMT_CanReset()
        {
            Interface.ICommand command = Factory.CanOpenCommandFactory.getInstance().getCanOpenNMTCanResetCommand (1);
            Interface.ISerialPortSetting settings = new Setting.SerialPortSettings();
            Assert.IsTrue (command.read(settings));
        }
    }
}
