/*
 * Reads or writes PhaseCurrent through the raw command byte 105, using the same read and write
 * pattern as the other integer commands.
 */
using Command.BaseCommands;
using Command.Interface;
using Command.Constants;

namespace Command.CommandsImpl
{
    public class PhaseCurrentCommandImpl : SoftwareCommand, IPhaseCurrentCommand
    {
        public PhaseCurrentCommandImpl(int motorAddress)
            : base(motorAddress)
        {
        }
        private int phaseCurrent;

        #region IPhaseCurrentCommand Members

        public int PhaseCurrent
        {
            get { return phaseCurrent; }
            set { phaseCurrent = value; }
        }

        #endregion

        #region ICommand Members

        /// <summary>
        /// Resets the exchange, sends byte 105 alone and stores the integer reply in PhaseCurrent,
        /// even when Execute returns false.
        /// </summary>
        public  override bool read(ISerialPortSetting serialPortSettings)
        {
            newCommunikation();
            dataPacket.setCommand((byte)105);
            bool ret = Execute(serialPortSettings.GetSerialPort());
            PhaseCurrent = GetResponseInt();
            return ret;
        }

        /// <summary>
        /// Reads the backing field directly, which holds the same value the PhaseCurrent property
        /// returns.
        /// </summary>
        public override bool write(ISerialPortSetting serialPortSettings)
        {
            dataPacket.setCommand((byte)105);
            dataPacket.Data = Constants.IntToCharByteArray.Int32ToCharByteArray(phaseCurrent);
            return Execute(serialPortSettings.GetSerialPort());
        }

        #endregion
    }
}
