using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanraRa.Interface;
using NanoProGUI.Forms;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The scope tab of the motor window against the motor stand-in: capture and plot, and save and load of the scope settings.
	/// Needs an X display (xvfb-run).
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class ScopeTests
	{
		private GuiSession session;
		private string file;

		[OneTimeSetUp]
		public void StartMotor()
		{
			this.session = new GuiSession("/dev/ttyUSB14");
		}

		[OneTimeTearDown]
		public void StopMotor()
		{
			this.session.Dispose();
		}

		[TearDown]
		public void CloseWindows()
		{
			this.session.Close();
			File.Delete(this.file);
		}

		/// <summary>
		/// The motor window as the program builds it, talking to the stand-in, on its scope tab.
		/// </summary>
		private MotorSettingsGui ScopeTab()
		{
			this.file = Path.Combine(Path.GetTempPath(), "ScopeTests-" + Guid.NewGuid().ToString("N") + ".xml");
			MotorSettingsGui gui = this.session.Open(portInCombo: false);
			gui.setTabPageToSelect(MotorSettingsGui.TAB_PAGE_SCOPEFUNKTION);
			return gui;
		}

		/// <summary>
		/// Clicks the button while a timer answers the file dialog of the window with <see cref="file"/> and message boxes with Yes.
		/// </summary>
		private void ClickAndAnswer(MotorSettingsGui gui, string button, string dialogName)
		{
			FileDialog dialog = GuiSession.Field<FileDialog>(gui, dialogName);
			dialog.InitialDirectory = Path.GetTempPath();
			this.session.Click(button, 200, () =>
			{
				if (GuiSession.Field<Form>(dialog, "form").Visible)
				{
					GuiSession.Field<ComboBox>(dialog, "fileNameComboBox").Text = this.file;
					GuiSession.Field<Button>(dialog, "openSaveButton").PerformClick();
				}
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
				{
					form.DialogResult = DialogResult.Yes;
				}
			});
		}

		/// <summary>
		/// Start is enabled once a channel is chosen; it starts the capture and the travel profile, the samples are plotted
		/// until Stop, and the form is unlocked again.
		/// </summary>
		[Test]
		public void CaptureIsPlottedUntilStop()
		{
			MotorSettingsGui gui = this.ScopeTab();
			GuiSession.Field<ComboBox>(gui, "cmbVoltage").SelectedIndex = 0;
			Assert.IsFalse(GuiSession.Field<Button>(gui, "bStart").Enabled);
			GuiSession.Field<CheckBox>(gui, "cbIstPosition").Checked = true;
			GuiSession.Field<CheckBox>(gui, "cbIstSpannung").Checked = true;
			Assert.IsTrue(GuiSession.Field<Button>(gui, "bStart").Enabled);

			System.Windows.Forms.Timer stop = new System.Windows.Forms.Timer { Interval = 1500 };
			stop.Tick += (sender, e) => GuiSession.Field<Button>(gui, "bStop").PerformClick();
			stop.Start();
			GuiSession.Field<Button>(gui, "bStart").PerformClick();
			stop.Dispose();

			IGraphicDescription iPos = (IGraphicDescription)gui.GraphicsGuiScopeFunktion.GraphicDescriptionListe[0];
			IGraphicDescription iVolt = (IGraphicDescription)gui.GraphicsGuiScopeFunktion.GraphicDescriptionListe[3];
			Assert.Greater(iPos.YValues.Count, 10);
			Assert.AreEqual(400, iPos.YValues[iPos.YValues.Count - 1]);
			Assert.AreEqual(24, iVolt.YValues[0], 0.5);
			Assert.IsTrue(GuiSession.Field<CheckBox>(gui, "cbIstPosition").Enabled);
		}

		/// <summary>
		/// A step on a zoom scroll bar changes the scale of its curve by one step; Mono raises Scroll with OldValue -1.
		/// </summary>
		[Test]
		public void ZoomScrollBarStepsTheScale()
		{
			MotorSettingsGui gui = this.ScopeTab();
			VScrollBar zoom = GuiSession.Field<VScrollBar>(gui, "vScrollBarIVolt");
			int zoomFaktor = gui.GraphicsGuiScopeFunktion.ZoomFaktorIVolt;
			ScrollEventArgs step = new ScrollEventArgs(ScrollEventType.SmallIncrement, -1, zoom.Value + 1);
			GuiSession.Call(gui, "vScrollBarIVolt_scroll", zoom, step);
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
			GuiSession.Field<CheckBox>(gui, "cbSchleppfehler").Checked = true;
			GuiSession.Field<TextBox>(gui, "tbSampleRate").Text = "40";
			GuiSession.Field<TextBox>(gui, "tbSampleRate").Focus();
			GuiSession.Field<Button>(gui, "bSaveCapture").Focus();
			this.ClickAndAnswer(gui, "bSaveCapture", "saveFileDialog1");
			GuiSession.Field<CheckBox>(gui, "cbSchleppfehler").Checked = false;

			this.ClickAndAnswer(gui, "bLoadCapture", "openFileDialog1");

			Assert.AreEqual(2, this.session.Main.Gui.ChildGui.Length);
			MotorSettingsGui loaded = this.session.Main.MotorSettingsGui;
			Assert.AreNotSame(gui, loaded);
			Assert.AreSame(GuiSession.Field<TabPage>(loaded, "tabPageScopeFunktion"), GuiSession.Field<TabControl>(loaded, "tabControl1").SelectedTab);
			Assert.IsTrue(GuiSession.Field<CheckBox>(loaded, "cbSchleppfehler").Checked);
			Assert.AreEqual("40", GuiSession.Field<TextBox>(loaded, "tbSampleRate").Text);
			Assert.AreEqual(this.session.Motor.Port, loaded.MotorSettingsController.getCommunicationTo().PortName);
		}
	}
}
