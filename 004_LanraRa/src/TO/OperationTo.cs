/*
 * Carries the settings of one motion operation between layers as a plain data holder. It holds
 * unit labels, velocity, ramp, jerk and brake values, option lists next to the chosen items, and
 * an editability flag for most values. Every property reads or writes its backing field directly,
 * with no validation, no change notification and no required call order. Properties typed as
 * interfaces store concrete types, so their setters cast the incoming value.
 */
using LanraRa.Base;
using LanraRa.Controllers;
using LanraRa.Graphic;
using LanraRa.Interface;
using LanraRa.Settings;
using System;
using System.Collections.Generic;

namespace LanraRa.TO
{
    /// <summary>Transfer Object für Positionierung.</summary>
    public class OperationTo
    {
        /// <summary>Die aktuell verwendetike Frequenz.</summary>
        private double activeFrequency;
        /// <summary>
        /// Unit labels are kept as plain strings next to the numeric values; nothing here converts
        /// between them or checks that a value and its unit agree.
        /// </summary>
        private string activeFrequencyUnit;
        private string positionUnit;
        private string motionInfo;
        private string motionUnit;
        private string velocityUnit;
        /// <summary>Die Liste mit verschiedenen Operation Typen.</summary>
        private IList<IOperationType> availableOperationTypes;
        /// <summary>
        /// The available lists hold the options, while the chosen items sit in separate fields
        /// below (operationType, operationMode, rampType); nothing here checks that a chosen item
        /// is in its list.
        /// </summary>
        private IList<IOperationMode> availableOperationModes;
        private IList<IRampType> availableRampTypes;
        /// <summary>Der Anzeigename für Operationsname als string.</summary>
        private string operationDisplayMember;
        /// <summary>Der Anzeigename für Operationstyp als string.</summary>
        private string operationTypeDisplayMember;
        /// <summary>Der Anzeigename für  Betriebsart als string.</summary>
        private string operatingModeDisplayMember;
        /// <summary>Der Anzeigename für  Reglertyp als string.</summary>
        private string rampTypeDisplayMember;
        /// <summary>
        /// The chosen items are stored under concrete types although the properties expose them
        /// through interfaces, which is why their setters cast.
        /// </summary>
        private Operation operation;
        private IList<IOperation> operations;
        private BaseOperationType operationType;
        private BaseOperationMode operationMode;
        /// <summary>
        /// Both the choices and the chosen direction are strings; the class does not require
        /// direction to be one of directions.
        /// </summary>
        private IList<string> directions;
        private string direction;

        /// <summary>
        /// Value fields; most have a matching Enabled flag further down that says whether the value
        /// may be edited.
        /// </summary>
        private bool changeDirection;
        private double startVelocity;
        private double normalVelocity;
        private double maximumVelocity;
        private double ramp;
        private BaseRampType rampType;
        private double motion;
        private int numberOfPasses;
        /// <summary>
        /// Backs the public Break property; it is an int, unlike the double-valued brakeRamp and
        /// brakeJerk.
        /// </summary>
        private int bremse;
        /// <summary>
        /// operationList holds names as strings, separate from operations, which holds IOperation
        /// objects; nextOperation is a string and is not checked against either list.
        /// </summary>
        private IList<string> operationList;
        private string nextOperation;


        /// <summary>
        /// The editability flags only store a bool; setting one to false does not clear or lock the
        /// matching value.
        /// </summary>
        private bool operationTypeEnabled;
        private bool motionEnabled;
        private bool startVelocityEnabled;
        private bool normalVelocityEnabled;
        private bool maximumVelocityEnabled;
        private bool nextOperationEnabled;
        private bool directionEnabled;
        private bool rampEnabled;
        private double jerk;
        private bool jerkEnabled;
        private bool rampTypeEnabled;
        private bool numberOfPassesEnabled;
        private bool breakEnabled;
        private bool changeOfDirectionEnabled;
        /// <summary>Ist die Frequenz editierbar.</summary>
        private bool activeFrequencyEnabled;
        /// <summary>
        /// Mode and capability switches, stored as given.
        /// </summary>
        private bool offLineMode;
        private bool hasClosedLoopMode;
        private bool hasScopeFunctionMode;
        private MotorInformation motorInformation;
        private GraphicDescription graphicDescription;
        /// <summary>
        /// Trigger and change flags are plain bools; nothing here clears them after they are read.
        /// </summary>
        private bool triggerReset;
        private bool triggerOn;
        private bool changeFrequency;
        /// <summary>
        /// The brake values have their own enabled flags, separate from ramp and jerk.
        /// </summary>
        private double brakeRamp;
        private bool brakeRampEnabled;
        private double brakeJerk;
        private bool brakeJerkEnabled;
        /// <summary>
        /// The available controller and motor lists are strings, while the chosen controllerType
        /// and motorType are setting objects; no mapping between them exists here.
        /// </summary>
        private IList<string> availableControllerType;
        private ControllerSetting controllerType;
        private IList<string> availableMotorType;
        private IList<string> availableMotorBezeichnung;
        private MotorTypeSetting motorType;

