using Command.Interface;
using Command.Constants;
using Command.BaseCommands;

namespace Command.CommandsImpl
{
    /// <summary>
    /// Der Motor interpretiert alle folgenden Lageabsolutwerte so, das die aktuelle Position
    /// als Position Null gesetzt wird.
    ///  Ist der Merker D nicht gesetzt, so erhält der Nutzer die Fehlermeldung E112 (s.10.).
    /// Sonst: Position wird aufgrund einer Abfrage des absoluten Gebers
    /// neu errechnet, wobei die Relativposition des Antriebs auf den gemessenen Absolutweg
    /// justiert wird. Der Motor gibt Status A (ACK) zurück.
    /// </summary>
	public class ResetPositionCommandImpl : SoftwareCommand
    {
        
        public ResetPositionCommandImpl(int motorAddress) : base(motorAddress) { }

        public override bool write(ISerialPortSetting serialPortSettings)
        {           
            this.dataPacket.setCommand(MaintenanceCommand.ResetPosition);

            return this.Execute(serialPortSettings.GetSerialPort());
        }
    }
}
