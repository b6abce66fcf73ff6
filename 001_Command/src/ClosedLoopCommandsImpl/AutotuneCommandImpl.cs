/*
 * Reads or writes the autotune setting of a closed-loop motor, naming the command by the text in
 * ClosedLoopCommand.autotune. read sends the command and turns the response bytes into
 * autotuneValue. write sends the current autotuneValue as 32-bit data, so set that property before
 * calling write.
 */
namespace Command.ClosedLoopCommandsImpl
{
    using System.IO.Ports;
    using Command.BaseCommands;
    using Command.Constants;
    using Command.DataPaket;
    using Command.Interface;

    public class AutotuneCommandImpl : ClosedLoopSoftwareCommand, IAutotuneCommand
    {
        private int autotune;

        public AutotuneCommandImpl(int motorAddress) : base(motorAddress)
        {
        
        }

        public int autotuneValue
        {
            get
            {
                return this.autotune;
            }

            set
            {
                this.autotune = value;
            }
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.autotune));
            bool quit = this.Execute(serialPortSettings.GetSerialPort());
            // The value is parsed from the response data whatever Execute returned, so callers
            // should check the returned flag before relying on autotuneValue.
            this.autotuneValue = IntToCharByteArray.ByteArrayToInt(this.GetResponseData());
            return quit;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.autotune));
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.autotuneValue);
            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
