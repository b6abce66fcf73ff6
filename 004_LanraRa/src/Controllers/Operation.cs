using LanraRa.Graphic;
using LanraRa.Base;
using LanraRa.Interface;
using LanraRa.Settings;
using System.Collections.Generic;
using System;
using LanraRa.OperatingModes;
using System.Xml.Serialization;
using LanraRa.OperationTypes;
using Command.Constants;

/// <summary>		
/// This namespace includes the classes for the most important controllers of OSDP120 Software		
/// </summary>		
namespace LanraRa.Controllers
{


    [XmlInclude(typeof(RelativeOperationType)), XmlInclude(typeof(AnaloguePositionOperationType)), XmlInclude(typeof(ClockReferenceRunInternalOperationType))
     , XmlInclude(typeof(AbsoluteOperationType)), XmlInclude(typeof(FlagPositionOperationType)), XmlInclude(typeof(ClockDirectionLeftOperationType))
     , XmlInclude(typeof(ClockDirectionRightOperationType)), XmlInclude(typeof(ReferenceRunExternalOperationType)), XmlInclude(typeof(AnalogueSpeedOperationType))
     , XmlInclude(typeof(ClockReferenceRunExternalOperationType)), XmlInclude(typeof(AnalogueJoystickOperationType)), XmlInclude(typeof(TorqueOperationType))
     , XmlInclude(typeof(ReferenceRunInternalOperationType)), XmlInclude(typeof(SpeedOperationType))]
    public class Operation : IOperation
    {

        /// <summary>
        ///  Original name    : OperationTyp
        ///  Function         : Die aktuell Bewegungsmode
        ///  Wertebereich     : 
        /// </summary>
        private BaseOperationType operationType;

        /// <summary>
        ///  Original name    : OperationModus
        ///  Function         : Der operationsmode
        ///  Wertebereich     : 
        /// </summary>
        private BaseOperationMode operationMode;

        /// <summary>
        ///  Original name    : MotorController
        ///  Function         : Der Motor-Controller
        ///  Wertebereich     : 
        /// </summary>
        private MotorSetting motorSettings;

        /// <summary>
        ///  Original name    : AktuellenFrequentz
        ///  Function         : Die aktuelle Frequentz
        ///  Wertebereich     : 
        /// </summary>
        private double activeFrequency;

        /// <summary>
        ///  Original name    : Richtung
        ///  Function         : Die aktuelle Richtung
        ///  Wertebereich     : 
        /// </summary>
        private DirectionMode direction;

        /// <summary>
        ///  Original name    : richtungÄndern
        ///  Function         : aktiviert bzw. deaktiviert der Richtungsänderung
        ///  Wertebereich     : 
        /// </summary>
        private bool changeDirection;

        /// <summary>
        ///  Original name    : frequenzhochlauf
        ///  Function         : Die Frequenz im Hochlauf
        ///  Wertebereich     : 
        /// </summary>
        private double startFrequency;

        /// <summary>
        ///  Original name    : normalFrequenz
        ///  Function         : Die Normalfrequenz
        ///  Wertebereich     : 
        /// </summary>
        private double normalFrequency;

        /// <summary>
        ///  Original name    : maximumFrequenz
        ///  Function         : Die Maximalfrequenz
        ///  Wertebereich     : 
        /// </summary>
        private double maximumFrequency;

        /// <summary>
        ///  Original name    : rampe
        ///  Function         : Die Rampe
        ///  Wertebereich     : 
        /// </summary>
        private int ramp;

        /// <summary>
        ///  Original name    : ruck
        ///  Function         : Der Ruck
        ///  Wertebereich     : 
        /// </summary>
        private int jerk;

        /// <summary>
        ///  Original name    : bremsRamp
        ///  Function         : Die Bremsrampe
        ///  Wertebereich     : 
        /// </summary>
        private int brakeRamp;

        /// <summary>
        ///  Original name    : bremsRuck
        ///  Function         : Der Bremsruck
        ///  Wertebereich     : 
        /// </summary>
        private int brakeJerk;

        /// <summary>
        ///  Original name    : Schritten
        ///  Function         : Die Schritten
        ///  Wertebereich     : 
        /// </summary>
        private double steps;

