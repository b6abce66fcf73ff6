/*
 * Contract for serial link settings: serial and motor baud rates, a CRC flag, port name and
 * timeouts. It can be moved as a whole through ISerialPortSetting or through CommunicationTo, the
 * type ICommissioningController.SaveToMotorCommunication takes.
 */
using System;
using LanraRa.Controllers;
using LanraRa.TO;
using Command.Interface;

namespace LanraRa.Interface
{
    public interface ICommunicationSettings
    {
        Int32 BaudRate_Seriell { get; set; }
        Int32 BaudRate_Motor { get; set; }
        Boolean UseCRC { get; set; }
        String PortName { get; set; }
        Int32 ReadTimeout { get; set; }
        Int32 WriteTimeout { get; set; }

        ISerialPortSetting getSerialPortSetting();
        void setSerialPortSetting(ISerialPortSetting serialPortSetting);
        CommunicationTo getCommunicationTo();
        void setCommunicationTo(CommunicationTo communicationTo);
    }
}
