/*
 * Builds the byte frame for closed-loop commands: an optional start byte and the motor address,
 * then either a global or an addressed form, ending in a carriage return.
 */
using System;
using System.Collections.Generic;
using Command.Constants;


namespace Command.DataPaket
{
	public class ClosedLoopDataPacket : DataPacket
	{
        /// <summary>
        /// Constructor create a new dataPacket
        /// </summary>
        public ClosedLoopDataPacket() : base()
		{
			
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
			
			// With a start byte in the list, index newMotorAddress.Length is the trailing 'Z',
			// which is replaced by ':' followed by the data and then the command bytes.
			if (newMotorAddress[newMotorAddress.Length - 1] == (byte) 'Z') //Global addressing
			{
				commandpacket.RemoveAt(newMotorAddress.Length);
				commandpacket.Add((byte)':');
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
					commandpacket.Add((byte)':');
					for (int i = 0; i < command.Length; i++)
					{
                        if (!command[i].Equals('0'))
                        {
						    commandpacket.Add(command[i]);
                        }
					}
					// Addressed form: ':' then the command bytes then '=' before the data, so
					// command X with data D gives the address, then ':' X '=' D, then the carriage
					// return.
					commandpacket.Add((byte)'=');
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
