/*
 * Shows three drop-down lists for the switch type, the normal run behavior and the reference run
 * behavior, each filled from an enum through a ComboDataClass array whose items show DisplayName
 * and return DisplayValue as the selected value. Callers read and set the choices as strings
 * through the Selected properties, and are told of each change by a parameterless event relayed
 * from the list's SelectedIndexChanged. SetLanguage rebuilds all three lists, restores their
 * positions and reloads the label texts, using resources from the overridable
 * createResourceManager.
 */
using System;
using System.Windows.Forms;

namespace NanoProGUI.Controls
{
    /// <summary>
    /// The delegates carry no arguments, so a handler must read the matching Selected property to
    /// learn the new value.
    /// </summary>
    public delegate void OnTypeValueChange();
    public delegate void OnNormalRunBehaviorValueChange();
    public delegate void OnReferenceRunBehaviorValueChange();

    public partial class LimitSwitchControlGui : UserControl
    {
        public LimitSwitchControlGui()
        {
            // Must run first, because the combo boxes assigned below are created inside
            // InitializeComponent.
            InitializeComponent();

            LanraRa.Constants.ComboDataClass tmpTypes = new LanraRa.Constants.ComboDataClass(typeof(Command.Enums.LimitSwitchTypes));
            // DisplayMember and ValueMember are set only here and stay in force when SetLanguage
            // later assigns a new DataSource.
            this.cmbType.DataSource = tmpTypes.DataArray;
            this.cmbType.DisplayMember = "DisplayName";
            this.cmbType.ValueMember = "DisplayValue";

            LanraRa.Constants.ComboDataClass tmpReferenceRunBehaviors = new LanraRa.Constants.ComboDataClass(typeof(Command.Enums.ReferenceRunBehaviors));
            this.cmbReferenceRunBehavior.DataSource = tmpReferenceRunBehaviors.DataArray;
            this.cmbReferenceRunBehavior.DisplayMember = "DisplayName";
            this.cmbReferenceRunBehavior.ValueMember = "DisplayValue";

            LanraRa.Constants.ComboDataClass tmpNormalRunBehaviors = new LanraRa.Constants.ComboDataClass(typeof(Command.Enums.NormalRunBehaviors));
            this.cmbNormalRunBehavior.DataSource = tmpNormalRunBehaviors.DataArray;
            this.cmbNormalRunBehavior.DisplayMember = "DisplayName";
            this.cmbNormalRunBehavior.ValueMember = "DisplayValue";
        }

        /// <summary>
        /// Hides or shows both the type label and the type list. The getter reads only the label's
        /// visibility.
        /// </summary>
        public bool IsInternal
        {
            get { return !this.lType.Visible; }
            set
            {
                this.lType.Visible = !value;
                this.cmbType.Visible = !value;
            }
        }

        /// <summary>
        /// Set all strings depending on the selected language.
        /// </summary>
        public void SetLanguage()
        {
            // Passes the runtime type rather than this class, so a derived control can look up its
            // own resources, or override the factory.
            System.Resources.ResourceManager rm = createResourceManager(this.GetType());

            // The indexes are saved because assigning a new DataSource resets each list's
            // selection. Only the position is kept: if the type list had index 2 selected, the
            // rebuilt list is set back to index 2. That is the same entry only because both lists
            // come from the same enum in the same order.
            int tmpSelectedType = this.cmbType.SelectedIndex;
            int tmpSelectedReferenceRunBehavior = this.cmbReferenceRunBehavior.SelectedIndex;
            int tmpSelectedNormalRunBehavior = this.cmbNormalRunBehavior.SelectedIndex;

            LanraRa.Constants.ComboDataClass tmpTypes = new LanraRa.Constants.ComboDataClass(typeof(Command.Enums.LimitSwitchTypes));
            this.cmbType.DataSource = tmpTypes.DataArray;

            LanraRa.Constants.ComboDataClass tmpReferenceRunBehaviors = new LanraRa.Constants.ComboDataClass(typeof(Command.Enums.ReferenceRunBehaviors));
            this.cmbReferenceRunBehavior.DataSource = tmpReferenceRunBehaviors.DataArray;
            
            LanraRa.Constants.ComboDataClass tmpNormalRunBehaviors = new LanraRa.Constants.ComboDataClass(typeof(Command.Enums.NormalRunBehaviors));
            this.cmbNormalRunBehavior.DataSource = tmpNormalRunBehaviors.DataArray;

            // An index of -1, saved when nothing was selected, clears the selection again.
            // Assigning DataSource and SelectedIndex can raise SelectedIndexChanged, so
            // subscribers may be notified during a language switch.
            this.cmbType.SelectedIndex = tmpSelectedType;
            this.cmbReferenceRunBehavior.SelectedIndex = tmpSelectedReferenceRunBehavior;
            this.cmbNormalRunBehavior.SelectedIndex = tmpSelectedNormalRunBehavior;

            // The keys follow the "<control name>.Text" pattern that ApplyResources uses in the
            // designer code, so the same resource entries serve both. ResourceManager.GetString
            // returns null for a missing key, which leaves the label empty.
            this.lType.Text = rm.GetString(this.lType.Name + ".Text");
            this.lNormalOperationBehavior.Text = rm.GetString(this.lNormalOperationBehavior.Name + ".Text");
            this.lReferenceRunBehavior.Text = rm.GetString(this.lReferenceRunBehavior.Name + ".Text");

            // Repaints at once, so the new texts appear without waiting for the next paint cycle.
            this.Refresh();
        }

