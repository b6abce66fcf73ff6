/*
 * Contract for a collection of ClosedLoopSetting entries keyed by a motor-type string. It offers
 * an indexer lookup, add, an existence check and a listing of the keys.
 */
using System;
using System.Collections.Generic;
using LanraRa.Settings;
using Command.Constants;

namespace LanraRa.Interface
{
    public interface IClosedLoopFile
    {
        List<ClosedLoopSetting> ClosedLoop { get; set; }

        ClosedLoopSetting this[String motorType] { get; }

        void AddClosedLoop(String motorType);
        Boolean ClosedLoopExists(String motorType);
        IList<String> GetMotorTypeList();
    }
}