        /// <summary>
        ///  Original name    : DurchlaufAnzahl
        ///  Function         : 
        ///  Wertebereich     : 
        /// </summary>
        private int numberOfPasses;

        /// <summary>
        ///  Original name    : Pause
        ///  Function         : die Pause
        ///  Wertebereich     : 
        /// </summary>
        private int pause;

        /// <summary>
        ///  Original name    : NachsteOperation
        ///  Function         : Die nachste Operation nach der Ablauf der aktuelle Operation
        ///  Wertebereich     : 
        /// </summary>
        private Operation nextOperation;

        /// <summary>
        ///  Original name    : Number
        ///  Function         :
        ///  Wertebereich     :  
        /// </summary>
        private int numberOfOperation;

        /// <summary>
        ///  Original name    : numberOfNextOperation
        ///  Function         :
        ///  Wertebereich     :  
        /// </summary>
        private int? numberOfNextOperation;


        /// <summary>
        ///  Original name    : 
        ///  Function         : Die Geschwindigkeitseinheit
        ///  Wertebereich     :  
        /// </summary>
        private SpeedUnit speedUnit;

        /// <summary>
        ///  Original name    : 
        ///  Function         : Die Getriebeübersetzung
        ///  Wertebereich     :  
        /// </summary>
        private double gearReduction;

        /// <summary>
        ///  Original name    : 
        ///  Function         : aktiviert bzw. deaktiviert die Getriebeübersetzung
        ///  Wertebereich     :  
        /// </summary>
        private bool gearReductionEnable;

