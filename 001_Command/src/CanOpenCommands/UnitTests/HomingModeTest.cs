/*
 * Runs a connected motor through repeated homing runs over a grid of speeds and accelerations, and
 * stops at the first write or status check that returns false. Each test writes the mode command
 * once. Then, for every speed and acceleration pair, a helper writes one homing method and calls
 * doLoop. doLoop writes the control word, the homing speeds, the homing acceleration, the power
 * stage start and the travel start in that order, and then checks the status. Every factory call
 * returns a new command addressed to motor 1, and all writes use the serialPortSettings inherited
 * from BaseTest.
 */
using System.Diagnostics;
using System.IO.Ports;
using Command.Factory;
using Command.Interface;
using NUnit.Framework;

namespace Command.CanOpenCommands.UnitTests
{
    [TestFixture]
    public class HomingModeTest : BaseTest
    {

        /// <summary>
        /// The outer loop takes acceleration 1, 1001, …, 99001, which is 100 values, and the inner
        /// loop takes speed 1000 to 10000 in steps of 1000, which is 10 values, so this test makes
        /// 1000 homing runs. An Assert failure in any run ends the whole test.
        /// </summary>
        [Test]
        public void TestHomingMethod19()
        {
            //set mode
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
            command.GetDataPacket().setData(6);// referenzfahrt
            // The mode is written once per test and is not written again inside the sweep below.
            Assert.IsTrue(command.write(serialPortSettings));
            //loop

            for (int acceleration = 1; acceleration <= 100000; acceleration = acceleration + 1000)
            {
                for (int speed = 1000; speed <= 10000; speed = speed + 1000)
                {
                    HomingMethod19(speed, acceleration);
                }
            }
        }

        /// <summary>
        /// Same 1000-run sweep as TestHomingMethod19, with homing method 20 written before each
        /// run.
        /// </summary>
        [Test]
        public void TestHomingMethod20()
        {
            //set mode
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
            command.GetDataPacket().setData(6);// referenzfahrt
            Assert.IsTrue(command.write(serialPortSettings));
            //loop

            for (int acceleration = 1; acceleration <= 100000; acceleration = acceleration + 1000)
            {
                for (int speed = 1000; speed <= 10000; speed = speed + 1000)
                {
                    HomingMethod20(speed, acceleration);
                }
            }
        }
        /// <summary>
        /// The speed loop starts at 1, so the speeds are 1, 1001, …, 9001 and 10000 is never
        /// reached.
        /// </summary>
        [Test]
        public void TestHomingMethodMinusEins()
        {
            //set mode
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
            command.GetDataPacket().setData(6);// referenzfahrt
            Assert.IsTrue(command.write(serialPortSettings));
            //loop

            for (int acceleration = 1; acceleration <= 100000; acceleration = acceleration + 1000)
            {
                for (int speed = 1; speed <= 10000; speed = speed + 1000)
                {
                    HomingMethodModusMinusEins(speed, acceleration);
                }
            }
        }

        /// <summary>
        /// Each grid point runs method 33 and then method 34, so the test makes 2000 homing runs,
        /// each with its own full doLoop sequence.
        /// </summary>
        [Test]
        public void TestHomingMethod33_34()
        {
            //set mode
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
            command.GetDataPacket().setData(6);// referenzfahrt
            Assert.IsTrue(command.write(serialPortSettings));
            //loop
            for (int acceleration = 1; acceleration <= 100000; acceleration = acceleration + 1000)
            {
                for (int speed = 1000; speed <= 10000; speed = speed + 1000)
                {
                    HomingMethod33(speed, acceleration);
                    HomingMethod34(speed, acceleration);
                }
            }
        }

