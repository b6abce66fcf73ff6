/*
 * Sends the program stop command and returns the reply without its echo of the sent packet. write
 * sets the Stop token with a data length of the token plus 2. GetResponseData drops reply bytes
 * that match the packet shifted by one byte, keeps mismatches and skips the last reply byte.
 */
using System.Collections.Generic;
using Command.BaseCommands;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;

namespace Command.ProgrammingLanguageCommandsImpl {
    /// <summary>
    /// This command halts program execution.
    ///  Host command token: stop
    /// </summary>
    public class CommandStopImpl : BaseCommand, ICommand {
        public CommandStopImpl(int motorAddress)
            : base(motorAddress) {
        }

        public override bool write(ISerialPortSetting serialPortSettings) {

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Stop));
            dataPacket.DataLength = dataPacket.Command.Length + 2;

            return Execute(serialPortSettings.GetSerialPort());

        }

        public CommandStopImpl(int motorAddress, string value)
            : base(motorAddress) {

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Stop));
            // Adds the value's length: a 4-byte token with the value "12" gives 2 + 4 + 2 = 8.
            dataPacket.DataLength = value.Length + dataPacket.Command.Length + 2;
        }


        public override byte[] GetResponseData() {

            if (Response != null) {
                IList<byte> tempCharByteArray = new List<byte>();

                var packet = GetDataPacket().GetPacket();

                //every letter except the privious sended DataPacket
                for (var i = 0; i < Response.Length - 1; i++) {
                    // Packet [A,B,C] and reply [B,C,X,Y,Z] give [X,Y]. B and C match packet[1] and
                    // packet[2] and are skipped, X and Y lie past the echo range, and the final Z
                    // is excluded by the loop bound.
                    if (i < packet.Length - 1) {
                        if (packet[i + 1] != Response[i])
                            tempCharByteArray.Add(Response[i]);
                    }
                    else {
                        tempCharByteArray.Add(Response[i]);
                    }
                }

                var r = new byte[tempCharByteArray.Count];
                tempCharByteArray.CopyTo(r, 0);
                return r;
            }
            return null;
        }

        protected override DataPacket createDatePacket() {
            return new DataPaket.DataPacket();
        }
    }
}
