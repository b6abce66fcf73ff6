/*
 * Describes the settings file that holds the serial port settings and a list of MotorSetting
 * entries indexed by motor address. Callers can test MotorExists before using the indexer, add or
 * remove motors by address or by entry, and map between a motor's name and its address.
 */
using System;
using System.Collections.Generic;
using Command.Interface;
using Command.Constants;
using Command.Errors;

namespace LanraRa.Interface
{
    public interface IMotorSettingsFile
    {
        /// <summary> 
        /// Die seriellen Portseinstellungen holen
        /// </summary>
        /// <returns>serielle Schnittstelle</returns>
        ISerialPortSetting getSerialPortSettings();

        void setSerialPortSettings(ISerialPortSetting serialPortSettings);
        List<LanraRa.Settings.MotorSetting> MotorSettings { get; set; }
        LanraRa.Settings.MotorSetting this[int motorAddress] { get; }

        void EnsureLinksExist();
        
        bool MotorExists(int motorAddress);
        void AddMotor(int motorAddress);
        void RemoveMotor(LanraRa.Settings.MotorSetting motorSetting);
        void RemoveMotor(int motorAddress);
        
        IList<string> GetMotorList();
        String GetMotorName(int motorAddress);
        int GetMotorAddress(string motorName);

        void EndInitFromFile();
    }
}
