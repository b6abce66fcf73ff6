using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using Command.Errors;
using NanoProGUI;
using NanoProGUI.Constants;
using NanoProGUI.Forms;
using LanraRa.OperationTypes;
using LanraRa.RampType;

namespace Tests
{
	/// <summary>
	/// The language menu, the expert tab and the support log, through the main window and the motor window
	/// against the motor stand-in.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class LanguageAndSupportLogTests
	{
		private GuiSession session;
		private CultureInfo culture;
		private CultureInfo uiCulture;
		private object language;

		[OneTimeSetUp]
		public void StartMotor()
		{
			this.session = new GuiSession("/dev/ttyUSB17");
		}

		[OneTimeTearDown]
		public void StopMotor()
		{
			this.session.Dispose();
		}

		[SetUp]
		public void StartProgram()
		{
			this.culture = Thread.CurrentThread.CurrentCulture;
			this.uiCulture = Thread.CurrentThread.CurrentUICulture;
			this.language = Registry.GetValue("HKEY_CURRENT_USER\\" + RegistryDefines.KEY, RegistryDefines.LANGUAGE, null);
			// As Program.Main: the culture is set before the main window is built (English here).
			Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
			this.session.Open();
		}

		[TearDown]
		public void StopProgram()
		{
			this.session.Close();
			Thread.CurrentThread.CurrentCulture = this.culture;
			Thread.CurrentThread.CurrentUICulture = this.uiCulture;
			// The Mono registry is shared by all runs: leave it as it was.
			RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryDefines.KEY);
			if (this.language == null)
			{
				key.DeleteValue(RegistryDefines.LANGUAGE, false);
			}
			else
			{
				key.SetValue(RegistryDefines.LANGUAGE, this.language);
			}
			bool empty = key.ValueCount == 0;
			key.Close();
			if (empty)
			{
				Registry.CurrentUser.DeleteSubKey(RegistryDefines.KEY);
			}
		}

		private T Field<T>(string name)
		{
			return GuiSession.Field<T>(this.session.Main.MotorSettingsGui, name);
		}

		/// <summary>
		/// Deutsch and English re-read the menu and the motor window (a hidden tab too) and keep the choice for the next start.
		/// </summary>
		[Test]
		public void LanguageMenuSwitchesTextsAndKeepsChoice()
		{
			this.session.Main.Gui.ShowExpertTab = false;
			this.session.Main.Gui.GermanLanguage = true;
			Assert.AreEqual("Datei", this.session.Main.Gui.MainMenuStrip.Items[0].Text);
			Assert.AreEqual("Alle lesen", this.Field<Button>("bReadAllDataValues").Text);
			Assert.AreEqual("de", Registry.CurrentUser.OpenSubKey(RegistryDefines.KEY).GetValue(RegistryDefines.LANGUAGE));
			this.session.Main.Gui.ShowExpertTab = true;
			Assert.AreEqual("Sonstiges", this.Field<GroupBox>("gbMisc").Text);

			this.session.Main.Gui.EnglischLanguage = true;
			Assert.AreEqual("File", this.session.Main.Gui.MainMenuStrip.Items[0].Text);
			Assert.AreEqual("Read all", this.Field<Button>("bReadAllDataValues").Text);
			Assert.AreEqual("en", Registry.CurrentUser.OpenSubKey(RegistryDefines.KEY).GetValue(RegistryDefines.LANGUAGE));
		}

		/// <summary>
		/// A switch of the language and back leaves the selected record's operation type and ramp type as they were.
		/// </summary>
		[Test]
		public void LanguageSwitchKeepsRecordTypeAndRamp()
		{
			MotorSettingsGui gui = this.session.Main.MotorSettingsGui;
			gui.SelectedOperation = gui.Operations[2];
			ComboBox types = GuiSession.Field<ComboBox>(gui.MovementModeGui, "cmbOperationType");
			types.SelectedIndex = types.Items.Cast<object>().ToList().FindIndex(t => t is AbsoluteOperationType);
			ComboBox ramps = GuiSession.Field<ComboBox>(gui.MovementModeGui, "cbRampTypes");
			ramps.SelectedIndex = ramps.Items.Cast<object>().ToList().FindIndex(r => r is AbsoluteSinusRampType);

			string english = types.Text;
			this.session.Main.Gui.GermanLanguage = true;
			Assert.AreNotEqual(english, types.Text);
			this.session.Main.Gui.EnglischLanguage = true;
			Assert.AreEqual(english, types.Text);
			Assert.IsInstanceOf<AbsoluteOperationType>(gui.Operations[2].getOperationType());
			Assert.IsInstanceOf<AbsoluteSinusRampType>(gui.Operations[2].getRampType());
			Assert.IsInstanceOf<AbsoluteSinusRampType>(ramps.SelectedItem);
		}

		/// <summary>
		/// The expert tab is shown as the System menu says from the start, and the menu hides it.
		/// </summary>
		[Test]
		public void ExpertTabFollowsSystemMenu()
		{
			TabControl tabs = this.Field<TabControl>("tabControl1");
			Assert.IsTrue(this.session.Main.Gui.ShowExpertTab);
			Assert.IsTrue(tabs.TabPages.Contains(this.Field<TabPage>("tabPageExpert")));
			this.session.Main.Gui.ShowExpertTab = false;
			Assert.IsFalse(tabs.TabPages.Contains(this.Field<TabPage>("tabPageExpert")));
		}

		/// <summary>
		/// With the support log on, a command sent on the expert tab goes to the send log with its answer; off, nothing.
		/// </summary>
		[Test]
		public void SupportLogWritesSendLogOnlyWhenOn()
		{
			string sendLog = Error.SENDLOG_FILENAME;
			Error.SENDLOG_FILENAME = Path.GetTempFileName();
			try
			{
				this.Field<TabControl>("tabControl1").SelectedTab = this.Field<TabPage>("tabPageExpert");
				this.Field<TextBox>("tbSerialInput").Text = "v";
				this.Field<Button>("bSendCommand").PerformClick();
				Assert.AreEqual("", File.ReadAllText(Error.SENDLOG_FILENAME));

				this.session.Main.Gui.Supportlog = true;
				this.Field<Button>("bSendCommand").PerformClick();
				StringAssert.Contains("Send = #1v", File.ReadAllText(Error.SENDLOG_FILENAME));
				StringAssert.Contains("Recieve = 001v", File.ReadAllText(Error.SENDLOG_FILENAME));
			}
			finally
			{
				File.Delete(Error.SENDLOG_FILENAME);
				Error.SENDLOG_FILENAME = sendLog;
			}
		}
	}
}
