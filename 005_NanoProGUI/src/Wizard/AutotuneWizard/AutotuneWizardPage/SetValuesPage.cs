/*
 * Provides two pages of the autotune wizard: SetValuesPage collects direction, ramp parameter,
 * travel limit, speed and phase current, and ErrorPage reports a failure. On each SetActive,
 * SetValuesPage fills its controls either from motor-type defaults on the first visit or from
 * values remembered in its public fields. Text edits are validated on every keystroke and stored
 * in Motion, Speed and the default fields. On Leave the page hands those values to the operation
 * controller and applies the phase current, setting errorFlag on failure. nextPage uses errorFlag
 * to choose between ErrorPage and AutotunePage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanraRa.Interface;
using NanoProGUI.Controls;


namespace Wizard.AutotuneWizard.AutotuneWizardPage
{
	/// <summary>
	/// Signature of the NextButton event, whose handlers are kept in the field o.
	/// </summary>
	public delegate void OnNextButtonSetValuesPage(object sender, EventArgs e);

	/// <summary>
	/// Page for direction and sensitivity setting of the AutotuneWizard.
	/// </summary>
	public class SetValuesPage : UI.InternalWizardPage
	{
        private AutotuneWizardSheet wizard;
		private System.ComponentModel.IContainer components;

		private IMotorSettingsController motorSettingController;
		/// <summary>
		/// Null until the first SetActive reads the controller type, so the constructor's banner
		/// subtitle shows only the line break and spaces.
		/// </summary>
		private String strController;
		private String strVersion;

        private System.Windows.Forms.ComboBox cmbDirection;
        private System.Windows.Forms.Label lDirection;
        private System.Windows.Forms.Label lAutotuneParam;
        private System.Windows.Forms.Label lWarning;
        
        private System.Windows.Forms.Label lAutotuneLimit;
        private System.Windows.Forms.TextBox tbAutotuneLimit;
        private System.Windows.Forms.Label lAutotuneLimitUnit;

        /// <summary>
        /// Reset on each SetActive, set by Leave when saving fails, and read by nextPage to pick
        /// the following page.
        /// </summary>
        private bool errorFlag;
        /// <summary>
        /// Scroll-bar position in tenths; the label shows Ramp / 10.0. Together with the zero
        /// defaults, a value of 0 marks the page as not yet initialised.
        /// </summary>
        public int Ramp;

        private System.Windows.Forms.Label lAutotuneParamValue;
        private System.Windows.Forms.HScrollBar hScrollAutotuneParam;

        private System.Windows.Forms.Label lAutotuneSpeed;
        private System.Windows.Forms.TextBox tbAutotuneSpeed;

        /// <summary>
        /// Last valid travel limit in controller units, rounded to two decimals; it is passed on in
        /// Leave.
        /// </summary>
        private double Motion;

        private System.Windows.Forms.Label lAutotuneSpeedUnit;
        
        /// <summary>
        /// Last valid speed in controller units, after conversion from the display unit.
        /// </summary>
        private double Speed;
        /// <summary>
        /// Remembered values that survive leaving and re-entering the page; all of them are zero
        /// until the first SetActive.
        /// </summary>
        public int limitdefault,
            speeddefault,
            currentdefault, currentglobal;

        protected NanoProGUI.Controls.CurrentPercentUpDown ccAutotuneCurrent;
        private System.Windows.Forms.Label lAutotuneCurrent;        
        /// <summary>
        /// Backing delegate for NextButton, changed only through the lock-free add and remove
        /// below.
        /// </summary>
        private OnNextButtonSetValuesPage o;
        // start of handler section
        public event OnNextButtonSetValuesPage NextButton
        {
            // Reads o, builds the combined delegate and stores it only if o is still the value
            // read. If another thread changed o in between, it retries, so a concurrent add or
            // remove is not lost.
            add
            {
                OnNextButtonSetValuesPage originalHandler;
                OnNextButtonSetValuesPage assumedHandler;
                do
                {// Test and Set in endless loop...
                    originalHandler = o;
                    OnNextButtonSetValuesPage newHandler = (OnNextButtonSetValuesPage)Delegate.Combine(originalHandler, value);
                    assumedHandler = System.Threading.Interlocked.CompareExchange(ref o, newHandler, originalHandler);

                } while (assumedHandler != originalHandler);
            }
            // Same compare-and-swap loop as add. Removing the last handler leaves o as null.
            remove
            {
                OnNextButtonSetValuesPage originalHandler;
                OnNextButtonSetValuesPage assumedHandler;
                do
                {// Test and Set in endless loop...
                    originalHandler = o;
                    OnNextButtonSetValuesPage removeHandler = (OnNextButtonSetValuesPage)Delegate.Remove(originalHandler, value);
                    assumedHandler = System.Threading.Interlocked.CompareExchange(ref o, removeHandler, originalHandler);

                } while (assumedHandler != originalHandler);
            }
        }
		// end of handler section
        public SetValuesPage(IMotorSettingsController motorSettingController, AutotuneWizardSheet wizard)
		{
            this.wizard = wizard;
            // Must run before the label texts and combo binding below, because the controls are
            // created here.
            InitializeComponent();

            this.motorSettingController = motorSettingController;
            BannerTitle = NanoProGUI.Messages.Hardware;
            // Both strings are still null at this point, so this is only a placeholder;
            // SetValuesPage_SetActive rebuilds the subtitle.
            BannerSubtitle = ("\n     " + this.strController + " " + this.strVersion);

            IntroductionLabel = "";

			lDirection.Text = NanoProGUI.Messages.lDirection;            
            lAutotuneParam.Text = NanoProGUI.Messages.lAutotuneParam;   
            lAutotuneLimit.Text = NanoProGUI.Messages.lAutotuneLimit;          
            lAutotuneSpeed.Text = NanoProGUI.Messages.lAutotuneSpeed;          
            
            // Unit captions come from the operation controller, so the text boxes are read and
            // written in these display units.
            lAutotuneLimitUnit.Text = motorSettingController.OperationController.getOperationTo().MotionUnit;
            lAutotuneSpeedUnit.Text = motorSettingController.OperationController.getOperationTo().VelocityUnit;
            lAutotuneCurrent.Text = NanoProGUI.Messages.lAutotuneCurrent;

			lWarning.Text = NanoProGUI.Messages.AutotuneWarning;

            PromptLabel = NanoProGUI.Messages.ClickNext;

            // Binds the combo to the DirectionMode entries. SelectedValue is the DisplayValue
            // member, which Leave casts to string.
            Command.Constants.ComboDataClass directionModeData = new Command.Constants.ComboDataClass(typeof(Command.Constants.DirectionMode));			
            cmbDirection.DataSource = directionModeData.DataArray;
            cmbDirection.DisplayMember = "DisplayName";
            cmbDirection.ValueMember = "DisplayValue";

		}

		#region Windows Form-Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cmbDirection = new System.Windows.Forms.ComboBox();
            this.lDirection = new System.Windows.Forms.Label();
            this.lAutotuneParam = new System.Windows.Forms.Label();
            this.lWarning = new System.Windows.Forms.Label();
            this.lAutotuneLimit = new System.Windows.Forms.Label();
            this.tbAutotuneLimit = new System.Windows.Forms.TextBox();
            this.lAutotuneLimitUnit = new System.Windows.Forms.Label();
            this.lAutotuneParamValue = new System.Windows.Forms.Label();
            this.hScrollAutotuneParam = new System.Windows.Forms.HScrollBar();
            this.lAutotuneSpeed = new System.Windows.Forms.Label();
            this.tbAutotuneSpeed = new System.Windows.Forms.TextBox();
            this.lAutotuneSpeedUnit = new System.Windows.Forms.Label();
            this.ccAutotuneCurrent = new NanoProGUI.Controls.CurrentPercentUpDown();
            this.lAutotuneCurrent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmbDirection
            // 
            this.cmbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirection.FormattingEnabled = true;
            this.cmbDirection.Location = new System.Drawing.Point(257, 86);
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.Size = new System.Drawing.Size(89, 21);
            this.cmbDirection.TabIndex = 27;
            // 
            // lDirection
            // 
            this.lDirection.AutoSize = true;
            this.lDirection.Location = new System.Drawing.Point(92, 92);
            this.lDirection.Name = "lDirection";
            this.lDirection.Size = new System.Drawing.Size(49, 13);
            this.lDirection.TabIndex = 28;
            this.lDirection.Text = "Direction";
            // 
            // lAutotuneParam
            // 
            this.lAutotuneParam.AutoSize = true;
            this.lAutotuneParam.Location = new System.Drawing.Point(92, 116);
            this.lAutotuneParam.Name = "lAutotuneParam";
            this.lAutotuneParam.Size = new System.Drawing.Size(101, 13);
            this.lAutotuneParam.TabIndex = 29;
            this.lAutotuneParam.Text = "Autotune Parameter";
            // 
            // lWarning
            // 
            this.lWarning.AutoSize = true;
            this.lWarning.Location = new System.Drawing.Point(24, 233);
            this.lWarning.Name = "lWarning";
            this.lWarning.Size = new System.Drawing.Size(47, 13);
            this.lWarning.TabIndex = 30;
            this.lWarning.Text = "Warning";
            // 
            // lAutotuneLimit
            // 
            this.lAutotuneLimit.AutoSize = true;
            this.lAutotuneLimit.Location = new System.Drawing.Point(92, 140);
            this.lAutotuneLimit.Name = "lAutotuneLimit";
            this.lAutotuneLimit.Size = new System.Drawing.Size(73, 13);
            this.lAutotuneLimit.TabIndex = 32;
            this.lAutotuneLimit.Text = "Maximum way";
            // 
            // tbAutotuneLimit
            // 
            this.tbAutotuneLimit.Location = new System.Drawing.Point(257, 137);
            this.tbAutotuneLimit.Name = "tbAutotuneLimit";
            this.tbAutotuneLimit.Size = new System.Drawing.Size(89, 20);
            this.tbAutotuneLimit.TabIndex = 34;
            this.tbAutotuneLimit.TextChanged += new System.EventHandler(this.tbAutotuneLimit_TextChanged);
            this.tbAutotuneLimit.Validating += new System.ComponentModel.CancelEventHandler(this.tbAutotuneLimit_Validating);
            // 
            // lAutotuneLimitUnit
            // 
            this.lAutotuneLimitUnit.Location = new System.Drawing.Point(352, 140);
            this.lAutotuneLimitUnit.Name = "lAutotuneLimitUnit";
            this.lAutotuneLimitUnit.Size = new System.Drawing.Size(50, 13);
            this.lAutotuneLimitUnit.TabIndex = 36;
            // 
            // lAutotuneParamValue
            // 
            this.lAutotuneParamValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lAutotuneParamValue.Location = new System.Drawing.Point(229, 115);
            this.lAutotuneParamValue.Name = "lAutotuneParamValue";
            this.lAutotuneParamValue.Size = new System.Drawing.Size(25, 18);
            this.lAutotuneParamValue.TabIndex = 38;
            this.lAutotuneParamValue.Text = "1";
            // 
            // hScrollAutotuneParam
            // 
            this.hScrollAutotuneParam.LargeChange = 1;
            this.hScrollAutotuneParam.Location = new System.Drawing.Point(257, 114);
            this.hScrollAutotuneParam.Minimum = 1;
            this.hScrollAutotuneParam.Name = "hScrollAutotuneParam";
            this.hScrollAutotuneParam.Size = new System.Drawing.Size(89, 16);
            this.hScrollAutotuneParam.TabIndex = 39;
            this.hScrollAutotuneParam.Value = 10;
            this.hScrollAutotuneParam.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollAutotuneParameter_Scroll);
            // 
            // lAutotuneSpeed
            // 
            this.lAutotuneSpeed.AutoSize = true;
            this.lAutotuneSpeed.Location = new System.Drawing.Point(92, 164);
            this.lAutotuneSpeed.Name = "lAutotuneSpeed";
            this.lAutotuneSpeed.Size = new System.Drawing.Size(83, 13);
            this.lAutotuneSpeed.TabIndex = 40;
            this.lAutotuneSpeed.Text = "Maximum speed";
            // 
            // tbAutotuneSpeed
            // 
            this.tbAutotuneSpeed.Location = new System.Drawing.Point(257, 161);
            this.tbAutotuneSpeed.Name = "tbAutotuneSpeed";
            this.tbAutotuneSpeed.Size = new System.Drawing.Size(89, 20);
            this.tbAutotuneSpeed.TabIndex = 41;
            this.tbAutotuneSpeed.TextChanged += new System.EventHandler(this.tbAutotuneSpeed_TextChanged);
            this.tbAutotuneSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.tbAutotuneSpeed_Validating);
            // 
            // lAutotuneSpeedUnit
            // 
            this.lAutotuneSpeedUnit.Location = new System.Drawing.Point(352, 164);
            this.lAutotuneSpeedUnit.Name = "lAutotuneSpeedUnit";
            this.lAutotuneSpeedUnit.Size = new System.Drawing.Size(50, 13);
            this.lAutotuneSpeedUnit.TabIndex = 42;
            // 
            // ccAutotuneCurrent
            // 
            this.ccAutotuneCurrent.CurrentText = "";
            this.ccAutotuneCurrent.Location = new System.Drawing.Point(257, 186);
            this.ccAutotuneCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.ccAutotuneCurrent.Name = "ccAutotuneCurrent";
            this.ccAutotuneCurrent.Size = new System.Drawing.Size(180, 40);
            this.ccAutotuneCurrent.TabIndex = 43;
            this.ccAutotuneCurrent.Threshold = 10D;
            this.ccAutotuneCurrent.Value = 0;
            this.ccAutotuneCurrent.ValueChange += new NanoProGUI.Controls.OnValueChange(this.ccAutotuneCurrent_ValueChange);
            // 
            // lAutotuneCurrent
            // 
            this.lAutotuneCurrent.AutoSize = true;
            this.lAutotuneCurrent.Location = new System.Drawing.Point(92, 189);
            this.lAutotuneCurrent.Name = "lAutotuneCurrent";
            this.lAutotuneCurrent.Size = new System.Drawing.Size(74, 13);
            this.lAutotuneCurrent.TabIndex = 44;
            this.lAutotuneCurrent.Text = "Phase Current";
            // 
            // SetValuesPage
            // 
            this.Controls.Add(this.lAutotuneCurrent);
            this.Controls.Add(this.ccAutotuneCurrent);
            this.Controls.Add(this.lAutotuneSpeedUnit);
            this.Controls.Add(this.tbAutotuneSpeed);
            this.Controls.Add(this.lAutotuneSpeed);
            this.Controls.Add(this.hScrollAutotuneParam);
            this.Controls.Add(this.lAutotuneParamValue);
            this.Controls.Add(this.lAutotuneLimitUnit);
            this.Controls.Add(this.tbAutotuneLimit);
            this.Controls.Add(this.lAutotuneLimit);
            this.Controls.Add(this.lWarning);
            this.Controls.Add(this.lAutotuneParam);
            this.Controls.Add(this.lDirection);
            this.Controls.Add(this.cmbDirection);
            this.Name = "SetValuesPage";
            this.Leave += new System.EventHandler(this.SetValuesPage_Leave);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.SetValuesPage_SetActive);
            this.Controls.SetChildIndex(this.cmbDirection, 0);
            this.Controls.SetChildIndex(this.lDirection, 0);
            this.Controls.SetChildIndex(this.lAutotuneParam, 0);
            this.Controls.SetChildIndex(this.lWarning, 0);
            this.Controls.SetChildIndex(this.lAutotuneLimit, 0);
            this.Controls.SetChildIndex(this.tbAutotuneLimit, 0);
            this.Controls.SetChildIndex(this.lAutotuneLimitUnit, 0);
            this.Controls.SetChildIndex(this.lAutotuneParamValue, 0);
            this.Controls.SetChildIndex(this.hScrollAutotuneParam, 0);
            this.Controls.SetChildIndex(this.lAutotuneSpeed, 0);
            this.Controls.SetChildIndex(this.tbAutotuneSpeed, 0);
            this.Controls.SetChildIndex(this.lAutotuneSpeedUnit, 0);
            this.Controls.SetChildIndex(this.ccAutotuneCurrent, 0);
            this.Controls.SetChildIndex(this.lAutotuneCurrent, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void SetValuesPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only Next and Cancel are offered on this page.
			SetWizardButtons(UI.WizardButtons.Next | UI.WizardButtons.Cancel);

            this.errorFlag = false; 

            this.strController = motorSettingController.MotorSetting.getControllerSetting().ControllerType;
            this.strVersion = motorSettingController.MotorSetting.getControllerSetting().VersionDate;
            this.BannerSubtitle = ("\n     " + this.strController + " " + this.strVersion);

            // First visit: all three defaults and Ramp are still zero. After that, the remembered
            // values are shown instead.
            if (limitdefault == 0 && speeddefault == 0 && this.Ramp == 0 && currentdefault == 0)
            {
                if (motorSettingController.MotorSetting.getCommissioningSettings().motorDesign == Command.Constants.MotorDesign.Stepper_Motor)
                {
                    limitdefault = 20000;
                    speeddefault = 1000;
                }
                else
                {
                    limitdefault = 2000;
                    speeddefault = 100;
                }

                // Divides the default by the step-mode angle and converts it to display units.
                // Assigning Text raises TextChanged, which runs validation and overwrites
                // limitdefault and Motion with the value converted back to controller units.
                this.tbAutotuneLimit.Text = Math.Abs(motorSettingController.MotorSetting.getDisplaySettings().ToDistanceUnit(limitdefault / motorSettingController.MotorSetting.getCommissioningSettings().StepMode.Angle)).ToString();
                this.tbAutotuneSpeed.Text = Math.Abs(motorSettingController.MotorSetting.getDisplaySettings().ToSpeedUnit(speeddefault / motorSettingController.MotorSetting.getCommissioningSettings().StepMode.Angle)).ToString();
                // Matches the designer's scroll value of 10, so the label reads 1.
                this.Ramp = 10;
                this.hScrollAutotuneParam.Value = this.Ramp;

                currentdefault = motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent;
                currentglobal = motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent;
            }
            else
            {            
                // Remembered limitdefault and speeddefault already come from validation in
                // controller units, so no angle division is applied here.
                this.tbAutotuneLimit.Text = Math.Abs(motorSettingController.MotorSetting.getDisplaySettings().ToDistanceUnit(limitdefault)).ToString();
                this.tbAutotuneSpeed.Text = Math.Abs(motorSettingController.MotorSetting.getDisplaySettings().ToSpeedUnit(speeddefault)).ToString();
                this.hScrollAutotuneParam.Value = this.Ramp;
                // Writes the remembered current back into the commissioning settings.
                motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent = currentdefault;
            }

            // Configures the current control with a range of 0 to 150 and the remembered value.
            // SetValues is called last, after every property has been assigned.
            ccAutotuneCurrent.Threshold = motorSettingController.MotorSetting.getMotorTypeSetting().MaxCurrent;
            ccAutotuneCurrent.Current = motorSettingController.MotorSetting.getControllerSetting().MaxMotorCurrent;
            ccAutotuneCurrent.StepModeAsString = motorSettingController.MotorSetting.getCommissioningSettings().StepMode.ToString();
            ccAutotuneCurrent.Minimum = 0;
            ccAutotuneCurrent.Maximum = 150;
            ccAutotuneCurrent.Value = this.currentdefault;
            ccAutotuneCurrent.SetValues();
		}

		private void SetValuesPage_Leave(object sender, System.EventArgs e)
		{

            // Convert.ToInt32 rounds to the nearest integer with ties to even, so a Motion of 2.5
            // is sent as 2. Ramp is sent as the raw scroll value in tenths.
            if (!motorSettingController.OperationController.SaveToMotorAutotuneRunParameter((string)cmbDirection.SelectedValue, this.Ramp, Convert.ToInt32(this.Motion), Convert.ToInt32(this.Speed)))
            {
                this.errorFlag = true;
            }

            // The control's value becomes the commissioning phase current and is then applied. The
            // controller's ErrorMessage flag is checked afterwards.
            motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent = ccAutotuneCurrent.Value;
            motorSettingController.CommissioningSetPhaseCurrent(motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent);

            if (motorSettingController.ErrorMessage.ErrorFlag)
            {
				this.errorFlag = true;
			}           

		}

		public override string backPage()
		{
			return ("SearchControllerPage");
		}

		public override string nextPage()
		{
            // Reflects only what Leave recorded since the last SetActive cleared the flag.
            if (errorFlag) 
            {
                return ("ErrorPage");
            }

			return("AutotunePage");
		}

        private void tbAutotuneLimit_TextChanged(object sender, System.EventArgs e)
		{
            // Runs the validation on every keystroke with fresh event arguments, so colour and
            // stored values track the text. The Cancel result is ignored here.
            tbAutotuneLimit_Validating(tbAutotuneLimit, new System.ComponentModel.CancelEventArgs());
		}

        private void tbAutotuneLimit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Parsing uses the current culture. Empty or non-numeric text throws
                // FormatException, and a huge number throws OverflowException; both mark the box
                // red.
                double value = Convert.ToDouble(this.tbAutotuneLimit.Text);
                value = Math.Round(motorSettingController.MotorSetting.getDisplaySettings().FromDistanceUnit(value), 2); 
                // Accepts 0 up to 100000000 in controller units. limitdefault truncates, so
                // 1234.56 is stored as 1234 while Motion keeps 1234.56.
                if ((value >= 0) && (value <= 100000000))
                {
                    this.Motion = value;
                    limitdefault = (int)value;
                    // The assignment sets e.Cancel and also passes the same value to
                    // HighlightError. When the real Validating event runs, Cancel = true keeps
                    // focus in the box.
                    HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError((Control)sender, e.Cancel = true);
            }
        }

		private void tbAutotuneSpeed_TextChanged(object sender, System.EventArgs e)
		{
            tbAutotuneSpeed_Validating(tbAutotuneSpeed, new System.ComponentModel.CancelEventArgs());
		}

        private void tbAutotuneSpeed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double value = Convert.ToDouble(this.tbAutotuneSpeed.Text);
                value = motorSettingController.MotorSetting.getDisplaySettings().FromSpeedUnit(value);
                // Unlike the limit, zero is rejected, and the upper bound is the controller's
                // MaximumFrequency. The value is not rounded.
                if ((value > 0) && (value <= motorSettingController.OperationController.MaximumFrequency))
                {
                    this.Speed = value;
                    speeddefault = (int)value;
                    HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                HighlightError((Control)sender, e.Cancel = true);
            }
        }

        protected void ccAutotuneCurrent_ValueChange()
        {
            // Keeps currentdefault in step with the control, so a later SetActive restores the
            // chosen current.
            currentdefault = ccAutotuneCurrent.Value;
        }

        private void HighlightError(Control control, bool highlight)
        {
            // Red background with yellow text marks invalid input; white with black restores the
            // normal look.
            if (highlight)
            {
                control.BackColor = Color.Red;
                control.ForeColor = Color.Yellow;
            }
            else
            {
                control.BackColor = Color.White;
                control.ForeColor = Color.Black;
            }
        }

        private void hScrollAutotuneParameter_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            this.Focus();
            this.Ramp = hScrollAutotuneParam.Value;
            // Shows tenths: position 15 displays 1.5, and the minimum of 1 displays 0.1.
            lAutotuneParamValue.Text = (hScrollAutotuneParam.Value / 10.0).ToString();
        }
    }

	/// <summary>
	/// Page for displaying error messages.
	/// </summary>
	public class ErrorPage : UI.ExternalWizardPage
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created from the system error icon in InitializeComponent, drawn in OnPaint and disposed
		/// in Dispose.
		/// </summary>
		private Bitmap iconBitmap;
		private IMotorSettingsController motorSettingController;

		public ErrorPage(IMotorSettingsController motorSettingController)
		{
            this.motorSettingController = motorSettingController;

            InitializeComponent();
			
			TitleLabel = "";
			PromptLabel = NanoProGUI.Messages.ClickCancel;
			
			// The leading spaces and trailing blank lines position the message text on the page.
			IntroductionLabel = "           " + NanoProGUI.Messages.errorAutotune + "\n\n";

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(iconBitmap != null)
				{
					iconBitmap.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorPage));
            this.SuspendLayout();
            // 
            // Sidebar
            // 
            System.Drawing.Icon icon = new System.Drawing.Icon(System.Drawing.SystemIcons.Error, 32, 32);
            iconBitmap = icon.ToBitmap();
            icon.Dispose();
            this.Sidebar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Sidebar.BackgroundImage")));
            this.Sidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Sidebar.Size = new System.Drawing.Size(110, 293);
            // 
            // ErrorPage
            // 
            this.Name = "ErrorPage";
            this.Load += new System.EventHandler(this.ErrorPage_Load);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.ErrorPage_SetActive);
            this.ResumeLayout(false);

		}
		#endregion

		private void ErrorPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Finish is the only button offered, so the wizard can only end from this page.
			SetWizardButtons(UI.WizardButtons.Finish);
		}

		private void ErrorPage_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Draws the icon after the base painting, so it appears on top, just right of the
		/// 110-pixel sidebar.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			// Draw icon
			e.Graphics.DrawImage(iconBitmap,new System.Drawing.Point(125, 40));
		}


	}
}
