/*
 * Sends ICommand objects through one stored serial port setting and keeps a single error state for
 * the caller. Each read or write helper resets the error, copies the logging flag onto the
 * command, runs the command against serialPortSetting, then takes over the command's error through
 * SetError. The ReadAndGet and WriteAndGet helpers return a typed response on success and a fixed
 * fallback value on failure. Subclasses build their commands in createMotorCommand, which both
 * constructors call.
 */
using Command.Interface;
using Command.Errors;
using Command.DataPaket;
using System;
namespace Command.BaseClass
{
	public abstract class BaseCommandImpl
	{
		protected ISerialPortSetting serialPortSetting;
        private Error error;
		private bool supportlog = false;
		
		/// <summary>
		/// Called from both constructors, so an override runs before the subclass constructor body;
		/// with the parameterless constructor serialPortSetting is still unset at that point.
		/// </summary>
		protected abstract void  createMotorCommand();
		
		protected BaseCommandImpl()
		{
			error = new Error();
			createMotorCommand();
		}
		
		protected BaseCommandImpl(ISerialPortSetting serialPortSettings)
		{
			// Assigned before createMotorCommand so the override can already use the port setting.
			serialPortSetting = serialPortSettings;
            error = new Error();
			createMotorCommand();
		}
		
		public virtual bool Supportlog
		{
			get
			{
				return this.supportlog;
			}
			
			set
			{
				this.supportlog = value;
			}
		}
		
		protected virtual bool WriteCommand(ICommand command, int motorAdress)
		{
			// Reset first so an error from an earlier command does not carry over into this call.
			this.ErrorMessage.Reset();
            command.Supportlog = this.supportlog;
			bool success = command.write(serialPortSetting);
			this.SetError(command);
			return success;
		}
		
		protected virtual bool ReadCommand(ICommand command, int motorAdress)
		{
			this.ErrorMessage.Reset();
            command.Supportlog = this.supportlog;
			bool success = command.read(serialPortSetting);
			this.SetError(command);
			return success;
		}
		
		protected int ReadAndGetIntResponseFromCommand(ICommand command, int motorAdress)
		{
			if (ReadCommand(command, motorAdress))
			{
				return command.GetResponseInt();
			}
			// Fallback when the read fails; a device reply of -1 returns the same value.
			return - 1;
		}
		
		protected bool ReadAndGetBoolResponseFromCommand(ICommand command, int motorAdress)
		{
			if (ReadCommand(command, motorAdress))
			{
				return command.GetResponseBool();
			}
			return false;
		}
		
		protected uint ReadAndGetUInt32ResponseFromCommand(ICommand command, int motorAdress)
		{
			if (ReadCommand(command, motorAdress))
			{
				return command.GetResponseUInt32();
			}
			return 0;
		}
		
		protected ushort ReadAndGetUInt16ResponseFromCommand(ICommand command, int motorAdress)
		{
			if (ReadCommand(command, motorAdress))
			{
				return command.GetResponseUInt16();
			}
			return 0;
		}
		
		protected System.String ReadAndGetStringResponseFromCommand(ICommand command, int motorAdress)
		{
			if (ReadCommand(command, motorAdress))
			{
				return command.GetResponseString();
			}
			return "";
		}
		
		protected int WriteAndGetIntResponseFromCommand(ICommand command, int motorAdress)
		{
			if (WriteCommand(command, motorAdress))
			{
				return command.GetResponseInt();
			}
			return - 1;
		}
		
		protected System.String WriteAndGetStringResponseFromCommand(ICommand command, int motorAdress)
		{
			if (WriteCommand(command, motorAdress))
			{
				return command.GetResponseString();
			}
			return "";
		}
		public ISerialPortSetting SerialPortSetting
		{
			get
			{
				return serialPortSetting;
			}
			
			set
			{
				serialPortSetting = value;
			}
		}

        public Error ErrorMessage
        {
            get
            {
                return error;
            }

            set
            {
                error = value;
            }
        }

        /// <summary>
        /// Takes the command's error only when its flag is set and otherwise clears this object's
        /// error, so ErrorMessage matches the last command passed in.
        /// </summary>
        protected void SetError(ICommand commands)
        {
            if (commands.ErrorMessage.ErrorFlag)
            {
                ErrorMessage = commands.ErrorMessage;
            }
            else
            {
                ErrorMessage.Reset();
            }
        }
    }
}
