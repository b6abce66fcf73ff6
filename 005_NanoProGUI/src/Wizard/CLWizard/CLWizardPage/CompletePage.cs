/*
 * Final page of the closed-loop wizard. When it becomes active, it reads the closed-loop settings
 * from the motor if the commissioning motor design is one of the two BLDC Hall designs, and then
 * offers only the Finish button. doSomething then either returns at once or asks for a file name
 * and writes the closed-loop settings and position counter offset through SettingsFileHibernator.
 * Both steps work through the motorSettingController given to the constructor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Wizard.UI;
using LanraRa;
using Command;
using Constants = Command.Constants;
using LanraRa.Settings;
using LanraRa.ConfigFile;
using System.IO;

namespace Wizard.CLWizard.CLWizardPage {
	public class CompletePage : ExternalWizardPage {
		private LanraRa.Interface.IMotorSettingsController motorSettingController;
		private System.ComponentModel.IContainer components;
		private CheckBox cbSaveConfigFile;

		public CompletePage(LanraRa.Interface.IMotorSettingsController motorSettingController) {
			InitializeComponent();
			
			this.motorSettingController = motorSettingController;
			TitleLabel = "";
			PromptLabel = NanoProGUI.Messages.ClickFinish;
			IntroductionLabel = NanoProGUI.Messages.CLCompletePage;
			cbSaveConfigFile.Text = NanoProGUI.Messages.SaveConfigFile;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(CompletePage));
			this.cbSaveConfigFile = new CheckBox();
			this.SuspendLayout();
			// 
			// Sidebar
			// 
			this.Sidebar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Sidebar.BackgroundImage")));
			this.Sidebar.BackgroundImageLayout = ImageLayout.Stretch;
			this.Sidebar.Size = new System.Drawing.Size(110, 293);
			// 
			// cbSaveConfigFile
			// 
			this.cbSaveConfigFile.AutoSize = true;
			this.cbSaveConfigFile.Checked = true;
			this.cbSaveConfigFile.CheckState = CheckState.Checked;
			this.cbSaveConfigFile.Location = new System.Drawing.Point(144, 149);
			this.cbSaveConfigFile.Name = "cbSaveConfigFile";
			this.cbSaveConfigFile.Size = new System.Drawing.Size(334, 17);
			this.cbSaveConfigFile.TabIndex = 4;
			this.cbSaveConfigFile.UseVisualStyleBackColor = true;
			// 
			// CompletePage
			// 
			this.Controls.Add(this.cbSaveConfigFile);
			this.Name = "CompletePage";
			this.SetActive += new CancelEventHandler(this.CompletePage_SetActive);
			this.Controls.SetChildIndex(this.Sidebar, 0);
			this.Controls.SetChildIndex(this.cbSaveConfigFile, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Events
		/// <summary>
		/// The stored design is cast to MotorDesign and then to EnumPattern before the comparison.
		/// Any other design skips the motor read and only sets the Finish button.
		/// </summary>
		void CompletePage_SetActive(object sender, CancelEventArgs e) {

			// closed loop position controlled motor
			if (Constants.MotorDesign.BLDC_Hall_Motor == (Constants.EnumPattern)(Constants.MotorDesign)motorSettingController.MotorSetting.getCommissioningSettings().motorDesign ||
				Constants.MotorDesign.BLDC_Hall_Encoder_Motor == (Constants.EnumPattern)(Constants.MotorDesign)motorSettingController.MotorSetting.getCommissioningSettings().motorDesign) {
				motorSettingController.ClosedLoop(1);
				// Runs after ClosedLoop(1), so the read follows that call.
				motorSettingController.CommissioningReadFromMotorClosedLoop();
			}
			SetWizardButtons(WizardButtons.Finish);

		}

		#endregion

		#region External Functions

		/// <summary>
		/// Returns true in every case: unchecked box, cancelled dialog or saved file. Cancelling
		/// the dialog writes nothing.
		/// </summary>
		public override bool doSomething() {
			if (this.cbSaveConfigFile.Checked) {
				#region Save configuration to file
				//				Save config data to config file
				SaveFileDialog saveFile = new SaveFileDialog();
				// The working directory is captured before the dialog can change it, and it is
				// restored after the dialog closes.
				string currPath = Directory.GetCurrentDirectory();

				saveFile.DefaultExt = ".ola";
				saveFile.Filter = "Ola-File (*.ola)|*.ola";
				// Suggests the motor type as the file name, so a type X gives X.ola.
				saveFile.FileName = motorSettingController.MotorSetting.getMotorTypeSetting().MotorType + ".ola";
				saveFile.InitialDirectory = currPath + "\\Ola";

				if (saveFile.ShowDialog(this) == DialogResult.OK) {
					ClosedLoopOlaFile file = new ClosedLoopOlaFile();

					// The cast expects a ClosedLoopOlaSetting; any other returned type throws
					// InvalidCastException.
					file.ClosedLoopOla = (ClosedLoopOlaSetting)motorSettingController.MotorSetting.getClosedLoopOlaSetting();
					file.PosCNTOffset = motorSettingController.MotorSetting.getCommissioningSettings().PosCNTOffset;

					SettingsFileHibernator.SaveClosedLoopOlaFile(saveFile.FileName, file);

				}

				Directory.SetCurrentDirectory(currPath);
				#endregion
			}
			return true;
		}

		#endregion

	}

}
