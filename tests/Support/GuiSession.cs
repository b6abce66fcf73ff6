using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanraRa.TO;
using NanoProGUI;
using NanoProGUI.Forms;
using NUnit.Framework;

namespace Tests
{
	/// <summary>
	/// The motor stand-in with the main window of the program on it (motor 1 on the stand-in's port), a timer that answers
	/// dialogs (by default: notes the text of a message box and closes it) and reflection helpers for the private members
	/// of the windows. Dispose closes timer, window and stand-in.
	/// </summary>
	public sealed class GuiSession : IDisposable
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		private System.Windows.Forms.Timer timer;

		public GuiSession(string port)
		{
			this.Motor = new MotorStandIn(port, "1,2");
		}

		public MotorStandIn Motor { get; }

		public MainWindowController Main { get; private set; }

		/// <summary>
		/// The window of motor 1.
		/// </summary>
		public MotorSettingsGui Gui { get; private set; }

		/// <summary>
		/// What the dialog answerer noted since <see cref="Open"/>.
		/// </summary>
		public List<string> Messages { get; } = new List<string>();

		/// <summary>
		/// Builds the main window with motors 1 to <paramref name="motors"/>, each on the stand-in's port: chosen in the
		/// communication port combo, or else set in the communication settings of motor 1.
		/// </summary>
		public MotorSettingsGui Open(bool portInCombo = true, int motors = 1)
		{
			Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;
			this.Main = new MainWindowController();
			this.Main.Gui.Show();
			for (int address = 1; address <= motors; address++)
			{
				this.Main.AddNewMotor(address, false);
			}
			this.Gui = this.Main.Gui.ChildGui[0];
			if (portInCombo)
			{
				foreach (MotorSettingsGui gui in this.Main.Gui.ChildGui)
				{
					Field<ComboBox>(gui, "cmbCommunicationPort").SelectedItem = this.Motor.Port;
				}
			}
			else
			{
				CommunicationTo communication = this.Gui.MotorSettingsController.getCommunicationTo();
				communication.PortName = this.Motor.Port;
				this.Gui.MotorSettingsController.setCommunicationTo(communication);
			}
			this.Messages.Clear();
			return this.Gui;
		}

		public void Close()
		{
			if (this.Main != null && !this.Main.Gui.IsDisposed)
			{
				this.Main.Gui.Dispose();
			}
		}

		/// <summary>
		/// (Re)starts the dialog answerer: <paramref name="answer"/> runs every <paramref name="interval"/> ms, by default <see cref="CloseMessageBox"/>.
		/// </summary>
		public void Watch(int interval, Action answer = null)
		{
			this.Unwatch();
			this.timer = new System.Windows.Forms.Timer { Interval = interval };
			this.timer.Tick += (sender, e) => (answer ?? (() => this.CloseMessageBox()))();
			this.timer.Start();
		}

		public void Unwatch()
		{
			if (this.timer != null)
			{
				this.timer.Dispose();
				this.timer = null;
			}
		}

		/// <summary>
		/// Notes the text of an open message box and closes it; false when none is open.
		/// </summary>
		public bool CloseMessageBox()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				if (form.GetType().Name.Contains("MessageBox"))
				{
					FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
					this.Messages.Add(text == null ? form.Text : (string)text.GetValue(form));
					form.Close();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Clicks a button of motor 1's window while <paramref name="answer"/> answers its dialogs every <paramref name="interval"/> ms.
		/// </summary>
		public void Click(string button, int interval, Action answer)
		{
			this.Watch(interval, answer);
			Field<Button>(this.Gui, button).PerformClick();
			this.Unwatch();
		}

		public T Field<T>(string name)
		{
			return Field<T>(this.Gui, name);
		}

		public void Handle(string handler)
		{
			Handle(this.Gui, handler);
		}

		/// <summary>
		/// A field of <paramref name="target"/>, public or private, declared by its type or a base type.
		/// </summary>
		public static T Field<T>(object target, string name)
		{
			return (T)Member(target, type => type.GetField(name, Members)).GetValue(target);
		}

		/// <summary>
		/// Runs a designer-wired handler (a menu entry, button or combo event) of a window, sent by the window itself.
		/// </summary>
		public static void Handle(object target, string handler)
		{
			Call(target, handler, target, EventArgs.Empty);
		}

		/// <summary>
		/// Calls a method of <paramref name="target"/>, public or private, declared by its type or a base type.
		/// </summary>
		public static object Call(object target, string method, params object[] arguments)
		{
			return Member(target, type => type.GetMethod(method, Members)).Invoke(target, arguments);
		}

		private static TMember Member<TMember>(object target, Func<Type, TMember> find) where TMember : MemberInfo
		{
			Type type = target.GetType();
			TMember member = find(type);
			while (member == null && type.BaseType != null)
			{
				type = type.BaseType;
				member = find(type);
			}
			return member;
		}

		public void Dispose()
		{
			this.Unwatch();
			this.Close();
			this.Motor.Dispose();
		}
	}
}
