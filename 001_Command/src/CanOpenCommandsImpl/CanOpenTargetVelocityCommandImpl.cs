/*
 * Reads or writes the target velocity of one motor using the vZ2 transfer type, setting pointer
 * and type on each call. The tests put negative values into the packet through a uint cast, so the
 * two's-complement bit pattern is what reaches this command; for example, -1001 is stored as
 * 4294966295.
 */
using System;
using Command.BaseCommands;
using Command.Interface;
using Command.Factory;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    ///  Stellt die Zielgeschwindigkeit als Parameter mit den Index-Object-Adressen 
    ///  [0x3002, 0x02] in Inc/s. Der Parameter ist 16Bit lang.
    /// </summary>
    public class CanOpenTargetVelocityCommandImpl : BaseCanOpenCommand
    {
        public CanOpenTargetVelocityCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool  read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.VelocityTargetValuePointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.VelocityTargetValuePointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
            return this.executeWrite(serialPortSettings);
        }
    }
}
