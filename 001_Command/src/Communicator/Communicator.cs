/*
 * Declares static P/Invoke entry points into the native rs485_com.dll for send and receive
 * exchanges and for starting, stopping and reading a capture. All of these functions return int.
 * The caller allocates every response or capture buffer and passes it in as a byte array.
 */
using Command.Constants;
using System.Runtime.InteropServices;
namespace Command.Communicator
{
    public class Communicator
    {
       /// <summary>
       /// Takes the port name as a string and has no length argument, so the length of the request
       /// must follow from the request array itself.
       /// </summary>
       [DllImport("rs485_com.dll", EntryPoint = "SendAndReceiveBaudrate")]
       public static extern int SendAndReceiveBaudrate(string comPort, int sendTimeOut, int receiveTimeOut, byte[] request, byte[] response, int baudrate, bool getResponse,bool useCRC);

       /// <summary>
       /// The same exchange as above, but lengthToSend gives the number of request bytes to send.
       /// </summary>
       [DllImport("rs485_com.dll", EntryPoint = "SendAndReceiveBinary")]
       public static extern int SendAndReceiveBinary(string comPort, int sendTimeOut, int receiveTimeOut, byte[] request, int lengthToSend, byte[] response,int baudrate,bool getResponse,bool useCRC);

       /// <summary>
       /// captTime and captSize are ushort, so each must lie between 0 and 65535.
       /// </summary>
       [DllImport("rs485_com.dll", EntryPoint = "StartCapture")]
       public static extern int StartCapture(string comPort, int sendTimeOut, int receiveTimeOut, int MotorAdresse, ushort captTime, ushort captSize, bool start,bool useCRC);

       [DllImport("rs485_com.dll", EntryPoint = "StopCapture")]
       public static extern int StopCapture(string comPort, int sendTimeOut, int receiveTimeOut, int MotorAdresse,bool useCRC);

       /// <summary>
       /// Fills captValue and reports the size through the out parameter captSize.
       /// </summary>
       [DllImport("rs485_com.dll", EntryPoint = "GetCapturedValue")]
       public static extern int GetCapturedValue(string comPort, byte[] captValue, out ushort captSize);

    }
}
