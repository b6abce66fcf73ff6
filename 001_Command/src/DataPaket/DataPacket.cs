using System;
using System.Collections.Generic;
using Command.Constants;
using Command.BaseCommands;


namespace Command.DataPaket
{
	/// <summary>
	/// represents a datapacket for sending requests or responsedata to and from to motor
	/// motoraddress + command + data
	/// </summary>
	public class DataPacket : BaseDataPacket
	{
		private int dataLength;//for programming language commands

		/// <summary>
		/// number of data bytes of a CANopen object
		/// </summary>
		public static class CommandTypes
		{
			public const byte unsigned8 = 1;
			public const byte unsigned16 = 2;
			public const byte unsigned32 = 4;
		}
		
		/// <summary>
		/// Constructor create a new dataPacket
		/// </summary>
		public DataPacket() : base()
		{
			
		}
		
		/// <summary>
		/// returns the startbyte('#') of a packet
		/// </summary>
		/// <returns>byte</returns>
		public byte StartByte
		{
			get
			{
				return (byte) '#';
			}
			
		}
		
		public int DataLength
		{
			get
			{
				return dataLength;
			}

            set
            {
                dataLength = value;
            }
		}
		
		public override System.Nullable<byte> GetStartByte()
		{
			return StartByte;
		}
		
		
		public override byte[] GetPacket()
		{
			System.Collections.Generic.IList<byte> commandpacket = new System.Collections.Generic.List<byte>();
			
			if (GetStartByte() != null)
			{
				commandpacket.Add(GetStartByte().GetValueOrDefault((byte)' '));
			}
			
			for (int i = 0; i < newMotorAddress.Length; i++)
			{
				commandpacket.Add(newMotorAddress[i]);
			}
			
			if (newMotorAddress[newMotorAddress.Length - 1] == (byte) 'Z') //Global addressing
			{
				for (int i = 0; i < data.Count; i++)
				{
					commandpacket.Add(data[i]);
				}
				
				for (int i = 0; i < command.Length; i++)
				{
					commandpacket.Add(command[i]);
				}
			}
			else
			{
				if (command != null)
				{
					for (int i = 0; i < command.Length; i++)
					{
                        if (!command[i].Equals('0'))
                        {
						    commandpacket.Add(command[i]);
                        }
                        
					}
				}
				
				for (int i = 0; i < data.Count; i++)
				{
					commandpacket.Add(data[i]);
				}
			}
			
			
			commandpacket.Add((byte) '\r');
			byte[] returnPacket = new byte[commandpacket.Count];
			commandpacket.CopyTo(returnPacket, 0);
			return returnPacket;
		}
	}
}