        /// <summary>
        /// Writes homing method 19 to the home method object, then runs the shared start sequence;
        /// value_1 goes to subindex 1 of the homing speeds and value_2 to the homing acceleration.
        /// </summary>
        private void HomingMethod19(int value_1, int value_2)
        {
            //homing method
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenHomeMethodCommand(1);
            command.GetDataPacket().setData(19);
            Assert.IsTrue(command.write(serialPortSettings));
            doLoop(serialPortSettings, value_1, value_2);
        }
        /// <summary>
        /// Same as HomingMethod19 but with method 20; the homing helpers differ only in the number
        /// written to the home method object.
        /// </summary>
        private void HomingMethod20(int value_1, int value_2)
        {
            //homing method
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenHomeMethodCommand(1);
            command.GetDataPacket().setData(20);
            Assert.IsTrue(command.write(serialPortSettings));
            doLoop(serialPortSettings, value_1, value_2);
        }
        private void HomingMethod33(int value_1, int value_2)
        {
            //homing method
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenHomeMethodCommand(1);
            command.GetDataPacket().setData(33); //index links
            Assert.IsTrue(command.write(serialPortSettings));
            doLoop(serialPortSettings, value_1, value_2);
        }
        private void HomingMethod34(int value_1, int value_2)
        {
            //homing method
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenHomeMethodCommand(1);
            command.GetDataPacket().setData(34);// index rechts
            Assert.IsTrue(command.write(serialPortSettings));
            doLoop(serialPortSettings, value_1, value_2);
        }
        /// <summary>
        /// Same pattern, but it writes the method number -1 through an unsigned setter.
        /// </summary>
        private void HomingMethodModusMinusEins(int value_1, int value_2)
        {
            //homing method
            ICommand command = CanOpenCommandFactory.getInstance().getCanOpenHomeMethodCommand(1);
            // Going through a variable makes the cast an unchecked runtime conversion, so -1
            // becomes 4294967295 with all bits set; the constant expression (uint)-1 would not
            // compile.
            int valueM = -1;
            command.GetDataPacket().setData((uint)valueM);
            Assert.IsTrue(command.write(serialPortSettings));
            doLoop(serialPortSettings, value_1, value_2);
        }

        /// <summary>
        /// The parameter shadows the inherited field of the same name, and the tests pass that
        /// field in. A new command object is fetched for each step except the speeds step, where
        /// one object is written twice.
        /// </summary>
        private void doLoop(ISerialPortSetting serialPortSettings, int value_1, int value_2)
        {
            ICommand command;
            // homing control
            command = CanOpenCommandFactory.getInstance().getCanOpenControlCommand(1);
            command.GetDataPacket().setData(0x0007);
            Assert.IsTrue(command.write(serialPortSettings));

            //homing Speed 
            command = CanOpenCommandFactory.getInstance().getCanOpenHomeSpeedsCommand(1);
            //Speed To Switch
            command.GetDataPacket().SubCommand = 1;
            // The same speeds object is written once per subindex, so SubCommand has to be set
            // before each write.
            command.GetDataPacket().setData((uint)value_1);
            Assert.IsTrue(command.write(serialPortSettings));
            //Speed To ZeroWert
            command.GetDataPacket().SubCommand = 2;
            // Subindex 2 always gets the fixed value 500, whatever the loop values are.
            command.GetDataPacket().setData(500);
            Assert.IsTrue(command.write(serialPortSettings));
            //normal Mode
            command.GetDataPacket().SubCommand = 0;

            // homing acceleration
            command = CanOpenCommandFactory.getInstance().getCanOpenHomeAccellerationCommand(1);
            command.GetDataPacket().setData((uint)value_2);
            Assert.IsTrue(command.write(serialPortSettings));

            //activate powerstage
            command = CanOpenCommandFactory.getInstance().getCanOpenStartLeistungsteilCommand(1);
            // Written without setting any data on its packet.
            Assert.IsTrue(command.write(serialPortSettings));

            //start homing
            command = CanOpenCommandFactory.getInstance().getCanOpenStartTravelingCommand(1);
            Assert.IsTrue(command.write(serialPortSettings));

            //read status
            Assert.IsTrue(checkStatus(serialPortSettings));


        }
    }
}
