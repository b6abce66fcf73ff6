using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanraRa.Interface;
using LanraRa.TO;
using NanoProGUI;
using NanoProGUI.Forms;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The scope tab of the motor window against the motor stand-in: capture and plot, and save and load of the scope settings.
	/// Needs an X display (xvfb-run).
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class Issue12Tests
	{
		private MotorStandIn motor;
		private MainWindowController main;
		private string file;

		[OneTimeSetUp]
		public void StartMotor()
		{
			this.motor = new MotorStandIn("/dev/ttyUSB14", "1,2");
		}

		[OneTimeTearDown]
		public void StopMotor()
		{
			this.motor.Dispose();
		}

		[TearDown]
		public void CloseWindows()
		{
			this.main.Gui.Dispose();
			File.Delete(this.file);
		}

		/// <summary>
		/// The motor window as the program builds it, talking to the stand-in, on its scope tab.
		/// </summary>
		private MotorSettingsGui ScopeTab()
		{
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			this.file = Path.Combine(Path.GetTempPath(), "Issue12-" + Guid.NewGuid().ToString("N") + ".xml");
			this.main = new MainWindowController();
			this.main.Gui.Show();
			this.main.AddNewMotor(1, false);
			MotorSettingsGui gui = this.main.Gui.ChildGui[0];
			CommunicationTo communication = gui.MotorSettingsController.getCommunicationTo();
			communication.PortName = this.motor.Port;
			gui.MotorSettingsController.setCommunicationTo(communication);
			gui.setTabPageToSelect(MotorSettingsGui.TAB_PAGE_SCOPEFUNKTION);
			return gui;
		}

		private static T Field<T>(object target, string name)
		{
			Type type = target.GetType();
			while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
			{
				type = type.BaseType;
			}
			return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		/// <summary>
		/// Clicks the button while a timer answers the file dialog of the window with <see cref="file"/> and message boxes with Yes.
		/// </summary>
		private void ClickAndAnswer(MotorSettingsGui gui, string button, string dialogName)
		{
			FileDialog dialog = Field<FileDialog>(gui, dialogName);
			dialog.InitialDirectory = Path.GetTempPath();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += (sender, e) =>
			{
				if (Field<Form>(dialog, "form").Visible)
				{
					Field<ComboBox>(dialog, "fileNameComboBox").Text = this.file;
					Field<Button>(dialog, "openSaveButton").PerformClick();
				}
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
				{
					form.DialogResult = DialogResult.Yes;
				}
			};
			timer.Start();
			Field<Button>(gui, button).PerformClick();
			timer.Dispose();
		}

		/// <summary>
		/// Start is enabled once a channel is chosen; it starts the capture and the travel profile, the samples are plotted
		/// until Stop, and the form is unlocked again.
		/// </summary>
		[Test]
		public void CaptureIsPlottedUntilStop()
		{
			MotorSettingsGui gui = this.ScopeTab();
			Field<ComboBox>(gui, "cmbVoltage").SelectedIndex = 0;
			Assert.IsFalse(Field<Button>(gui, "bStart").Enabled);
			Field<CheckBox>(gui, "cbIstPosition").Checked = true;
			Field<CheckBox>(gui, "cbIstSpannung").Checked = true;
			Assert.IsTrue(Field<Button>(gui, "bStart").Enabled);

			System.Windows.Forms.Timer stop = new System.Windows.Forms.Timer { Interval = 1500 };
			stop.Tick += (sender, e) => Field<Button>(gui, "bStop").PerformClick();
			stop.Start();
			Field<Button>(gui, "bStart").PerformClick();
			stop.Dispose();

			IGraphicDescription iPos = (IGraphicDescription)gui.GraphicsGuiScopeFunktion.GraphicDescriptionListe[0];
			IGraphicDescription iVolt = (IGraphicDescription)gui.GraphicsGuiScopeFunktion.GraphicDescriptionListe[3];
			Assert.Greater(iPos.YValues.Count, 10);
			Assert.AreEqual(400, iPos.YValues[iPos.YValues.Count - 1]);
			Assert.AreEqual(24, iVolt.YValues[0], 0.5);
			Assert.IsTrue(Field<CheckBox>(gui, "cbIstPosition").Enabled);
		}

		/// <summary>
		/// A step on a zoom scroll bar changes the scale of its curve by one step; Mono raises Scroll with OldValue -1.
		/// </summary>
		[Test]
		public void ZoomScrollBarStepsTheScale()
		{
			MotorSettingsGui gui = this.ScopeTab();
			VScrollBar zoom = Field<VScrollBar>(gui, "vScrollBarIVolt");
			int zoomFaktor = gui.GraphicsGuiScopeFunktion.ZoomFaktorIVolt;
			ScrollEventArgs step = new ScrollEventArgs(ScrollEventType.SmallIncrement, -1, zoom.Value + 1);
			typeof(MotorSettingsGui).GetMethod("vScrollBarIVolt_scroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(gui, new object[] { zoom, step });
			Assert.AreEqual(zoomFaktor + 20, gui.GraphicsGuiScopeFunktion.ZoomFaktorIVolt);
		}

		/// <summary>
		/// Print screen writes the scope tab as a JPEG file.
		/// </summary>
		[Test]
		public void PrintScreenWritesJpeg()
		{
			MotorSettingsGui gui = this.ScopeTab();
			this.ClickAndAnswer(gui, "bPrintScreen", "saveFileDialog1");
			byte[] image = File.ReadAllBytes(this.file);
			Assert.AreEqual(new byte[] { 0xFF, 0xD8 }, image.Take(2).ToArray());
		}

		/// <summary>
		/// Saved scope settings load into a new motor window of the motor in the file, on its scope tab, with the channels
		/// and sample rate as saved.
		/// </summary>
		[Test]
		public void SavedScopeSettingsLoadIntoNewMotorWindow()
		{
			MotorSettingsGui gui = this.ScopeTab();
			Field<CheckBox>(gui, "cbSchleppfehler").Checked = true;
			Field<TextBox>(gui, "tbSampleRate").Text = "40";
			Field<TextBox>(gui, "tbSampleRate").Focus();
			Field<Button>(gui, "bSaveCapture").Focus();
			this.ClickAndAnswer(gui, "bSaveCapture", "saveFileDialog1");
			Field<CheckBox>(gui, "cbSchleppfehler").Checked = false;

			this.ClickAndAnswer(gui, "bLoadCapture", "openFileDialog1");

			Assert.AreEqual(2, this.main.Gui.ChildGui.Length);
			MotorSettingsGui loaded = this.main.MotorSettingsGui;
			Assert.AreNotSame(gui, loaded);
			Assert.AreSame(Field<TabPage>(loaded, "tabPageScopeFunktion"), Field<TabControl>(loaded, "tabControl1").SelectedTab);
			Assert.IsTrue(Field<CheckBox>(loaded, "cbSchleppfehler").Checked);
			Assert.AreEqual("40", Field<TextBox>(loaded, "tbSampleRate").Text);
			Assert.AreEqual(this.motor.Port, loaded.MotorSettingsController.getCommunicationTo().PortName);
		}
	}
}
