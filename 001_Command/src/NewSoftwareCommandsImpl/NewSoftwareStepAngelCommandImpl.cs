/*
 * Reads and writes a motor's step angle through NewCommandCodes.StepAngle_a. read opens a new
 * communication and maps the integer reply onto a StepAngles member. write passes the member
 * through NewStepAngles2Angles.GetAngle, turns the result's string form into bytes with
 * NumberToByte and sends them.
 */
namespace Command.NewSoftwareCommandsImpl
{
    using global::Command.BaseCommands;
    using global::Command.Constants;
    using global::Command.Enums;
    using global::Command.Errors;
    using global::Command.Interface;

    public class NewSoftwareStepAngelCommandImpl : NewSoftwareCommand,IStepAngelCommand
    {
     
        StepAngles stepAngel;


        public NewSoftwareStepAngelCommandImpl(int motorAddress) : base(motorAddress)
        {
        }

        public StepAngles StepAngel 
        {
            get {
                return stepAngel;
            }
            set {
                stepAngel = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            this.newCommunikation();//in this new Software it is a new command so muss new communication fiest
            this.dataPacket.setCommand(NewCommandCodes.StepAngle_a);//get step angle command newSoftware
            bool readTrue = Execute(serialPortSettings.GetSerialPort());

            // Reply codes map as follows: 0 and 18 both give Degrees1_8PerStep, 9 gives
            // Degrees0_9PerStep, 75 gives Degrees7_5PerStep, 150 gives Degrees15PerStep, 180 gives
            // Degrees18PerStep and 375 gives Degrees3_75PerStep.
            switch (GetResponseInt())
            {
                case 0:
                    this.StepAngel = StepAngles.Degrees1_8PerStep;
                    break;
                case 9:
                    this.StepAngel = StepAngles.Degrees0_9PerStep;
                    break;
                case 18:
                    this.StepAngel = StepAngles.Degrees1_8PerStep;
                    break;
                case 150:
                    this.StepAngel = StepAngles.Degrees15PerStep;
                    break;
                case 180:
                    this.StepAngel = StepAngles.Degrees18PerStep;
                    break;
                case 375:
                    this.StepAngel = StepAngles.Degrees3_75PerStep;
                    break;
                case 75:
                    this.StepAngel = StepAngles.Degrees7_5PerStep;
                    break;
                // An unknown code sets an error message, falls back to Degrees0_9PerStep and
                // returns false, so StepAngel changes even when the read fails.
                default:
                    this.ErrorMessage = Error.createError(true, Messages.errorGetMotorStepAngel,-1);
                    this.StepAngel = StepAngles.Degrees0_9PerStep;
                    readTrue = false;
                    break;
            }           
            return readTrue;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            NumberToByte numberToByte = new NumberToByte();
            this.dataPacket.setCommand(NewCommandCodes.StepAngle_a); //set step angle command new software
            // Uses the ToString form of the GetAngle result, so the bytes sent depend on how that
            // value formats as text.
            this.dataPacket.Data = numberToByte.ConvertNumber(NewStepAngles2Angles.GetAngle(StepAngel).ToString());     
            return Execute(serialPortSettings.GetSerialPort());        
        }
    }
}