        /// <summary>
        ///  Original name    : 
        ///  Function         :
        ///  Wertebereich     :  
        /// </summary>
        public string DisplayMember
        {
            get { return "Name"; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : instanziert dieses Objekt
        ///  Wertebereich     :  
        /// </summary>
        private Operation()
        {
            motorSettings = new MotorSetting();
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : instanziert dieses Objekt
        ///  Wertebereich     :  
        /// </summary>
        public Operation(IOperation operation)
        {
            

            if (operation != null)
            {
                this.motorSettings = new MotorSetting(operation.MotorSettings);
                this.setOperationMode(operation.getOperationMode());
                this.getOperationMode().Operation = this;
                this.setOperationType(operation.getOperationType());
                this.pause = operation.Break;
                this.changeDirection = operation.ChangeDirection;
                this.direction = operation.Direction;
                this.maximumFrequency = operation.MaximumFrequency;
                this.NextOperation = operation.NextOperation;
                this.normalFrequency = operation.NormalFrequency;
                this.numberOfNextOperation = operation.NumberOfNextOperation;
                this.numberOfOperation = operation.NumberOfOperation;
                this.numberOfPasses = operation.NumberOfPasses;
                this.ramp = operation.Ramp;
                this.startFrequency = operation.StartFrequency;
                this.steps = operation.Steps;
                this.setRampType(operation.getRampType());
                this.brakeRamp = operation.BrakeRamp;
                this.jerk = operation.Jerk;
                this.brakeJerk = operation.BrakeJerk;
                gearReduction = motorSettings.DisplaySettings.GearReduction;
                gearReductionEnable = motorSettings.DisplaySettings.GearReductionEnable;
            }
            else
            {
                motorSettings = new MotorSetting();
            }
           
        }

        /// <summary>
        /// 
        /// </summary>
        public IOperation Copy()
        {
            Operation copy = new Operation((IOperation)this);
            return copy;
        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : instanziert dieses Objekt
        ///  Wertebereich     :  
        /// </summary>
        public Operation(IMotorSetting motorSettings, IOperation operation)
        {
            if (operation != null)
            {
                this.setOperationMode(operation.getOperationMode());
                this.getOperationMode().Operation = this;
                this.setOperationType(operation.getOperationType());
                this.pause = operation.Break;
                this.changeDirection = operation.ChangeDirection;
                this.direction = operation.Direction;
                this.maximumFrequency = operation.MaximumFrequency;
                this.NextOperation = operation.NextOperation;
                this.normalFrequency = operation.NormalFrequency;
                this.numberOfNextOperation = operation.NumberOfNextOperation;
                this.numberOfOperation = operation.NumberOfOperation;
                this.numberOfPasses = operation.NumberOfPasses;
                this.ramp = operation.Ramp;
                this.startFrequency = operation.StartFrequency;
                this.steps = operation.Steps;
                this.setRampType(operation.getRampType());
                this.brakeRamp = operation.BrakeRamp;
                this.jerk = operation.Jerk;
                this.brakeJerk = operation.BrakeJerk;
            }

            if (motorSettings != null)
            {
                this.motorSettings = (MotorSetting)motorSettings;
                gearReduction = this.motorSettings.DisplaySettings.GearReduction;
                gearReductionEnable = this.motorSettings.DisplaySettings.GearReductionEnable;
            }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : instanziert dieses Objekt
        ///  Wertebereich     :  
        /// </summary>
        public Operation(IMotorSetting motorSettings, IOperationMode operationMode)
        {
            numberOfNextOperation = null;
            MotorSettings = motorSettings;
            setOperationMode(operationMode);
            getOperationMode().Operation = this;
            this.operationMode.Initialize(this);

            gearReduction = this.motorSettings.DisplaySettings.GearReduction;
            gearReductionEnable = this.motorSettings.DisplaySettings.GearReductionEnable;
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert den aktuellen OperationTyp
        ///  Wertebereich     :  
        /// </summary>
        public IOperationType getOperationType()
        {
            return operationType;
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Verändert der aktuellen BewegungsTyp
        ///  Wertebereich     :  
        /// </summary>
        public void setOperationType(IOperationType operationType)
        {
            this.operationType = (BaseOperationType)operationType;
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert den aktuellen OperationModus
        ///  Wertebereich     :  
        /// </summary>
        public IOperationMode getOperationMode()
        {
            return operationMode;
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Verändert der aktuellen BewegungsModus
        ///  Wertebereich     :  
        /// </summary>
        public void setOperationMode(IOperationMode operationMode)
        {
            if (operationMode == null)
            {
                operationMode = new LanraRa.OperatingModes.OperationMode((IOperation)this);
            }
            if (operationMode != null)
            {
                this.OperationMode = (BaseOperationMode)operationMode;
                if (!(operationMode.GetType() == typeof(LanraRa.OperatingModes.OperationMode) || operationMode.GetType() == typeof(LanraRa.OperatingModes.OperationMode)))
                {
                    OperationType = (BaseOperationType)((BaseOperationMode)operationMode).OperationType;
                }
            }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert den aktuellen OperationTyp
        ///  Wertebereich     :  
        /// </summary>
        public BaseOperationType OperationType
        {
            get { return operationType; }
            set { operationType = value; }
        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert den aktuellen OperatingModi
        ///  Wertebereich     :  
        /// </summary>
        public BaseOperationMode OperationMode
        {
            get { return operationMode; }
            set { operationMode = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle MotorController
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public IMotorSetting MotorSettings
        {
            get { return motorSettings; }
            set { motorSettings = (MotorSetting)value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle OperationTypeEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool OperationTypeEnabled
        {
            get { return operationType.OperationTypeEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle AktuellenFrequenzEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool ActiveFrequencyEnabled
        {
            get { return operationType.ActiveFrequencyEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle RichtungEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool DirectionEnabled
        {
            get { return operationType.DirectionEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle RichtungÄndernEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool ChangeDirectionEnabled
        {
            get { return operationType.ChangeDirectionEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle FrequenzÄuslaufEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool StartVelocityEnabled
        {
            get
            {

                if ((getRampType().RampType == RampTypeValue.SinusRamp.Type || getRampType().RampType == RampTypeValue.JerkFreeRamp.Type))
                {
                    return false;
                }
                else return operationType.StartVelocityEnabled;
            }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle NormalFrequenzEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool NormalVelocityEnabled
        {
            get { return operationType.NormalVelocityEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle MaximumFrequenzEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool MaximumVelocityEnabled
        {
            get { return operationType.MaximumVelocityEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle RampenzeitEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool RampEnabled
        {
            get { return operationType.RampEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle VerfahrwegEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool MotionEnabled
        {
            get { return operationType.MotionEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle DurchlaufAnzahlEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool NumberOfPassesEnabled
        {
            get { return operationType.NumberOfPassesEnabled; }
        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle PausenzeitsEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool BreakEnabled
        {
            get { return operationType.BreakEnabled; }
        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle NachsteBewegungEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool NextOperationEnabled
        {
            get { return operationType.NextOperationEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle RampTypeEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool RampTypeEnabled
        {
            get { return operationType.RampTypeEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle BrakeRampEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool BrakeRampEnabled
        {
            get { return operationType.BrakeRampEnabled; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle BrakeJerkEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool BrakeJerkEnabled
        {
            get
            {
                if (getRampType().RampType == RampTypeValue.JerkFreeRamp.Type && (!(this.OperationType is TorqueOperationType)))
                {
                    return true;
                }
                else return operationType.BrakeJerkEnabled;
            }

        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle JerkEnabled
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public bool JerkEnabled
        {
            get
            {
                if (getRampType().RampType == RampTypeValue.JerkFreeRamp.Type && (!(this.OperationType is TorqueOperationType)))
                {
                    return true;
                }
                else return operationType.JerkEnabled;
            }

        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle AktuellenFrequenz
        ///  Wertebereich     :  
        /// </summary>
        public double ActiveFrequency
        {
            get { return activeFrequency; }
            set { activeFrequency = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle Richtung
        ///  Wertebereich     :  
        /// </summary>
        public DirectionMode Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle RichtungÄndern
        ///  Wertebereich     :  
        /// </summary>
        public bool ChangeDirection
        {
            get { return changeDirection; }
            set { changeDirection = value; }
        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle FrequenzÄuslauf
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public double StartVelocity
        {
            get { return startFrequency; }
            set { startFrequency = value; }
        }



        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle FrequenzÄuslauf
        ///  Wertebereich     :  
        /// </summary>
        public double StartFrequency
        {
            get { return startFrequency; }
            set { startFrequency = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle NormalFrequenz
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public double NormalVelocity
        {
            get { return normalFrequency; }
            set { normalFrequency = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle NormalFrequenz
        ///  Wertebereich     :  
        /// </summary>
        public double NormalFrequency
        {
            get { return normalFrequency; }
            set { normalFrequency = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle MaximumFrequency
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public double MaximumVelocity
        {
            get { return maximumFrequency; }
            set { maximumFrequency = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle MaximumFrequency
        ///  Wertebereich     :  
        /// </summary>
        public double MaximumFrequency
        {
            get { return maximumFrequency; }
            set { maximumFrequency = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle Rampe
        ///  Wertebereich     :  
        /// </summary>
        public int Ramp
        {
            get { return ramp; }
            set { ramp = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle Ruck
        ///  Wertebereich     :  
        /// </summary>
        public int Jerk
        {
            get { return jerk; }
            set { jerk = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle BremsRampe
        ///  Wertebereich     :  
        /// </summary>
        public int BrakeRamp
        {
            get { return brakeRamp; }
            set { brakeRamp = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle BremsRuck
        ///  Wertebereich     :  
        /// </summary>
        public int BrakeJerk
        {
            get { return brakeJerk; }
            set { brakeJerk = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert der aktuelle RampenType
        ///  Wertebereich     :  
        /// </summary>
        public IRampType getRampType()
        {
            return operationType.RampType;
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Veränder der aktuelle RampenType
        ///  Wertebereich     :  
        /// </summary>
        public void setRampType(IRampType rampType)
        {
            operationType.RampType = (BaseRampType)rampType;
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert der aktuellen RampenType
        ///  Wertebereich     :  
        /// </summary>
        public BaseRampType RampType
        {
            get
            {
                return operationType.RampType;
            }
            set
            {
                operationType.RampType = value;
            }
        }
        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle VerfahrwegStep
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public double Motion
        {
            get { return Math.Round(steps, 2); }
            set { steps = Math.Round(value, 2); }
        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle Schritten
        ///  Wertebereich     :  
        /// </summary>
        public double Steps
        {
            get { return steps; }
            set { steps = value; }
        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle DurchlaufAnzahl
        ///  Wertebereich     :  
        /// </summary>
        public int NumberOfPasses
        {
            get { return numberOfPasses; }
            set { numberOfPasses = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle Pause
        ///  Wertebereich     :  
        /// </summary>
        public int Break
        {
            get { return pause; }
            set { pause = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle NachsteOperation
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public IOperation NextOperation
        {
            get { return nextOperation; }
            set
            {
                nextOperation = (Operation)value;
                if (value != null)
                {
                    numberOfNextOperation = nextOperation.NumberOfOperation;
                }
                else
                {
                    numberOfNextOperation = null;
                }

            }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle NachsteOperationsName
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public string NextOperationName
        {
            get
            {
                if (nextOperation != null)
                {
                    return nextOperation.Name;
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                if (value.Equals(string.Empty))
                {
                    NextOperation = null;
                }
                else
                {
                    bool exists = false;
                    foreach (Operation op in motorSettings.OperationsList)
                    {
                        if (op.Name.Substring(0, 3).Equals(value.Substring(0, 3)))
                        {
                            NextOperation = op;
                            exists = true;
                            break;
                        }
                    }
                    if (!exists)
                    {
                        NextOperation = null;
                    }
                }
            }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle Nummer der Operation
        ///  Wertebereich     :  
        /// </summary>
        public int NumberOfOperation
        {
            get { return numberOfOperation; }
            set { numberOfOperation = value; }
        }

        public int? NumberOfNextOperation
        {
            get { return numberOfNextOperation; }
            set
            {
                numberOfNextOperation = value;
                if (motorSettings != null)
                {
                    foreach (Operation op in motorSettings.OperationsList)
                    {
                        if (op.NumberOfOperation == numberOfNextOperation)
                        {
                            NextOperation = op;
                            break;
                        }
                    }
                }
                if(value == null)
                {
                    NextOperation = null;
                }
            }
        }

        [XmlIgnore]
        public string TitelLine
        {
            get
            {
                if (operationType == null)
                {
                    return "";
                }
                string info = string.Format("{0} {1}", Messages.Number, Messages.Type);

                return info;
            }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle Name
        ///  Wertebereich     :  
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            get
            {
                IDisplaySetting display = MotorSettings.getDisplaySettings();
                if (operationType == null)
                {
                    return "";
                }
                string name = String.Format("{0:D2}. {1}", (NumberOfOperation + 1), operationType.Name);
                string direct = Direction.Name;
                string nextOperation;
                if (NextOperation == null)
                {
                    nextOperation = ", --";
                }
                else
                {
                    nextOperation = String.Format(",  {0:D2}", NextOperation.NumberOfOperation + 1);
                }
                double Steps = display.ToDistanceUnit(steps);
                double normalFreq = display.ToSpeedUnit(normalFrequency);
                if (operationType is RelativeOperationType)
                {
                    name += string.Format(",  {0},  {1},  {2}", Steps, direct, normalFreq) + nextOperation;
                }
                else if (operationType is AbsoluteOperationType)
                {
                    name += string.Format(",  {0},  {1}", Steps, normalFreq) + nextOperation;
                }
                else if (operationType is SpeedOperationType)
                {
                    name += string.Format(",  {0},  {1}", direct, normalFreq) + nextOperation;
                }
                else if (operationType is FlagPositionOperationType)
                {
                    name += string.Format(",  {0},  {1},  {2}", Steps, direct, normalFreq) + nextOperation;
                }
                else if (operationType is ReferenceRunInternalOperationType || operationType is ReferenceRunExternalOperationType)
                {
                    name += string.Format(",  {0},  {1}", direct, normalFreq) + nextOperation;
                }
                else if (operationType is AnalogueSpeedOperationType)
                {
                    name += string.Format(", {0},  {1}", direct, normalFreq);
                }
                else if (operationType is AnalogueJoystickOperationType)
                {
                    name += string.Format(", {0}", normalFreq);
                }
                else if (operationType is AnaloguePositionOperationType)
                {
                    name += string.Format(", {0}", normalFreq);
                }
                return name;
            }
        }


        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle SpeedUnit
        ///  Wertebereich     :  
        /// </summary>
        public SpeedUnit SpeedUnit
        {
            get { return speedUnit; }
            set { speedUnit = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle GearReduction
        ///  Wertebereich     :  
        /// </summary>
        public double GearReduction
        {
            get { return gearReduction; }
            set { gearReduction = value; }
        }

        /// <summary>
        ///  Original name    : 
        ///  Function         : Liefert bzw. Verändert die aktuelle GearReductionEnable
        ///  Wertebereich     :  
        /// </summary>
        public bool GearReductionEnable
        {
            get { return gearReductionEnable; }
            set { gearReductionEnable = value; }
        }
        internal void EnsureLinksExist(IMotorSetting motorSettings)
        {
            MotorSettings = motorSettings;
            operationType.EnsureLinksExist(motorSettings);
            if (numberOfNextOperation != null)
            {
                NextOperation = motorSettings.OperationFromNumber((int)numberOfNextOperation);
            }
        }

        public IList<string> CreateOperationList()
        {
            IList<string> operationsList = new List<string>();
            operationsList.Add(TitelLine);

            if (MotorSettings != null)
            {
                foreach (Operation op in MotorSettings.getOperationsList())
                {
                    operationsList.Add(op.Name);
                }
            }
            return operationsList;
        }

        public GraphicDescription GetGraphicDescription()
        {
            return operationType.GetGraphicDescription(this,motorSettings.getDisplaySettings());
        }

        public IMotorInformation GetMotorInformation()
        {
            MotorInformation info = new MotorInformation();
            info.Acceleration = miAccelleration();
            info.AccelerationTime = miAccelerationTime();
            info.GearReduction = miGearReduction();
            info.MotorSpeed = miMotorSpeed();
            info.OutputSpeed = miOuputSpeed();
            info.PhaseCurrent = motorSettings.CommissioningSettings.PhaseCurrent + "%";
            info.StepMode = motorSettings.CommissioningSettings.StepMode.Name;
            if (motorSettings.CommissioningSettings.StepMode == Command.Constants.StepMode.Feedconst)
            {
                info.StepPrecision = Math.Round(360 / motorSettings.CommissioningSettings.OldFeedConst, 2).ToString() + "°";
            }
            else
            {
                info.StepPrecision = Math.Round(StepAngle.getStepAngle(motorSettings.CommissioningSettings.motorDesign, motorSettings.CommissioningSettings.PolePairs), 2).ToString() + "°";
            }
            return info;
        }

        #region Zusatzliche Informationen von den Motor

        //maximum Beschleunigung
        private string miAccelleration()
        {
            double val = RampType.Acceleration(ramp);

            return val + " Hz/ms";
        }

        //Beschleunigungszeit
        private string miAccelerationTime()
        {
            int val = (int)RampType.AccelerationTime(startFrequency, normalFrequency, ramp);

            return "" + val + " ms";
        }

        //Getriebe übersetzung
        private string miGearReduction()
        {
            if (gearReduction == 0)
            {
                gearReduction = 1;
            }
            return gearReduction + ":1";
        }

        //Motordrehzahl
        private string miMotorSpeed()
        {
            if (ComputeMotorSpeed() == 0)
            {
                return "ext.";// extern
            }
            IDisplaySetting displaySetting = MotorSettings.getDisplaySettings();
            return displaySetting.ToSpeedUnitWithoutGearReduction(ComputeMotorSpeed()) + " " + displaySetting.SpeedUnit.Unit;
        }

        //Abtriebsdrehzahl
        private string miOuputSpeed()
        {
            IDisplaySetting displaySetting = MotorSettings.getDisplaySettings();
            return displaySetting.ToSpeedUnit(ComputeMotorSpeed()) + " " + displaySetting.SpeedUnit.Unit;
        }

        private int ComputeMotorSpeed()
        {
            int id;
            double value;
            if (this.OperationType is TorqueOperationType)
            {
                value = 0;
            }
            else value = (startFrequency < this.activeFrequency) ? this.activeFrequency : startFrequency;
            id = (int)value;
            return id;
        }

        private int ComputeOutputSpeed()
        {
            int id;
            double value;
            if (this.OperationType is TorqueOperationType)
            {
                value = 0;
            }
            else value = startFrequency;
            id = (int)value;
            return id;
        }
        #endregion
    }


}
