/*
 * A WinForms user control whose four buttons act on a motor through the MotorSettingsGui given to
 * its second constructor and that GUI's MotorSettingsController: reset the counter, read the
 * counter, open a status window, and reset all settings. Each click handler shows the wait cursor
 * and copies the parent's Supportlog onto the controller. It then calls the controller, copies
 * VersionText and the controller type back to the settings GUI, and checks the controller's
 * ErrorMessage flag. The parameterless constructor leaves motorSettingsGui null, so the handlers
 * depend on the second constructor.
 */
using System;
using System.Diagnostics;
using System.Resources;
using System.Windows.Forms;
using Command.Errors;
using NanoProGUI.Base;
using NanoProGUI.Forms;

namespace NanoProGUI.Controls
{
	public class PositionControl : BaseNanoGuiControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel positionLayout;
		protected System.Windows.Forms.Button bResetCounter;
		protected System.Windows.Forms.Button bReadCounter;
		protected System.Windows.Forms.Label lMotionInfo;
		protected System.Windows.Forms.Button bQueryState;
		protected System.Windows.Forms.Label lDistanceUnits;
		protected System.Windows.Forms.Button bDeliveryStatus;
		/// <summary>
		/// Settings GUI whose controller every click handler uses; it is set only by the second
		/// constructor.
		/// </summary>
		private MotorSettingsGui motorSettingsGui;
		/// <summary>
		/// Status window opened by bQueryState_Click; it is kept and reused while it is still
		/// Created.
		/// </summary>
		private StatusGui statusgui;
		private string status;
		private string positionUnit;
		#region control

		/// <summary>
		/// Builds the designer controls, then blanks both labels so they show nothing until
		/// MotionInfo or PositionUnit is set.
		/// </summary>
		public PositionControl()
		{
			this.InitializeComponent();
			this.lDistanceUnits.Text = string.Empty;
			this.lMotionInfo.Text = string.Empty;
		}

		/// <summary>
		/// Chains to the parameterless constructor, so the designer controls exist before the
		/// settings GUI is stored.
		/// </summary>
		public PositionControl(MotorSettingsGui motorSettingsGui) : this()
		{
			this.motorSettingsGui = motorSettingsGui;
		}

		/// <summary>
		/// Replaces each Text with the resource string for this type. It goes only two levels deep:
		/// top-level controls and their direct children, such as the buttons inside positionLayout.
		/// </summary>
		public void SetLanguage()
		{
			this.SuspendLayout();
			ResourceManager resManager = createResourceManager(this.GetType());

			foreach (Control control in this.Controls)
			{
				// lMotionInfo is skipped because it holds live motion data from a counter read,
				// not a translated caption.
				if(control.Name != "lMotionInfo") control.Text = this.getResourceString(control, resManager);

				foreach(Control childControl in control.Controls)
					childControl.Text = this.getResourceString(childControl, resManager);
			}

			// Forwards to the status window only while it exists and has not been closed.
			if ((statusgui != null) && statusgui.Created)
				statusgui.SetLanguage();

			this.ResumeLayout();
		}

		#endregion

		#region public properties

