/*
 * Reached from ConfigPage when a saved configuration is to be loaded. On Next, doSomething asks for
 * an *.ola file (as CompletePage writes it), takes its closed-loop OLA settings, load angles and
 * position counter offset into the settings and sends them to the motor. Next then leads to
 * CompletePage, to ErrorFinishPage when the file or the motor failed, or stays here when no file was
 * chosen.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using LanraRa.ConfigFile;
using LanraRa.Interface;
using Wizard.UI;

namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Summary description for SelectConfigPage.
    /// </summary>
    public class SelectConfigPage : InternalWizardPage
    {
        private IContainer components;
        private IMotorSettingsController motorSettingController;
        /// <summary>
        /// Result of the last doSomething: null when no file was chosen.
        /// </summary>
        private string nextPageName;

        public SelectConfigPage(IMotorSettingsController motorSettingController)
        {
            InitializeComponent();
            this.motorSettingController = motorSettingController;
            BannerTitle = NanoProGUI.Messages.ReadConfiguration;
            BannerSubtitle = "";
            IntroductionLabel = "\n\n\n      " + NanoProGUI.Messages.WizardConfigfileYes;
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
            this.SuspendLayout();
            // 
            // SelectConfigPage
            // 
            this.Name = "SelectConfigPage";
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.SelectConfigPage_SetActive);
            this.ResumeLayout(false);
        }

        private void SelectConfigPage_SetActive(object sender, CancelEventArgs e)
        {
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel);
        }

        public override string nextPage()
        {
            if (nextPageName == null)
                return "SelectConfigPage";
            return nextPageName;
        }

        /// <summary>
        /// Loads the chosen file and sends it to the motor; false when nothing was sent.
        /// </summary>
        public override bool doSomething()
        {
            nextPageName = null;
            OpenFileDialog openFile = new OpenFileDialog();
            string currPath = Directory.GetCurrentDirectory();

            openFile.DefaultExt = ".ola";
            openFile.Filter = "Ola-File (*.ola)|*.ola";
            openFile.InitialDirectory = Path.Combine(currPath, "Ola");

            if (openFile.ShowDialog(this) == DialogResult.OK)
            {
                ClosedLoopOlaFile file = SettingsFileHibernator.LoadClosedLoopOlaFile(openFile.FileName);
                nextPageName = "ErrorFinishPage";
                if (file != null)
                {
                    motorSettingController.MotorSetting.setClosedLoopOlaSetting(file.ClosedLoopOla);
                    motorSettingController.MotorSetting.getCommissioningSettings().LoadAngle = file.ClosedLoopOla.LoadAngleListe;
                    motorSettingController.MotorSetting.getCommissioningSettings().PosCNTOffset = file.PosCNTOffset;
                    if (motorSettingController.CommissioningSaveToMotorClosedLoopOla(motorSettingController.getCommissioningTo()))
                        nextPageName = "CompletePage";
                }
            }

            Directory.SetCurrentDirectory(currPath);
            return nextPageName == "CompletePage";
        }
    }
}
