/*
 * Describes one motor type: ID, type name, designation, wiring and design, plus pole pairs, hall
 * mode, load angle list, node distance, maximum and calibration current and an image path. Every
 * one of these is settable.
 */
using System;
using System.Collections.Generic;
using Command.Constants;
using LanraRa.Base;

namespace LanraRa.Interface
{
    public interface IMotorTypeSetting
    {
        // Daten müssen Public sein (wegen PropertyGrid)
        int MotorID { get; set; }
        String MotorType { get; set; }
        String MotorBezeichnung { get; set; }
        Wiring WiringType { get; set; }
        MotorDesign Design { get; set; }
        int Polepairs { get; set; }
        int HallMode { get; set; }
        List<int> LoadAngle { get; set; }
         
        int NodeDistance { get; set; }

        double MaxCurrent { get; set; }
        double CalibrationCurrent { get; set; }
        string ImagePath { get; set; }
    }
}
