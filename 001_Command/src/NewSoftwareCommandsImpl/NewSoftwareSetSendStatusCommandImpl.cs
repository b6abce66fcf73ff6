/*
 * Reads and writes an on/off send-status flag under command code 74. It maps between a bool and
 * the device's numeric response on read, and the OnOffBytes data on write.
 */
using System;
using Command.Interface;
using Command.BaseCommands;
using Command.Constants;

namespace Command.NewSoftwareCommandsImpl
{
    public class NewSoftwareSetSendStatusCommandImpl: NewSoftwareCommand, ISetSendStatusCommand
    {
        private Boolean setSendStatus;
        public NewSoftwareSetSendStatusCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        public bool SetSendStatus
        {
            get
            {
                return setSendStatus;
            }
            set
            {
                setSendStatus = value;
            }
        }

        public override bool read(ISerialPortSettings serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand(74);
            bool retVal = Execute(serialPortSettings.GetSerialPort());
            // Only a response of exactly 1 gives true. A 0, any other number, or whatever
            // GetResponseInt yields after a failed Execute gives false.
            if (GetResponseInt() == 1)
            {
                SetSendStatus = true;
            }
            else
            {
                SetSendStatus = false;
            }
            return retVal;
        }

        public override bool write(ISerialPortSettings serialPortSettings)
        {
            dataPacket.setCommand(74);
            // true sends OnOffBytes.On.ByteValue and false sends OnOffBytes.Off.ByteValue, so
            // write always carries one of these two payloads.
            if (SetSendStatus)
            {
                dataPacket.Data = OnOffBytes.On.ByteValue;
            }
            else
            {
                dataPacket.Data = OnOffBytes.Off.ByteValue;
            }

            return Execute(serialPortSettings.GetSerialPort());
        }

    }
}
