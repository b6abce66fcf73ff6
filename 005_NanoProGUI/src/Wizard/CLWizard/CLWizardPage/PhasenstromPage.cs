/*
 * Sets the motor phase current as a percentage through a CurrentPercentUpDown control. On
 * activation the control gets its threshold from the motor type's maximum current, its reference
 * current from the controller's maximum motor current, the step mode, a 0 to 150 range and the
 * stored phase current. When the value passes the threshold, the control raises ExcedThreshold,
 * which shows a red warning label and an exclamation icon. The chosen value is written to the
 * commissioning settings and sent to the drive when the page loses focus and before a test run.
 * Next leads to EncoderPage, or to SearchEncoderPage for a stepper motor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wizard.UI;
using LanraRa.Interface;
using NanoProGUI;
using Command.Constants;
using System.Drawing;

namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Summary description for PhasenstromPage.
    /// </summary>
    public class PhasenstromPage : InternalWizardPage
    {
        private CLWizardSheet wizard;
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private IMotorSettingsController motorSettingController;
        /// <summary>
        /// Controller type and version date, read on each activation and shown in the banner
        /// subtitle.
        /// </summary>
        private string strController;
        private string strVersion;

        private System.Windows.Forms.Button bMotorTesten;
        protected NanoProGUI.Controls.CurrentPercentUpDown ccCurrent;
        private PictureBox pbCurrentThreshold;
        protected Label lCurrentThreshold;

        public PhasenstromPage(IMotorSettingsController motorSettingController,CLWizardSheet wizard)
        {
            this.wizard = wizard;
            InitializeComponent();
            this.motorSettingController = motorSettingController;
            BannerTitle = NanoProGUI.Messages.Hardware;
            // The subtitle is built again in PhasenstromPage_SetActive after the controller type
            // and version have been read.
            BannerSubtitle ="\n     "+ strController + " " + strVersion;
            IntroductionLabel = "";
            this.bMotorTesten.Text = NanoProGUI.Messages.MotorTest;
            PromptLabel = NanoProGUI.Messages.ClickNext;

            //Controls
            lCurrentThreshold.Text = NanoProGUI.Messages.CurrentThreshold;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.bMotorTesten = new System.Windows.Forms.Button();
            this.ccCurrent = new NanoProGUI.Controls.CurrentPercentUpDown();
            this.pbCurrentThreshold = new System.Windows.Forms.PictureBox();
            this.lCurrentThreshold = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 6;
            // 
            // bMotorTesten
            // 
            this.bMotorTesten.Location = new System.Drawing.Point(218, 186);
            this.bMotorTesten.Name = "bMotorTesten";
            this.bMotorTesten.Size = new System.Drawing.Size(75, 23);
            this.bMotorTesten.TabIndex = 7;
            this.bMotorTesten.UseVisualStyleBackColor = true;
            this.bMotorTesten.Click += new System.EventHandler(this.bMotorTesten_Click);
            // 
            // ccCurrent
            // 
            this.ccCurrent.Location = new System.Drawing.Point(253, 106);
            this.ccCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.ccCurrent.Name = "ccCurrent";
            this.ccCurrent.Size = new System.Drawing.Size(180, 40);
            this.ccCurrent.TabIndex = 27;
            this.ccCurrent.Threshold = 10;
            this.ccCurrent.Value = 0;
            this.ccCurrent.ExcedThreshold += new NanoProGUI.Controls.OnExcedThreshold(this.ccCurrent_ExcedThreshold);
            this.ccCurrent.ValueChange += new NanoProGUI.Controls.OnValueChange(this.ccCurrent_ValueChange);
            // 
            // pbCurrentThreshold
            // 
            this.pbCurrentThreshold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbCurrentThreshold.Location = new System.Drawing.Point(150, 144);
            this.pbCurrentThreshold.Name = "pbCurrentThreshold";
            this.pbCurrentThreshold.Size = new System.Drawing.Size(32, 32);
            this.pbCurrentThreshold.TabIndex = 28;
            this.pbCurrentThreshold.TabStop = false;
            this.pbCurrentThreshold.Visible = false;
            // 
            // lCurrentThreshold
            // 
            this.lCurrentThreshold.AutoSize = true;
            this.lCurrentThreshold.ForeColor = System.Drawing.Color.Red;
            this.lCurrentThreshold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lCurrentThreshold.Location = new System.Drawing.Point(188, 153);
            this.lCurrentThreshold.Name = "lCurrentThreshold";
            this.lCurrentThreshold.Size = new System.Drawing.Size(170, 13);
            this.lCurrentThreshold.TabIndex = 29;
            this.lCurrentThreshold.Text = "max. Current from Drive exceeded!";
            this.lCurrentThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lCurrentThreshold.Visible = false;
            // 
            // PhasenstromPage
            // 
            this.Controls.Add(this.lCurrentThreshold);
            this.Controls.Add(this.pbCurrentThreshold);
            this.Controls.Add(this.ccCurrent);
            this.Controls.Add(this.bMotorTesten);
            this.Controls.Add(this.label1);
            this.Name = "PhasenstromPage";
            this.Leave += new System.EventHandler(this.PhasenstromPage_Leave);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.PhasenstromPage_SetActive);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.bMotorTesten, 0);
            this.Controls.SetChildIndex(this.ccCurrent, 0);
            this.Controls.SetChildIndex(this.pbCurrentThreshold, 0);
            this.Controls.SetChildIndex(this.lCurrentThreshold, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentThreshold)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void PhasenstromPage_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel);
            strController = motorSettingController.MotorSetting.getControllerSetting().ControllerType;
            strVersion = motorSettingController.MotorSetting.getControllerSetting().VersionDate;
            // The threshold comes from the motor type setting, while the reference current comes
            // from the controller setting. The two values describe different limits.
            ccCurrent.Threshold = motorSettingController.MotorSetting.getMotorTypeSetting().MaxCurrent;
            ccCurrent.Current   = motorSettingController.MotorSetting.getControllerSetting().MaxMotorCurrent;
            ccCurrent.StepModeAsString = motorSettingController.MotorSetting.getCommissioningSettings().StepMode.ToString();
            // The range 0 to 150 is set before Value is assigned, and SetValues is called only
            // after all properties are in place.
            ccCurrent.Minimum   = 0;
            ccCurrent.Maximum   = 150;
            ccCurrent.Value     = motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent;
            ccCurrent.SetValues();
            
            BannerSubtitle = "\n     " + strController + " " + strVersion;
            this.label1.Text = NanoProGUI.Messages.SelectPhaseCurrent;
            
        }
        protected void ccCurrent_ValueChange()
        {
        }
        
        /// <summary>
        /// Called with true when the value is above the threshold and with false when it is not. A
        /// true value shows both the label and the icon, and a false value hides both.
        /// </summary>
        private void ccCurrent_ExcedThreshold(bool value)
        {
            lCurrentThreshold.Visible = value;

            if (this.pbCurrentThreshold.Image == null)
            {
                using (Icon icon = new Icon(SystemIcons.Exclamation, 32, 32))
                    this.pbCurrentThreshold.Image = icon.ToBitmap();
            }
            
            pbCurrentThreshold.Visible = value;
        }

        public override string backPage()
        {
            return "MotorTypePage";
        }

        public override string nextPage()
        {
            // The route depends on the motor design. Any design other than Stepper_Motor goes to
            // EncoderPage, and a stepper goes to SearchEncoderPage.
            if (motorSettingController.MotorSetting.getCommissioningSettings().motorDesign != (EnumPattern)MotorDesign.Stepper_Motor)
                return "EncoderPage";
            else
                return "SearchEncoderPage";
        }

        /// <summary>
        /// Leave fires when focus leaves the page, so the value is committed to the settings and
        /// sent to the drive on any exit, not only on Next.
        /// </summary>
        private void PhasenstromPage_Leave(object sender, EventArgs e)
        {
            motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent = ccCurrent.Value;
            motorSettingController.CommissioningSetPhaseCurrent(motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent);
            bool hasError = motorSettingController.ErrorMessage.ErrorFlag;
        }

        private void bMotorTesten_Click(object sender, EventArgs e)
        {
            // This performs the same commit as PhasenstromPage_Leave, so the test run uses the
            // value currently shown in ccCurrent.
            motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent = ccCurrent.Value;
            motorSettingController.CommissioningSetPhaseCurrent(motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent);
            bool hasError = motorSettingController.ErrorMessage.ErrorFlag;
            if (hasError)
                return;

            UserMessagebox userMessagebox = new UserMessagebox();
            // Only OK on the rotation warning proceeds to the test page; Cancel leaves the user on
            // this page.
            if (userMessagebox.Show(NanoProGUI.Messages.RotationWarning, NanoProGUI.Messages.infoText, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // The page is chosen by its index in the sheet rather than by name as in nextPage,
                // so it depends on the order in which pages were added.
                wizard.SetActivePage(14);
            }
        }
    }
}