		public string MotionInfo
		{
			get{ return this.lMotionInfo.Text; }
			set{ this.lMotionInfo.Text = value; }
		}
		/// <summary>
		/// Setting this stores the value and pops up a message box with it on every assignment.
		/// </summary>
		public string StatusByte
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
				MessageBox.Show(this.status);
			}
		}
		/// <summary>
		/// Keeps the unit string and mirrors it into the distance-units label.
		/// </summary>
		public string PositionUnit
		{
			get
			{
				return positionUnit;
			}
			set
			{
				positionUnit = value;
				this.lDistanceUnits.Text = value;
			}
		}
		public bool ResetCounterEnabled
		{
			get{ return this.bResetCounter.Enabled; }
			set{ this.bResetCounter.Enabled = value; }
		}
		public bool MotionInfoVisible
		{
			get{ return this.lMotionInfo.Visible; }
			set{ this.lMotionInfo.Visible = value; }
		}
		public bool PositionUnitVisible
		{
			get{ return this.lDistanceUnits.Visible; }
			set{ this.lDistanceUnits.Visible = value; }
		}

		#endregion

		#region private and protected methods

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			if ( disposing )
			{
				if(components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PositionControl));
			this.positionLayout = new System.Windows.Forms.TableLayoutPanel();
			this.bResetCounter = new System.Windows.Forms.Button();
			this.bReadCounter = new System.Windows.Forms.Button();
			this.bDeliveryStatus = new System.Windows.Forms.Button();
			this.bQueryState = new System.Windows.Forms.Button();
			this.lMotionInfo = new System.Windows.Forms.Label();
			this.lDistanceUnits = new System.Windows.Forms.Label();
			this.positionLayout.SuspendLayout();
			this.SuspendLayout();
			//
			// positionLayout
			//
			resources.ApplyResources(this.positionLayout, "positionLayout");
			this.positionLayout.Controls.Add(this.bResetCounter, 0, 1);
			this.positionLayout.Controls.Add(this.bReadCounter, 0, 2);
			this.positionLayout.Controls.Add(this.bDeliveryStatus, 0, 3);
			this.positionLayout.Controls.Add(this.bQueryState, 0, 0);
			this.positionLayout.Name = "positionLayout";
			//
			// bResetCounter
			//
			resources.ApplyResources(this.bResetCounter, "bResetCounter");
			this.bResetCounter.Name = "bResetCounter";
			this.bResetCounter.UseVisualStyleBackColor = true;
			this.bResetCounter.Click += new System.EventHandler(this.bResetCounter_Click);
			//
			// bReadCounter
			//
			resources.ApplyResources(this.bReadCounter, "bReadCounter");
			this.bReadCounter.Name = "bReadCounter";
			this.bReadCounter.UseVisualStyleBackColor = true;
			this.bReadCounter.Click += new System.EventHandler(this.bReadCounter_Click);
			//
			// bDeliveryStatus
			//
			resources.ApplyResources(this.bDeliveryStatus, "bDeliveryStatus");
			this.bDeliveryStatus.Name = "bDeliveryStatus";
			this.bDeliveryStatus.UseVisualStyleBackColor = true;
			this.bDeliveryStatus.Click += new System.EventHandler(this.bDeliveryStatus_Click);
			//
			// bQueryState
			//
			resources.ApplyResources(this.bQueryState, "bQueryState");
			this.bQueryState.Name = "bQueryState";
			this.bQueryState.UseVisualStyleBackColor = true;
			this.bQueryState.Click += new System.EventHandler(this.bQueryState_Click);
			//
			// lMotionInfo
			//
			resources.ApplyResources(this.lMotionInfo, "lMotionInfo");
			this.lMotionInfo.Name = "lMotionInfo";
			//
			// lDistanceUnits
			//
			resources.ApplyResources(this.lDistanceUnits, "lDistanceUnits");
			this.lDistanceUnits.Name = "lDistanceUnits";
			//
			// PositionControl
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lDistanceUnits);
			this.Controls.Add(this.lMotionInfo);
			this.Controls.Add(this.positionLayout);
			this.Name = "PositionControl";
			this.positionLayout.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			}
		#endregion
		/// <summary>
		/// Resets the counter. If the controller reports an error, that error is logged and shown;
		/// otherwise the counter is read back and firmware is checked. RefreshProfiles runs in both
		/// cases, and the cursor ends as Default rather than the saved one.
		/// </summary>
		protected void bResetCounter_Click(object sender, EventArgs e)
		{
			Cursor oldCursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			Application.UseWaitCursor = true;

			// The log is assigned before the call so the controller writes into the parent's
			// support log.
			this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
			this.motorSettingsGui.MotorSettingsController.ResetCounter();
			// Version and controller type are copied back before the error check, so they update
			// even after a failed reset.
			this.motorSettingsGui.VersionText = this.motorSettingsGui.MotorSettingsController.VersionText;
			this.motorSettingsGui.SelectedControllerType = this.motorSettingsGui.MotorSettingsController.MotorSetting. getControllerSetting().ControllerType;
			if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
			{
				Error.createError(this.motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
				ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
			}
			else 
			{
				this.motorSettingsGui.MotorSettingsController.ReadCounter();
				this.motorSettingsGui.checkFirmwareUpdate();
			}

			motorSettingsGui.RefreshProfiles();

			Application.UseWaitCursor = false;
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Reads the counter. Unlike the reset handler, RefreshProfiles runs only when no error was
		/// flagged.
		/// </summary>
		protected void bReadCounter_Click(object sender, EventArgs e)
		{
			Cursor oldCursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			Application.UseWaitCursor = true;

			this.motorSettingsGui.MotorSettingsController.Supportlog = this.motorSettingsGui.ParentGui.Supportlog;
			this.motorSettingsGui.MotorSettingsController.ReadCounter();
			this.motorSettingsGui.VersionText = this.motorSettingsGui.MotorSettingsController.VersionText;
			this.motorSettingsGui.SelectedControllerType = this.motorSettingsGui.MotorSettingsController.MotorSetting. getControllerSetting().ControllerType;
			// The motion label is filled from the operation data before the error check, so it
			// updates even when an error is reported.
			this.MotionInfo = this.motorSettingsGui.MotorSettingsController.getOperationTO().MotionInfo;
			if (motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
			{
				Error.createError(this.motorSettingsGui.MotorSettingsController.ErrorMessage, new StackTrace(true));
				ErrorMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.ErrorText);
			}
			else
			{
				this.motorSettingsGui.checkFirmwareUpdate();
				motorSettingsGui.RefreshProfiles();
			}

			Application.UseWaitCursor = false;
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// Opens the status window, or focuses it if it is already open. Both the settings
		/// controller and its position controller receive the support log first.
		/// </summary>
		protected void bQueryState_Click(object sender, EventArgs e)
		{
			Cursor oldCursor = Cursor;
			Cursor = Cursors.WaitCursor;
			Application.UseWaitCursor = true;

			motorSettingsGui.MotorSettingsController.Supportlog = motorSettingsGui.ParentGui.Supportlog;
			motorSettingsGui.MotorSettingsController.PositionController.Supportlog = motorSettingsGui.ParentGui.Supportlog;
			
			// A closed window is no longer Created, so a new StatusGui replaces it.
			if ((statusgui == null) || (!statusgui.Created))
			{
				statusgui = new StatusGui(this.motorSettingsGui);
				Application.UseWaitCursor = false;
				Cursor = Cursors.Default;
				// The motor-running timer is switched off in both branches before the status
				// window is shown or focused.
				motorSettingsGui.CommunicationControlGui.timerMotorRunning.Enabled = false;
				statusgui.show();
			}
			else
			{
				Application.UseWaitCursor = false;
				Cursor = Cursors.Default;
				motorSettingsGui.CommunicationControlGui.timerMotorRunning.Enabled = false;
				statusgui.Focus();
			}

			motorSettingsGui.VersionText = motorSettingsGui.MotorSettingsController.VersionText;
			motorSettingsGui.SelectedControllerType = motorSettingsGui.MotorSettingsController.MotorSetting.getControllerSetting().ControllerType;
			motorSettingsGui.checkFirmwareUpdate();			motorSettingsGui.RefreshProfiles();
			Refresh();
			
			Application.UseWaitCursor = false;
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Resets all settings. It first queries the version at the motor's address; if that query
		/// flags an error, only the message is shown and nothing is reset.
		/// </summary>
		protected void bDeliveryStatus_Click(object sender, EventArgs e)
		{
			Cursor oldCursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			Application.UseWaitCursor = true;

			motorSettingsGui.MotorSettingsController.Supportlog = motorSettingsGui.ParentGui.Supportlog;
			string version = motorSettingsGui.MotorSettingsController.GetVersion(motorSettingsGui.MotorSettingsController.MotorSetting.MotorAddress);
			if (!motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
			{
				// Cancelling returns early, so the cursor is cleared here because the end of the
				// method is never reached.
				if (!OkCancelQuestion(Messages.infoText, Messages.WarningResetAllSettings))
				{
					Application.UseWaitCursor = false;
					Cursor = Cursors.Default;
					return;
				}
				motorSettingsGui.MotorSettingsController.ResetAllSettings();
				this.motorSettingsGui.VersionText = this.motorSettingsGui.MotorSettingsController.VersionText;
				motorSettingsGui.SelectedControllerType = motorSettingsGui.MotorSettingsController.MotorSetting.getControllerSetting().ControllerType;
				if (this.motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorFlag)
				{
					// After a failed reset, an empty version string gets the generic reset error
					// message. Otherwise the controller's error text is shown, master mode and
					// closed-loop settings are applied, and reading the configuration is offered.
					if(version.Equals(""))
						InformationMessage(Messages.errorResetAllSettings, Messages.infoText);
					else
					{
						InformationMessage(this.motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.infoText);
						motorSettingsGui.MotorSettingsController.SetMasterMode();
						motorSettingsGui.MotorSettingsController.checkForAdvancedClosedLoop();
						// ConfigurationRead is cleared first, so the check after the first read
						// shows whether that read succeeded; if not, the read is tried once more.
						this.motorSettingsGui.MotorSettingsController.ConfigurationRead = false;
						if (this.motorSettingsGui.YesNoQuestion(Messages.infoText, Messages.ReadConfiguration))
						{
							motorSettingsGui.bReadAllDataValues_Click(this, new EventArgs());
							if (!this.motorSettingsGui.MotorSettingsController.ConfigurationRead)
								motorSettingsGui.bReadAllDataValues_Click(this, new EventArgs());
						}
					}
				}
				else
				{
					// This is the same offer-and-retry read as the error branch, used when the
					// reset succeeded.
					this.motorSettingsGui.MotorSettingsController.ConfigurationRead = false;
					if (this.motorSettingsGui.YesNoQuestion(Messages.infoText, Messages.ReadConfiguration))
					{
						motorSettingsGui.bReadAllDataValues_Click(this, new EventArgs());
						if (!this.motorSettingsGui.MotorSettingsController.ConfigurationRead)
							motorSettingsGui.bReadAllDataValues_Click(this, new EventArgs());
					}
				}
			}
			else
			{
				InformationMessage(motorSettingsGui.MotorSettingsController.ErrorMessage.ErrorMessage, Messages.infoText);
			}
			Application.UseWaitCursor = false;
			this.Cursor = Cursors.Default;

		}
		#endregion
	}
}
