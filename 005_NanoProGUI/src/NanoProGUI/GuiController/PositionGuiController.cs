/*
 * Holds a motor's settings and address for position display, and converts the position counter
 * between raw counts and the display settings' counter-reading unit. The raw count lives in
 * positionCounter; the PositionCounter getter converts it out and the setter converts it in, each
 * rounding to an int. The other properties pass their fields through unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Command;
using LanraRa.Interface;

namespace NanoProGUI.GuiController
{
    public class PositionGuiController
    {
        private int motorAddress;
        private int counter;
        private ArrayList statusList;
        private IList<int> ioMaskList;

        private IMotorSetting motorSetting;
        private int positionCounter;
        private int encoderRotary;

        public PositionGuiController(IMotorSetting motorSetting, int motorAddress)
        {
            this.motorSetting = motorSetting;
            this.motorAddress = motorAddress;
        }

        public ArrayList Statuslist
        {
            get
            {
                return statusList;
            }
        }

        public IList<int> IO_Masklist
        {
            get
            {
                return ioMaskList;
            }
        }

        public int MotorAddress
        {
            get
            {
                return motorAddress;
            }

            set
            {
                motorAddress = value;
            }
        }

        public int PositionCounter
        {
            get
            {
                // Math.Round defaults to banker's rounding, so a converted 2.5 yields 2 and 3.5
                // yields 4.
                return (int)Math.Round(motorSetting.getDisplaySettings().ToCounterReadingUnit(positionCounter));
            }
            set
            {
                positionCounter = (int)Math.Round(motorSetting.getDisplaySettings().FromCounterReadingUnit(value));
            }
        }

        public int EncoderRotary
        {
            get
            {
                return encoderRotary;
            }

            set
            {
                encoderRotary = value;
            }
        }

        private void ChangeSettings()
        {
            // Copies counter straight into the raw field, skipping the unit conversion that the
            // PositionCounter setter applies.
            positionCounter = counter;            
        }

        private string ByteToError(byte value)
        {
            return "";
        }

        private string[] ByteToStatus(byte value)
        {
            // Binary text has no leading zeros: 5 gives "101", so the status array has three
            // entries, and 0 gives one.
            char[] vals = Convert.ToString(value, 2).ToCharArray();
            string[] status = new string[vals.Length];

            Convert.ToInt32(value);
            return status;          
        }
    }
}
