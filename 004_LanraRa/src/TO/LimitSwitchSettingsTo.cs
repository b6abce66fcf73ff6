/*
 * Carries the limit switch settings between the MotorSettingsController and the form. The switch
 * types and behaviours are held as the names of their EnumPattern values (filled by ToString and
 * read back with EnumPattern.Parse); feed rate and gear reduction come from the display settings.
 */
using System;

namespace LanraRa.TO
{
    /// <summary>
    /// Transfer object which contains the settings of the internal and external limit switches.
    /// <seealso cref="LanraRa.Settings.LimitSwitchSettings"/>
    /// </summary>
    public class LimitSwitchSettingsTo
    {
        private String externalLimitSwitchType;
        private String externalNormalRunBehavior;
        private String externalReferenceRunBehavior;
        private String internalLimitSwitchType;
        private String internalNormalRunBehavior;
        private String internalReferenceRunBehavior;
        private double feedRate;
        private bool feedRateEnable;
        private double gearReduction;
        private bool gearReductionEnable;

        public String ExternalLimitSwitchType
        {
            get { return externalLimitSwitchType; }
            set { externalLimitSwitchType = value; }
        }

        public String ExternalNormalRunBehavior
        {
            get { return externalNormalRunBehavior; }
            set { externalNormalRunBehavior = value; }
        }

        public String ExternalReferenceRunBehavior
        {
            get { return externalReferenceRunBehavior; }
            set { externalReferenceRunBehavior = value; }
        }

        public String InternalLimitSwitchType
        {
            get { return internalLimitSwitchType; }
            set { internalLimitSwitchType = value; }
        }

        public String InternalNormalRunBehavior
        {
            get { return internalNormalRunBehavior; }
            set { internalNormalRunBehavior = value; }
        }

        public String InternalReferenceRunBehavior
        {
            get { return internalReferenceRunBehavior; }
            set { internalReferenceRunBehavior = value; }
        }

        public double FeedRate
        {
            get { return feedRate; }
            set { feedRate = value; }
        }

        public bool FeedRateEnable
        {
            get { return feedRateEnable; }
            set { feedRateEnable = value; }
        }

        public double GearReduction
        {
            get { return gearReduction; }
            set { gearReduction = value; }
        }

        public bool GearReductionEnable
        {
            get { return gearReductionEnable; }
            set { gearReductionEnable = value; }
        }
    }
}
