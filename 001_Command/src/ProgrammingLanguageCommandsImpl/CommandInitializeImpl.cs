/*
 * Initializes the motor's programming language by sending the Initialize command text. write and
 * the two-argument constructor both set the command and a data length derived from the command
 * text. GetResponseData turns the response into a byte array without its last element.
 */
using System;
using System.Collections.Generic;
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using Command.DataPaket;
using Command.Communicator;

namespace Command.ProgrammingLanguageCommandsImpl
{
    /// <summary>
    /// Mit diesem Befehl wird die Programmiersprache initialisiert.
    /// </summary>
    public class CommandInitializeImpl : BaseCommand , IProgrammingLanguageInitializeCommand
    {
        private long initialize;

        public CommandInitializeImpl(int motorAddress) : base(motorAddress) { }

        #region IProgrammingLanguageInitializeCommand Members

        public long Initialize
        {
            set { this.initialize = value; }
            get { return this.initialize; }
        }

        #endregion

        public override bool write(Command.Interface.ISerialPortSetting serialPortSettings)
        {
            this.dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Initialize));
            // DataLength is the command text length plus 2; for example, a 10-character command
            // gives 12.
            this.dataPacket.DataLength = this.dataPacket.Command.Length + 2;
            return this.Execute(serialPortSettings.GetSerialPort());
        }

        public CommandInitializeImpl(int motorAddress, string value) : base(motorAddress) 
        {
            this.dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Initialize));
            // Only the length of value is used, added to the command length and 2; value "abc"
            // with a 10-character command gives 15. A null value throws here.
            this.dataPacket.DataLength = value.Length + this.dataPacket.Command.Length + 2;
        }

       
        public override byte[] GetResponseData()
        {
            // A null Response gives null rather than an empty array.
            if (this.Response != null)
            {
                IList<byte> byteList = new List<byte>();
                byte[] convertArray = new byte[0];
                byte[] packet = this.GetDataPacket().GetPacket();
                // Stopping at Length - 1 drops the last response element. Each kept element is
                // cast to byte, so a 5-element response yields 4 bytes and a 1-element response
                // yields an empty array.
                for (int i = 0; i < this.Response.Length - 1; i++)
                {
                    byteList.Add((byte)this.Response[i]);
                }
                convertArray = new byte[byteList.Count];
                byteList.CopyTo(convertArray, 0);
               
               return convertArray;
            }
            else return null;
        }

        protected override DataPaket.DataPacket createDatePacket()
        {
            return new DataPaket.DataPacket();
        }

    }
}
