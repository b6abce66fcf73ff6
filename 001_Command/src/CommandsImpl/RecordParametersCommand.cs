using System;
using Command.Interface;
using Command.Constants;
using Command.BaseCommands;

namespace Command.CommandsImpl
{
    /// <summary>
    /// Es wird ein 32-Byte-Block ab Adresse x aus dem Flash-Speicher ausgelesen und zur Anzeige gebracht.
    /// </summary>
    public class RecordParametersCommand : SoftwareCommand , ICommand
    {        
        public RecordParametersCommand(int motorAddress) : base(motorAddress) { }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            this.newCommunikation();
            this.dataPacket.setCommand(MaintenanceCommand.RecordParameters);
            this.dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(this.OperationNumber);
           
            bool executeSuccess = this.Execute(serialPortSettings.GetSerialPort());

            return executeSuccess;
        }
    }
}
