/*
 * Drives motor 1 through a fixed sequence and then turns on closed-loop control. The steps are:
 * select the home-return mode, write the home method, power up the output stage, release the
 * controller, check status, and write the closed-loop code. Each step is a separate command taken
 * from the factory singleton and sent through the shared serialPortSettings from BaseTest. Every
 * write and read is asserted, so the first failure stops the test and later steps never run.
 */
using NUnit.Framework;
using Command.Factory;
using Command.Interface;

namespace Command.CanOpenCommands.UnitTests
{
	[TestFixture]
	public class EnableClosedLoopTest: BaseTest
	{
        /// <summary>
        /// Setzt die Nullposition des Motors mit Absolutencoder.
        /// </summary>
        [Test]
        public void TestEnableClosedLoop()
        {
            // Umstellen auf den Modus mit diesem Positions der Motor kalibriert wird.
            ICommand cmd = CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
            // The change-mode command reads this value back as the mode to set, so it has to be in
            // the packet before write is called.
            cmd.GetDataPacket().setData((uint)CanOpenConstants.ControlModusCode.HomeReturnMode);
            Assert.IsTrue(cmd.write(this.serialPortSettings));

            //Motorkalibrierung
            cmd = CanOpenCommandFactory.getInstance().getCanOpenHomeMethodCommand(1);
            int homeMethod = (int)CanOpenConstants.HomeMethod.CA_Offset_CA;
            cmd.GetDataPacket().setData((uint)homeMethod);
            Assert.IsTrue(cmd.write(this.serialPortSettings));

            //Schalte auf On um
            cmd = CanOpenCommandFactory.getInstance().getCanOpenStartLeistungsteilCommand(1);
            Assert.IsTrue(cmd.write(this.serialPortSettings));

            //Reglerfreigabe
            cmd = CanOpenCommandFactory.getInstance().getCanOpenStartTravelingCommand(1);
            Assert.IsTrue(cmd.write(this.serialPortSettings));

            //Statusabfragen
            Assert.IsTrue(this.checkStatus(this.serialPortSettings));

            // A fresh status command reads the status word, so the switch-on-disabled flag
            // reflects the drive state after the steps above.
            ICanOpenStatusCommand statusCommand = CanOpenCommandFactory.getInstance().getCanOpenStatusCommand(1);
            Assert.IsTrue(statusCommand.read(this.serialPortSettings));

            // The MaximumExecution control word is written only when switch-on is not disabled;
            // otherwise the closed-loop write follows directly.
            if (!statusCommand.IsSwitchOnDisabled)
            {
                //Freigabe abschalten
                cmd = CanOpenCommandFactory.getInstance().getCanOpenControlCommand(1);
                cmd.GetDataPacket().setData((uint)CanOpenConstants.ControlWordCode.MaximumExecution);
                Assert.IsTrue(cmd.write(this.serialPortSettings));
            }

            //Closed Loop einschalten
            cmd = CanOpenCommandFactory.getInstance().getCanOpenClosedLoopCommand(1);
            cmd.GetDataPacket().setData((uint)CanOpenConstants.ControlCode.ClosedLoop);
            Assert.IsTrue(cmd.write(this.serialPortSettings));
        }
	}
}
