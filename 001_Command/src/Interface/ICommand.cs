/*
 * Common contract for every motor command. A command can read or write over a serial port,
 * validate the reply, and decode that reply as bytes, a string or numbers.
 */
using System.IO.Ports;
using Command.DataPaket;
using Command.Errors;
using Command.Constants;

namespace Command.Interface
{
    public interface ICommand
    {
        bool read(ISerialPortSetting serialPortSettings);

        bool write(ISerialPortSetting serialPortSettings);

        DataPacket GetDataPacket();

        bool ValidateResponse(byte[] response);

        bool IsValidResponse { get; }

        byte[] GetResponseData();
        string GetResponseString();
        int GetResponseInt();
        bool GetResponseBool();
        long GetResponseLong();
        uint GetResponseUInt32();
        ushort GetResponseUInt16();

        string GetPacket();

        byte[] Response { get; set; }

        /// <summary>
        /// Operationsnummer
        /// </summary>
        int OperationNumber { get; set; }

        /// <summary>
        /// Fehlermeldung
        /// </summary>
        Error ErrorMessage { get; set; }

        bool Supportlog { get; set; }
        /// <summary>
        /// Implementations check QuestionMark after an exchange and substitute a fixed value, such
        /// as 0 or 32768, when it is set.
        /// </summary>
        bool QuestionMark { get; set; }
    }
}
