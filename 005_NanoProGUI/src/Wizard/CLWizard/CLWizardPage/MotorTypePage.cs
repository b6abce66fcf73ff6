/*
 * Lets the user choose the motor for the commissioning settings: motor design, motor type, motor
 * name, wiring, step angle or pole pairs, and six hall-mode digits. MotorTypePage_SetActive reads
 * the controller's current settings and fills every combo box while refreshComboBoxes is set, so
 * the change handlers stay idle during setup. After that, user changes flow from design to type
 * list, then to name list, then to motor ID. The motor ID loads a motor-type record, and its pole
 * pairs, hall mode, load angle and node distance are copied into the commissioning settings.
 * Leaving the page passes the chosen design and the current ID, pole pairs, hall mode and load
 * angle to CommissioningSetMotordesignPolepairs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using LanraRa.Interface;
using Command.Constants;

using Wizard.UI;

namespace Wizard.CLWizard.CLWizardPage
{
    /// <summary>
    /// Summary description for MotorTypePage.
    /// </summary>
    public partial class MotorTypePage : InternalWizardPage
    {
        /// <summary>
        /// Source of every value on this page: the current motor, controller, commissioning and
        /// display settings, plus the motor-type file that holds the type and name lists.
        /// </summary>
        private IMotorSettingsController motorSettingController;

        /// <summary>
        /// Held only so backPage can reach the wizard's controller search page.
        /// </summary>
        private CLWizardSheet wizard;

        /// <summary>
        /// Banner text pieces; the constructor runs before they are read, so they are null there
        /// and appear as empty text until MotorTypePage_SetActive fills them.
        /// </summary>
        private string strController;
        private string strVersion;
        private string strPhasenstrom;
        private string strStrom;

        /// <summary>
        /// While true, the SelectedIndexChanged handlers do nothing, so selections set from code do
        /// not cascade into further list rebinding or settings writes.
        /// </summary>
        private bool refreshComboBoxes;
        /// <summary>
        /// Backing field for SelectedMotorID; it holds the last ID looked up, which can be -1 when
        /// GetMotorID finds no match.
        /// </summary>
        private int motorID;

        /// <summary>
        /// InitializeComponent runs before motorSettingController is assigned, which is why
        /// cbWiring_SelectedIndexChanged also checks that field for null.
        /// </summary>
        public MotorTypePage(IMotorSettingsController motorSettingController, CLWizardSheet wizard)
            : base()
        {
            this.wizard = wizard;
            InitializeComponent();

            this.motorSettingController = motorSettingController;
            this.refreshComboBoxes = false;

            // Set banner for the General Page
            this.BannerTitle = NanoProGUI.Messages.Hardware;
            // The strings are still null here, so this subtitle shows only the fixed message
            // parts; the full subtitle is built on activation.
            this.BannerSubtitle = "\n     " + strController + "     " + strPhasenstrom + NanoProGUI.Messages.PhaseCurrentCurrent + strStrom + " A";
            // Double line breaks in the message are replaced with spaces so the introduction fits
            // on one line.
            this.IntroductionLabel = NanoProGUI.Messages.SelectMotorTypeShort.Replace("\n\n", "                ");
            this.PromptLabel = NanoProGUI.Messages.ClickNext;
        }

        //**********************************************************************
        //* Functions for a Wizard
        //**********************************************************************

        public override string backPage()
        {
            // Clears the flag on the wizard's controller search page before returning the name of
            // the page to go back to.
            wizard.searchControllerPage.timerStarted = false;
            return "ConfigPage";
        }

        /// <summary>
        /// Runs each time the page becomes active. The steps rebuild the combo boxes from the
        /// stored settings under the refreshComboBoxes guard. Their order matters: the design must
        /// be selected before the type list is built for it, and the type must be selected before
        /// the name list is built for that type and the stored wiring.
        /// </summary>
        private void MotorTypePage_SetActive(object sender, CancelEventArgs e)
        {
            this.SetWizardButtons(WizardButtons.Back | WizardButtons.Next | WizardButtons.Cancel);

            this.strController = this.motorSettingController.MotorSetting.getControllerSetting().ControllerType;
            this.strVersion = this.motorSettingController.MotorSetting.getControllerSetting().VersionDate;
            this.strPhasenstrom = this.motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent.ToString();
            // PhaseCurrent is applied as a percentage of MaxMotorCurrent. For example,
            // MaxMotorCurrent 6 and PhaseCurrent 50 give 6 * 50 / 100 = 3, shown as "3 A".
            this.strStrom = (this.motorSettingController.MotorSetting.getControllerSetting().MaxMotorCurrent * (this.motorSettingController.MotorSetting.getCommissioningSettings().PhaseCurrent) / 100d).ToString();

            this.BannerSubtitle = "\n     " + strController + " " + strVersion + "     " + strPhasenstrom + NanoProGUI.Messages.PhaseCurrentCurrent + strStrom + " A";

            // Suppresses the handlers while the data sources and selections below are assigned.
            this.refreshComboBoxes = true;

            // StepAngle ComboBox
            ComboDataClass das = new ComboDataClass(typeof(StepAngle));
            // Items are shown by DisplayName, and SelectedValue returns DisplayValue, which the
            // EnumPattern.Parse calls later turn back into a StepAngle.
            this.cbStepAngle.DisplayMember = "DisplayName";
            this.cbStepAngle.ValueMember = "DisplayValue";
            this.cbStepAngle.DataSource = das.DataArray;

            // PolePairs TextBox & StepAngle ComboBox
            this.SelectedStepAngle = this.motorSettingController.MotorSetting.getCommissioningSettings().PolePairs;
            // The pole-pair count is written to the text box as well, so it is correct if the
            // design switches to the text-box view.
            this.tbPolePairs.Text = this.motorSettingController.MotorSetting.getCommissioningSettings().PolePairs.ToString();

            // MotorDesign ComboBox
            ComboDataClass motorDesignData = new ComboDataClass(typeof(MotorDesign));
            this.cbMotorDesign.DisplayMember = "DisplayName";
            this.cbMotorDesign.ValueMember = "DisplayValue";
            this.cbMotorDesign.DataSource = motorDesignData.DataArray;

            // Wiring ComboBox
            ComboDataClass wiringData = new ComboDataClass(typeof(Wiring));
            this.cbWiring.DisplayMember = "DisplayName";
            this.cbWiring.ValueMember = "DisplayValue";
            this.cbWiring.DataSource = wiringData.DataArray;


            // A controller without BLDC support is forced to the stepper design in both
            // commissioning and display settings, and the design box is locked.
            if (!motorSettingController.MotorSetting.getControllerSetting().BLDC)
            {
                if (this.motorSettingController.MotorSetting.getCommissioningSettings().motorDesign != (EnumPattern)(MotorDesign.Stepper_Motor))
                {
                    this.motorSettingController.MotorSetting.getCommissioningSettings().motorDesign = MotorDesign.Stepper_Motor;
                    this.motorSettingController.MotorSetting.getDisplaySettings().motorDesign = MotorDesign.Stepper_Motor;
                }
                // Index 0 is the stepper entry; the else branch relies on the same rule, selecting
                // the index equal to the design's enum value.
                this.cbMotorDesign.SelectedIndex = 0;
                this.cbMotorDesign.Enabled = false;
            }
            else
            {
                this.cbMotorDesign.SelectedIndex = (int)this.motorSettingController.MotorSetting.getCommissioningSettings().motorDesign.Value();
                this.cbMotorDesign.Enabled = true;
            }

            // A non-stepper design uses the pole-pair text box and the hall digits; the stepper
            // design uses the step-angle box. cbStepAngle and tbPolePairs sit at the same spot, so
            // exactly one of them is visible.
            if (this.cbMotorDesign.SelectedIndex != 0)
            {

                this.IntroductionLabel = NanoProGUI.Messages.SelectMotorType.Replace("\n\n", "                ");
                this.cbStepAngle.Visible = false;
                this.tbPolePairs.Visible = true;
                this.tbHallMode1.Visible = true;
                this.tbHallMode2.Visible = true;
                this.tbHallMode3.Visible = true;
                this.tbHallMode4.Visible = true;
                this.tbHallMode5.Visible = true;
                this.tbHallMode6.Visible = true;
            }
            else
            {
                this.IntroductionLabel = NanoProGUI.Messages.SelectMotorTypeShort.Replace("\n\n", "                ");
                this.cbStepAngle.Visible = true;
                this.tbPolePairs.Visible = false;
                this.tbHallMode1.Visible = false;
                this.tbHallMode2.Visible = false;
                this.tbHallMode3.Visible = false;
                this.tbHallMode4.Visible = false;
                this.tbHallMode5.Visible = false;
                this.tbHallMode6.Visible = false;
            }

            // Motor Type ComboBox
            this.cbMotorType.DataSource = this.motorSettingController.MotorTypeFile.GetMotorTypeList((MotorDesign)EnumPattern.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString()));
            // The stored motor ID is turned back into its type name, which selects the matching
            // list entry.
            this.cbMotorType.SelectedItem = this.motorSettingController.MotorTypeFile.GetMotorType(this.motorSettingController.MotorSetting.getCommissioningSettings().MotorID).Trim();
            // A motor ID that MotorType.xml does not know (0 after a reset) keeps the first type, as on Windows; Mono would clear the selection.
            if (this.cbMotorType.SelectedIndex == -1)
                this.cbMotorType.SelectedIndex = 0;

            // Motor SubType ComboBox
            this.cbMotorName.DataSource = this.motorSettingController.MotorTypeFile.GetMotorBezeichnungList(cbMotorType.SelectedItem.ToString(), this.motorSettingController.MotorSetting.getCommissioningSettings().WiringType);
            // The setter falls back to the first name when the name for the stored ID is not in
            // the list.
            this.SelectedMotorName = this.motorSettingController.MotorTypeFile.GetMotorBezeichnung(this.motorSettingController.MotorSetting.getCommissioningSettings().MotorID).Trim();

            // Wiring ComboBox
            this.cbWiring.SelectedIndex = (int)this.motorSettingController.MotorSetting.getCommissioningSettings().WiringType.Value();

            // Serial wiring is locked when the selected motor has no parallel variant, that is,
            // when GetMotorID returns -1 for Parallel.
            if (this.SelectedWiring == Wiring.Serial && this.motorSettingController.MotorTypeFile.GetMotorID(this.SelectedMotorName, Wiring.Parallel) == -1)
                this.cbWiring.Enabled = false;
            else
                this.cbWiring.Enabled = true;

            // Splits the stored hall mode into the six digit boxes.
            this.decodeHallMode(motorSettingController.MotorSetting.getCommissioningSettings().HallMode);

            // Setup is finished; from here on, user changes reach the handlers.
            this.refreshComboBoxes = false;
            this.Refresh();
        }

        /// <summary>
        /// Sends the selected design together with the motor ID, pole pairs, hall mode and load
        /// angle that the handlers and validators have already stored in the commissioning
        /// settings.
        /// </summary>
        private void MotorTypePage_Leave(object sender, System.EventArgs e)
        {
            this.motorSettingController.CommissioningSetMotordesignPolepairs((MotorDesign)EnumPattern.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString()), this.motorSettingController.MotorSetting.getCommissioningSettings().MotorID,
                this.motorSettingController.MotorSetting.getCommissioningSettings().PolePairs, this.motorSettingController.MotorSetting.getCommissioningSettings().HallMode,
                this.motorSettingController.MotorSetting.getCommissioningSettings().LoadAngle);
            if (this.motorSettingController.ErrorMessage.ErrorFlag)
            {
            }
        }

        //****************************
        // Properties
        //****************************

        /// <summary>
        /// Gets or sets the selected motor step angle.
        /// </summary>
        /// <value>The selected motor step angle.</value>
        public int SelectedStepAngle
        {
            // Converts the selected step angle into its pole-pair count, so callers only deal in
            // pole pairs.
            get { return StepAngle.getPolepairs((StepAngle)EnumPattern.Parse(typeof(StepAngle), cbStepAngle.SelectedValue.ToString())); }
            // Reverse lookup: selects each item in turn until its pole-pair count equals value. If
            // none matches, the last item stays selected. Each selection raises
            // SelectedIndexChanged, so callers set refreshComboBoxes first.
            set { for (int i = 0; i < this.cbStepAngle.Items.Count; i++) { this.cbStepAngle.SelectedIndex = i; if (StepAngle.getPolepairs((StepAngle)EnumPattern.Parse(typeof(StepAngle), this.cbStepAngle.SelectedValue.ToString())) == value) { return; } } }
        }

        /// <summary>
        /// Gets or sets the selected motor name.
        /// </summary>
        /// <value>the selected motor name.</value>
        public string SelectedMotorName
        {
            // Trimmed so comparisons with names from the motor-type file ignore padding.
            get { return (this.cbMotorName.SelectedItem.ToString().Trim()); }
            set
            {
                // Only a real change is applied. The guard keeps cbMotorName_SelectedIndexChanged
                // from running, and a name missing from the current list falls back to the first
                // entry.
                if (this.cbMotorName.SelectedItem.ToString() != value.Trim())
                {
                    this.refreshComboBoxes = true;
                    this.cbMotorName.SelectedItem = value.Trim();
                    if (this.cbMotorName.SelectedIndex == -1)
                        this.cbMotorName.SelectedIndex = 0;
                    this.refreshComboBoxes = false;
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected windings type.
        /// </summary>
        /// <value>The selected windings type.</value>
        public Command.Constants.Wiring SelectedWiring
        {
            // The wiring follows the combo index, mirroring the setter, which selects the index
            // equal to the wiring's enum value.
            get { return (Command.Constants.Wiring.getWiring(this.cbWiring.SelectedIndex)); }
            // Changes the selection under the refreshComboBoxes guard, so
            // cbWiring_SelectedIndexChanged does not run again.
            set { if (this.cbWiring.SelectedIndex != (int)((EnumPattern)value).Value()) { this.refreshComboBoxes = true; this.cbWiring.SelectedIndex = (int)((EnumPattern)value).Value(); this.refreshComboBoxes = false; } }
        }

        /// <summary>
        /// Gets or sets the selected MotorID.
        /// </summary>
        /// <value>The selected MotorID.</value>
        public System.Int32 SelectedMotorID
        {
            get { return motorID; }
            // Setting the ID also loads that motor's type record into MotorSetting. The handlers
            // depend on this order: getMotorTypeSetting returns the new motor's values only after
            // this assignment.
            set { motorID = value; this.motorSettingController.MotorSetting.setMotorTypeSetting((IMotorTypeSetting)this.motorSettingController.MotorTypeFile[value]); }
        }


        /// <summary>
        /// Runs when the user picks a design. It rebuilds the type list for that design, switches
        /// between the step-angle view and the pole-pair and hall view, and stores the design in
        /// the commissioning and display settings.
        /// </summary>
        private void cbMotorDesign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.refreshComboBoxes)
            {
                // Motor Type ComboBox
                this.cbMotorType.DataSource = this.motorSettingController.MotorTypeFile.GetMotorTypeList((MotorDesign)EnumPattern.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString()));

                if (this.cbMotorDesign.SelectedIndex != 0)
                {

                    this.IntroductionLabel = NanoProGUI.Messages.SelectMotorType.Replace("\n\n", "                ");
                    this.cbStepAngle.Visible = false;
                    this.tbPolePairs.Visible = true;
                    this.tbHallMode1.Visible = true;
                    this.tbHallMode2.Visible = true;
                    this.tbHallMode3.Visible = true;
                    this.tbHallMode4.Visible = true;
                    this.tbHallMode5.Visible = true;
                    this.tbHallMode6.Visible = true;
                }
                else
                {
                    this.IntroductionLabel = NanoProGUI.Messages.SelectMotorTypeShort.Replace("\n\n", "                ");
                    this.cbStepAngle.Visible = true;
                    this.tbPolePairs.Visible = false;
                    this.tbHallMode1.Visible = false;
                    this.tbHallMode2.Visible = false;
                    this.tbHallMode3.Visible = false;
                    this.tbHallMode4.Visible = false;
                    this.tbHallMode5.Visible = false;
                    this.tbHallMode6.Visible = false;
                }

                this.motorSettingController.MotorSetting.getCommissioningSettings().motorDesign = (MotorDesign)EnumPattern.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString());
                this.motorSettingController.MotorSetting.getDisplaySettings().motorDesign = (MotorDesign)EnumPattern.Parse(typeof(MotorDesign), cbMotorDesign.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the name list for the selected type. The wiring choice is limited by whether
        /// the type has any parallel names. For example, a type with only serial names while
        /// Parallel is selected switches to Serial and locks the wiring box.
        /// </summary>
        private void cbMotorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbMotorType.SelectedIndex != -1 && !this.refreshComboBoxes)
            {

                IList<string> lS = this.motorSettingController.MotorTypeFile.GetMotorBezeichnungList(cbMotorType.SelectedItem.ToString(), Wiring.Serial);
                IList<string> lP = this.motorSettingController.MotorTypeFile.GetMotorBezeichnungList(cbMotorType.SelectedItem.ToString(), Wiring.Parallel);

                // The four branches cover Serial or Parallel combined with whether a parallel list
                // exists. Serial always shows the serial names; Parallel shows the parallel names
                // only when there are some.
                if (this.SelectedWiring == Wiring.Serial && lP.Count == 0)
                {
                    this.cbWiring.Enabled = false;

                    this.cbMotorName.DataSource = lS;
                }
                else if (this.SelectedWiring == Wiring.Serial && lP.Count > 0)
                {
                    this.cbWiring.Enabled = true;
                    this.cbMotorName.DataSource = lS;
                }
                else if (this.SelectedWiring == Wiring.Parallel && lP.Count == 0)
                {
                    // The SelectedWiring setter changes the box without re-entering
                    // cbWiring_SelectedIndexChanged, so the new wiring is stored here directly.
                    this.SelectedWiring = Wiring.Serial;
                    this.motorSettingController.MotorSetting.getCommissioningSettings().WiringType = SelectedWiring;
                    this.cbWiring.Enabled = false;

                    this.cbMotorName.DataSource = lS;
                }
                else if (this.SelectedWiring == Wiring.Parallel && lP.Count > 0)
                {
                    this.cbWiring.Enabled = true;
                    this.cbMotorName.DataSource = lP;
                }

                // Looks up the ID for the name now selected under the final wiring; this also
                // loads that motor's type record.
                this.SelectedMotorID = this.motorSettingController.MotorTypeFile.GetMotorID(this.SelectedMotorName, this.SelectedWiring);
                this.motorSettingController.MotorSetting.getCommissioningSettings().MotorID = this.SelectedMotorID;
            }
        }

        /// <summary>
        /// Runs when the user picks a motor name, and is also called directly by the wiring
        /// handler. It resolves the motor ID, then copies the motor's pole pairs, hall mode, load
        /// angle and node distance from the loaded type record into the commissioning settings.
        /// </summary>
        private void cbMotorName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard tests the type box, not the name box, so a name change is ignored while no
            // motor type is selected.
            if (this.cbMotorType.SelectedIndex != -1 && !this.refreshComboBoxes)
            {

                this.SelectedMotorID =
                    this.motorSettingController.MotorTypeFile.GetMotorID(
                        this.SelectedMotorName,
                        this.SelectedWiring
                        );
                this.motorSettingController.MotorSetting.getCommissioningSettings().MotorID = this.SelectedMotorID;

                // Wiring is selectable only for motors that also exist in a parallel variant.
                if (this.motorSettingController.MotorTypeFile.GetMotorID(this.SelectedMotorName, Wiring.Parallel) == -1)
                {
                    this.cbWiring.Enabled = false;
                }
                else
                {
                    this.cbWiring.Enabled = true;
                }

                // The guard keeps the step-angle assignment below from running
                // cbStepAngle_SelectedIndexChanged while the values come from the type record.
                this.refreshComboBoxes = true;
                this.tbPolePairs.Text = this.motorSettingController.MotorSetting.getMotorTypeSetting().Polepairs.ToString();
                this.motorSettingController.MotorSetting.getCommissioningSettings().PolePairs = this.motorSettingController.MotorSetting.getMotorTypeSetting().Polepairs;
                this.motorSettingController.MotorSetting.getDisplaySettings().PolePairs = this.motorSettingController.MotorSetting.getMotorTypeSetting().Polepairs;
                // Selects the step angle whose pole-pair count matches the record, so the stepper
                // view agrees with the text box.
                this.SelectedStepAngle = this.motorSettingController.MotorSetting.getMotorTypeSetting().Polepairs;

                // Shows the record's hall mode as six digits before storing it.
                this.decodeHallMode(this.motorSettingController.MotorSetting.getMotorTypeSetting().HallMode);
                this.motorSettingController.MotorSetting.getCommissioningSettings().HallMode = this.motorSettingController.MotorSetting.getMotorTypeSetting().HallMode;

                this.motorSettingController.MotorSetting.getCommissioningSettings().LoadAngle = this.motorSettingController.MotorSetting.getMotorTypeSetting().LoadAngle;
                this.motorSettingController.MotorSetting.getCommissioningSettings().NodeDistance = this.motorSettingController.MotorSetting.getMotorTypeSetting().NodeDistance;
                this.refreshComboBoxes = false;
            }
        }

        /// <summary>
        /// Runs when the user changes the wiring. It reloads the name list for the new wiring and
        /// keeps the previous motor name when that name exists under the new wiring.
        /// </summary>
        private void cbWiring_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The null check covers events raised during InitializeComponent, before the
            // constructor assigns the controller.
            if (!this.refreshComboBoxes && this.motorSettingController != null)
            {
                // The name is saved first, because rebinding the list changes the selection.
                String s = this.SelectedMotorName;
                this.cbMotorName.DataSource = this.motorSettingController.MotorTypeFile.GetMotorBezeichnungList(cbMotorType.SelectedItem.ToString(), (Wiring)this.SelectedWiring);
                this.SelectedMotorID = this.motorSettingController.MotorTypeFile.GetMotorID(s, this.SelectedWiring);
                // The setter runs under its own guard, so the name handler is called explicitly
                // afterwards to load the motor's values for the new wiring.
                this.SelectedMotorName = s;
                this.cbMotorName_SelectedIndexChanged(this.cbMotorName, EventArgs.Empty);
                this.motorSettingController.MotorSetting.getCommissioningSettings().MotorID = this.SelectedMotorID;
                this.motorSettingController.MotorSetting.getCommissioningSettings().WiringType = this.SelectedWiring;
            }
        }
        /// <summary>
        /// In the stepper view, the chosen step angle is converted to pole pairs and written to the
        /// hidden text box and to both settings objects.
        /// </summary>
        private void cbStepAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.refreshComboBoxes)
            {
                int polePairs = StepAngle.getPolepairs((StepAngle)EnumPattern.Parse(typeof(StepAngle), this.cbStepAngle.SelectedValue.ToString()));
                this.tbPolePairs.Text = polePairs.ToString();
                this.motorSettingController.MotorSetting.getCommissioningSettings().PolePairs = polePairs;
                this.motorSettingController.MotorSetting.getDisplaySettings().PolePairs = polePairs;
            }
        }
        /// <summary>
        /// Accepts whole numbers from 1 to 255. Non-numeric or empty text raises FormatException,
        /// and values beyond the int range raise OverflowException. Every failure sets Cancel,
        /// which keeps focus in the box, and marks the box red.
        /// </summary>
        protected void tbPolePairs_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (int.Parse(tbPolePairs.Text) > 0 && int.Parse(tbPolePairs.Text) <= 255)
                {
                    this.motorSettingController.MotorSetting.getCommissioningSettings().PolePairs = Convert.ToInt32(this.tbPolePairs.Text);
                    this.motorSettingController.MotorSetting.getDisplaySettings().PolePairs = Convert.ToInt32(this.tbPolePairs.Text);
                    // The assignment expression sets Cancel and also passes the same value on as
                    // the highlight flag.
                    this.HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    this.HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
        }

        /// <summary>
        /// Joins the six digit boxes from tbHallMode6 down to tbHallMode1 and reads the result as
        /// hexadecimal. For example, the boxes "1","2","3","4","5","0" give "123450", which is
        /// 0x123450 = 1193040. Since the validators allow only digits 0 to 5, each hex digit equals
        /// the typed digit.
        /// </summary>
        private int encodeHallMode()
        {
            String rotorAngle = "" + this.tbHallMode6.Text
                + this.tbHallMode5.Text
                + this.tbHallMode4.Text
                + this.tbHallMode3.Text
                + this.tbHallMode2.Text
                + this.tbHallMode1.Text;

            int intVal;
            // Any text that does not parse, such as a box holding a non-hex character, gives the
            // fixed default 0x243015.
            try { intVal = Convert.ToInt32(rotorAngle, 16); }
            catch (Exception) { intVal = 0x243015; }

            return intVal;
        }

        /// <summary>
        /// Inverse of encodeHallMode: the value is written as hexadecimal padded to six characters.
        /// The first character goes to tbHallMode6 and the last to tbHallMode1. For example,
        /// 0x000150 becomes "000150".
        /// </summary>
        private void decodeHallMode(int hallmode)
        {
            String rotorAngle;
            try
            {
                rotorAngle = Convert.ToString(hallmode, 16).PadLeft(6, '0');
                this.tbHallMode6.Text = rotorAngle.ToCharArray()[0].ToString();
                this.tbHallMode5.Text = rotorAngle.ToCharArray()[1].ToString();
                this.tbHallMode4.Text = rotorAngle.ToCharArray()[2].ToString();
                this.tbHallMode3.Text = rotorAngle.ToCharArray()[3].ToString();
                this.tbHallMode2.Text = rotorAngle.ToCharArray()[4].ToString();
                this.tbHallMode1.Text = rotorAngle.ToCharArray()[5].ToString();
            }
            catch (Exception)
            {
                // Any exception shows the digits 243015, the same default that encodeHallMode
                // returns.
                rotorAngle = "243015";
                this.tbHallMode6.Text = rotorAngle.ToCharArray()[0].ToString();
                this.tbHallMode5.Text = rotorAngle.ToCharArray()[1].ToString();
                this.tbHallMode4.Text = rotorAngle.ToCharArray()[2].ToString();
                this.tbHallMode3.Text = rotorAngle.ToCharArray()[3].ToString();
                this.tbHallMode2.Text = rotorAngle.ToCharArray()[4].ToString();
                this.tbHallMode1.Text = rotorAngle.ToCharArray()[5].ToString();
            }
        }

        /// <summary>
        /// Each hall box accepts a single value from 0 to 5. A valid entry re-encodes all six boxes
        /// into HallMode, so a bad value left in another box makes encodeHallMode fall back to its
        /// default.
        /// </summary>
        protected void tbHallMode1_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (int.Parse(tbHallMode1.Text) >= 0 && int.Parse(tbHallMode1.Text) <= 5)
                {
                    this.motorSettingController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();
                    this.HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    this.HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
        }
        /// <summary>
        /// Same check and re-encoding as tbHallMode1_Validating, applied to the second digit.
        /// </summary>
        protected void tbHallMode2_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (int.Parse(tbHallMode2.Text) >= 0 && int.Parse(tbHallMode2.Text) <= 5)
                {
                    this.motorSettingController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();
                    this.HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    this.HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
        }
        /// <summary>
        /// Same check and re-encoding as tbHallMode1_Validating, applied to the third digit.
        /// </summary>
        protected void tbHallMode3_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (int.Parse(tbHallMode3.Text) >= 0 && int.Parse(tbHallMode3.Text) <= 5)
                {
                    this.motorSettingController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();
                    this.HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    this.HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
        }
        /// <summary>
        /// Same check and re-encoding as tbHallMode1_Validating, applied to the fourth digit.
        /// </summary>
        protected void tbHallMode4_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (int.Parse(tbHallMode4.Text) >= 0 && int.Parse(tbHallMode4.Text) <= 5)
                {
                    this.motorSettingController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();
                    this.HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    this.HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
        }
        /// <summary>
        /// Same check and re-encoding as tbHallMode1_Validating, applied to the fifth digit.
        /// </summary>
        protected void tbHallMode5_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (int.Parse(tbHallMode5.Text) >= 0 && int.Parse(tbHallMode5.Text) <= 5)
                {
                    this.motorSettingController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();
                    this.HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    this.HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
        }
        /// <summary>
        /// Same check and re-encoding as tbHallMode1_Validating, applied to the sixth digit, the
        /// leftmost in the encoded value.
        /// </summary>
        protected void tbHallMode6_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (int.Parse(tbHallMode6.Text) >= 0 && int.Parse(tbHallMode6.Text) <= 5)
                {
                    this.motorSettingController.MotorSetting.getCommissioningSettings().HallMode = encodeHallMode();
                    this.HighlightError((Control)sender, e.Cancel = false);
                }
                else
                {
                    this.HighlightError((Control)sender, e.Cancel = true);
                }
            }
            catch (FormatException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
            catch (OverflowException)
            {
                this.HighlightError((Control)sender, e.Cancel = true);
            }
        }

        /// <summary>
        /// Marks rejected input with yellow text on red and restores black on white once the value
        /// is accepted.
        /// </summary>
        private void HighlightError(Control control, bool highlight)
        {
            if (highlight)
            {
                control.BackColor = Color.Red;
                control.ForeColor = Color.Yellow;
            }
            else
            {
                control.BackColor = Color.White;
                control.ForeColor = Color.Black;
            }
        }
    }
}
