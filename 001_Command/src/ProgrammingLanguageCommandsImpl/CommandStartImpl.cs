/*
 * Sends the programming-language Start command to a motor and extracts reply data by dropping
 * bytes that echo the request. Unlike the other commands, it derives from BaseCommand and supplies
 * a plain DataPacket.
 */
using Command.BaseCommands;

namespace Command.ProgrammingLanguageCommandsImpl
{
	using Command.Constants;
    using Command.DataPaket;
    using System.Collections.Generic;

    using ICommand = Command.Interface.ICommand;
	using ISerialPortSetting = Command.Interface.ISerialPortSetting;

	public class CommandStartImpl : BaseCommand, ICommand
	{
	    public CommandStartImpl(int motorAddress) : base(motorAddress)
		{
		}

		public override bool write(ISerialPortSetting serialPortSettings)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Start));
            // With no data set, DataLength is only the command length plus 2.
            dataPacket.DataLength = dataPacket.Command.Length + 2;
            return Execute(serialPortSettings.GetSerialPort());
		}

		public CommandStartImpl(int motorAddress, string value) : base(motorAddress)
		{
			dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ProgrammingLanguageCommand.Start));
            // value contributes only its length: "AB" with a 5-byte command gives 2 + 5 + 2 = 9.
            dataPacket.DataLength =  value.Length + dataPacket.Command.Length + 2;
		}

        public override byte[] GetResponseData()
        {
            if (Response != null)
            {
                IList<byte> responseDataList=new List<byte>();
                byte[] response;
                byte[] requestData=GetDataPacket().GetPacket();
                // Response[i] is compared with requestData[i+1], and the last Response byte is
                // never kept. For example, with request A B C D and reply B X D Y Z, B and D match
                // and are dropped, X and Y are kept, and Z lies past the loop, giving X Y.
                for (int i=0; i<(Response.Length-1); i++)
                {
                    if(i<(requestData.Length-1))
                    {
                        if(requestData[i+1] != Response[i])
                        {
                            responseDataList.Add(Response[i]);
                        }
                    }
                    else
                    {
                        responseDataList.Add(Response[i]);
                    }
                }
                response=new byte[responseDataList.Count];
                responseDataList.CopyTo(response,0);
                return response;
            }
            return null;
        }
        protected override DataPacket createDatePacket()
        {
            return new DataPacket();
        }
	 }
}
