/*
 * Reads and writes the pause of one stored operation with command byte 80. read sends the base
 * class's OperationNumber to select the operation and keeps the reply in Break, and write sends
 * Break back. The pause is held as a double but travels as a 32-bit integer.
 */
namespace Command.CommandsImpl {
	using System;
	using Command.BaseCommands;
	using Command.Interface;

    public class BreakCommandImpl : SoftwareCommand, IBreakCommand {
        #region Fields

        private double pause;
        private int memoryAddress;

        #endregion


        #region Constructors

        public BreakCommandImpl(int motorAddress)
            : base(motorAddress) {
        }

        #endregion


        #region Properties

        public double Break {
            get { return pause; }
            set { pause = value; }
        }

        public int MemoryAddress {
            get { return memoryAddress; }
            set { memoryAddress = value; }
        }

        #endregion

        #region interface

        /// <summary>
        /// This overload ignores both arguments and returns false every time.
        /// </summary>
        public bool read(ISerialPortSetting serialPortSettings, int memory) {
            return false;
        }

        #endregion
        

        /// <summary>
        /// executes the command
        /// </summary>
        public override Boolean read(ISerialPortSetting serialPortSettings) {
            this.newCommunikation();
            this.dataPacket.setCommand( (byte)80 );
            this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( base.OperationNumber );

            
            Boolean success = this.Execute( serialPortSettings.GetSerialPort() );

            // The integer reply widens to double without loss, so a value that is read and written
            // back unchanged returns the same integer.
            this.Break = this.GetResponseInt();

            return success;
        }

        /// <summary>
        /// writes the new value to the device
        /// </summary>
        public override Boolean write(ISerialPortSetting serialPortSettings) {
            this.dataPacket.setCommand( (byte)80 );
            // The cast truncates toward zero, so a pause of 2.7 is sent as 2 and a pause of -1.5
            // as -1.
            this.dataPacket.Data = Command.Constants.IntToCharByteArray.Int32ToCharByteArray( (int)this.pause );

            return this.Execute( serialPortSettings.GetSerialPort() );
        }

    }
}
