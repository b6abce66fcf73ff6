/*
 * Modal dialog showing the short status text read from a motor's position controller, titled with
 * that motor's address. A MotorSettingsGui must be passed in, because SetLanguage, show and the OK
 * handler all read through it. With the parameterless constructor alone they throw
 * NullReferenceException. show fills the label and then blocks in ShowDialog until OK closes it.
 * Closing may restart the motor-running timer of the owning settings window.
 */
using System;
using System.Windows.Forms;
using NanoProGUI.Forms;
using NanoProGUI.Base;
using System.Resources;

namespace NanoProGUI
{
    /// <summary>
    /// Klasse fuer die Statusanzeige
    /// </summary>
    public partial class StatusGui : BaseNanoGuiForm
    {
        private MotorSettingsGui motorSettingsGui;
        private String status;

        /// <summary>
        /// Konstruktor mit Initialisierungen
        /// </summary>
        public StatusGui()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor mit Übergabe des MotorSettingsGui's
        /// </summary>
        /// <param name="motorSettingsGui">das MotorSettingsGui</param>
        public StatusGui(MotorSettingsGui motorSettingsGui)
            : this()
        {
            // Title built in code; SetLanguage replaces the prefix with the localized one and
            // appends the same address.
            this.Text = "Status Motor-" + motorSettingsGui.MotorSettingsController.PositionController.MotorAddress;
            this.motorSettingsGui = motorSettingsGui;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        public void SetLanguage()
        {
            this.SuspendLayout();
            ResourceManager resources = new ResourceManager(this.GetType());
            this.bOK.Text = resources.GetString(this.bOK.Name+".Text");

            this.Text = resources.GetString(this.Name + ".Text") + motorSettingsGui.MotorSettingsController.PositionController.MotorAddress;
            this.ResumeLayout();
        }

        /// <summary>
        /// Button-Event für OK-Button
        /// </summary>
        /// <param name="sender">Objekt, das das Event ausgelöst hat</param>
        /// <param name="e">Eventinformationen</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            /*
            Wenn Motor automatisch in Bewegung ist, wird das Timer für Motorstatus
            wieder gestartet, nachdem ein neues StatusGui aufgemacht wird.
            */
           
            if (motorSettingsGui.WindowState != FormWindowState.Minimized && motorSettingsGui.MotorSettingsController.IsMotorRunning(motorSettingsGui.MotorSettingsController.MotorSetting.MotorAddress) && motorSettingsGui.MovementModeGui.SelectedOperationType.GetType() == typeof(LanraRa.OperationTypes.RelativeOperationType))
                motorSettingsGui.CommunicationControlGui.timerMotorRunning.Enabled = true;
            
            // Ends the ShowDialog call in show; the type test above compares exact types, so a
            // subclass of RelativeOperationType does not restart the timer.
            Close();
        }

        public void show()
        {
            // The result picks the display: a non-empty status is shown, otherwise the offline
            // text, otherwise an error box without opening the dialog.
            status = motorSettingsGui.MotorSettingsController.PositionController.ReadShortState();
            if (status != null && !status.Equals(""))
            {
                this.anzeige.Text = status;
                if (anzeige.Text.Length > 30)
                {
                    // Widens by 0.66 pixel per character beyond 30, truncated: a 60-character
                    // status adds 19 pixels (30 × 0.66 = 19.8).
                    this.Width = this.Width + (int)((anzeige.Text.Length - 30) * 0.66);
                }
            }
            else if (motorSettingsGui.MotorSettingsController.PositionController.OffLineMode)
            {
                this.anzeige.Text = "Offline-Modus";
            }
            else if (motorSettingsGui.MotorSettingsController.PositionController.ErrorMessage.ErrorFlag)
            {
                ErrorMessage(motorSettingsGui.MotorSettingsController.PositionController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                // Returns before ShowDialog, so with the error flag set the status dialog is never
                // shown.
                return;
            }
            // Also reached when the status is empty, the controller is online and no error is
            // flagged; the label then keeps its designer text.
            ShowDialog();
        }

        private void activated_Click(object sender, EventArgs e)
        {}

        private void StatusGui_Load(object sender, EventArgs e)
        {}
    }
}
