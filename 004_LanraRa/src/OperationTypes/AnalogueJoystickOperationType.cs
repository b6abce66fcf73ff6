using System;
using LanraRa.Interface;
using LanraRa.Graphic;
using LanraRa.RampType;

namespace LanraRa.OperationTypes
{
    /// <summary>
    /// Bewegungsart einstellen.<para>Operation.</para>
    /// <see cref="Command.Constants.PositionType.AnalogueJoystick"/>
    /// </summary> 
    public class AnalogueJoystickOperationType : Base.BaseOperationType
    {
        /// <summary>
        /// Analoger Joystickmode
        /// <see cref="Command.Constants.PositionType.AnalogueJoystick"/>
        /// </summary>
        public AnalogueJoystickOperationType()
        {
        }

        /// <summary>
        /// Bewegungsart einstellen.<para>Operation.</para>
        /// </summary> 
        public override byte[] OperationType()
        {
            return Command.Constants.PositionType.AnalogueJoystick;
        }

        /// <summary>
        /// Rampentyp erstellen
        /// </summary>
        /// <param name="rampType">
        /// <see cref="Command.Constants.RampTypeValue"/>
        /// </param>
        /// <returns> Rampentyp. <see cref="LanraRa.Interface.IRampType"/></returns>
        public override IRampType createRampType(Command.Constants.RampTypeValue rampType)
        {
            IRampType rampT = null;
            if (rampType == Command.Constants.RampTypeValue.TrapezRamp)
            {
                rampT = new TrapezRampType();
            }
            else if (rampType == Command.Constants.RampTypeValue.SinusRamp)
            {
                rampT = new SinusRampType();
            }
            else if (rampType == Command.Constants.RampTypeValue.JerkFreeRamp)
            {
                rampT = new JerkFreeRampType();
            }
            return rampT;
        }
        #region IBaseMotorSetting Members		

        /// <summary>
        /// Grafikbeschreibung fuer: Analogue Joystick.
        /// </summary>
        /// <param name="operation">operator settings.
        /// <see cref="LanraRa.Interface.IOperation"/></param>
        /// <param name="displaySetting">Einstellungen fuer das Display.
        /// <see cref="LanraRa.Interface.IDisplaySetting"/></param>
        /// <returns>Beschreibung fuer die Grafik 'Motor Betrieb'.
        /// <see cref="LanraRa.Graphic.GraphicDescription"/></returns>
        public override LanraRa.Graphic.GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting)
        {
            GraphicDescription gd = new GraphicDescription();
            gd.Title = Name;

            return gd;
        }

        /// <summary>
        /// Name of operationType.
        /// </summary>
        public override string Name
        {
            get
            {
                return Messages.analogueJoystickOperationType;
            }
        }

        /// <summary>
        /// Sollwert 1.
        /// </summary>
        public override string Input_6
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Property for enable/disable direction.
        /// </summary>
        public override bool DirectionEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Property for enable/disable change Direction.
        /// </summary>
        public override bool ChangeDirectionEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Property for enable/disable MaximumVelocity.
        /// </summary>
        public override bool MaximumVelocityEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Property for enable/disable Motion.
        /// </summary>
        public override bool MotionEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Property for enable/disable number of passes.
        /// </summary>
        public override bool NumberOfPassesEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Property for enable/disable Break.
        /// </summary>
        public override bool BreakEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Property for enable/disable next operation number.
        /// </summary>
        public override bool NextOperationEnabled
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Property for enable/disable jerk.
        /// </summary>
        public override bool JerkEnabled
        {
            get
            {
                if (RampType.RampType == Command.Constants.RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Property for enable/disable brake jerk.
        /// </summary>
        public override bool BrakeJerkEnabled
        {
            get
            {
                if (RampType.RampType == Command.Constants.RampTypeValue.JerkFreeRamp.Type)
                {
                    return true;
                }
                return false;
            }
        }
        #endregion
    }
}
