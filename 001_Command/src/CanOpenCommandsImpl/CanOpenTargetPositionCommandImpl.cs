/*
 * Reads or writes the target position of one motor using the vZ4 transfer type. Both methods set
 * TargetPositionPointer and the transfer type on each call, then defer to the base class's
 * executeRead or executeWrite. A write sends whatever value the caller has put into the packet
 * data.
 */
using System;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    ///  Stellt die Zielposition als Parameter mit den Index-Object-Adressen [0x307A, 0x00] in Inc.
    ///  Der Parameter ist 32Bit lang.
    /// </summary>
    public class CanOpenTargetPositionCommandImpl : BaseCanOpenCommand 
	{
        public CanOpenTargetPositionCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.TargetPositionPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
             this.dataPacket.setCommand((ushort)CanOpenCommandConstants.TargetPositionPointer);
             this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
             return this.executeWrite(serialPortSettings);
        }
    }
}
