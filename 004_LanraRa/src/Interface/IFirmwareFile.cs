/*
 * Contract for a collection of FirmwareSetting entries keyed by motor type, with a lookup indexer,
 * add, an existence check and a listing of the keys.
 */
using System;
using System.Collections.Generic;
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IFirmwareFile
    {
        List<FirmwareSetting> Firmware { get; set; }
        FirmwareSetting this[String motorType] { get; }

        void AddFirmware(String motorType);
        Boolean FirmwareExists(String motorType);
        IList<String> GetMotorTypeList();
    }
}
