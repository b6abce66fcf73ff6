using System;
using Command.BaseCommands;
using Command.Interface;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// Stellt den Parameter "Beschleunigung" für die Geschwindigkeitsregelung mit den 
    /// Index-Object-Adressen [0x3107, 0x00] in Inc/s² zur Verfügung. Der Parameter ist 32Bit lang.
    /// </summary>
    public class CanOpenAccellerationCommandImpl : BaseCanOpenCommand
    {
        public CanOpenAccellerationCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.VelocityAccelerationPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.VelocityAccelerationPointer);
            this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
            return this.executeWrite(serialPortSettings);
        }
    }
}
