/*
 * Reads or writes the point-to-point motion type parameter of one motor. Both methods point the
 * packet at PPMotionType with the vZ2 transfer type on every call, so a packet reused from another
 * command is retargeted. The value for a write must be set in the packet beforehand.
 */
using System;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// 16-Bit Parameter mit den Index-Object-Adressen [0x3006, 0x00] für die Art der Abarbeitung 
    /// von Punkt-zu-Punkt-Reglerbewegungen.
    /// </summary>
    public class CanOpenMotionTypeCommandImpl : BaseCanOpenCommand
    {
        public CanOpenMotionTypeCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.PPMotionType);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.PPMotionType);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
            return this.executeWrite(serialPortSettings);
        }
    }
}
