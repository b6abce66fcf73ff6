/*
 * Reads the programming-language error value from the motor as a long, using a plain DataPacket
 * whose DataLength is derived from the command length. Response data is taken from the raw
 * Response by comparing it byte by byte with the request packet and keeping only the bytes that
 * differ, so echoed request bytes are dropped.
 */
using System;
using Command;
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;
using System.Collections.Generic;
using Command.DataPaket;
using Command.Errors;

namespace Command.ProgrammingLanguageCommandsImpl
{
	public class CommandErrorImpl : SoftwareCommand, IProgrammingLanguageErrorCommand
	{
		private long error = 0;
		
		public CommandErrorImpl(int motorAddress) : base(motorAddress)
		{
		}
		
		public long Error
		{
			get
			{
				return error;
			}
			
			set
			{
				this.error = value;
			}
		}
		
		public override bool read(ISerialPortSetting serialPortSettings)
		{
			this.newCommunikation();
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Error));
			// Set after setCommand because it depends on the length of the stored command.
			dataPacket.DataLength = dataPacket.Command.Length + 2;
			bool success = Execute(serialPortSettings.GetSerialPort());
			this.Error = GetResponseInt();

			return success;
		}
		
		public CommandErrorImpl(int motorAddress, System.String value) : base(motorAddress)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Error));
			// In this constructor DataLength also counts the length of value, so value must not be
			// null.
			dataPacket.DataLength = value.Length + dataPacket.Command.Length + 2;
		}
		
		public override byte[] GetResponseData()
		{
			if (Response != null)
			{
				System.Collections.Generic.IList<byte> responseDataList = new System.Collections.Generic.List<byte>();
				// The last response byte is never copied, and response byte i is compared with
				// request byte i+1, which skips the request's start byte. With request '#' a b CR
				// and response a b c CR, only c is kept.
				for (int i = 0; i < Response.Length - 1; i++)
				{
                    byte[] dp = GetDataPacket().GetPacket();
                    if (i < dp.Length - 1)
                    {                      
                        if (!(dp[i + 1] == Response[i]))
                        {
                            responseDataList.Add(Response[i]);
                        }
                    }
                    else
                    {
                        responseDataList.Add(Response[i]);
                    }
                    
				}
				byte[] responseData = new byte[responseDataList.Count];
				responseDataList.CopyTo(responseData, 0);
				return responseData;
			}
			return null;
		}
		
		protected override DataPacket createDatePacket()
		{
			return new DataPacket();
		}
	}
}
