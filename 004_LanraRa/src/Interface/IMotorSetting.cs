using System.Collections.Generic;
using System.Linq;
using LanraRa.Settings;

namespace LanraRa.Interface
{
    public interface IMotorSetting
    {
        int MotorAddress { get; set; }
        bool InitFromFile { get; set; }

        /// <summary>
        /// Load the settings from the IClosedLoopSetting.
        /// </summary>
        /// <returns>IClosedLoopSetting</returns>
        IClosedLoopSetting getClosedLoopSetting();


        /// <summary>
        /// Save the settings to the IClosedLoopSetting.
        /// </summary>
        /// <param name="closedLoopSetting">The IClosedLoopSetting element</param>
        void setClosedLoopSetting(IClosedLoopSetting closedLoopSetting);

        IClosedLoopOlaSetting getClosedLoopOlaSetting();
        
        void setClosedLoopOlaSetting(IClosedLoopOlaSetting closedLoopOlaSetting);

        /// <summary>
        /// Load the settings from the IMotorTypeSetting.
        /// </summary>
        /// <returns>IMotorTypeSetting</returns>
        IMotorTypeSetting getMotorTypeSetting();

        /// <summary>
        /// Save the settings to the IMotorTypeSetting.
        /// </summary>
        /// <param name="motorTypeSetting">The IMotorTypeSetting element</param>
        void setMotorTypeSetting(IMotorTypeSetting motorTypeSetting);

        /// <summary>
        /// Load the settings from the IControllerSetting.
        /// </summary>
        /// <returns>IControllerSetting</returns>
        IControllerSetting getControllerSetting();


        /// <summary>
        /// Save the settings to the IControllerSetting.
        /// </summary>
        /// <param name="controllerSetting">The IControllerSetting element</param>
        void setControllerSetting(IControllerSetting controllerSetting);

        /// <summary>
        /// Load the settings from the ICommissioningSettings.
        /// </summary>
        /// <returns>ICommissioningSettings</returns>
        ICommissioningSettings getCommissioningSettings();


        /// <summary>
        /// Save the settings to the ICommissioningSettings.
        /// </summary>
        /// <param name="commissioningSettings">The ICommissioningSettings element</param>
        void setCommissioningSettings(ICommissioningSettings commissioningSettings);

        /// <summary>
        /// Load the settings from the ICommunicationSettings.
        /// </summary>
        /// <returns>ICommunicationSettings</returns>
        ICommunicationSettings getCommunicationSettings();


        /// <summary>
        /// Save the settings to the ICommunicationSettings.
        /// </summary>
        /// <param name="communicationSettings">The ICommunicationSettings element</param>
        void setCommunicationSettings(ICommunicationSettings communicationSettings);

        /// <summary>
        /// Load the settings from the internal ILimitSwitchSettings.
        /// </summary>
        /// <returns>ILimitSwitchSettings</returns>
        ILimitSwitchSettings getInternalLimitSwitchSettings();

        /// <summary>
        /// Save the settings to the internal ILimitSwitchSettings.
        /// </summary>
        /// <param name="limitSwitchSettings">The internal ILimitSwitchSettings element</param>
        void setInternalLimitSwitchSettings(ILimitSwitchSettings limitSwitchSettings);

        /// <summary>
        /// Load the settings from the external ILimitSwitchSettings.
        /// </summary>
        /// <returns>ILimitSwitchSettings</returns>
        ILimitSwitchSettings getExternalLimitSwitchSettings();

        /// <summary>
        /// Save the settings to the external ILimitSwitchSettings.
        /// </summary>
        /// <param name="limitSwitchSettings">The external ILimitSwitchSettings element</param>
        void setExternalLimitSwitchSettings(ILimitSwitchSettings limitSwitchSettings);

        /// <summary>
        /// Save the settings to the IDisplaySettings.
        /// </summary>
        /// <param name="displaySettings">The IDispaySettings element</param>
        void setDisplaySettings(IDisplaySetting displaySettings);

        /// <summary>
        /// Load the settings from the IDisplaySettings.
        /// </summary>
        /// <returns>IDisplaySettings</returns>
        IDisplaySetting getDisplaySettings();


        /// <summary>
        /// Load the settings from the List of IOperation.
        /// </summary>
        /// <returns>List<IOperation></returns>
        List<IOperation> getOperationsList();

       /// <summary>
       /// Save the settings to the List of IOperation.
       /// </summary>
       /// <param name="liste">The List<IOperation> element</param>
        void setOperationsList(List<IOperation> liste);
         
        /// <summary>
       /// clears the Operation
       /// </summary>
        void OperationsClear();

        /// <summary>
        /// get the Operation for the operation number
        /// </summary>
        /// <param name="number">Operation number</param>
        /// <returns>Operation</returns>
        IOperation OperationFromNumber(int number);
        
          void EnsureLinksExist(IMotorSettingsFile settingsFile);
        /// <summary>
        /// This function should be called when file init (fypInit) is done
        /// </summary>
        void EndInitFromFile();
    }
}
