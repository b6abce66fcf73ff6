/*
 * Reads or writes the closed-loop node distance through the CL_la_node_distance command. read
 * parses the reply digits itself and replaces the result with 4096 when the inherited QuestionMark
 * flag is set. write sends nodeDistance as ASCII decimal digits.
 */
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
    public class CLNodeDistanceCommandImpl : ClosedLoopSoftwareCommand, ICLNodeDistanceCommand
    {
        #region instance variables

        int distance;

        #endregion

        #region getter setter

        public int nodeDistance
        {
            get { return this.distance; }
            set { this.distance = value; }
        }
        #endregion
        
        public CLNodeDistanceCommandImpl(int motorAddress)
            : base(motorAddress)
        {

        }

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_la_node_distance));
            
            bool error = Execute(serialPortSettings.GetSerialPort());
			
            // ByteArrayToInt ignores every byte that is not a digit or a minus sign. A reply with
            // no digits, or a null reply, therefore gives -1, and text that cannot be parsed gives
            // 0.
            nodeDistance = IntToCharByteArray.ByteArrayToInt(GetResponseData());

			// When QuestionMark is set after the exchange, the parsed value is discarded and
			// nodeDistance becomes 4096.
			if(QuestionMark)
                nodeDistance = 4096;


			
			
			return error;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_la_node_distance));
            // The value goes out as decimal text, for example 4096 as four bytes.
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(nodeDistance);
            return Execute(serialPortSettings.GetSerialPort());
        }


    }
}
