/*
 * Builds the byte frame for the newer protocol by joining an optional start byte, the motor
 * address bytes, the command and data bytes, and a final byte 13. The order of command and data
 * depends on the last address byte. On every call the result is copied out of a list into a fresh
 * array.
 */
namespace Command.DataPaket
{
    using System.Collections.Generic;

    public class NewSoftwareDataPacket : DataPacket
    {
        public NewSoftwareDataPacket()
        {
            // no action
        }

        public override byte[] GetPacket()
        {
            IList<byte> newPacket = new List<byte>();
            byte? startByte = GetStartByte();
            byte[] returnValue;

            // The start byte is only written when GetStartByte returns a value; otherwise the
            // frame begins with the address.
            if (startByte != null)
            {
                newPacket.Add((byte)startByte);
            }

            for (int i = 0; i < newMotorAddress.Length; i++)
            {
                newPacket.Add(newMotorAddress[i]);
            }

            // An address ending in byte 90 puts the data before the command; any other address
            // puts the command first.
            if (newMotorAddress[newMotorAddress.Length - 1] == 90)
            {
                // response
                for (int i = 0; i < this.data.Count; i++)
                {
                    newPacket.Add(this.data[i]);
                }

                for (int i = 0; i < command.Length; i++)
                {
                    newPacket.Add(command[i]);
                }
            }
            else
            {
                if (command != null)
                {
                    for (int i = 0; i < command.Length; i++)
                    {
                        // 0 means that there is no other command
                        if (!command[i].Equals('0'))
                        {
                            newPacket.Add(command[i]);
                        }
                    }
                }

                for (int i = 0; i < this.data.Count; i++)
                {
                    newPacket.Add(this.data[i]);
                }
            }

            newPacket.Add(13);

            returnValue = new byte[newPacket.Count];
            newPacket.CopyTo(returnValue, 0);

            return returnValue;
        }
    }
}
