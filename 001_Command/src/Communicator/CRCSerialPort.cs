/*
 * A SerialPort that also carries a UseCRC flag, set by the constructor and changeable later; this
 * class only stores the flag.
 */
using System.IO.Ports;

namespace Command.Communicator
{
    public class CRCSerialPort : SerialPort
    {
        private bool useCRC;

        public CRCSerialPort(string portname, bool useCRC) : base(portname)
        {
            UseCRC = useCRC;
        }

        public bool UseCRC { get => useCRC; set => useCRC = value; }
    }
}
