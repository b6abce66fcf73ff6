/*
 * Contract for one motor type's firmware entry, which holds a list of Schnittstelle items with an
 * indexer and an existence check by type string.
 */
using System;
using System.Collections.Generic;
using LanraRa.Constants;

namespace LanraRa.Interface
{
    public interface IFirmwareSetting
    {
       String MotorType { get; set; }
       List<Settings.Schnittstelle> Schnittstelle { get; set; }
       Settings.Schnittstelle this[String schnittstellenType] { get; }
       Boolean SchnittstelleExists(String SchnittstelleType);
    }
}
