/*
 * Powers up a motor's output stage by writing four control words in order: Disable, Enable, On and
 * ReMaximum. Each write runs only after the previous one succeeded, and the result of the last
 * attempted write is returned.
 */
using Command.BaseCommands;
using Command.Interface;
using System.Threading;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// Standardisierter Schalter für gesteuerte Antriebe (CiA 402).
    /// </summary>
    public class CanOpenStartLeistungsteilCommandImpl : BaseCanOpenCommand
    {
        public CanOpenStartLeistungsteilCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ControlWordPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
            // Disable is written first on every call, including when the stage is already on.
            this.dataPacket.setData((uint)CanOpenConstants.ControlWordCode.Disable );

            bool executeSuccess = false;

            if (executeSuccess = this.executeWrite(serialPortSettings))
            {
                this.dataPacket.setData((uint)CanOpenConstants.ControlWordCode.Enable);
                if (executeSuccess = this.executeWrite(serialPortSettings))
                {
                    this.dataPacket.setData((uint)CanOpenConstants.ControlWordCode.On);
                    if (executeSuccess = this.executeWrite(serialPortSettings))
                    {
                        this.dataPacket.setData((uint)CanOpenConstants.ControlWordCode.ReMaximum);
                        executeSuccess = this.executeWrite(serialPortSettings);
                    }
                }
            }
            // The 500 ms pause runs after success and failure alike, so every call takes at least
            // half a second.
            Thread.Sleep(500);
            return executeSuccess;
        }
    }
}
