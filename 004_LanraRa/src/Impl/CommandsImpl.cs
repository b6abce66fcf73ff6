/*
 * Holds the record address layout and a set of single-bit mask values for a command class built on
 * the local BaseCommandImpl, to be used by concrete subclasses. Records start at 0x10 and lie 14
 * apart. The protected getters let subclasses read the private constants.
 */
using Command;
using LanraRa.Base;
using Command.Interface;

namespace LanraRa.Impl
{
    public abstract class CommandsImpl : BaseCommandImpl
    {
        private const int firstRecordBaseAddress = 0x10;
        private const int recordLength = 14;

        /// <summary>
        /// One bit each, from 128 down to 1. motorReadyBit is protected and has no getter.
        /// </summary>
        protected const byte motorReadyBit = 128;
        private const byte referencePositionBit = 64;
        private const byte positionErrorBit = 32;
        private const byte follwingErrorBit = 32;
        private const byte endedTravelProfileBit = 16; // Bewegung beendet-Bit
        private const byte positionModeBit = 8; 
        private const byte speedModeBit = 4; 
        private const byte flagPositionModeBit = 2; 
        private const byte clockDirectionModeBit = 1;
       

        protected CommandsImpl(ISerialPortSetting serialPortSettings)
            :base(serialPortSettings)
        {
        }
        
        protected override void createMotorCommand()
        {
            
        }
        /// <summary>
        /// Address of a record: 0x10 + recordNumber * 14. Example: record 0 is 16 and record 2 is
        /// 16 + 28 = 44. There is no range check, so negative numbers give addresses below 0x10.
        /// </summary>
        protected int GetRecordBaseAddress(int recordNumber)
        {
            return firstRecordBaseAddress + recordNumber * recordLength;
        }

        protected byte GetReferencePositionBit()
        {
            return referencePositionBit;
        }

        protected byte GetEndedTravelProfileBit()
        {
            return firstRecordBaseAddress;
        }

        protected byte GetPositionErrorBit()
        {
            return positionErrorBit;
        }

        protected byte GetFollowingErrorBit()
        {
            return follwingErrorBit;
        }

        protected byte GetPositionModeBit()
        {
            return positionModeBit;
        }
        protected byte GetSpeedModeBit()
        {
            return speedModeBit;
        }

        protected byte GetFlagPositionModeBit()
        {
            return flagPositionModeBit;
        }

        protected byte GetClockDirectionModeBit()
        {
            return clockDirectionModeBit;
        }
	   
		
    }
}
