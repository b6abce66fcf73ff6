/*
 * Each test starts a MotorStandIn with address 1 and a Form1 whose port text box names that port.
 * It runs a button handler by reflection and collects any message boxes. It then reads the motor's
 * position and position mode with CommandFactory commands over the same port. TearDown disposes
 * the form before the simulator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Command.Constants;
using Command.Factory;
using Command.Interface;
using Command.Setting;
using NUnit.Framework;
using VBAExample;

namespace Tests
{
	/// <summary>
	/// The buttons of the example program (Form1) through CommandsPD4I.ComMotorCommands against the motor stand-in.
	/// Needs an X display (xvfb-run).
	/// </summary>
	[TestFixture]
	public class VBAExampleTests
	{
		private MotorStandIn motor;
		private Form1 form;

		[SetUp]
		public void SetUp()
		{
			this.motor = new MotorStandIn("/dev/ttyUSB7", "1");
			this.form = new Form1();
			this.form.Controls["TextBox1"].Text = this.motor.Port;
		}

		[TearDown]
		public void TearDown()
		{
			this.form.Dispose();
			this.motor.Dispose();
		}

		/// <summary>
		/// Runs a button's handler; returns the texts of the message boxes it showed (each closed at once).
		/// </summary>
		private List<string> Click(string handler)
		{
			List<string> boxes = new List<string>();
			// The WinForms timer ticks on the UI thread, so it fires while a handler's modal
			// message box runs its loop; each tick records and closes any open boxes.
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms.OfType<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
				{
					boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					box.Close();
				}
			};
			timer.Start();
			// The handler runs synchronously on the test thread with a null sender, so every box
			// it shows is answered before Invoke returns.
			this.form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.form, new object[] { null, EventArgs.Empty });
			// Disposing stops the timer before the collected texts are handed back.
			timer.Dispose();
			return boxes;
		}

		private int Position()
		{
			ICommand command = CommandFactory.getInstance().getPositionCommand(1);
			command.read(new SerialPortSettings(this.motor.Port));
			return command.GetResponseInt();
		}

		private byte[] PositionMode()
		{
			IPositionModeCommand command = CommandFactory.getInstance().getPositionModeCommand(1);
			command.read(new SerialPortSettings(this.motor.Port));
			return command.PositionMode;
		}

		[Test]
		public void PositionModeButtonMovesTheSteps()
		{
			Assert.IsEmpty(this.Click("button1_Click"));
			Assert.AreEqual(PositionType.Relative, this.PositionMode());
			// Polls up to 50 times at 100 ms, about five seconds, until the relative move reaches
			// 800 steps.
			for (int i = 0; i < 50 && this.Position() != 800; i++)
			{
				Thread.Sleep(100);
			}
			Assert.AreEqual(800, this.Position());
		}

		[Test]
		public void VelocityModeButtonRunsAndStopButtonStops()
		{
			Assert.IsEmpty(this.Click("button2_Click"));
			Assert.AreEqual(PositionType.Speed, this.PositionMode());
			// In speed mode the position must change within 300 ms.
			int start = this.Position();
			Thread.Sleep(300);
			Assert.AreNotEqual(start, this.Position());

			Assert.IsEmpty(this.Click("button3_Click"));
			// Waits 300 ms after the stop so the motor can settle; two reads 300 ms apart must
			// then match.
			Thread.Sleep(300);
			int stopped = this.Position();
			Thread.Sleep(300);
			Assert.AreEqual(stopped, this.Position());
		}

		[Test]
		public void PortThatDoesNotExistShowsTheMessages()
		{
			// A port with no device behind it makes the handler show two boxes, and the first
			// one's text is checked exactly.
			this.form.Controls["TextBox1"].Text = "/dev/ttyNONE";
			List<string> boxes = this.Click("button1_Click");
			Assert.AreEqual(2, boxes.Count);
			Assert.AreEqual("Fehler", boxes[0]);
			Assert.IsNotEmpty(boxes[1]);
		}
	}
}
