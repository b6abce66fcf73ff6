/*
 * Describes the mode in which motor speed follows an analogue input. It supplies the localized
 * name and the type bytes, builds ramp objects on request and tells the user interface which
 * controls to switch off. Every editing flag except the two jerk flags is fixed at false. Those
 * two follow the type of the ramp currently held by the base class.
 */
using System;
using LanraRa.Interface;
using LanraRa.Base;
using LanraRa.RampType;
using Command.Constants;
using LanraRa.Graphic;

namespace LanraRa.OperationTypes
{
    public class AnalogueSpeedOperationType : BaseOperationType
    {
        public AnalogueSpeedOperationType()
            : base()
        {
        }

        #region IOperationType Member

        /// <summary>
        /// Gibt den Namen des Operationstypes zurück
        /// </summary>
        public override string Name
        {
            get { return Messages.analogueSpeedOperationType; }
        }


        /// <summary>
        /// Erstellt den TypeValue des Operationstypes
        /// </summary>
        public override Byte[] OperationType()
        {
            return Command.Constants.PositionType.AnalogueSpeedDirection;
        }


        /// <summary>
        /// Maps the three known ramp values to new ramp objects. Any other value falls through all
        /// branches and returns null, so callers must check the result.
        /// </summary>
        public override IRampType createRampType(RampTypeValue rampType)
        {
            IRampType rType = null;
            if (rampType == RampTypeValue.TrapezRamp)
            {
                rType = new TrapezRampType();
            }
            else if (rampType == RampTypeValue.SinusRamp)
            {
                rType = new SinusRampType();
            }
            else if (rampType == RampTypeValue.JerkFreeRamp)
            {
                rType = new JerkFreeRampType();
            }
            
            return rType;
        }

        /// <summary>
        ///  GraphicDescription des Operationtype 
        /// </summary>
        public override GraphicDescription GetGraphicDescription(LanraRa.Interface.IOperation operation, IDisplaySetting displaySetting)
        {
            // Only the title is filled in. The operation and display settings are not read, so the
            // point lists and axis labels stay as the empty lists the GraphicDescription
            // constructor creates.
            GraphicDescription graphicDescription = new GraphicDescription();
            graphicDescription.Title = this.Name;
            return graphicDescription;
        }


        /// <summary>
        /// Gibt den Anzeigestring des Eingangs 6 zurück
        /// </summary>
        public override string Input_6
        {
            // Input 6 has no function in this mode, so it shows the text for no selection.
            get { return InputSelection.None.toString(); }
        }

        /// <summary>
        /// Gibt die Einstellung zurück, ob der Break -Button aktiviert ist.
        /// </summary>
        public override bool BreakEnabled
        {


            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gibt die Einstellung zurück, ob mit dem Button "Change direction" die Drehrichtung geändert werden kann.
        /// </summary>
        public override bool ChangeDirectionEnabled
        {


            get
            {
                return false;

            }
        }
        /// <summary>
        /// Gibt die Einstellung zurück, ob der MaximumVelocity-Wert editierbar ist.
        /// </summary>
        public override bool MaximumVelocityEnabled
        {


            get
            {
                return false;
            }
        }

        /// <summary>
        /// Like the other flags that follow, this is a constant false: the number of passes cannot
        /// be edited in this mode.
        /// </summary>
        public override bool NumberOfPassesEnabled
        {


            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gibt die Einstellung zurück, ob die Bewegungseinstellung aktiviert ist.
        /// </summary>
        public override bool MotionEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gibt die Einstellung zurück, ob ein NextOperation auswählbar is.
        /// </summary>
        public override bool NextOperationEnabled
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gibt die Einstellung zurück, ob die aktuelle Schrittfrequenz angezeigt wird.
        /// </summary>
        public override bool ActiveFrequencyEnabled
        {
            get
            {
                return false;
            }
        }




        public override bool JerkEnabled
        {
            get
            {
                // Compares the type of the ramp held by the base class with the jerk-free ramp's
                // type. Only a jerk-free ramp enables the field, so trapezoid and sine ramps leave
                // it disabled.
                if (RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public override bool BrakeJerkEnabled
        {
            get
            {
                // Uses the same test as JerkEnabled, so both jerk fields switch on and off
                // together.
                if (RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

    }
}
