using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanraRa.Factory;
using LanraRa.Interface;
using LanraRa.TO;
using NanoProGUI.Forms;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The programming box on the status tab of the motor window (005) against the motor stand-in: upload, start, value polling,
	/// stop, error number, autostart and the editor button. Message boxes are answered with OK and their texts kept.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class ProgrammingLanguageTests
	{
		private GuiSession session;

		[SetUp]
		public void SetUp()
		{
			this.session = new GuiSession("/dev/ttyUSB15");
			this.session.Open();
			this.session.Field<TabControl>("tabControl1").SelectedTab = this.session.Field<TabPage>("tabPageStatus");
			this.session.Watch(100, this.AnswerDialogs);
		}

		[TearDown]
		public void TearDown()
		{
			this.session.Unwatch();
			this.session.Field<CheckBox>("cbProgrammingLanguageActivatePolling").Checked = false;
			this.session.Dispose();
		}

		private void Click(string button)
		{
			this.session.Field<Button>(button).PerformClick();
		}

		/// <summary>
		/// Answers the open file dialog with Open (its file name is the handler's default) and every message box with OK, keeping its text.
		/// </summary>
		private void AnswerDialogs()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
			{
				if (form.GetType().Name == "MessageBoxForm")
				{
					this.session.Messages.Add(GuiSession.Field<string>(form, "msgbox_text"));
					form.DialogResult = DialogResult.OK;
				}
				else if (form.GetType().Name == "DialogForm")
				{
					form.BeginInvoke((Action)GuiSession.Field<Button>(this.session.Field<OpenFileDialog>("openFileDialog1"), "openSaveButton").PerformClick);
				}
			}
		}

		[Test]
		public void UploadedProgramStartsAndReportsItsValues()
		{
			string folder = Path.Combine(Path.GetTempPath(), "ProgrammingLanguageTests");
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, "Programm.prg"), new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A });
			this.session.Field<OpenFileDialog>("openFileDialog1").InitialDirectory = folder;
			this.Click("bProgrammingLanguageUpload");
			this.Click("bProgrammingLanguageStart");
			this.session.Field<CheckBox>("cbProgrammingLanguageActivatePolling").Checked = true;
			Label values = this.session.Field<Label>("lProgrammingLanguage");
			Stopwatch watch = Stopwatch.StartNew();
			while (!values.Text.Contains("39424") && watch.ElapsedMilliseconds < 10000)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Directory.Delete(folder, true);
			CollectionAssert.IsEmpty(this.session.Messages);
			// The program words 0x3412, 0x7856 and the last byte as 0x9A00, as the running program sends them back.
			Assert.AreEqual("13330\r30806\r39424\r", values.Text);
		}

		[Test]
		public void StopWhenStoppedGivesErrorNumber()
		{
			this.Click("bProgrammingLanguageStart");
			this.Click("bProgrammingLanguageStop");
			this.Click("bProgrammingLanguageError");
			this.Click("bProgrammingLanguageStop");
			this.Click("bProgrammingLanguageError");
			Assert.AreEqual(4, this.session.Messages.Count, string.Join(" | ", this.session.Messages));
			StringAssert.EndsWith(" 2", this.session.Messages[3]);
		}

		[Test]
		public void AutostartIsSavedToTheMotor()
		{
			this.session.Field<CheckBox>("cbProgrammingLanguageAutostart").Checked = true;
			this.Click("bSaveMotorProgrammingLanguage");
			IMotorSettingsController controller = MotorFactory.createMotorInstance(1);
			CommunicationTo communication = controller.getCommunicationTo();
			communication.PortName = this.session.Motor.Port;
			controller.setCommunicationTo(communication);
			Assert.IsTrue(controller.CommissioningReadFromMotorProgrammingLanguage());
			Assert.IsTrue(controller.MotorSetting.getCommissioningSettings().AutoStartProgrammingLanguage);
		}

		[Test]
		public void EditorWithoutRegistryEntrySaysNoneExists()
		{
			Assume.That(this.session.Main.getRegistryValueForEditor(NanoProGUI.Constants.RegistryDefines.Path), Is.Null);
			this.Click("bProgrammingLanguageEditor");
			CollectionAssert.AreEqual(new[] { "Es existiert kein Programmeditor" }, this.session.Messages);
		}
	}
}
