/*
 * Abstract base for the packets sent to a drive. It holds a motor address, command bytes, an
 * optional new address, command type and subcommand, a list of data bytes, and a separate 32-bit
 * value. Subclasses supply the start byte and the finished byte sequence through GetStartByte and
 * GetPacket. Command classes set the command and Data, and Execute then sends the packet. ToString
 * and Equals both build on the abstract members.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Command.BaseCommands
{
    public abstract class BaseDataPacket
    {
        /// <summary>
        /// '#' and carriage return mark the ends of a packet. Valid motor addresses run from 1 to
        /// 254, and 255 addresses all drives.
        /// </summary>
        public const byte startByte = (byte) '#';
        public const byte newReadByte = (byte) 'Z';
        public const byte stopByte = (byte) 0x0D; //carriage return
        public const byte klammerAufByte = (byte) '(';
        public const int minimalMotorAddress = 1;
        public const int maximalMotorAddress = 254;
        public const int broadcastMotorAddress = 255;


        protected byte motorAddress;
        protected byte[] newMotorAddress;
        protected byte[] command;
        private byte commandType;
        private byte subCommand;
        /// <summary>
        /// Starts as an empty list, but the Data setter replaces it with whatever list the caller
        /// provides.
        /// </summary>
        protected IList<byte> data; 
        /// <summary>
        /// Kept apart from the byte list, and reached only through getData and setData.
        /// </summary>
        protected uint dataUInt32;


        protected BaseDataPacket()
        {
            data = new List<byte>();
            subCommand = 0;
        }

        public byte MotorAddress
        {
            get { return motorAddress; }
            set { motorAddress = value; }
        }

        public byte[] NewMotorAddress
        {
            get { return newMotorAddress; }
            set { newMotorAddress = value; }
        }

        

        /// <summary>
        /// Stores the characters of the text as command bytes, so "y" becomes the byte 'y'.
        /// </summary>
        public void setCommand(string command)
        {
            this.command = Constants.IntToCharByteArray.StringToCharByteArray(command);
            
        }

        /// <summary>
        /// Passes the number's decimal text to NumberToByte, so 42 is converted from the string
        /// "42".
        /// </summary>
        public void setCommand(ushort command)
        {
            Constants.NumberToByte numberToByte = new Constants.NumberToByte();
            this.command = numberToByte.ConvertNumber(command.ToString());
        }


        /// <summary>
        /// A new one-byte array is always created.
        /// </summary>
        public void setCommand(byte command)
        {
            this.command = new byte[] { command };
        }

        public void setCommand(byte[] command)
        {
            this.command = command;
        }

        //=> read only
        public byte[] Command
        {
            get { return command; }
        }

        public byte CommandType
        {
            get { return commandType; }
            set { commandType = value; }
        }

        public byte SubCommand
        {
            get { return subCommand; }
            set { subCommand = value; }
        }

        public IList<byte> Data
        {
            get { return data; }
            set { data = value; }
        }

        public uint getData()
        {
            return dataUInt32;
        }

        public void setData(uint data)
        {
            this.dataUInt32 = data;
        }

        public abstract byte[] GetPacket();

        public byte StopByte
        {
             get { return stopByte; }
        }

        public abstract byte? GetStartByte();

        /// <summary>
        /// Lists of different lengths are unequal. Otherwise the lists must match byte by byte in
        /// order.
        /// </summary>
        private bool IsDataEqual(BaseDataPacket packet)
        {
            if (packet.Data.Count == Data.Count)
            {
                for (int i = 0; i < Data.Count; i++)
                {
                    {
                        if (packet.Data[i] != Data[i])
                            return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Packets match on start byte, address, command, data and stop byte. A non-packet object
        /// falls back to object.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is BaseDataPacket)
            {
                BaseDataPacket packet = (BaseDataPacket) obj;
                return (packet.GetStartByte() == this.GetStartByte() &&
                        packet.MotorAddress == this.MotorAddress &&
                        (packet.Command == this.Command ||
                         (packet.Command != null && this.Command != null && packet.Command.SequenceEqual(this.Command))) &&
                        this.IsDataEqual(packet) &&
                        packet.StopByte == this.StopByte);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            int hash = motorAddress;
            if (command != null)
                foreach (byte b in command)
                    hash = hash * 31 + b;
            return hash;
        }

        /// <summary>
        /// Casts each byte to a char, so the carriage-return stop byte appears as a real carriage
        /// return in the text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder dataPacketSB = new StringBuilder();
            byte[] dataPacketBytes = GetPacket();
            foreach (byte value in dataPacketBytes)
            {
                dataPacketSB.Append((char) value);
            }
            return dataPacketSB.ToString();
        }
    }
}
