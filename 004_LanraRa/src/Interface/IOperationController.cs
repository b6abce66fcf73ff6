using System;
using LanraRa.Base;
using LanraRa.Controllers;
using LanraRa.TO;
using LanraRa.Graphic;

namespace LanraRa.Interface
{
    /// <summary>
    /// Defined functions of the operation controller.
    /// </summary>
    public interface IOperationController
    {
        #region Interface

        #region Basic Function

        /// <summary>
        /// Execute every action of the operation controller.
        /// </summary>
        void Execute();
        /// <summary>
        /// If the motor turn, the operationcontroller delete all commands, which are not executed and set new commands.
        /// </summary>
        void NewMotorCommands();

        /// <summary>
        /// Refers to the <see cref="LanraRa.Interface.IOperation"/> which the controller should control.
        /// </summary>
        IOperation Operation
        {
            get;
            set;
        }
        /// <summary>
        /// If true the controller write the commands in the file log.txt
        /// </summary>
        Boolean Supportlog
        {
            get;
            set;
        }
        /// <summary>
        /// Functions for setting the operation settings.
        /// </summary>
        /// <returns><see cref="LanraRa.TO.OperationTo"/>The result of motor function as OperationTO.</returns>
        OperationTo getOperationTo();
        /// <summary>
        /// Functions for setting the operation settings.
        /// </summary>
        /// <param name="operationTo"><see cref="LanraRa.TO.OperationTo"/>The values of operationto should be set.</param>
        void setOperationTo(OperationTo operationTo);

        /// <summary>
        /// Set the direction change of the operation.
        /// </summary>
        /// <param name="direction">Value of direction change.</param>
        bool SetChangeDirection(bool direction);
        /// <summary>
        /// Set the maximum velocity of the operation
        /// </summary>
        /// <param name="maximumVelocity">Value of the maximum velocity.</param>
        bool SetMaximumVelocity(string maximumVelocity);
        /// <summary>
        /// Set the motion of the Operation
        /// </summary>
        /// <param name="motion">Value of NMV.</param>
        bool SetMotion(string motion);
        /// <summary>
        /// Set the next operation of the operation.
        /// </summary>
        /// <param name="nextOperation">Value of NOpD.</param>
        bool SetNextOperation(string nextOperation);
        /// <summary>
        /// Set the speed of the operation.
        /// </summary>
        /// <param name="normalVelocity">Value of speed.</param>
        bool SetNormalVelocity(string normalVelocity);
        /// <summary>
        /// Set the numbers of passes for the operation.
        /// </summary>
        /// <param name="numberOfPasses">Value of passes.</param>
        bool SetNumberOfPasses(string numberOfPasses);
        /// <summary>
        /// Set the time of break for operation.
        /// </summary>
        /// <param name="breakvalue">Value of time of break.</param>
        bool SetBreak(string breakvalue);
        /// <summary>
        /// Set the ramp of the operation.
        /// </summary>
        /// <param name="ramp">Value of Ramp.</param>
        bool SetRamp(string ramp);
        /// <summary>
        /// Set the jerk of the operation.
        /// </summary>
        /// <param name="jerk">Value of jerk.</param>
        bool SetJerk(string jerk);
        /// <summary>
        /// Set the brake ramp of the operation.
        /// </summary>
        /// <param name="brakeRamp">Value of brakeRamp.</param>
        bool SetBrakeRamp(string brakeRamp);
        /// <summary>
        /// Set the brake jerk of the operation.
        /// </summary>
        /// <param name="brakeJerk">Value of brakejerk.</param>
        bool SetBrakeJerk(string brakeJerk);
        /// <summary>
        /// Set the direction of the operation.
        /// </summary>
        /// <param name="direction">Value of direction.</param>
        bool SetDirection(Command.Constants.DirectionMode direction);
        /// <summary>
        /// Set the direction of the operation.
        /// </summary>
        /// <param name="direction">Value of direction.</param>
        bool SetDirection(string direction);
        /// <summary>
        /// Set the startvelocity of the operation.
        /// </summary>
        /// <param name="startVelocity">value of Startvelocity</param>
        bool SetStartVelocity(string startVelocity);
        /// <summary>
        /// Set the type of the operation.
        /// </summary>
        /// <param name="operationType">Type of the operation</param>
        void SetOperationType(IOperationType operationType);

        /// <summary>
        /// Test if the operation is runnable.
        /// </summary>
        /// <returns>True if the operation is run able otherwise false.</returns>
        bool TestOperation();

        /// <summary>
        /// Save the operation on the motor
        /// </summary>
        void SaveOperation(StateDelegate delegateStateCount);

        /// <summary>
        /// Read the operation from the motor.
        /// </summary>
        void ReadOperation(StateDelegate delegateStateCount);

        void SetClosedLoop(int value);

        bool GetClosedLoopIsEnabled();

        int GetClosedLoopEnable();

        void KalibrierMode();

        int CLPoscntOffsetRun();

        void StopOperation();

        void TriggerOn();

        void IncreaseFrequency();

        void DecreaseFrequency();

        double GetFrequency();

        void TestEncoderSetting(int steps);

        int MaximumFrequency { get; }

        bool SaveToMotorAutotuneRunParameter(string direction, int autotune, int limit, int speed);

        int GetADCTemperature();

        #endregion

        #endregion

    }
}
