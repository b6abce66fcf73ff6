/*
 * Holds the MotorTypeSetting list, indexed by int motor ID. It lists types, optionally filtered by
 * MotorDesign, and lists designations per type and Wiring. It maps a name plus Wiring to an ID,
 * and an ID back to its type, designation and wiring.
 */
using System;
using System.Collections.Generic;
using Command.Constants;
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IMotorTypeFile
    {
        // Liste mit den Motorsettings
        List<LanraRa.Settings.MotorTypeSetting> MotordatenListe { get; set; }
        LanraRa.Settings.MotorTypeSetting this[int motorID] { get; }

        IList<string> GetMotorTypeList();
        IList<string> GetMotorTypeList(MotorDesign motordesign);
        IList<string> GetMotorBezeichnungList(string motorTyp, Wiring wiringType);
        int GetMotorID(string motorName, Wiring wiringType);
        String GetMotorType(int motorID);
        String GetMotorBezeichnung(int motorID);
        Wiring GetMotorWiring(int motorID);
    }
}
