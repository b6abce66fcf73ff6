/*
 * Reads or writes the program autostart flag as on/off bytes. write converts AutoStart through
 * OnOffBytes and sets the packet length explicitly. read sends only the command and turns the
 * parsed reply back into a bool. GetResponseData is overridden to drop reply bytes that echo the
 * request.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Command.ProgrammingLanguageCommandsImpl
{
    public class CommandAutoStartImpl : SoftwareCommand, IProgrammingLanguageAutoStartCommand
    {

        #region instance variables

        bool autoStart;

        #endregion

        #region getter setter

        public bool AutoStart
        {
            get { return this.autoStart; }
            set { this.autoStart = value; }
        }
        #endregion

        public CommandAutoStartImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Autostart));
            dataPacket.Data = (OnOffBytes.getOnOffBytes(this.AutoStart)).ByteValue;
            // The length counts data bytes plus command bytes plus two; a one-byte value with a
            // two-character command, for example, gives 5.
            dataPacket.DataLength = dataPacket.Data.Count + dataPacket.Command.Length + 2;
            return Execute(serialPortSettings.GetSerialPort());
        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Autostart));
            // With no data the length is the command length plus two.
            dataPacket.DataLength = dataPacket.Command.Length + 2;
            bool error = Execute(serialPortSettings.GetSerialPort());

			// The reply is parsed and mapped to a bool even if Execute reported failure.
			this.AutoStart = (OnOffBytes.getOnOffBytes(GetResponseInt())).BoolValue;

            return error;
        }

        /// <summary>
        /// Only the length of value is used, to preset the packet length; its contents are not
        /// stored. A null value throws.
        /// </summary>
        public CommandAutoStartImpl(int motorAddress, string value)
            : base(motorAddress)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Autostart));
            dataPacket.DataLength = value.Length + dataPacket.Command.Length + 2;
        }


        /// <summary>
        /// Builds the payload by comparing the reply with the sent packet shifted by one. Each
        /// reply byte at index i is dropped when it equals request[i + 1], while i is below
        /// request.Length - 1; later bytes are always kept. The last reply byte is never included.
        /// Example: request [A,B,C,D] and reply [B,C,X,Y,Z] give [X,Y]. A null Response returns
        /// null.
        /// </summary>
        public override byte[] GetResponseData()
        {
            if (this.Response != null)
            {
                IList<byte> responseList = new List<byte>();
                byte[] response;
                byte[] request = GetDataPacket().GetPacket();

                for (int i = 0; i < Response.Length - 1; i++)
                {
                    if (i < request.Length - 1)
                    {
                        if (request[i + 1] != Response[i])
                        {
                            responseList.Add(Response[i]);
                        }
                    }
                    else
                    {
                        responseList.Add(Response[i]);
                    }
                }

                response = new byte[responseList.Count];
                responseList.CopyTo(response, 0);
                return response;
            }
            return null;
        }

        protected override Command.DataPaket.DataPacket createDatePacket()
        {
            // A plain DataPacket is enough here; the packet length is set explicitly in read and
            // write.
            return new DataPacket();
        }

    }
}
