/*
 * Switches the operating mode of a motor in three writes. First the ChangeMode control word, then
 * the caller's mode value to the mode-of-operation object, then the ReMaximum control word. Each
 * write runs only if the previous one succeeded, and the result of the last attempted write is
 * returned.
 */
using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
    public class CanOpenChangeModusCommandImpl : BaseCanOpenCommand
    {
        public CanOpenChangeModusCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ControlWordPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;

            // The caller's mode value is saved here because the packet's data field is overwritten
            // with the control word first. Callers must therefore set the mode before calling
            // write.
            uint data = this.dataPacket.getData();


            this.dataPacket.setData((uint)CanOpenConstants.ControlWordCode.ChangeMode);

            bool executeSuccess = false;

            if (executeSuccess = this.executeWrite(serialPortSettings))
            {
                // Restores the saved mode value and retargets the packet to the mode-of-operation
                // object with the On_Off transfer type.
                this.dataPacket.setData(data);
                this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ModeOfOperationPointer);
                this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.On_Off;

                if (executeSuccess = this.executeWrite(serialPortSettings))
                {

                    this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ControlWordPointer);
                    this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
                    this.dataPacket.setData((uint)CanOpenConstants.ControlWordCode.ReMaximum);
                    executeSuccess = this.executeWrite(serialPortSettings);
                }
            }

            return executeSuccess;
        }
    }
}
