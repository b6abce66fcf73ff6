using System.Diagnostics;
using System.IO;
using Command.Constants;
using Command.Errors;
using LanraRa.Base;
using LanraRa.Interface;

namespace LanraRa.Controllers
{
	/// <summary>
	/// Controller class for ProgrammingLanguage with motor.
	/// </summary>
	public class ProgrammingLanguageController : AbstractBaseController, IProgrammingLanguageController
	{
		private IMotorSetting motorSetting;
		private IProgrammingLanguageCommands programmingLanguageCommands;
		private StateDelegate delegateState;

		/// <summary>
		/// Constructor for the controller for a motor.
		/// </summary>
		/// <returns>The controller for a motor.</returns>
		/// <param name="motorSetting">Motor setting.
		///	<see cref="IMotorSetting"/></param>
		public ProgrammingLanguageController(IMotorSetting motorSetting)
		{
			this.motorSetting = motorSetting;
			createMotorCommands();
			error = Error.createError();
		}

		/// <summary>
		/// Called after a ComSetting is changed.
		/// </summary>
		public void NewMotorCommands()
		{
			createMotorCommands();
		}

		/// <summary>
		/// Create the motor commands.
		/// </summary>
		protected override void createMotorCommands()
		{
			programmingLanguageCommands = this.commandFactory.getProgrammingLanguageCommands(motorSetting.getCommunicationSettings().getSerialPortSetting());
		}

		/// <summary>
		/// Execute this controller.
		/// </summary>
		public override void Execute()
		{
			// For nothing.
			return;
		}

		/// <summary>
		/// Start the programming language.
		/// </summary>
		public void StartProgrammingLanguage()
		{
			this.ResetError();
			int motorAddress = this.motorSetting.MotorAddress;
			programmingLanguageCommands.Supportlog = Supportlog;
			this.programmingLanguageCommands.StartProgrammingLanguage(motorAddress);
			this.SetError(this.programmingLanguageCommands, new StackTrace(true));
		}

		/// <summary>
		/// Stop the programming language.
		/// </summary>
		public void StopProgrammingLanguage()
		{
			int motorAddress = this.motorSetting.MotorAddress;
			programmingLanguageCommands.Supportlog = Supportlog;
			this.programmingLanguageCommands.StopProgrammingLanguage(motorAddress);
			this.SetError(this.programmingLanguageCommands, new StackTrace(true));
		}

		/// <summary>
		/// Upload the programming language.
		/// </summary>
		/// <param name="firmwareFile">File name.</param>  
		/// <param name="delegateStateCount">Display the current state.
		/// <see cref="LanraRa.StateDelegate"/></param>
		public void UploadProgrammingLanguage(string firmwareFile, StateDelegate delegateStateCount)
		{
			int motorAddress = this.motorSetting.MotorAddress;
			this.programmingLanguageCommands.Supportlog = Supportlog;
			this.delegateState = delegateStateCount;

			// read to binary firmware
			byte[] bs = System.IO.File.ReadAllBytes(firmwareFile);
			if (null != bs)
			{
				int bv = 0;
				int i = -1;
				int datenwort = 0;
				int step = bs.Length / 100 + 1;
				for (int u = 0; u < bs.Length; u++)
				{
					bv = bs[u];
					if (i % 2 == 0)
					{
						datenwort = (bv << 8) | datenwort;
						long data = (i << 16) | datenwort;

						if (!this.programmingLanguageCommands.UploadProgrammingLanguage(motorAddress, data))
						{
							this.SetError(this.programmingLanguageCommands, new StackTrace(true));
							return;
						}
						datenwort = 0;
					}
					else
					{
						datenwort = (int)bv;
					}
					i++;
					if (this.delegateState != null)
					{
						this.delegateState(u / step);
					}
				}

				// Last byte
				if (i % 2 == 0)
				{
					if (datenwort != 0)
					{
						datenwort = datenwort << 8;
						i++;
						long data = (i << 16) | datenwort;
						if (!this.programmingLanguageCommands.UploadProgrammingLanguage(motorAddress, data))
						{
							this.SetError(this.programmingLanguageCommands, new StackTrace(true));
							return;
						}
					}
				}
			}
			else
			{
				this.ErrorMessage = Error.createError(true, "Error: can't open file.", -1, true, new StackTrace(true));
			}
		}

		/// <summary>
		/// Get the programming language value.
		/// </summary>
		/// <returns>Programming language value.</returns>
		public long GetProgrammingLanguageValue()
		{
			int motorAddress = this.motorSetting.MotorAddress;
			programmingLanguageCommands.Supportlog = Supportlog;
			long value = this.programmingLanguageCommands.GetProgrammingLanguageValue(motorAddress);
			this.SetError(this.programmingLanguageCommands, new StackTrace(true));
			return value;
		}

		/// <summary>
		/// output the ProgrammingLanguage errors.
		/// </summary>
		public void ErrorProgrammingLanguage()
		{
			int motorAddress = this.motorSetting.MotorAddress;
			programmingLanguageCommands.Supportlog = Supportlog;
			this.programmingLanguageCommands.GetErrorProgrammingLanguage(motorAddress);
			this.SetError(this.programmingLanguageCommands, new StackTrace(true));
		}
	}
}