        /// <summary>
        /// Gets or sets the text for the groupbox.
        /// </summary>
        public string LimitSwitchDescription
        {
            // SetLanguage does not touch this caption, so a caller who sets it must set it again
            // after a language change.
            get { return this.gbLimitSwitch.Text; }
            set { this.gbLimitSwitch.Text = value; }
        }

        /// <summary>
        /// Gets the available limit switch types.
        /// </summary>
        public System.Collections.Generic.IList<string> AvailableLimitSwitchTypes { get { return getItemValues(this.cmbType); } }

        /// <summary>
        /// Returns the value member of each item of the given list as a string.
        /// </summary>
        private static System.Collections.Generic.IList<string> getItemValues(ComboBox combo)
        {
            System.Collections.Generic.List<string> tmpValues = new System.Collections.Generic.List<string>();
            foreach (object tmpItem in combo.Items)
            {
                object tmpValue = System.ComponentModel.TypeDescriptor.GetProperties(tmpItem)[combo.ValueMember].GetValue(tmpItem);
                tmpValues.Add(Convert.ToString(tmpValue));
            }
            return tmpValues;
        }

        /// <summary>
        /// Gets or sets the currently selected limit switch type.
        /// </summary>
        public string SelectedLimitSwitchType
        {
            // Returns the DisplayValue of the selected item as a string, or null when nothing is
            // selected.
            get { return (string)this.cmbType.SelectedValue; }
            set { this.cmbType.SelectedValue = value; }
        }

        /// <summary>
        /// Gets the available reference run behaviors.
        /// </summary>
        public System.Collections.Generic.IList<string> AvailableReferenceRunBehaviors { get { return getItemValues(this.cmbReferenceRunBehavior); } }

        /// <summary>
        /// Gets or sets the currently selected reference run behavior.
        /// </summary>
        public string SelectedReferenceRunBehavior
        {
            // Works the same way as the type selection, using the reference run list.
            get { return (string)this.cmbReferenceRunBehavior.SelectedValue; }
            set { this.cmbReferenceRunBehavior.SelectedValue = value; }
        }

        /// <summary>
        /// Gets the available normal run behaviors.
        /// </summary>
        public System.Collections.Generic.IList<string> AvailableNormalRunBehaviors { get { return getItemValues(this.cmbNormalRunBehavior); } }

        /// <summary>
        /// Gets or sets the currently selected normal run behaviors.
        /// </summary>
        public string SelectedNormalRunBehavior
        {
            // Works the same way as the type selection, using the normal run list.
            get { return (string)this.cmbNormalRunBehavior.SelectedValue; }
            set { this.cmbNormalRunBehavior.SelectedValue = value; }
        }

        /// <summary>
        /// Kapselt einen Handler, der aufgerufen werden kann, wenn sich der Wert des Type-Controls geändert hat.
        /// </summary>
        public event OnTypeValueChange ValueChangeType;

        /// <summary>
        /// Kapselt einen Handler, der aufgerufen werden kann, wenn sich der Wert des NormalRunBehavior-Controls geändert hat.
        /// </summary>
        public event OnNormalRunBehaviorValueChange ValueChangeNormalRunBehavior;

        /// <summary>
        /// Kapselt einen Handler, der aufgerufen werden kann, wenn sich der Wert des ReferenceRunBehavior-Controls geändert hat.
        /// </summary>
        public event OnReferenceRunBehaviorValueChange ValueChangeReferenceRunBehavior;

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event is null while no handler is attached. It fires for every index change,
            // including changes made by code such as the setters above or SetLanguage.
            if (ValueChangeType != null)
            {
                ValueChangeType();
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbNormalRunBehavior control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbNormalRunBehavior_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same relay pattern as the type list, for the normal run behavior.
            if (ValueChangeNormalRunBehavior != null)
            {
                ValueChangeNormalRunBehavior();
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbReferenceRunBehavior control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void cmbReferenceRunBehavior_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same relay pattern as the type list, for the reference run behavior.
            if (ValueChangeReferenceRunBehavior != null)
            {
                ValueChangeReferenceRunBehavior();
            }
        }

        /// <summary>
        /// Creates the resource manager used to look up the localized strings.
        /// </summary>
        /// <param name="resourceSource">The type whose resources are loaded.</param>
        protected virtual System.Resources.ResourceManager createResourceManager(Type resourceSource)
        {
            // By default loads the resources embedded under the given type's name; override to
            // take the strings from another source.
            return new System.Resources.ResourceManager(resourceSource);
        }
    }
}
