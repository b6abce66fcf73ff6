/*
 * Describes an operation mode: a display member, a name and a byte code, the operation types it
 * offers, and the motor settings and operation it is bound to. GetOperationMode returns a mode for
 * a Type and motor settings, and GetGraphicDescription draws an operation under display settings.
 */
using System;
using System.Collections.Generic;
using LanraRa.TO;
using LanraRa.Graphic;

namespace LanraRa.Interface
{
    public interface IOperationMode
    {
        #region Interface

        string DisplayMember
        {
            get;
        }

        string Name
        {
            get;
        }

        byte[] OperationModeType
        {
            get;
        }

        IOperationMode GetOperationMode(Type mode, IMotorSetting motorSetting);

        IList<IOperationType> AvailableOperationTypes
        {
            get;
        }

        IMotorSetting MotorSettings
        {
            get;
            set;
        }

        IOperation Operation
        {
            get;
            set;
        }

        GraphicDescription GetGraphicDescription(IOperation operation, IDisplaySetting displaySetting);

        /// <summary>
        /// Redeclaring these object members with new puts them in the contract; any class meets
        /// them with its own public overrides or with the ones inherited from object.
        /// </summary>
        new bool Equals(object obj);

        new int GetHashCode();

        new Type GetType();

        #endregion
    }
}
