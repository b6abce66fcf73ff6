/*
 * Reads or writes one of the stop ramps under the velocity-deceleration pointer. The packet's
 * sub-index chooses both the ramp and the transfer type: Deceleration uses vZ4 and QuickStop uses
 * vZ2. A sub-index of 0 is rejected before any communication, with the error recorded and false
 * returned.
 */
using System;
using Command.BaseCommands;
using Command.Interface;
using Command.Factory;

namespace Command.CanOpenCommandsImpl
{
    /// <summary>
    /// Stellt den Parameter "Verzögerung" für die Geschwindigkeitsregelung mit den 
    /// Index-Object-Adressen [0x3109, 0x01] in Inc/s² zur Verfügung. Der Parameter ist 32Bit lang.
    /// </summary>
    public class CanOpenVelocityDecelerationCommandImpl : BaseCanOpenCommand
    {
        public CanOpenVelocityDecelerationCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.VelocityDecelerationPointer);

            // SubCommand is not set by this class, so the caller must choose it; 0 counts as
            // missing.
            if (this.dataPacket.SubCommand == 0)
            {
                ErrorMessage.setError(true, "Es wurde kein Sub-Index angegeben.", -1);

                return false;
            }
            else if ( this.dataPacket.SubCommand == (byte)CanOpenConstants.ControlStopMode.Deceleration)
            {
                this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
            }
            else if(this.dataPacket.SubCommand == (byte)CanOpenConstants.ControlStopMode.QuickStop)
            {
                this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
            }

            // Any other nonzero sub-index falls through both branches and is sent with whatever
            // CommandType the packet already held.
            return this.executeRead(serialPortSettings);
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand((ushort)CanOpenCommandConstants.VelocityDecelerationPointer);
    
            // Same sub-index rules as read. The velocity test passes Deceleration, so its writes
            // use vZ4.
            if (this.dataPacket.SubCommand == 0)
            {
                ErrorMessage.setError(true, "Es wurde kein Sub-Index angegeben.", -1);

                return false;
            }
            else if (this.dataPacket.SubCommand == (byte)CanOpenConstants.ControlStopMode.Deceleration)
            {
                this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ4;
            }
            else if (this.dataPacket.SubCommand == (byte)CanOpenConstants.ControlStopMode.QuickStop)
            {
                this.dataPacket.CommandType = (byte)CanOpenConstants.TransferTypeCode.vZ2;
            }

            return this.executeWrite(serialPortSettings);
        }
    }
}
