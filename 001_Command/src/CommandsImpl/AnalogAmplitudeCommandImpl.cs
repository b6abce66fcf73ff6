/*
 * Reads and writes the int Amplitude of one motor under SoftwareCommands.AnalogAmplitude. The
 * write method sends Amplitude as packet data.
 */
using Command.Constants;
using Command.Interface;
using Command.BaseCommands;

namespace Command.CommandsImpl
{
    public class AnalogAmplitudeCommandImpl : SoftwareCommand, IAnalogAmplitudeCommand
    {
        private int amplitude;

        public AnalogAmplitudeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public int Amplitude
        {
            get { return amplitude; }
            set { amplitude = value; }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.AnalogAmplitude));
            bool isSendSuccessfull = Execute(serialPortSettings.GetSerialPort());

            Amplitude = GetResponseInt();
            // If QuestionMark is set, the parsed reply is replaced with the fixed value 32768, so
            // read then yields 32768 whatever digits came back.
            if (QuestionMark)
            {
                Amplitude = 32768;
            }

            return isSendSuccessfull;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings)
        {
            // The write method sets the command before the data and skips the newCommunikation
            // call that read makes.
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(SoftwareCommands.AnalogAmplitude));
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Amplitude);

            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
