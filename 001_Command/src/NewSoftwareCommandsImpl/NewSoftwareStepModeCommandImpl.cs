/*
 * Reads and writes a motor's step mode under command 0x67, keeping it as a StepModes enum. The
 * public property and the explicit interface property share one field and convert to the StepMode
 * type by member name. Read turns the reply integer into an enum value through a fixed table.
 * Write picks the matching byte pattern from StepMode before executing.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using Command.BaseCommands;
    using Command.Constants;
    using Command.Enums;
    using Command.Interface;

    public class NewSoftwareStepModeCommandImpl : NewSoftwareCommand, IStepModeCommand
    {
        // data
        private StepModes stepMode;

        public NewSoftwareStepModeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
            // no action/execute
        }

        public StepModes StepModeType
        {
            get
            {
                return this.stepMode;
            }

            set
            {
                this.stepMode = value;
            }
        }

        /// <summary>
        /// Conversion goes through member names: getStepMode receives the enum name, and the setter
        /// parses the text from toString, so Enum.Parse throws when that text names no StepModes
        /// member.
        /// </summary>
        StepMode IStepModeCommand.StepModeType
        {
            get
            {
                return StepMode.getStepMode(this.stepMode.ToString());
            }

            set
            {
                this.stepMode = (StepModes)System.Enum.Parse(typeof(StepModes), value.toString());
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            this.dataPacket.setCommand(0x67);
            var returnValue = this.Execute(serialPortSettings.GetSerialPort());

            // A failed exchange returns false at once, leaving StepModeType as it was.
            if (!returnValue)
            {
                return false;
            }

            // The reply integer is the divisor of a full step: 1 gives FullStep, 8 gives
            // EighthStep, 32 gives Thirty2ndthStep, and 255 gives Adaptive; GetResponseInt is
            // called anew for each test.
            if (this.GetResponseInt() == 8)
            {
                StepModeType = StepModes.EighthStep;
            }
            else if (this.GetResponseInt() == 5)
            {
                StepModeType = StepModes.FifthStep;
            }
            else if (this.GetResponseInt() == 1)
            {
                StepModeType = StepModes.FullStep;
            }
            else if (this.GetResponseInt() == 2)
            {
                StepModeType = StepModes.HalfStep;
            }
            else if (this.GetResponseInt() == 4)
            {
                StepModeType = StepModes.QuarterStep;
            }
            else if (this.GetResponseInt() == 10)
            {
                StepModeType = StepModes.TenthStep;
            }
            else if (this.GetResponseInt() == 16)
            {
                StepModeType = StepModes.SixteenthStep;
            }
            else if (this.GetResponseInt() == 32)
            {
                StepModeType = StepModes.Thirty2ndthStep;
            }
            else if (this.GetResponseInt() == 64)
            {
                StepModeType = StepModes.Sixty4thStep;
            }
            else if (this.GetResponseInt() == 255)
            {
                StepModeType = StepModes.Adaptive;
            }
            else
            {
                // Any other reply stores an error with ERROR_STEP_MODE and returns false without
                // changing StepModeType.
                this.ErrorMessage = Command.Errors.Error.createError(true, Messages.errorUndefinedStepMode, Command.Errors.ErrorCode.ERROR_STEP_MODE);
                return false;
            }

            return returnValue;
        }


        /// <summary>
        /// Does not call newCommunikation before setting the packet, unlike read.
        /// </summary>
        public override bool write(ISerialPortSettings serialPortSettings)
        {
            byte[] stepMode;

            // The switch reads the field directly; the same field backs both properties, so a mode
            // set through either one is sent.
            switch (this.stepMode)
            {
                case StepModes.EighthStep:
                    stepMode = StepMode.EighthStep.Mode;
                    break;
                case StepModes.FifthStep:
                    stepMode = StepMode.FifthStep.Mode;
                    break;
                case StepModes.FullStep:
                    stepMode = StepMode.FullStep.Mode;
                    break;
                case StepModes.HalfStep:
                    stepMode = StepMode.HalfStep.Mode;
                    break;
                case StepModes.QuarterStep:
                    stepMode = StepMode.QuarterStep.Mode;
                    break;
                case StepModes.TenthStep:
                    stepMode = StepMode.TenthStep.Mode;
                    break;
                case StepModes.SixteenthStep:
                    stepMode = StepMode.SixteenthStep.Mode;
                    break;
                case StepModes.Thirty2ndthStep:
                    stepMode = StepMode.Thirty2ndthStep.Mode;
                    break;
                case StepModes.Sixty4thStep:
                    stepMode = StepMode.Sixty4thStep.Mode;
                    break;
                case StepModes.Adaptive:
                    stepMode = StepMode.Adaptive.Mode;
                    break;
                // Only reachable for a value outside the ten listed modes, such as an integer cast
                // to StepModes; it throws before the packet's command or data is set.
                default:
                    throw new System.Exception("unsupported Step Mode");
            }

            this.dataPacket.setCommand(0x67);
            this.dataPacket.Data = stepMode;

            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
