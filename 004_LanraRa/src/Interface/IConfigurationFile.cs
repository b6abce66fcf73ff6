/*
 * Contract for a collection of ControllerSetting entries keyed by controller type. The indexer and
 * ControllerExists each come in two forms, one with the type alone and one with a second type
 * string. The keys are available as a list or as one string, and a Webserver string is held
 * alongside.
 */
using System;
using System.Collections.Generic;
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IConfigurationFile
    {
        List<ControllerSetting> Controller { get; set; }
        ControllerSetting this[String controllerType] { get; }
        ControllerSetting this[String controllerType, String schnittStellenType] { get; }

        void AddController(String controllerType);
        Boolean ControllerExists(String controllerType);
        Boolean ControllerExists(String controllerType, String schnittstellenType);
        IList<String> GetControllerTypeList();
        String GetControllerTypeListAsPipeString();

        String Webserver { get; set; }
    }
}
