/*
 * Exercises the cyclic synchronous velocity mode of motor 1 over a grid of limits and ramps, once
 * with negative and once with positive target velocities. For each combination the tests write the
 * max and min velocity, the three ramps and the target velocity. They then power up, start, let
 * the motor run, stop it, and poll the actual velocity until it reads zero. All commands come from
 * the factory singleton and use the shared serialPortSettings. Every write and read is asserted,
 * so a single failure ends the whole sweep.
 */
using NUnit.Framework;
using Command.Factory;
using Command.Interface;
using System.Threading;

namespace Command.CanOpenCommands.UnitTests
{
    [TestFixture]
    public class VelocityModeTest : BaseTest
    {
        [Test]
        public void TestStartTrafelingLinks()
        {
            ///Umstellung auf den Krongruenten Beschleunzigungsmodus
            ICommand cmd = CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
            // The mode change happens once per test; the loops below only change parameters and
            // start or stop the motor inside that mode.
            cmd.GetDataPacket().setData((uint)CanOpenConstants.ControlModusCode.CyclicSynchronousVelocityMode);
            Assert.IsTrue(cmd.write(this.serialPortSettings));

            // The minimum velocity written in every outer pass is this constant, not a loop value.
            int value2 = (int)CanOpenConstants.ControlStopVelocitytMode.RightRotating;
            // valueMax takes 2000, 12000 and 22000; 32000 exceeds 25000 and ends the loop, so
            // there are three outer passes.
            for (int valueMax = 2000; valueMax <= 25000; valueMax += 10000)
            {
                //Max-Geschwindigkeit
                cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityMinMaxCommand(1);
                // Both limits go through the same min/max command class; the sub-index decides
                // which limit receives the value.
                cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.VelocityIndexCode.MaximalVelocity;
                cmd.GetDataPacket().setData((uint)valueMax);
                Assert.IsTrue(cmd.write(this.serialPortSettings));

                //Min-Geschwindigkeit
                cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityMinMaxCommand(1);
                cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.VelocityIndexCode.MinimalVelocity;
                cmd.GetDataPacket().setData((uint)value2);
                Assert.IsTrue(cmd.write(this.serialPortSettings));

                // value1 takes 100, 5100, 10100, 15100 and 20100 (25100 is not below 25000),
                // giving five ramp settings per limit pass.
                for (int value1 = 100; value1 < 25000; value1 += 5000)
                {
                    //Beschleunigung
                    cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityAccelerationCommand(1);
                    // The acceleration, deceleration and quick-stop writes all carry the
                    // Deceleration sub-index and the same value1, so all three ramps are set equal
                    // in each pass.
                    cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.ControlStopMode.Deceleration;
                    cmd.GetDataPacket().setData((uint)value1);
                    Assert.IsTrue(cmd.write(this.serialPortSettings));

                    //Verzögerung
                    cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityDecelerationCommand(1);
                    cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.ControlStopMode.Deceleration;
                    cmd.GetDataPacket().setData((uint)value1);
                    Assert.IsTrue(cmd.write(this.serialPortSettings));

                    //Notverzögerung bei Fehler
                    cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityQuickStopCommand(1);
                    cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.ControlStopMode.Deceleration;
                    cmd.GetDataPacket().setData((uint)value1);
                    Assert.IsTrue(cmd.write(this.serialPortSettings));

                    // value runs -1001, -6001, -11001, -16001 and -21001; -26001 is below -25000
                    // and stops the loop. That makes 3 x 5 x 5 = 75 runs of 10 s each, so the test
                    // sleeps at least 750 s.
                    for (int value = -1001; value >= -25000; value -= 5000)
                    {
                        //Zielgeschwindigkeit
                        cmd = CanOpenCommandFactory.getInstance().getCanOpenTargetVelocityCommand(1);
                        // Casting a negative int to uint keeps its two's-complement bits, so -1001
                        // goes into the packet as 4294966295.
                        cmd.GetDataPacket().setData((uint)value);
                        Assert.IsTrue(cmd.write(this.serialPortSettings));

                        //Starten
                        cmd = CanOpenCommandFactory.getInstance().getCanOpenStartLeistungsteilCommand(1);
                        // The output-stage sequence runs before every start, not once per test, so
                        // each run begins with the same control word sequence.
                        Assert.IsTrue(cmd.write(this.serialPortSettings));

                        cmd = CanOpenCommandFactory.getInstance().getCanOpenStartVelocityCommand(1);
                        Assert.IsTrue(cmd.write(this.serialPortSettings));

                        // Lets the motor run at the target velocity for 10 seconds before it is
                        // stopped.
                        Thread.Sleep(10000);

                        //Motor wieder ablegen
                        cmd = CanOpenCommandFactory.getInstance().getCanOpenStopVelocityCommand(1);
                        Assert.IsTrue(cmd.write(this.serialPortSettings));

                        cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityActualCommand(1);
                        // Starting at -1 guarantees at least one read; the loop only ends once the
                        // actual velocity reads 0.
                        short velocity = -1;
                        while (velocity != 0)
                        {
                            Assert.IsTrue(cmd.read(this.serialPortSettings));
                            // getData is truncated to short, so only the low 16 bits count as the
                            // signed velocity. For example, 0xFFFFFC17 reads as -1001.
                            velocity = (short)cmd.GetDataPacket().getData();

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same sweep as TestStartTrafelingLinks but with positive target velocities; only the
        /// innermost loop differs.
        /// </summary>
        [Test]
        public void TestStartTrafelingRechts()
        {
            ICommand cmd = CanOpenCommandFactory.getInstance().getCanOpenChangeModusCommand(1);
            cmd.GetDataPacket().setData((uint)CanOpenConstants.ControlModusCode.CyclicSynchronousVelocityMode);
            Assert.IsTrue(cmd.write(this.serialPortSettings));

            int value2 = (int)CanOpenConstants.ControlStopVelocitytMode.RightRotating;
            for (int valueMax = 2000; valueMax <= 25000; valueMax += 10000)
            {
                //Max-Geschwindigkeit
                cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityMinMaxCommand(1);
                cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.VelocityIndexCode.MaximalVelocity;
                cmd.GetDataPacket().setData((uint)valueMax);
                Assert.IsTrue(cmd.write(this.serialPortSettings));

                //Min-Geschwindigkeit
                cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityMinMaxCommand(1);
                cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.VelocityIndexCode.MinimalVelocity;
                cmd.GetDataPacket().setData((uint)value2);
                Assert.IsTrue(cmd.write(this.serialPortSettings));

                for (int value1 = 100; value1 < 25000; value1 += 5000)
                {
                    //Beschleunigung
                    cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityAccelerationCommand(1);
                    cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.ControlStopMode.Deceleration;
                    cmd.GetDataPacket().setData((uint)value1);
                    Assert.IsTrue(cmd.write(this.serialPortSettings));

                    //Verzögerung
                    cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityDecelerationCommand(1);
                    cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.ControlStopMode.Deceleration;
                    cmd.GetDataPacket().setData((uint)value1);
                    Assert.IsTrue(cmd.write(this.serialPortSettings));

                    //Notverzögerung bei Fehler
                    cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityQuickStopCommand(1);
                    cmd.GetDataPacket().SubCommand = (byte)CanOpenConstants.ControlStopMode.Deceleration;
                    cmd.GetDataPacket().setData((uint)value1);
                    Assert.IsTrue(cmd.write(this.serialPortSettings));

                    // value runs 1001, 6001, 11001, 16001 and 21001; 26001 exceeds 25000 and ends
                    // the loop, again giving 75 start/stop runs in all.
                    for (int value = 1001 ; value <= 25000; value += 5000)
                    {
                        //Zielgeschwindigkeit
                        cmd = CanOpenCommandFactory.getInstance().getCanOpenTargetVelocityCommand(1);
                        cmd.GetDataPacket().setData((uint)value);
                        Assert.IsTrue(cmd.write(this.serialPortSettings));

                        //Starten
                        cmd = CanOpenCommandFactory.getInstance().getCanOpenStartLeistungsteilCommand(1);
                        Assert.IsTrue(cmd.write(this.serialPortSettings));

                        cmd = CanOpenCommandFactory.getInstance().getCanOpenStartVelocityCommand(1);
                        Assert.IsTrue(cmd.write(this.serialPortSettings));

                        Thread.Sleep(10000);

                        //Motor wieder ablegen
                        cmd = CanOpenCommandFactory.getInstance().getCanOpenStopVelocityCommand(1);
                        Assert.IsTrue(cmd.write(this.serialPortSettings));

                        cmd = CanOpenCommandFactory.getInstance().getCanOpenVelocityActualCommand(1);
                        short velocity = -1;
                        while (velocity != 0)
                        {
                            Assert.IsTrue(cmd.read(this.serialPortSettings));
                            // The same 16-bit truncation applies here; a positive velocity of 1001
                            // arrives as 0x03E9.
                            velocity = (short)cmd.GetDataPacket().getData();

                        }
                    }
                }
            }
        }    
    }
}
