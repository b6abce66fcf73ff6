/*
 * Reads and writes the rotary encoder resolution, keeping RotencInc at one quarter of the number
 * sent on the wire. read divides the reply by 4, and write multiplies by 4 before sending; both
 * use the CL_rotenc_inc token.
 */
using Command.BaseCommands;
using Command.Constants;

namespace Command.ClosedLoopCommandsImpl {
    /// <summary>
    /// Command to set the rotary encoder resolution
    /// Get the Response you have to divide by 4
    /// </summary>
    public class CLRotencIncCommandImpl : ClosedLoopSoftwareCommand, Interface.ICLRotencIncCommand {
        int rotencInc;
        public CLRotencIncCommandImpl(int motorAddress)
            : base(motorAddress) {
        }


        public int RotencInc
        {
            get
            {
                return rotencInc;
            }
            set
            {
                rotencInc = value;
            }
        }

        public override bool read(Interface.ISerialPortSetting serialPortSettings) {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_rotenc_inc));
            var b = Execute(serialPortSettings.GetSerialPort());

            // Integer division truncates: a reply of 4000 gives 1000, and a reply of 4003 also
            // gives 1000.
            RotencInc = GetResponseInt()/4;

            return b;
        }

        public override bool write(Interface.ISerialPortSetting serialPortSettings) {
            // Scaled back up, so a RotencInc of 1000 sends 4000; values above int.MaxValue / 4
            // overflow the multiplication.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(RotencInc * 4);
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_rotenc_inc));
            return Execute(serialPortSettings.GetSerialPort());
        }
    }
}
