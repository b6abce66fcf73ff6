/*
 * Reads or writes the maximum-frequency parameter for point-to-point moves on one motor. Both
 * directions point the packet at PPMaximumFrequency with the vZ4 transfer type and leave the
 * exchange to the base class. For a write, the value must already be in the packet data.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CanOpenCommandsImpl
{
    public class CanOpenMaximumFrequencyCommandImpl : BaseCanOpenCommand
    {
        public CanOpenMaximumFrequencyCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.PPMaximumFrequency);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.PPMaximumFrequency);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
            return this.executeWrite(serialPortSettings);
        }
    }
}
