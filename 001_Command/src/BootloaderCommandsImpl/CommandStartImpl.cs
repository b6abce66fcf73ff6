/*
 * Sends the bootloader start command and extracts the payload from the stored reply. write loads
 * the command into the shared data packet and executes it on the port from the settings.
 * GetResponseData then keeps the non-zero bytes between the reply's first and last byte, and
 * GetResponseString converts them to text. The factory overrides supply a NewSoftwareDataPacket
 * and a single reused BootloaderCommunicator.
 */
using System.Collections.Generic;
using System.IO.Ports;
using Command.BaseCommands;
using Command.Communicator;
using Command.Constants;
using Command.DataPaket;
using Command.Interface;


namespace Command.BootloaderCommandsImpl
{
  public class CommandStartImpl : BaseCommand
  {
    public CommandStartImpl( int motorAddress, ISerialPortSettings serialPortSettings )
      : base( motorAddress, serialPortSettings )
    {
    }

    public override bool write( ISerialPortSettings serialPortSettings )
    {
      dataPacket.setCommand( IntToCharByteArray.StringToCharByteArray( BootloaderCommand.Start ) );
      dataPacket.DataLength = dataPacket.Command.Length + 3;
      return Execute( serialPortSettings.GetSerialPort() );
    }

    public override byte[] GetResponseData()
    {
      if ( response != null )
      {
        GetDataPacket().GetPacket();
        IList<byte> returnArray = new List<byte>();
        // Skips the first and last bytes and drops zeros anywhere between them. For example,
        // {0x02, 0x41, 0x00, 0x42, 0x03} yields {0x41, 0x42}. A reply shorter than three bytes
        // yields an empty array.
        for ( int i = 1; i < response.Length - 1; i++ )
        {
          if ( response[i] != 0 )
          {
            returnArray.Add( response[i] );
          }
        }
        byte[] returnVal = new byte[returnArray.Count];
        returnArray.CopyTo( returnVal, 0 );
        return returnVal;
      }
      return null;
    }

    public override string GetResponseString()
    {
      byte[] src = GetResponseData();
      byte[] trg = new byte[src.Length];
      for ( int i = 0; i < src.Length; i++ )
      {
        trg[i] = src[i];
      }
      return ConvertToString( trg );
    }

    protected override DataPacket createDatePacket()
    {
      return new NewSoftwareDataPacket();
    }

    protected override SerialCommunicator createSerialCommunicator( SerialPort port )
    {
      // Created on the first call only, so later calls return the same instance.
      if ( serialCommunicator == null )
      {
        serialCommunicator = new BootloaderCommunicator( port );
      }
      return serialCommunicator;
    }
  }
}
