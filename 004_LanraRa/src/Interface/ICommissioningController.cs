/*
 * Contract for moving commissioning settings between the application and a motor, one settings
 * group per call. Each SaveToMotor method takes a CommissioningTo; the communication save takes a
 * CommunicationTo instead. Each ReadFromMotor method takes no arguments and returns only a
 * Boolean, so values that are read do not come back through the call.
 */
using System;
using System.Collections.Generic;
using LanraRa.TO;

namespace LanraRa.Interface
{
    public interface ICommissioningController
    {
        Boolean SaveToMotorErrorCorrection(CommissioningTo commissioningTo);
        Boolean SaveToMotorIO(CommissioningTo commissioningTo);
        Boolean SaveToMotorMotorsetting(CommissioningTo commissioningTo);
        Boolean SaveToMotorBrakesetting(CommissioningTo commissioningTo);
        Boolean SaveToMotorExpertsetting(CommissioningTo commissioningTo);
        Boolean SaveToMotorClosedLoopOla(CommissioningTo commissioningTo);
        Boolean ReadFromMotorClosedLoopOla();
        Boolean SaveToMotorCommunication(CommunicationTo communicationTo);
        Boolean ReadFromMotorErrorCorrection();
        Boolean ReadFromMotorIO();
        Boolean ReadFromMotorMotorsetting();
        Boolean ReadFromMotorBrakesetting();
        Boolean ReadFromMotorExpertsetting();
        Boolean ReadFromMotorCommunication();
        Boolean ReadFromMotorProgrammingLanguage();
        Boolean SaveToMotorProgrammingLanguage(CommissioningTo commissioningTo);
        Boolean SaveToMotorAnalogInputCorrection(CommissioningTo commissioningTo);
        /// <summary>
        /// Unlike the other saves, this one takes its values as separate arguments instead of a
        /// CommissioningTo: motor design, motor ID, pole pairs, hall mode and a list of load
        /// angles. These match the motorDesign, MotorID, PolePairs, HallMode and LoadAngle members
        /// of ICommissioningSettings.
        /// </summary>
        Boolean SaveToMotorMotordesignPolepairs(Command.Constants.MotorDesign motorDesign, Int32 motorID, Int32 polepairs, Int32 hallMode, System.Collections.Generic.List<Int32> loadangle);
    }
}
