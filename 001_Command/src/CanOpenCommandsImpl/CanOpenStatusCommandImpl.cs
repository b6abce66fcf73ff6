/*
 * Reads a motor's status word and exposes its bits as boolean flags. read stores the word in
 * MotorStatus only when the base read succeeds, so the flags describe the last successful read.
 * Each property ANDs MotorStatus with one State mask and returns true only if every bit of that
 * mask is set.
 */
namespace Command.CanOpenCommandsImpl
{
    using System;
    using Command.BaseCommands;
    using Command.CanOpenCommandsImpl;
    using Command.Constants;
    using Command.Interface;

    public class CanOpenStatusCommandImpl : BaseCanOpenCommand, ICanOpenStatusCommand
    {

        /// <summary>
        /// Stays 0 until the first successful read, so every flag with a non-zero mask reads false
        /// before then; a failed read keeps the previous value.
        /// </summary>
        protected ushort MotorStatus;

        public CanOpenStatusCommandImpl(int motorAddress) : base(motorAddress)
        {

        }
    
        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(CanOpenCommand.statusWord);
            this.dataPacket.CommandType = (byte)TypeCommandValue.sendNumberU16;
            bool quit = false;
            quit = this.executeRead(serialPortSettings);
            if (quit == true)
            {
                // The response text has to be a decimal number from 0 to 65535; non-numeric or
                // out-of-range text makes Convert.ToUInt16 throw out of read.
                this.MotorStatus = System.Convert.ToUInt16(this.GetResponseString());
            }
            return quit;
        }

        public bool IsMotorReadyToSwitchOn
        {
            get
            {
                // A mask with several bits needs all of them set. For example, with mask 0x0006
                // and status 0x0004 the AND gives 0x0004, which is not equal to the mask, so the
                // result is false.
                return ((MotorStatus & (ushort)State.ReadyToSwitchOn) == (ushort)State.ReadyToSwitchOn);
            }
        }

        public bool IsSwitchedOn
        {
            get
            {
                return ((MotorStatus & (ushort)State.SwitOn) == (ushort)State.SwitOn);
            }
        }

        public bool IsOperationEnabled
        {
            get
            {
                return ((MotorStatus & (ushort)State.OperationEnabled) == (ushort)State.OperationEnabled);
            }
        }

        public bool HasError
        {
            get
            {
                return ((MotorStatus & (ushort)State.Fault) == (ushort)State.Fault);
            }
        }

        public bool IsVoltageEnabled
        {
            get
            {
                return ((MotorStatus & (ushort)State.VoltageEnabled) == (ushort)State.VoltageEnabled);
            }
        }

        public bool IsQuickStop
        {
            get
            {
                return ((MotorStatus & (ushort)State.QuickStop) == (ushort)State.QuickStop);
            }
        }

        public bool IsSwitchOnDisabled
        {
            get
            {
                return ((MotorStatus & (ushort)State.SwitchedOnDisabled) == (ushort)State.SwitchedOnDisabled);
            }
        }

        public bool HasWarning
        {
            get
            {
                return ((MotorStatus & (ushort)State.Warning) == (ushort)State.Warning);
            }
        }

        public bool IsStop
        {
            get
            {
                return ((MotorStatus & (ushort)State.Stop) == (ushort)State.Stop);
            }
        }

        public bool IsTargetReached
        {
            get
            {
                return ((MotorStatus & (ushort)State.TargetReached) == (ushort)State.TargetReached);
            }
        }

        public bool IsInternalLimitActive
        {
            get
            {
                return ((MotorStatus & (ushort)State.InternalLimitActive) == (ushort)State.InternalLimitActive);
            }
        }

        public bool IsModusSpezifisch1
        {
            get
            {
                return ((MotorStatus & (ushort)State.ModusSpezifisch1) == (ushort)State.ModusSpezifisch1);
            }
        }

        public bool IsModusSpezifisch2
        {
            get
            {
                return ((MotorStatus & (ushort)State.ModusSpezifisch2) == (ushort)State.ModusSpezifisch2);
            }
        }
    }
}
