/*
 * Provides a grouped panel with three drop-down lists: limit switch type, behaviour during normal
 * runs and behaviour during reference runs. Each list is bound to the DataArray of a
 * ComboDataClass built from a type in Command.Constants. Every selection change is passed on as
 * one of the three public events. IsInternal hides the type list and decides, inside SetLanguage,
 * whether the behaviour lists load the internal or the external variants. SetLanguage rebuilds the
 * lists, restores the earlier selections by position and reloads the label texts from resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Command.Constants;

namespace NanoProGUI.Controls
{
    public partial class LimitSwitchControl : UserControl
    {
        /// <summary>
        /// Each event is raised from its combo's SelectedIndexChanged handler. TypeValueChange is
        /// also raised when SelectedLimitSwitchType is set in code.
        /// </summary>
        public event EventHandler TypeValueChange;
        public event EventHandler NormalRunBehaviorValueChange;
        public event EventHandler ReferenceRunBehaviorValueChange;

        #region Member

        /// <summary>
        /// With no subscribers the raise does nothing, because of the null check. Being protected
        /// virtual, a subclass can intercept or add to the raise.
        /// </summary>
        protected virtual void OnTypeValueChange(EventArgs e)
        {
            if (TypeValueChange != null)
                TypeValueChange(this, e);
        }

        protected virtual void OnNormalRunBehaviorValueChange(EventArgs e)
        {
            if (NormalRunBehaviorValueChange != null)
                NormalRunBehaviorValueChange(this, e);
        }

        protected virtual void OnReferenceRunBehaviorValueChange(EventArgs e)
        {
            if (ReferenceRunBehaviorValueChange != null)
                ReferenceRunBehaviorValueChange(this, e);
        }

        #endregion

        #region Initialize

        public LimitSwitchControl()
        {
            InitializeComponent();

            // DisplayMember and ValueMember are set only here. The reloads in SetLanguage keep
            // them, so every later DataArray must expose DisplayName and DisplayValue. The
            // behaviour lists always start with the internal variants, whatever IsInternal is.
            var comboLimitSwitchType = new Command.Constants.ComboDataClass(typeof(LimitSwitchType));
            cmbType.DataSource = comboLimitSwitchType.DataArray;
            cmbType.DisplayMember = "DisplayName";
            cmbType.ValueMember = "DisplayValue";

            var comboReferenceRunBehavior = new Command.Constants.ComboDataClass(typeof(InternalReferenceRunBehaviors));
            cmbReferenceRunBehavior.DataSource = comboReferenceRunBehavior.DataArray;
            cmbReferenceRunBehavior.DisplayMember = "DisplayName";
            cmbReferenceRunBehavior.ValueMember = "DisplayValue";

            var comboLimitSwitch = new Command.Constants.ComboDataClass(typeof(InternalNormalRunBehaviors));
            cmbNormalRunBehavior.DataSource = comboLimitSwitch.DataArray;
            cmbNormalRunBehavior.DisplayMember = "DisplayName";
            cmbNormalRunBehavior.ValueMember = "DisplayValue";
        }

        /// <summary>
        /// The flag is kept in its own field and mirrored in the visibility of lType. Setting it
        /// hides or shows both the label and the type combo, but does not rebind the lists.
        /// </summary>
        private bool isInternal;

        public bool IsInternal
        {
            get
            {
                return isInternal;
            }

            set
            {
                isInternal = value;
                lType.Visible = !value;
                cmbType.Visible = !value;
            }
        }

        /// <summary>
        /// Only this method chooses between the internal and external behaviour lists, so after
        /// changing IsInternal it must be called before the lists match the flag.
        /// </summary>
        public void SetLanguage()
        {
            ResourceManager resources = createResourceManager(GetType());

            // The indices are saved first because assigning a new DataSource resets each combo's
            // selection.
            int typeIdx = cmbType.SelectedIndex;
            int referenceIdx = cmbReferenceRunBehavior.SelectedIndex;
            int normalIdx = cmbNormalRunBehavior.SelectedIndex;

            var comboLimitSwitchType = new Command.Constants.ComboDataClass(typeof(LimitSwitchType));
            cmbType.DataSource = comboLimitSwitchType.DataArray;

            // When true, the internal variants are loaded; otherwise the external ones.
            if (IsInternal)
            {
                var comboReferenceRunBehavior = new Command.Constants.ComboDataClass(typeof(InternalReferenceRunBehaviors));
                cmbReferenceRunBehavior.DataSource = comboReferenceRunBehavior.DataArray;
                var comboLimitSwitch = new Command.Constants.ComboDataClass(typeof(InternalNormalRunBehaviors));
                cmbNormalRunBehavior.DataSource = comboLimitSwitch.DataArray;
            }
            else
            {
                var comboReferenceRunBehavior = new Command.Constants.ComboDataClass(typeof(ExternalReferenceRunBehaviors));
                cmbReferenceRunBehavior.DataSource = comboReferenceRunBehavior.DataArray;
                var comboLimitSwitch = new Command.Constants.ComboDataClass(typeof(ExternalNormalRunBehaviors));
                cmbNormalRunBehavior.DataSource = comboLimitSwitch.DataArray;

            }

            // Restoring is by position, so each saved index must exist in the new list; an
            // out-of-range value makes the ComboBox throw. An index of -1 leaves that list with no
            // selection. Each assignment raises SelectedIndexChanged and therefore the matching
            // value-change event.
            cmbType.SelectedIndex = typeIdx;
            cmbReferenceRunBehavior.SelectedIndex = referenceIdx;
            cmbNormalRunBehavior.SelectedIndex = normalIdx;

            // The keys follow the same "<Name>.Text" scheme the designer uses, for example
            // "lType.Text".
            lType.Text = resources.GetString(lType.Name + ".Text");
            lNormalOperationBehavior.Text = resources.GetString(lNormalOperationBehavior.Name + ".Text");
            lReferenceRunBehavior.Text = resources.GetString(lReferenceRunBehavior.Name + ".Text");

            Refresh();
        }

        #endregion

        #region Public Methodes

        public string LimitSwitchDescription
        {

            get { return gbLimitSwitch.Text; }
            set { gbLimitSwitch.Text = value; }
        }

        #region Type

        /// <summary>
        /// Returns the values (ValueMember) of the items bound to the type combo.
        /// </summary>
        public IList<string> AvailableLimitSwitchTypes
        {
            get { return getItemValues(cmbType); }
        }

        private static IList<string> getItemValues(ComboBox combo)
        {
            var values = new List<string>();
            foreach (object item in combo.Items)
                values.Add((string)TypeDescriptor.GetProperties(item)[combo.ValueMember].GetValue(item));
            return values;
        }

        public string SelectedLimitSwitchType
        {
            get { return (string)cmbType.SelectedValue; }
            // Besides any SelectedIndexChanged raised by the combo, this setter raises
            // TypeValueChange itself. Listeners can therefore get it twice when the selection
            // actually moves. The other two setters rely only on SelectedIndexChanged.
            set
            {
                cmbType.SelectedValue = value;
                OnTypeValueChange(new EventArgs());
            }
        }
        #endregion

        #region ReferenceRunBehavior

        public IList<string> AvailableReferenceRunBehaviors
        {
            get { return getItemValues(cmbReferenceRunBehavior); }
        }

        public string SelectedReferenceRunBehavior
        {
            get { return (string)cmbReferenceRunBehavior.SelectedValue; }
            set
            {
                cmbReferenceRunBehavior.SelectedValue = value;
            }
        }
        #endregion

        #region NormalRunBehaviors

        public IList<string> AvailableNormalRunBehaviors
        {
            get { return getItemValues(cmbNormalRunBehavior); }
        }

        public string SelectedNormalRunBehavior
        {
            get { return (string)cmbNormalRunBehavior.SelectedValue; }
            set
            {
                cmbNormalRunBehavior.SelectedValue = value;
            }
        }
        #endregion

        #endregion

        #region Event Handler

        /// <summary>
        /// These three handlers are wired up in InitializeComponent and only forward the event
        /// arguments to the matching On method.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnTypeValueChange(e);
        }

        private void cmbNormalRunBehavior_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnNormalRunBehaviorValueChange(e);
        }

        private void cmbReferenceRunBehavior_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnReferenceRunBehaviorValueChange(e);
        }

        #endregion

        #region Virtual resourceManager

        /// <summary>
        /// Overridable so that a subclass can load the label texts from another resource source.
        /// </summary>
        protected virtual ResourceManager createResourceManager(Type resourceSource)
        {
            return new ResourceManager(resourceSource);
        }

        #endregion

    }
}
