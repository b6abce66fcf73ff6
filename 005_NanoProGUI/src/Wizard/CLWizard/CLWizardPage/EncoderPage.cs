/*
 * Lets the user choose the encoder increments per revolution and a closed-loop parameter set. On
 * activation both combo boxes are bound to lists from the controller setting and the closed-loop
 * file, the stored values are selected, and banner and introduction texts are built. Changes in
 * selection write back to the settings: the increment goes to RotencInc, and the parameter set
 * replaces the closed-loop setting with the named entry from the closed-loop file. The setData
 * flag keeps those handlers from writing while the lists are being bound. Next leads to
 * CompletePage, or to CalibrationPage for a stepper motor.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wizard.UI;
using LanraRa.Interface;
using Command.Constants;

namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Summary description for EncoderPage.
    /// </summary>
    public class EncoderPage : InternalWizardPage
    {
        private System.ComponentModel.IContainer components;
        private ComboBox cbRotationIncrement;
        private ComboBox cbParameterSatz;

        private IMotorSettingsController motorSettingController;
        private CLWizardSheet wizard;
        private string strRotencInc;
        private string strMotorType;
        /// <summary>
        /// True only while DataSource is being assigned. Binding raises SelectedIndexChanged, and
        /// without this flag the handlers would write the first list item over the stored settings.
        /// </summary>
        private bool setData;
        /// <summary>
        /// Appended to the banner subtitle only when ReverseEncoderRotatingDirection is set.
        /// </summary>
        private string strReverseRotationEncoder = "          " + NanoProGUI.Messages.ReverseRotationEncoder;

        public EncoderPage(IMotorSettingsController motorSettingController, CLWizardSheet wizard)
        {
            this.wizard = wizard;
            InitializeComponent();
            this.motorSettingController = motorSettingController;
            BannerTitle = NanoProGUI.Messages.FoundRotationEncoderIncrementSetting;
            BannerSubtitle = "     " + NanoProGUI.Messages.RotationEncoderIncrement;
            PromptLabel = NanoProGUI.Messages.ClickNext;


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
            this.cbRotationIncrement = new System.Windows.Forms.ComboBox();
            this.cbParameterSatz = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbRotationIncrement
            // 
            this.cbRotationIncrement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRotationIncrement.FormattingEnabled = true;
            this.cbRotationIncrement.Location = new System.Drawing.Point(162, 117);
            this.cbRotationIncrement.Name = "cbRotationIncrement";
            this.cbRotationIncrement.Size = new System.Drawing.Size(121, 21);
            this.cbRotationIncrement.TabIndex = 4;
            this.cbRotationIncrement.Text = "500";
            this.cbRotationIncrement.SelectedIndexChanged += new System.EventHandler(this.cbRotationIncrement_SelectedIndexChanged);
            // 
            // cbParameterSatz
            // 
            this.cbParameterSatz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParameterSatz.FormattingEnabled = true;
            this.cbParameterSatz.Location = new System.Drawing.Point(162, 197);
            this.cbParameterSatz.Name = "cbParameterSatz";
            this.cbParameterSatz.Size = new System.Drawing.Size(121, 21);
            this.cbParameterSatz.TabIndex = 5;
            this.cbParameterSatz.Text = "41xx";
            this.cbParameterSatz.SelectedIndexChanged += new System.EventHandler(this.cbParameterSatz_SelectedIndexChanged);
            // 
            // EncoderPage
            // 
            this.Controls.Add(this.cbParameterSatz);
            this.Controls.Add(this.cbRotationIncrement);
            this.Name = "EncoderPage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.EncoderPage_SetActive);
            this.Controls.SetChildIndex(this.cbRotationIncrement, 0);
            this.Controls.SetChildIndex(this.cbParameterSatz, 0);
            this.ResumeLayout(false);

        }

        public override string backPage()
        {
            // Clears the encoder-search timer flag on the sheet before returning to
            // PhasenstromPage.
            wizard.searchEncoderPage.timerStarted = false;
            return "PhasenstromPage";
        }

        public override string nextPage()
        {
            if (motorSettingController.MotorSetting.getCommissioningSettings().motorDesign != (EnumPattern)MotorDesign.Stepper_Motor)
                return "CompletePage";
            else
                return "CalibrationPage";
        }

        private void EncoderPage_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel);
            setData = true;
            cbRotationIncrement.DataSource = motorSettingController.MotorSetting.getControllerSetting().RotationEncoder;
            cbParameterSatz.DataSource = motorSettingController.CLosedLoopFile.GetMotorTypeList();
            // The flag is cleared before Text and SelectedItem are set, so the handlers do run for
            // these selections and write the stored values back unchanged.
            setData = false;
            // Selects the increment by its text, so a stored RotencInc of 1000 selects the entry
            // "1000".
            cbRotationIncrement.Text = motorSettingController.MotorSetting.getCommissioningSettings().RotencInc.ToString();
            cbParameterSatz.SelectedItem = motorSettingController.MotorSetting.getClosedLoopSetting().MotorType;
            strRotencInc = motorSettingController.MotorSetting.getCommissioningSettings().RotencInc.ToString();
            strMotorType = motorSettingController.MotorSetting.getMotorTypeSetting().MotorType;
            
            BannerSubtitle = "\n     " + NanoProGUI.Messages.RotationEncoderIncrement + " " + strRotencInc;
            if (motorSettingController.MotorSetting.getCommissioningSettings().ReverseEncoderRotatingDirection)
                BannerSubtitle = BannerSubtitle + strReverseRotationEncoder;

                // The parameter-set prompt is formatted with the motor type name from the motor
                // type setting.
                string strMessage = string.Format(NanoProGUI.Messages.SelectParameterSatz,strMotorType);
                IntroductionLabel = "\n      " + NanoProGUI.Messages.SelectRotationEncoderIncrement + "\n\n\n\n\n\n\n           " + strMessage;

        }

        private void cbRotationIncrement_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is selected. Otherwise the text is parsed as an
            // integer, so "500" becomes 500, and text that is not a number makes Convert.ToInt32
            // throw a FormatException.
            if (!setData && cbRotationIncrement.SelectedIndex != -1)
                motorSettingController.MotorSetting.getCommissioningSettings().RotencInc = System.Convert.ToInt32(cbRotationIncrement.Text);
        }
        private void cbParameterSatz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected name looks up a whole closed-loop setting in CLosedLoopFile, which
            // replaces the current closed-loop setting rather than changing a single field.
            if (!setData && cbParameterSatz.SelectedIndex != -1)
                motorSettingController.MotorSetting.setClosedLoopSetting(motorSettingController.CLosedLoopFile[(String)cbParameterSatz.SelectedItem]);
            
        }
    }
}
