/*
 * Gives closed-loop software commands their packet type and address handling. It overrides the
 * packet factory so each command works with a ClosedLoopDataPacket. It overrides newCommunikation
 * so the packet's address bytes gain one fixed trailing byte. It also has a helper that maps a
 * digit to a letter.
 */
using Command.Interface;
using Command.DataPaket;
using Command.Constants;
using Command.ClosedLoopCommandsImpl;


namespace Command.BaseCommands
{
    /// <summary>
    /// Stellt einen Command dar der Closed-Loop Softwaremodule ansprechen kann.
    /// </summary>
    public abstract class ClosedLoopSoftwareCommand : BaseCommand
    {
        /// <summary>
        /// Erzeugt einen closedloopCommand ohne Motoradresse
        /// </summary>
        protected ClosedLoopSoftwareCommand()
        {
        }

        protected ClosedLoopSoftwareCommand(int motorAddress)
            : base(motorAddress)
        {
        }

        protected ClosedLoopSoftwareCommand(int motorAddress, ISerialPortSetting serialPortSettings)
            : base(motorAddress, serialPortSettings) 
        {
        }

        protected override void newCommunikation()
        {
            // Sizes the new array one longer than the current address, so a 2-byte address becomes
            // 3 bytes.
            byte[] newAddress = new byte[dataPacket.NewMotorAddress.Length + 1];

            // Copies every existing byte and leaves only the final slot free.
            for (int i = 0; i < newAddress.Length - 1; i++)
                newAddress[i] = dataPacket.NewMotorAddress[i] ;            

            newAddress[newAddress.Length-1] = 90;
            
            // Each call adds one more byte, so calling newCommunikation twice on one packet
            // appends the byte twice.
            dataPacket.NewMotorAddress = newAddress;
        }
        protected override DataPaket.DataPacket createDatePacket()
        {
            return new ClosedLoopDataPacket();
        }

        #region Helper-Methods

        /// <summary>
        /// Maps 0 to 9 onto "a" to "j", so convert(3) gives "d". Any other value, such as -1 or 10,
        /// falls to the default "a", the same result as 0.
        /// </summary>
        protected string convert(int value)
        {
            string tmp = "";
            switch (value)

            {
                case 0:
                    tmp = "a";
                    break;
                case 1:
                    tmp = "b";
                    break;
                case 2:
                    tmp = "c";
                    break;
                case 3:
                    tmp = "d";
                    break;
                case 4:
                    tmp = "e";
                    break;
                case 5:
                    tmp = "f";
                    break;
                case 6:
                    tmp = "g";
                    break;
                case 7:
                    tmp = "h";
                    break;
                case 8:
                    tmp = "i";
                    break;
                case 9:
                    tmp = "j";
                    break;
                default:
                    tmp = "a";
                    break;

            }
            return tmp;
        }

        #endregion
    }
}
