/*
 * Reads or writes the mode-of-operation object of one motor with the On_Off transfer type. This is
 * the same pointer and type the change-mode command uses in its second step. Unlike that command,
 * write sends only the packet's current data, with no control word writes before or after, so any
 * control word handling is left to the caller.
 */
using System;
using Command.BaseCommands;
using Command.Interface;
using Command.Factory;
using Command.Constants;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// Stellt den Parameter "Modus der Operation" mit den Index-Object-Adressen [0x6060, 0x00] zur Verfügung. 
    /// Der Parameter ist 8Bit lang.
    /// </summary>
    public class CanOpenModusOfOperationCommandImpl : BaseCanOpenCommand
    {
        public CanOpenModusOfOperationCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ModeOfOperationPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.On_Off;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.ModeOfOperationPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.On_Off;
            return this.executeWrite(serialPortSettings);
        }
    }
}
