using System;
using Command.BaseCommands;
using Command.Constants;
using Command.Interface;

namespace Command.ClosedLoopCommandsImpl
{
    /// <summary>
    /// Implementierung des {@link ICLControlParameterCommand} für den Closed-Loop-Regelparameter KD, css, N.
    /// </summary>    
    public class CLKDcssNCommandImpl : ClosedLoopSoftwareCommand, ICLControlParameterCommand
    {
        /// <summary>
        /// Der Wert des Regelparameters.
        /// </summary>
        int valueWert;
        
        /// <summary>
        /// Erzeugt einen CLKDcssNCommand mit der gegeben Motoradresse.
        /// </summary>
        /// <param name="motorAddress">die Motoradresse</param>
        public CLKDcssNCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }

        #region Attribute

        /// <summary>
        /// Gibt den Wert des Parameter an.
        /// </summary>
        public int Value
        {
            get
            {
                return valueWert;
            }
            set
            {
                valueWert = value;
            }
        }

        #endregion //Attribute

        #region Methoden

        public override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KD_css_N));

            bool isSuccessful = Execute(serialPortSettings.GetSerialPort());

            Value = this.GetResponseInt();

            return isSuccessful;
        }

        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.Data = IntToCharByteArray.Int32ToCharByteArray(Value);

            dataPacket.setCommand(IntToCharByteArray.StringToCharByteArray(ClosedLoopCommand.CL_KD_css_N));

            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion //Methoden

    }
}
