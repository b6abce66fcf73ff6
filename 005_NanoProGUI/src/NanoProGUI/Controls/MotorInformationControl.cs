/*
 * Shows eight motor values, such as speed, acceleration, step mode, phase current and gear data,
 * in a two-column table of labels, with captions in column 0 and values in column 1. The
 * constructor blanks every value label, so nothing shows until data arrives. Assigning a non-null
 * IMotorInformation copies each of its strings into the matching label at once. SetLanguage
 * reloads control texts from the resources for the control's type.
 */
using System.Windows.Forms;
using LanraRa;
using NanoProGUI.Base;
using LanraRa.Interface;

namespace NanoProGUI.Controls
{
    /// <summary>
    /// Shows the motor information values in a table of labels.
    /// </summary>
    public partial class MotorInformationControl : BaseNanoGuiControl
    {
        public MotorInformationControl()
        {
            InitializeComponent();
            // The designer gives these labels resource texts, so they are cleared here after
            // InitializeComponent has applied those resources.
            motorSpeed.Text = string.Empty;
            acceleration.Text = string.Empty;
            accelerationTime.Text = string.Empty;
            stepMode.Text = string.Empty;
            phaseCurrent.Text = string.Empty;
            gearReduction.Text = string.Empty;
            outputSpeed.Text = string.Empty;
            stepPrecision.Text = string.Empty;
        }

        public void SetLanguage()
        {
            // Layout is suspended so the table lays itself out once after all texts change, not
            // once per label.
            this.SuspendLayout();
            System.Resources.ResourceManager resources = createResourceManager(GetType());
            // Walks two levels: each child of this control (here the table panel), then each
            // control inside it, value labels included.
            foreach (Control panel in Controls)
            {
                foreach (Control label in panel.Controls)
                {
                    label.Text = getResourceString(label, resources);
                }
            }
            this.ResumeLayout();
        }

        #region IMotorInformation

        public IMotorInformation MotorInformation
        {
            get { return motorInformation; }
            // Assigning null stores the null and leaves the last shown values in the labels.
            set { motorInformation = value; if (motorInformation != null) { ShowInformation(); } }
        }

        #endregion // IMotorInformation

        #region private

        private void ShowInformation()
        {
            acceleration.Text = motorInformation.Acceleration;
            accelerationTime.Text = motorInformation.AccelerationTime;
            gearReduction.Text = motorInformation.GearReduction;
            motorSpeed.Text = motorInformation.MotorSpeed;
            outputSpeed.Text = motorInformation.OutputSpeed;
            phaseCurrent.Text = motorInformation.PhaseCurrent;
            stepMode.Text = motorInformation.StepMode;
            stepPrecision.Text = motorInformation.StepPrecision;
        }

        #endregion // private

        private LanraRa.Interface.IMotorInformation motorInformation = null;
    }
}
