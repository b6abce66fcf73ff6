/*
 * Supplies the fixed behaviour of one operation type to the base class: its display name, its byte
 * definition, which ramp object to build for a selected ramp, and what the chart shows. It also
 * fixes the function of each input and which operation fields the user may edit. Input 4 is the
 * only input with a function, and every editable field is switched off except the two jerk
 * filters. Those two follow the ramp: they turn on only while the jerk-free ramp is selected. None
 * of the members keep any state of their own.
 */
using System;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.Graphic;
using Command.Constants;
using LanraRa.Settings;
using LanraRa.RampType;

namespace LanraRa.OperationTypes
{
    /// <summary>
    /// Operation type with clock direction and right direction.
    /// </summary>
    public class ClockDirectionRightOperationType : BaseOperationType
    {
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public ClockDirectionRightOperationType()
            : base()
        {
            //---do nothing---
        }

        /// <summary>
        /// Standard name of the Operation Type.
        /// </summary>
        public override string Name
        {
            get { return Messages.clockDirectionRightOperationType; }
        }
        
        /// <summary>
        /// Operation type as byte definition.
        /// </summary>
        /// <returns>Operation type as byte definition.</returns>
        public override Byte[] OperationType()
        {
            return PositionType.ClockDirectionRight;
        }

        /// <summary>
        /// Create the ramp type.
        /// </summary>
        /// <param name="rampType">Return of create ramp type.</param>
        public override IRampType createRampType(RampTypeValue rampType)
        {
            // Stays null when rampType matches none of the three values tested below, so callers
            // get null for any other RampTypeValue and must handle that case.
            IRampType rampTypeReturn = null;

            // Only TrapezRamp, SinusRamp and JerkFreeRamp are mapped, each to a new instance of
            // its ramp class, so every call returns a fresh ramp object.
            if (rampType == RampTypeValue.TrapezRamp)
            {
                rampTypeReturn = new TrapezRampType();
            }
            else if (rampType == RampTypeValue.SinusRamp)
            {
                rampTypeReturn = new SinusRampType();
            }
            else if (rampType == RampTypeValue.JerkFreeRamp)
            {
                rampTypeReturn = new JerkFreeRampType();
            }

            return rampTypeReturn;
        }

        /// <summary>
        /// Returns the description for the chart operation.
        /// </summary>
        /// <param name="operation">Operation with the values.</param>
        /// <param name="displaySetting">Display setting with the values of display.</param>
        /// <returns>Description for the chart operation.</returns>
        public override GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            GraphicDescription graphicDescription = new GraphicDescription();
            
            // Only the title is set, and the operation and displaySetting arguments are not read,
            // so every other GraphicDescription member keeps the value its constructor gives it.
            graphicDescription.Title = this.Name;
            
            return graphicDescription; 
        }

        /// <summary>
        /// Input 2 name.
        /// </summary>
        public override string Input_2
        {
            get
            {
                return InputSelection.None.toString();
            }
        } 
        
        /// <summary>
        /// Input 3 name.
        /// </summary>
        public override string Input_3
        {
            get
            {
                return InputSelection.None.toString();
            }
        }

        /// <summary>
        /// Input 4 name.
        /// </summary>
        public override string Input_4
        {
            get
            {
                // Input 4 is the only input given a function, ExtRef. Inputs 2, 3, 5 and 6 all
                // report None as text through toString.
                return InputSelection.ExtRef.toString();
            }
        }     

        /// <summary>
        /// Input 5 name.
        /// </summary>
        public override string Input_5
        {
            get
            {
                return InputSelection.None.toString();
            }
        }

        /// <summary>
        /// Input 6 name.
        /// </summary>
        public override string Input_6
        {
            get
            {
                return InputSelection.None.toString();
            }
        }

        /// <summary>
        /// enabled or disabled direction. Enabled = true, Disable = false
        /// </summary>
        public override bool DirectionEnabled
        {
            get
            {
                // This and every flag down to NextOperationEnabled return a constant false.
                // Direction, change of direction, maximum velocity, motion, number of passes,
                // break and next operation therefore can never be enabled for this type, whatever
                // the operation holds.
                return false;
            }
        }

        /// <summary>
        /// Enabled or disabled change direction. Enabled = true, Disable = false
        /// </summary>
        public override bool ChangeDirectionEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Enabled or disabled maximum velocity. Enabled = true, Disable = false
        /// </summary>
        public override bool MaximumVelocityEnabled
        {
            get 
            {
                return false;
            }
        }        
        
        /// <summary>
        /// Enabled or disabled motion. Enabled = true, Disable = false
        /// </summary>
        public override bool MotionEnabled
        {
            get 
            {
                return false;
            }
        }

        /// <summary>
        /// Enabled or disabled the number of repetitions. Enabled = true, Disable = false
        /// </summary>
        public override bool NumberOfPassesEnabled
        {
            get 
            {
                return false;
            }
        }

        /// <summary>
        /// Enabled or disabled break. Enabled = true, Disable = false
        /// </summary>
        public override bool BreakEnabled
        {
            get 
            {
                return false;
            }
        }        
        
        /// <summary>
        /// Enabled or disabled next operation. Enabled = true, Disable = false
        /// </summary>
        public override bool NextOperationEnabled
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Enabled or disabled the jerk filter.
        /// </summary>
        public override bool JerkEnabled
        {
            get
            {
                // Compares the selected ramp's RampType with the type code of JerkFreeRamp. For
                // example, a trapezoid or sine ramp yields false, and only the jerk-free ramp
                // enables the jerk filter.
                if(RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;   
                }

                return false;
            }
        }
         
        /// <summary>
        /// Enabled or disabled the brake jerk filter.
        /// </summary>
        public override bool BrakeJerkEnabled
        {
            get
            {
                // This is the same test as JerkEnabled, so the brake jerk filter and the jerk
                // filter are always both on or both off for a given ramp.
                if(RampType.RampType == RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;   
                }

                return false;
            }
        }
    }
}
