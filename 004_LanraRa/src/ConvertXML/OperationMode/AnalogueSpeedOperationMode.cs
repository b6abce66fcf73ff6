/*
 * Binds the analogue speed operation type to an operation mode. The mode can be built empty, from
 * motor settings or from an existing operation. Every constructor, and Initialize, creates a fresh
 * AnalogueSpeedOperationType, so no two objects share one.
 */
using System;
using System.Xml.Serialization;
using LanraRa.OperationTypes;
using LanraRa.Interface;
using LanraRa.Base;



namespace LanraRa.ConvertXML.OperationMode
{
    public class AnalogueSpeedOperationMode : BaseOperationMode
    {

        public AnalogueSpeedOperationMode()
            : base()
        {
            // Assigned after the base constructor has run, so it replaces whatever that
            // constructor left in the field.
            this.operationType = new AnalogueSpeedOperationType();
        }
        public AnalogueSpeedOperationMode(IMotorSetting motorSettings)
            : base(motorSettings)
        {
            this.operationType = new AnalogueSpeedOperationType();
        }
        public AnalogueSpeedOperationMode(IOperation operation)
            : base(operation)
        {
            this.operationType = new AnalogueSpeedOperationType();
        }

         /// <summary>
        /// Methode um den AnalogueSpeedOperationType zu initialisieren
        /// </summary>
        public override void Initialize(IOperation operation)
        {
            base.Initialize(operation);
            // Runs after base.Initialize, so the operation ends up with this type even if the base
            // call set another.
            operation.setOperationType(new AnalogueSpeedOperationType());
        }

        public override Byte[] OperationModeType
        {
            get
            {
                // A new array is built on each read, so a caller that changes it does not affect
                // later reads.
                Byte[] ot = new Byte[1];
                ot[0] = 53;
                return ot;
            }

        }

        public override string Name
        {
            get { return LanraRa.Messages.analogueSpeedOperationType; }
        }


    } 
}
