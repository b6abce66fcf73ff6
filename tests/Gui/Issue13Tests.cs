using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanraRa.Factory;
using LanraRa.Interface;
using LanraRa.TO;
using NanoProGUI;
using NanoProGUI.Forms;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The programming box on the status tab of the motor window (005) against the motor stand-in: upload, start, value polling,
	/// stop, error number, autostart and the editor button. Message boxes are answered with OK and their texts kept.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class Issue13Tests
	{
		private MotorStandIn motor;
		private MainWindowController main;
		private MotorSettingsGui gui;
		private readonly List<string> messages = new List<string>();
		private System.Windows.Forms.Timer answer;

		[SetUp]
		public void SetUp()
		{
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			this.motor = new MotorStandIn("/dev/ttyUSB15", "1,2");
			this.main = new MainWindowController();
			this.main.Gui.Show();
			this.main.AddNewMotor(1, false);
			this.gui = this.main.Gui.ChildGui[0];
			this.Field<ComboBox>(this.gui, "cmbCommunicationPort").SelectedItem = this.motor.Port;
			this.Field<TabControl>(this.gui, "tabControl1").SelectedTab = this.Field<TabPage>(this.gui, "tabPageStatus");
			this.messages.Clear();
			this.answer = new System.Windows.Forms.Timer { Interval = 100 };
			this.answer.Tick += this.AnswerDialogs;
			this.answer.Start();
		}

		[TearDown]
		public void TearDown()
		{
			this.answer.Dispose();
			this.Field<CheckBox>(this.gui, "cbProgrammingLanguageActivatePolling").Checked = false;
			this.main.Gui.Dispose();
			this.motor.Dispose();
		}

		private T Field<T>(object owner, string name)
		{
			Type type = owner.GetType();
			FieldInfo field = null;
			while (field == null)
			{
				field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				type = type.BaseType;
			}
			return (T)field.GetValue(owner);
		}

		private void Click(string button)
		{
			this.Field<Button>(this.gui, button).PerformClick();
		}

		/// <summary>
		/// Answers the open file dialog with Open (its file name is the handler's default) and every message box with OK, keeping its text.
		/// </summary>
		private void AnswerDialogs(object sender, EventArgs e)
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
			{
				if (form.GetType().Name == "MessageBoxForm")
				{
					this.messages.Add(this.Field<string>(form, "msgbox_text"));
					form.DialogResult = DialogResult.OK;
				}
				else if (form.GetType().Name == "DialogForm")
				{
					form.BeginInvoke((Action)this.Field<Button>(this.Field<OpenFileDialog>(this.gui, "openFileDialog1"), "openSaveButton").PerformClick);
				}
			}
		}

		[Test]
		public void UploadedProgramStartsAndReportsItsValues()
		{
			string folder = Path.Combine(Path.GetTempPath(), "Issue13");
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, "Programm.prg"), new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A });
			this.Field<OpenFileDialog>(this.gui, "openFileDialog1").InitialDirectory = folder;
			this.Click("bProgrammingLanguageUpload");
			this.Click("bProgrammingLanguageStart");
			this.Field<CheckBox>(this.gui, "cbProgrammingLanguageActivatePolling").Checked = true;
			Label values = this.Field<Label>(this.gui, "lProgrammingLanguage");
			Stopwatch watch = Stopwatch.StartNew();
			while (!values.Text.Contains("39424") && watch.ElapsedMilliseconds < 10000)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Directory.Delete(folder, true);
			CollectionAssert.IsEmpty(this.messages);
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
			Assert.AreEqual(4, this.messages.Count, string.Join(" | ", this.messages));
			StringAssert.EndsWith(" 2", this.messages[3]);
		}

		[Test]
		public void AutostartIsSavedToTheMotor()
		{
			this.Field<CheckBox>(this.gui, "cbProgrammingLanguageAutostart").Checked = true;
			this.Click("bSaveMotorProgrammingLanguage");
			IMotorSettingsController controller = MotorFactory.createMotorInstance(1);
			CommunicationTo communication = controller.getCommunicationTo();
			communication.PortName = this.motor.Port;
			controller.setCommunicationTo(communication);
			Assert.IsTrue(controller.CommissioningReadFromMotorProgrammingLanguage());
			Assert.IsTrue(controller.MotorSetting.getCommissioningSettings().AutoStartProgrammingLanguage);
		}

		[Test]
		public void EditorWithoutRegistryEntrySaysNoneExists()
		{
			Assume.That(this.main.getRegistryValueForEditor(NanoProGUI.Constants.RegistryDefines.Path), Is.Null);
			this.Click("bProgrammingLanguageEditor");
			CollectionAssert.AreEqual(new[] { "Es existiert kein Programmeditor" }, this.messages);
		}
	}
}