        /// <summary>
        /// Die aktuell verwendetike Frequenz.
        /// </summary>
        public double ActiveFrequency { get => activeFrequency; set => activeFrequency = value; }
        /// <summary>
        /// Get and set pass the value through unchanged, like every property of this class.
        /// </summary>
        public string ActiveFrequencyUnit { get => activeFrequencyUnit; set => activeFrequencyUnit = value; }
        public string PositionUnit { get => positionUnit; set => positionUnit = value; }
        public string MotionInfo { get => motionInfo; set => motionInfo = value; }
        public string MotionUnit { get => motionUnit; set => motionUnit = value; }
        public string VelocityUnit { get => velocityUnit; set => velocityUnit = value; }


        /// <summary>Liste mit verfügbaren Operationen-Typen.</summary>
        public IList<IOperationType> AvailableOperationTypes { get => availableOperationTypes; set => availableOperationTypes = value; }
        /// <summary>
        /// The setter keeps the given list instance and the getter returns that same instance, so a
        /// caller that changes the list changes it for every holder of this object.
        /// </summary>
        public IList<IOperationMode> AvailableOperationModes { get => availableOperationModes; set => availableOperationModes = value; }
        public IList<IRampType> AvailableRampTypes { get => availableRampTypes; set => availableRampTypes = value; }

        /// <summary>Der Anzeigename für Operationsname als String.</summary>
        public string OperationDisplayMember { get => operationDisplayMember; set => operationDisplayMember = value; }
        /// <summary>Der Anzeigename für Operationstyp als String.</summary>
        public string OperationTypeDisplayMember { get => operationTypeDisplayMember; set => operationTypeDisplayMember = value; }
        /// <summary>Der Anzeigename für Betriebsart als String.</summary>
        public string OperatingModeDisplayMember { get => operatingModeDisplayMember; set => operatingModeDisplayMember = value; }
        /// <summary>Der Anzeigename für Reglertyp als String.</summary>
        public string RampTypeDisplayMember { get => rampTypeDisplayMember; set => rampTypeDisplayMember = value; }

        /// <summary>
        /// The setter casts to the concrete Controllers.Operation, so assigning any other
        /// IOperation implementation throws InvalidCastException; null passes the cast and is
        /// stored as null.
        /// </summary>
        public IOperation Operation { get => operation; set => operation = (Controllers.Operation)value; }
        public IList<IOperation> Operations { get => operations; set => operations = value; }
        /// <summary>
        /// Same cast pattern: only a BaseOperationType or a subclass can be assigned.
        /// </summary>
        public IOperationType OperationType { get => operationType; set => operationType = (BaseOperationType)value; }
        /// <summary>
        /// Only a BaseOperationMode or a subclass can be assigned; other IOperationMode
        /// implementations throw InvalidCastException.
        /// </summary>
        public IOperationMode OperationMode { get => operationMode; set => operationMode = (BaseOperationMode)value; }
        public IList<string> Directions { get => directions; set => directions = value; }
        public string Direction { get => direction; set => direction = value; }
        public bool ChangeDirection { get => changeDirection; set => changeDirection = value; }


        /// <summary>
        /// The velocities are stored without checking their order, so a start velocity of 500 with
        /// a maximum of 100 is accepted as is.
        /// </summary>
        public double StartVelocity { get => startVelocity; set => startVelocity = value; }
        public double NormalVelocity { get => normalVelocity; set => normalVelocity = value; }
        public double MaximumVelocity { get => maximumVelocity; set => maximumVelocity = value; }
        public double Ramp { get => ramp; set => ramp = value; }
        /// <summary>
        /// The setter casts to BaseRampType; other IRampType implementations throw
        /// InvalidCastException.
        /// </summary>
        public IRampType RampType { get => rampType; set => rampType = (BaseRampType)value; }
        public double Motion { get => motion; set => motion = value; }
        public int NumberOfPasses { get => numberOfPasses; set => numberOfPasses = value; }
        /// <summary>
        /// Break reads and writes the bremse field.
        /// </summary>
        public int Break { get => bremse; set => bremse = value; }
        /// <summary>Liste mit verfügbaren Operationen.</summary>
        public IList<string> OperationList { get => operationList; set => operationList = value; }
        public string NextOperation { get => nextOperation; set => nextOperation = value; }
        public string OperationName { get => throw new Exception("The method or operation is not implemented."); set => throw new Exception("The method or operation is not implemented."); }

