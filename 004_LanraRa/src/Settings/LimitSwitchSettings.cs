/*
 * Holds a limit switch's configuration: whether it is internal, its switch type, and its behaviors
 * during reference runs and normal runs. Static properties supply internal and external defaults,
 * and a copy constructor takes its values from any ILimitSwitchSettings. Behaviors are stored in
 * the common ReferenceRunBehaviors and NormalRunBehaviors enum types; the internal- and
 * external-specific values are converted by casts, which keep their numeric value.
 */
using System.Xml;
using System.Windows.Forms;
using Command.Constants;
using LanraRa.Interface;

namespace LanraRa.Settings
{
    /// <summary>
    /// XmlInclude makes the listed types known to XmlSerializer when it builds a serializer for
    /// this class.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(InternalNormalRunBehaviors))]
    [System.Xml.Serialization.XmlInclude(typeof(ExternalNormalRunBehaviors))]
    [System.Xml.Serialization.XmlInclude(typeof(InternalReferenceRunBehaviors))]
    [System.Xml.Serialization.XmlInclude(typeof(ExternalReferenceRunBehaviors))]
    public class LimitSwitchSettings : ILimitSwitchSettings
    {
        private LimitSwitchType limitSwitchType;
        private ReferenceRunBehaviors referenceRunBehavior;
        private NormalRunBehaviors normalRunBehavior;
        private bool isInternal;

        /// <summary>
        /// Copies all four values from the source; a null source throws NullReferenceException.
        /// </summary>
        public LimitSwitchSettings(ILimitSwitchSettings limitSwitchSettings)
        {
            isInternal = limitSwitchSettings.IsInternal;
            limitSwitchType = limitSwitchSettings.LimitSwitchType;
            normalRunBehavior = limitSwitchSettings.NormalRunBehavior;
            referenceRunBehavior = limitSwitchSettings.ReferenceRunBehavior;
        }

        /// <summary>
        /// Each read returns a new instance with the internal defaults.
        /// </summary>
        public static LimitSwitchSettings createInternalLimitSwitchSettings
        {
            get
            {
                return new LimitSwitchSettings();
            }
        }

        /// <summary>
        /// External defaults: not internal, Closer, FreeBackwards for reference runs and Disable
        /// for normal runs, using the external enum values cast to the common types.
        /// </summary>
        public static LimitSwitchSettings createExternalLimitSwitchSettings
        {
            get
            {
                return new LimitSwitchSettings(false, LimitSwitchType.Closer, (ReferenceRunBehaviors)ExternalReferenceRunBehaviors.FreeBackwards, (NormalRunBehaviors)ExternalNormalRunBehaviors.Disable);
            }
        }

        /// <summary>
        /// Pairs IsInternal true with the internal enum values, mirroring the external defaults.
        /// </summary>
        public LimitSwitchSettings() :
            this(true, LimitSwitchType.Closer, (ReferenceRunBehaviors)InternalReferenceRunBehaviors.FreeBackwards, (NormalRunBehaviors)InternalNormalRunBehaviors.Disable)
        { }

        /// <summary>
        /// Values are stored as given, with no check that the behaviors match isInternal.
        /// </summary>
        public LimitSwitchSettings(bool isInternal, LimitSwitchType limitSwitchType, ReferenceRunBehaviors referenceRunBehavior, NormalRunBehaviors normalRunBehaior)
        {
            this.isInternal = isInternal;
            this.limitSwitchType = limitSwitchType;
            this.referenceRunBehavior = referenceRunBehavior;
            this.normalRunBehavior = normalRunBehaior;
        }

        #region Properties from ILimitSwitchSettings

        public LimitSwitchType LimitSwitchType
        {
            get { return limitSwitchType; }
            set { limitSwitchType = value; }
        }

        public ReferenceRunBehaviors ReferenceRunBehavior
        {
            get { return referenceRunBehavior; }
            set { referenceRunBehavior = value; }
        }

        public NormalRunBehaviors NormalRunBehavior
        {
            get { return normalRunBehavior; }
            set { normalRunBehavior = value; }
        }

        public bool IsInternal
        {
            get { return isInternal; }
            set { isInternal = value; }
        }
        #endregion
    }
}