        public bool OperationTypeEnabled { get => operationTypeEnabled; set => operationTypeEnabled = value; }
        public bool MotionEnabled { get => motionEnabled; set => motionEnabled = value; }
        /// <summary>Ist die Start Geschwindigkeit editierbar.</summary>
        public bool StartVelocityEnabled { get => startVelocityEnabled; set => startVelocityEnabled = value; }
        /// <summary>Ist die Normal Geschwindigkeit editierbar.</summary>
        public bool NormalVelocityEnabled { get => normalVelocityEnabled; set => normalVelocityEnabled = value; }
        /// <summary>Ist die Max Geschwindigkeit editierbar.</summary>
        public bool MaximumVelocityEnabled { get => maximumVelocityEnabled; set => maximumVelocityEnabled = value; }
        /// <summary>Ist die Operation editierbar.</summary>
        public bool NextOperationEnabled { get => nextOperationEnabled; set => nextOperationEnabled = value; }
        /// <summary>Ist die Richtung editierbar.</summary>
        public bool DirectionEnabled { get => directionEnabled; set => directionEnabled = value; }
        /// <summary>
        /// Ramp and Jerk have separate enabled flags, so either can be editable without the other.
        /// </summary>
        public bool RampEnabled { get => rampEnabled; set => rampEnabled = value; }
        public double Jerk { get => jerk; set => jerk = value; }
        public bool JerkEnabled { get => jerkEnabled; set => jerkEnabled = value; }
        public bool RampTypeEnabled { get => rampTypeEnabled; set => rampTypeEnabled = value; }
        public bool NumberOfPassesEnabled { get => numberOfPassesEnabled; set => numberOfPassesEnabled = value; }
        public bool BreakEnabled { get => breakEnabled; set => breakEnabled = value; }
        public bool ChangeOfDirectionEnabled { get => changeOfDirectionEnabled; set => changeOfDirectionEnabled = value; }
        /// <summary>Ist die Frequenz editierbar.</summary>
        public bool ActiveFrequencyEnabled { get => activeFrequencyEnabled; set => activeFrequencyEnabled = value; }
        public bool OffLineMode { get => offLineMode; set => offLineMode = value; }
        public bool HasClosedLoopMode { get => hasClosedLoopMode; set => hasClosedLoopMode = value; }
        public bool HasScopeFunctionMode { get => hasScopeFunctionMode; set => hasScopeFunctionMode = value; }
        /// <summary>
        /// The setter casts to MotorInformation; null is stored, other IMotorInformation
        /// implementations throw InvalidCastException.
        /// </summary>
        public IMotorInformation MotorInformation { get => motorInformation; set => motorInformation = (MotorInformation)value; }
        /// <summary>
        /// GetGraphicDescription is a property, not a method; its setter casts to
        /// GraphicDescription with the same cast rules.
        /// </summary>
        public IGraphicDescription GetGraphicDescription { get => graphicDescription; set => graphicDescription = (GraphicDescription)value; }
        public bool TriggerReset { get => triggerReset; set => triggerReset = value; }
        /// <summary>
        /// TriggerOnFlag reads and writes the triggerOn field.
        /// </summary>
        public bool TriggerOnFlag { get => triggerOn; set => triggerOn = value; }
        public bool ChangeFrequency { get => changeFrequency; set => changeFrequency = value; }
        public double BrakeRamp { get => brakeRamp; set => brakeRamp = value; }
        public bool BrakeRampEnabled { get => brakeRampEnabled; set => brakeRampEnabled = value; }
        public double BrakeJerk { get => brakeJerk; set => brakeJerk = value; }
        public bool BrakeJerkEnabled { get => brakeJerkEnabled; set => brakeJerkEnabled = value; }
        public IList<string> AvailableControllerType { get => availableControllerType; set => availableControllerType = value; }
        /// <summary>
        /// The setter casts to ControllerSetting, so only that type, a subclass or null can be
        /// assigned.
        /// </summary>
        public IControllerSetting ControllerType { get => controllerType; set => controllerType = (ControllerSetting)value; }
        public IList<string> AvailableMotorType { get => availableMotorType; set => availableMotorType = value; }
        public IList<string> AvailableMotorBezeichnung { get => availableMotorBezeichnung; set => availableMotorBezeichnung = value; }
        /// <summary>
        /// The setter casts to MotorTypeSetting, so only that type, a subclass or null can be
        /// assigned.
        /// </summary>
        public IMotorTypeSetting MotorType { get => motorType; set => motorType = (MotorTypeSetting)value; }
    }
}
