namespace NanoProGUI.Forms
{
    public partial class MotorSettingsGui : NanoProGUI.Base.BaseNanoGuiForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorSettingsGui));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.motorDisplaySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonOffline = new System.Windows.Forms.ToolStripButton();
            this.cbEnableSpeedMonitoring = new System.Windows.Forms.CheckBox();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.lCpuTemp = new System.Windows.Forms.Label();
            this.lCpuTempLabel = new System.Windows.Forms.Label();
            this.lDemandValue = new System.Windows.Forms.Label();
            this.lDemandPosition = new System.Windows.Forms.Label();
            this.lCLStatus = new System.Windows.Forms.Label();
            this.lCLStatusLabel = new System.Windows.Forms.Label();
            this.bSaveMotorProgrammingLanguage = new System.Windows.Forms.Button();
            this.gbProgrammingLanguage = new System.Windows.Forms.GroupBox();
            this.lProgrammingLanguage = new System.Windows.Forms.Label();
            this.cbProgrammingLanguageActivatePolling = new System.Windows.Forms.CheckBox();
            this.bProgrammingLanguageError = new System.Windows.Forms.Button();
            this.cbProgrammingLanguageAutostart = new System.Windows.Forms.CheckBox();
            this.bProgrammingLanguageUpload = new System.Windows.Forms.Button();
            this.bProgrammingLanguageEditor = new System.Windows.Forms.Button();
            this.bProgrammingLanguageStop = new System.Windows.Forms.Button();
            this.bProgrammingLanguageStart = new System.Windows.Forms.Button();
            this.lActualPosition = new System.Windows.Forms.Label();
            this.lDrehgeberPosition = new System.Windows.Forms.Label();
            this.cbPollingEnable = new System.Windows.Forms.CheckBox();
            this.gbStatusanzeige = new System.Windows.Forms.GroupBox();
            this.anzeige = new System.Windows.Forms.Label();
            this.gbErrordisplay = new System.Windows.Forms.GroupBox();
            this.anzeige_error = new System.Windows.Forms.Label();
            this.tabPageCLParameter = new System.Windows.Forms.TabPage();
            this.lCLEnable = new System.Windows.Forms.Label();
            this.cbCLEnable = new System.Windows.Forms.ComboBox();
            this.lCLStatusCL = new System.Windows.Forms.Label();
            this.lCLStatusLabelCL = new System.Windows.Forms.Label();
            this.bAutotuneWizard = new System.Windows.Forms.Button();
            this.bCLWizard = new System.Windows.Forms.Button();
            this.gbFollowingErrorSpeedMode = new System.Windows.Forms.GroupBox();
            this.lSpeedErrorCountUnit = new System.Windows.Forms.Label();
            this.lSpeedErrorTimeoutUnit = new System.Windows.Forms.Label();
            this.tbSpeedErrorTimeout = new System.Windows.Forms.TextBox();
            this.tbSpeedErrorWindow = new System.Windows.Forms.TextBox();
            this.lSpeedErrorTimeout = new System.Windows.Forms.Label();
            this.lSpeedErrorWindow = new System.Windows.Forms.Label();
            this.gbDefaultValue = new System.Windows.Forms.GroupBox();
            this.cbClosedLoopSetting = new System.Windows.Forms.ComboBox();
            this.gbFollowingErrorPosMode = new System.Windows.Forms.GroupBox();
            this.lFollowingErrorCountUnit = new System.Windows.Forms.Label();
            this.lFollowingErrorTimeoutUnit = new System.Windows.Forms.Label();
            this.tbFollowingErrorTimeout = new System.Windows.Forms.TextBox();
            this.tbFollowingErrorWindow = new System.Windows.Forms.TextBox();
            this.lFollowingErrorTimeout = new System.Windows.Forms.Label();
            this.lFollowingErrorWindow = new System.Windows.Forms.Label();
            this.gbPositionError = new System.Windows.Forms.GroupBox();
            this.lPositionWindowCountUnit = new System.Windows.Forms.Label();
            this.lPositionWindowTimeUnit = new System.Windows.Forms.Label();
            this.tbPositionWindow = new System.Windows.Forms.TextBox();
            this.tbPositionWindowTime = new System.Windows.Forms.TextBox();
            this.lPositionWindowTime = new System.Windows.Forms.Label();
            this.lPositionWindow = new System.Windows.Forms.Label();
            this.bSaveMotorCLParameter = new System.Windows.Forms.Button();
            this.gbCascadePositionLoopPosition = new System.Windows.Forms.GroupBox();
            this.gbCascadeLoopPositionDifferentialPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KD_css = new NanoProGUI.Controls.LeftRight();
            this.gbCascadeLoopPositionIntegralPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KI_css = new NanoProGUI.Controls.LeftRight();
            this.gbCascadeLoopPositionProportionalPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KP_css = new NanoProGUI.Controls.LeftRight();
            this.gbCascadePositionLoopVeolcity = new System.Windows.Forms.GroupBox();
            this.gbCascadeLoopVeolcityDifferentialPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KD_csv = new NanoProGUI.Controls.LeftRight();
            this.gbCascadeLoopVeolcityIntegralPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KI_csv = new NanoProGUI.Controls.LeftRight();
            this.gbCascadeLoopVeolcityProportionalPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KP_csv = new NanoProGUI.Controls.LeftRight();
            this.gbPositionLoop = new System.Windows.Forms.GroupBox();
            this.gbPositionLoopDifferentialPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KD_s = new NanoProGUI.Controls.LeftRight();
            this.gbPositionLoopIntegralPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KI_s = new NanoProGUI.Controls.LeftRight();
            this.gbPositionLoopProportionalPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KP_s = new NanoProGUI.Controls.LeftRight();
            this.gbVelocityLoop = new System.Windows.Forms.GroupBox();
            this.gbVelocityLoopDifferentialPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KD_v = new NanoProGUI.Controls.LeftRight();
            this.gbVelocityLoopIntegralPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KI_v = new NanoProGUI.Controls.LeftRight();
            this.gbVelocityLoopProportionalPart = new System.Windows.Forms.GroupBox();
            this.leftRight_KP_v = new NanoProGUI.Controls.LeftRight();
            this.tabPageCommunication = new System.Windows.Forms.TabPage();
            this.gbModulDriveCommSettings = new System.Windows.Forms.GroupBox();
            this.cbUseCRC = new System.Windows.Forms.CheckBox();
            this.lModuleBaudrate = new System.Windows.Forms.Label();
            this.bSaveMotorCommSettings = new System.Windows.Forms.Button();
            this.cbMotorBaudrate = new System.Windows.Forms.ComboBox();
            this.bSearchController = new System.Windows.Forms.Button();
            this.gbModuladresse = new System.Windows.Forms.GroupBox();
            this.bSearchMotorAddress = new System.Windows.Forms.Button();
            this.bChangeMotorAddress = new System.Windows.Forms.Button();
            this.bCheckMotorAddress = new System.Windows.Forms.Button();
            this.bChooseMotorAddress = new System.Windows.Forms.Button();
            this.cbMotorAddress = new System.Windows.Forms.ComboBox();
            this.lModuleNumber = new System.Windows.Forms.Label();
            this.gbCommunication = new System.Windows.Forms.GroupBox();
            this.lSearchControllerInfo = new System.Windows.Forms.Label();
            this.cbSERBaudrate = new System.Windows.Forms.ComboBox();
            this.lMs2 = new System.Windows.Forms.Label();
            this.lSERBaudrate = new System.Windows.Forms.Label();
            this.tbReadTimeout = new System.Windows.Forms.TextBox();
            this.lCommunicationPort = new System.Windows.Forms.Label();
            this.lReadTimeout = new System.Windows.Forms.Label();
            this.cmbCommunicationPort = new System.Windows.Forms.ComboBox();
            this.lMs = new System.Windows.Forms.Label();
            this.lWriteTimeout = new System.Windows.Forms.Label();
            this.tbWriteTimeout = new System.Windows.Forms.TextBox();
            this.tabPageInput = new System.Windows.Forms.TabPage();
            this.gblimitSwitchControlExternal = new NanoProGUI.Controls.LimitSwitchControl();
            this.gblimitSwitchControlInternal = new NanoProGUI.Controls.LimitSwitchControl();
            this.cbInputPollingEnable = new System.Windows.Forms.CheckBox();
            this.gbEingang = new System.Windows.Forms.GroupBox();
            this.lHall8 = new System.Windows.Forms.Label();
            this.lHall7 = new System.Windows.Forms.Label();
            this.lHall6 = new System.Windows.Forms.Label();
            this.lHall5 = new System.Windows.Forms.Label();
            this.lHall4 = new System.Windows.Forms.Label();
            this.lHall3 = new System.Windows.Forms.Label();
            this.lHall2 = new System.Windows.Forms.Label();
            this.lHall1 = new System.Windows.Forms.Label();
            this.lDebounceTime = new System.Windows.Forms.Label();
            this.lDebounceTimeUnit = new System.Windows.Forms.Label();
            this.lblInput8 = new System.Windows.Forms.Label();
            this.tbDebounceTime = new System.Windows.Forms.TextBox();
            this.lblInput7 = new System.Windows.Forms.Label();
            this.lblInput6 = new System.Windows.Forms.Label();
            this.lblInput5 = new System.Windows.Forms.Label();
            this.lUserControlledInput_Stern = new System.Windows.Forms.Label();
            this.lblInput4 = new System.Windows.Forms.Label();
            this.lblInput3 = new System.Windows.Forms.Label();
            this.lblInput2 = new System.Windows.Forms.Label();
            this.lblInput1 = new System.Windows.Forms.Label();
            this.cmbInput8 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbEingang8StatusIO = new System.Windows.Forms.PictureBox();
            this.gbEingang8IO = new System.Windows.Forms.GroupBox();
            this.rbEingang8SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbEingang8FallendIO = new System.Windows.Forms.RadioButton();
            this.cmbInput7 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pbEingang7StatusIO = new System.Windows.Forms.PictureBox();
            this.gbEingang7IO = new System.Windows.Forms.GroupBox();
            this.rbEingang7SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbEingang7FallendIO = new System.Windows.Forms.RadioButton();
            this.cmbInput6 = new System.Windows.Forms.ComboBox();
            this.cmbInput5 = new System.Windows.Forms.ComboBox();
            this.cmbInput4 = new System.Windows.Forms.ComboBox();
            this.cmbInput3 = new System.Windows.Forms.ComboBox();
            this.cmbInput2 = new System.Windows.Forms.ComboBox();
            this.cmbInput1 = new System.Windows.Forms.ComboBox();
            this.lEingang6IO = new System.Windows.Forms.Label();
            this.lEingang5IO = new System.Windows.Forms.Label();
            this.lEingang4IO = new System.Windows.Forms.Label();
            this.lEingang3IO = new System.Windows.Forms.Label();
            this.lEingang2IO = new System.Windows.Forms.Label();
            this.lEingang1IO = new System.Windows.Forms.Label();
            this.pbEingang6StatusIO = new System.Windows.Forms.PictureBox();
            this.pbEingang5StatusIO = new System.Windows.Forms.PictureBox();
            this.pbEingang4StatusIO = new System.Windows.Forms.PictureBox();
            this.pbEingang3StatusIO = new System.Windows.Forms.PictureBox();
            this.pbEingang2StatusIO = new System.Windows.Forms.PictureBox();
            this.pbEingang1StatusIO = new System.Windows.Forms.PictureBox();
            this.gbEingang6IO = new System.Windows.Forms.GroupBox();
            this.rbEingang6SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbEingang6FallendIO = new System.Windows.Forms.RadioButton();
            this.gbEingang5IO = new System.Windows.Forms.GroupBox();
            this.rbEingang5SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbEingang5FallendIO = new System.Windows.Forms.RadioButton();
            this.gbEingang4IO = new System.Windows.Forms.GroupBox();
            this.rbEingang4SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbEingang4FallendIO = new System.Windows.Forms.RadioButton();
            this.gbEingang3IO = new System.Windows.Forms.GroupBox();
            this.rbEingang3SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbEingang3FallendIO = new System.Windows.Forms.RadioButton();
            this.gbEingang2IO = new System.Windows.Forms.GroupBox();
            this.rbEingang2SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbEingang2FallendIO = new System.Windows.Forms.RadioButton();
            this.gbEingang1IO = new System.Windows.Forms.GroupBox();
            this.rbEingang1SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbEingang1FallendIO = new System.Windows.Forms.RadioButton();
            this.lStateInput = new System.Windows.Forms.Label();
            this.pbSteigendInput = new System.Windows.Forms.PictureBox();
            this.pbFallendInput = new System.Windows.Forms.PictureBox();
            this.bSaveMotorInput = new System.Windows.Forms.Button();
            this.gbIO = new System.Windows.Forms.GroupBox();
            this.lFilterDetailsUnit = new System.Windows.Forms.Label();
            this.lHysteresis = new System.Windows.Forms.Label();
            this.lDelay = new System.Windows.Forms.Label();
            this.lFilterDetails = new System.Windows.Forms.Label();
            this.hDelay = new System.Windows.Forms.HScrollBar();
            this.hHysteresis = new System.Windows.Forms.HScrollBar();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.lFilter = new System.Windows.Forms.Label();
            this.lPlayUnit = new System.Windows.Forms.Label();
            this.tbPlay = new System.Windows.Forms.TextBox();
            this.lPlay = new System.Windows.Forms.Label();
            this.lUpperBarriereUnit = new System.Windows.Forms.Label();
            this.lLowerBarriereUnit = new System.Windows.Forms.Label();
            this.tbUpperBarriere = new System.Windows.Forms.TextBox();
            this.lUpperBarriere = new System.Windows.Forms.Label();
            this.tbLowerBarriere = new System.Windows.Forms.TextBox();
            this.lLowerBarriere = new System.Windows.Forms.Label();
            this.tabPageErrorCorrection = new System.Windows.Forms.TabPage();
            this.bSaveMotorErrorcorection = new System.Windows.Forms.Button();
            this.gbErrorCorrection = new System.Windows.Forms.GroupBox();
            this.lRotatioDirectionMode = new System.Windows.Forms.Label();
            this.cbEncoderMode = new System.Windows.Forms.ComboBox();
            this.lTWUnit = new System.Windows.Forms.Label();
            this.lSOTUnit = new System.Windows.Forms.Label();
            this.lToleranceWidth = new System.Windows.Forms.Label();
            this.lSwingOutTime = new System.Windows.Forms.Label();
            this.cbErrorCorrectionRecord = new System.Windows.Forms.ComboBox();
            this.cbAutomaticErrorCorrection = new System.Windows.Forms.CheckBox();
            this.udSwingOutTime = new NanoProGUI.Controls.UpDown();
            this.udToleranceWidth = new NanoProGUI.Controls.UpDown();
            this.lCorrection = new System.Windows.Forms.Label();
            this.tabPageGeneric = new System.Windows.Forms.TabPage();
            this.gbAnzeigeEinstellungen = new System.Windows.Forms.GroupBox();
            this.lPositionPollingUnit = new System.Windows.Forms.Label();
            this.lbPositionPolling = new System.Windows.Forms.Label();
            this.cbPositionPolling = new System.Windows.Forms.ComboBox();
            this.lFeedRate = new System.Windows.Forms.Label();
            this.lGearReduction1 = new System.Windows.Forms.Label();
            this.cbCounterReadingUnit = new System.Windows.Forms.ComboBox();
            this.lCounterReadingUnit = new System.Windows.Forms.Label();
            this.tbFeedRate = new System.Windows.Forms.TextBox();
            this.cbSpeedUnit = new System.Windows.Forms.ComboBox();
            this.lFeedRateMmRev = new System.Windows.Forms.Label();
            this.lSpeedUnit = new System.Windows.Forms.Label();
            this.cbDistanceUnit = new System.Windows.Forms.ComboBox();
            this.cbGearReduction = new System.Windows.Forms.CheckBox();
            this.lDistanceUnit = new System.Windows.Forms.Label();
            this.tbGearReduction = new System.Windows.Forms.TextBox();
            this.tabPageMotorSetting = new System.Windows.Forms.TabPage();
            this.gbGearFactor = new System.Windows.Forms.GroupBox();
            this.lGearDenum = new System.Windows.Forms.Label();
            this.tbGearNum = new System.Windows.Forms.TextBox();
            this.tbGearDenum = new System.Windows.Forms.TextBox();
            this.lGearNum = new System.Windows.Forms.Label();
            this.gbSpeedmodeControlType = new System.Windows.Forms.GroupBox();
            this.cbSpeedmodeControlType = new System.Windows.Forms.ComboBox();
            this.gbQuickStopp = new System.Windows.Forms.GroupBox();
            this.lQuickStoppRampRange = new System.Windows.Forms.Label();
            this.tbQuickStoppRamp = new System.Windows.Forms.TextBox();
            this.lQuickStoppRampUnit = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lQuickStoppRamp = new System.Windows.Forms.Label();
            this.bEncoderSetting = new System.Windows.Forms.Button();
            this.gbControllertyp = new System.Windows.Forms.GroupBox();
            this.lWiring = new System.Windows.Forms.Label();
            this.cbWiring = new System.Windows.Forms.ComboBox();
            this.cbMotorDesign = new System.Windows.Forms.ComboBox();
            this.lMotordesign = new System.Windows.Forms.Label();
            this.lMotorName = new System.Windows.Forms.Label();
            this.cbMotorName = new System.Windows.Forms.ComboBox();
            this.cbControllerType = new System.Windows.Forms.ComboBox();
            this.pbMotorTyp = new System.Windows.Forms.PictureBox();
            this.lControllertyp = new System.Windows.Forms.Label();
            this.lMotortyp = new System.Windows.Forms.Label();
            this.cbMotorType = new System.Windows.Forms.ComboBox();
            this.bSaveMotorMotorsetting = new System.Windows.Forms.Button();
            this.gbGeneric = new System.Windows.Forms.GroupBox();
            this.lEncoderType = new System.Windows.Forms.Label();
            this.cbEncoderType = new System.Windows.Forms.ComboBox();
            this.ccCurrentPeak = new NanoProGUI.Controls.CurrentPercentUpDown();
            this.lCurrentTimeUnit = new System.Windows.Forms.Label();
            this.lCurrentPeak = new System.Windows.Forms.Label();
            this.lFeedConstDenum = new System.Windows.Forms.Label();
            this.tbFeedConstDenum = new System.Windows.Forms.TextBox();
            this.lCurrentTime = new System.Windows.Forms.Label();
            this.tbFeedConstNum = new System.Windows.Forms.TextBox();
            this.lFeedConstNum = new System.Windows.Forms.Label();
            this.lPolePairs = new System.Windows.Forms.Label();
            this.tbPolePairs = new System.Windows.Forms.TextBox();
            this.tbCurrentTime = new System.Windows.Forms.TextBox();
            this.pbCurrentReductionThreshold = new System.Windows.Forms.PictureBox();
            this.pbPhaseCurrentThreshold = new System.Windows.Forms.PictureBox();
            this.lCurrentReductionThreshold = new System.Windows.Forms.Label();
            this.lPhaseCurrentThreshold = new System.Windows.Forms.Label();
            this.lRotationIncrement = new System.Windows.Forms.Label();
            this.cbRotationIncrement = new System.Windows.Forms.ComboBox();
            this.cbReverseEncoderRotatingDirection = new System.Windows.Forms.CheckBox();
            this.cbStepAngle = new System.Windows.Forms.ComboBox();
            this.lStepAngle = new System.Windows.Forms.Label();
            this.cbStatusAutomaticSend = new System.Windows.Forms.CheckBox();
            this.cbStepMode = new System.Windows.Forms.ComboBox();
            this.lPhaseCurrent = new System.Windows.Forms.Label();
            this.ccPhaseCurrent = new NanoProGUI.Controls.CurrentPercentUpDown();
            this.lCurrentReduction = new System.Windows.Forms.Label();
            this.lReverseClearanceSteps = new System.Windows.Forms.Label();
            this.lStepMode = new System.Windows.Forms.Label();
            this.tbReverseClearance = new System.Windows.Forms.TextBox();
            this.ccPhaseCurrentStop = new NanoProGUI.Controls.CurrentPercentUpDown();
            this.lReverseClearance = new System.Windows.Forms.Label();
            this.tabPageMovementMode = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.motorInformationControl1 = new NanoProGUI.Controls.MotorInformationControl();
            this.graphicsControl1 = new NanoProGUI.Controls.GraphicsControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbMotorTravelProfiles = new System.Windows.Forms.ListBox();
            this.lMotorTravelProfiles = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBrake = new System.Windows.Forms.TabPage();
            this.bSaveMotorBrake = new System.Windows.Forms.Button();
            this.lBrakeInfo = new System.Windows.Forms.Label();
            this.pbBrakeInfo = new System.Windows.Forms.PictureBox();
            this.gbExternalBrake = new System.Windows.Forms.GroupBox();
            this.tbBrakeTC = new System.Windows.Forms.TextBox();
            this.tbBrakeTB = new System.Windows.Forms.TextBox();
            this.tbBrakeTA = new System.Windows.Forms.TextBox();
            this.lBrakeTCUnit = new System.Windows.Forms.Label();
            this.lBrakeTBUnit = new System.Windows.Forms.Label();
            this.lBrakeTAUnit = new System.Windows.Forms.Label();
            this.lBrakeTC = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lBrakeTB = new System.Windows.Forms.Label();
            this.lBrakeTA = new System.Windows.Forms.Label();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.cbOutputPollingEnable = new System.Windows.Forms.CheckBox();
            this.gbIOAnzeige = new System.Windows.Forms.GroupBox();
            this.pbAusgang3Statusdisplay = new System.Windows.Forms.PictureBox();
            this.pbAusgang2Statusdisplay = new System.Windows.Forms.PictureBox();
            this.pbAusgang1Statusdisplay = new System.Windows.Forms.PictureBox();
            this.pbEingang6Statusdisplay = new System.Windows.Forms.PictureBox();
            this.pbEingang5Statusdisplay = new System.Windows.Forms.PictureBox();
            this.pbEingang4Statusdisplay = new System.Windows.Forms.PictureBox();
            this.pbEingang3Statusdisplay = new System.Windows.Forms.PictureBox();
            this.pbEingang2Statusdisplay = new System.Windows.Forms.PictureBox();
            this.pbEingang1Statusdisplay = new System.Windows.Forms.PictureBox();
            this.lAusgang3Statusdisplay = new System.Windows.Forms.Label();
            this.lAusgang2Statusdisplay = new System.Windows.Forms.Label();
            this.lAusgang1Statusdisplay = new System.Windows.Forms.Label();
            this.lEingang6Statusdisplay = new System.Windows.Forms.Label();
            this.lEingang5Statusdisplay = new System.Windows.Forms.Label();
            this.lEingang4Statusdisplay = new System.Windows.Forms.Label();
            this.lEingang3Statusdisplay = new System.Windows.Forms.Label();
            this.lEingang2Statusdisplay = new System.Windows.Forms.Label();
            this.lEingang1Statusdisplay = new System.Windows.Forms.Label();
            this.gbAusgang = new System.Windows.Forms.GroupBox();
            this.cmbOutput8 = new System.Windows.Forms.ComboBox();
            this.cmbOutput7 = new System.Windows.Forms.ComboBox();
            this.cmbOutput6 = new System.Windows.Forms.ComboBox();
            this.cmbOutput5 = new System.Windows.Forms.ComboBox();
            this.cmbOutput4 = new System.Windows.Forms.ComboBox();
            this.cmbOutput3 = new System.Windows.Forms.ComboBox();
            this.cmbOutput2 = new System.Windows.Forms.ComboBox();
            this.cmbOutput1 = new System.Windows.Forms.ComboBox();
            this.lblOutput8 = new System.Windows.Forms.Label();
            this.lblOutput7 = new System.Windows.Forms.Label();
            this.lblOutput6 = new System.Windows.Forms.Label();
            this.lblOutput5 = new System.Windows.Forms.Label();
            this.lblOutput4 = new System.Windows.Forms.Label();
            this.lblOutput3 = new System.Windows.Forms.Label();
            this.lblOutput2 = new System.Windows.Forms.Label();
            this.lblOutput1 = new System.Windows.Forms.Label();
            this.cbCheckAusgang8IO = new System.Windows.Forms.CheckBox();
            this.pbAusgang8StatusIO = new System.Windows.Forms.PictureBox();
            this.gbAusgang8IO = new System.Windows.Forms.GroupBox();
            this.rbAusgang8SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbAusgang8FallendIO = new System.Windows.Forms.RadioButton();
            this.cbCheckAusgang7IO = new System.Windows.Forms.CheckBox();
            this.pbAusgang7StatusIO = new System.Windows.Forms.PictureBox();
            this.gbAusgang7IO = new System.Windows.Forms.GroupBox();
            this.rbAusgang7SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbAusgang7FallendIO = new System.Windows.Forms.RadioButton();
            this.cbCheckAusgang6IO = new System.Windows.Forms.CheckBox();
            this.pbAusgang6StatusIO = new System.Windows.Forms.PictureBox();
            this.gbAusgang6IO = new System.Windows.Forms.GroupBox();
            this.rbAusgang6SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbAusgang6FallendIO = new System.Windows.Forms.RadioButton();
            this.cbCheckAusgang5IO = new System.Windows.Forms.CheckBox();
            this.pbAusgang5StatusIO = new System.Windows.Forms.PictureBox();
            this.gbAusgang5IO = new System.Windows.Forms.GroupBox();
            this.rbAusgang5SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbAusgang5FallendIO = new System.Windows.Forms.RadioButton();
            this.cbCheckAusgang4IO = new System.Windows.Forms.CheckBox();
            this.pbAusgang4StatusIO = new System.Windows.Forms.PictureBox();
            this.gbAusgang4IO = new System.Windows.Forms.GroupBox();
            this.rbAusgang4SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbAusgang4FallendIO = new System.Windows.Forms.RadioButton();
            this.cbCheckAusgang3IO = new System.Windows.Forms.CheckBox();
            this.cbCheckAusgang2IO = new System.Windows.Forms.CheckBox();
            this.cbCheckAusgang1IO = new System.Windows.Forms.CheckBox();
            this.pbAusgang3StatusIO = new System.Windows.Forms.PictureBox();
            this.pbAusgang2StatusIO = new System.Windows.Forms.PictureBox();
            this.pbAusgang1StatusIO = new System.Windows.Forms.PictureBox();
            this.gbAusgang3IO = new System.Windows.Forms.GroupBox();
            this.rbAusgang3SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbAusgang3FallendIO = new System.Windows.Forms.RadioButton();
            this.gbAusgang2IO = new System.Windows.Forms.GroupBox();
            this.rbAusgang2SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbAusgang2FallendIO = new System.Windows.Forms.RadioButton();
            this.gbAusgang1IO = new System.Windows.Forms.GroupBox();
            this.rbAusgang1SteigendIO = new System.Windows.Forms.RadioButton();
            this.rbAusgang1FallendIO = new System.Windows.Forms.RadioButton();
            this.lUserControlledOutput_Stern = new System.Windows.Forms.Label();
            this.lStateOutput = new System.Windows.Forms.Label();
            this.pbSteigendOutput = new System.Windows.Forms.PictureBox();
            this.pbFallendOutput = new System.Windows.Forms.PictureBox();
            this.bSaveMotorOutput = new System.Windows.Forms.Button();
            this.tabPageScopeFunktion = new System.Windows.Forms.TabPage();
            this.bResetCounterScopeFunktion = new System.Windows.Forms.Button();
            this.lZeitachse = new System.Windows.Forms.Label();
            this.lDimensionCaptureTime = new System.Windows.Forms.Label();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.bPrintScreen = new System.Windows.Forms.Button();
            this.bLoadCapture = new System.Windows.Forms.Button();
            this.bSaveCapture = new System.Windows.Forms.Button();
            this.graphicsControlScopeFunction = new NanoProGUI.Controls.GraphicsControlScopeFunction();
            this.bStop = new System.Windows.Forms.Button();
            this.bStart = new System.Windows.Forms.Button();
            this.gbMessParameter = new System.Windows.Forms.GroupBox();
            this.cmbVoltage = new System.Windows.Forms.ComboBox();
            this.lVoltage = new System.Windows.Forms.Label();
            this.vScrollBarCurrentDrain = new System.Windows.Forms.VScrollBar();
            this.lDimensionCurrentDrain = new System.Windows.Forms.Label();
            this.buttonColorCurrentDrain = new System.Windows.Forms.Button();
            this.cbCurrentDrain = new System.Windows.Forms.CheckBox();
            this.vScrollBarCoefficient = new System.Windows.Forms.VScrollBar();
            this.lDimensionCoefficient = new System.Windows.Forms.Label();
            this.buttonColorCoefficient = new System.Windows.Forms.Button();
            this.cbCoefficient = new System.Windows.Forms.CheckBox();
            this.vScrollBarPerformance = new System.Windows.Forms.VScrollBar();
            this.cbSchleppfehler = new System.Windows.Forms.CheckBox();
            this.buttonColorLFollow = new System.Windows.Forms.Button();
            this.lSampleRateUnit = new System.Windows.Forms.Label();
            this.vScrollBarLFollow = new System.Windows.Forms.VScrollBar();
            this.bUnitValue = new System.Windows.Forms.Button();
            this.lDimensionLFollow = new System.Windows.Forms.Label();
            this.lDimensionILn = new System.Windows.Forms.Label();
            this.lDimensionIAnalog = new System.Windows.Forms.Label();
            this.lDimensionPerformance = new System.Windows.Forms.Label();
            this.lDimensionLTemp = new System.Windows.Forms.Label();
            this.lDimensionIVolt = new System.Windows.Forms.Label();
            this.lDimensionSCurr = new System.Windows.Forms.Label();
            this.lDimensionIPos = new System.Windows.Forms.Label();
            this.lDimensionSPos = new System.Windows.Forms.Label();
            this.cbStartTravelprofile = new System.Windows.Forms.CheckBox();
            this.vScrollBarIAnalog = new System.Windows.Forms.VScrollBar();
            this.vScrollBarLTemp = new System.Windows.Forms.VScrollBar();
            this.vScrollBarIVolt = new System.Windows.Forms.VScrollBar();
            this.vScrollBarSCurr = new System.Windows.Forms.VScrollBar();
            this.vScrollBarIPos = new System.Windows.Forms.VScrollBar();
            this.vScrollBarSPos = new System.Windows.Forms.VScrollBar();
            this.buttonColorILn = new System.Windows.Forms.Button();
            this.buttonColorIAnalog = new System.Windows.Forms.Button();
            this.buttonColorPerformance = new System.Windows.Forms.Button();
            this.buttonColorLTemp = new System.Windows.Forms.Button();
            this.buttonColorIVolt = new System.Windows.Forms.Button();
            this.buttonColorSCurr = new System.Windows.Forms.Button();
            this.buttonColorIPos = new System.Windows.Forms.Button();
            this.buttonColorSPos = new System.Windows.Forms.Button();
            this.cbDigitalEingang = new System.Windows.Forms.CheckBox();
            this.cbAnalogEingang = new System.Windows.Forms.CheckBox();
            this.cbPerformance = new System.Windows.Forms.CheckBox();
            this.cbTemperatur = new System.Windows.Forms.CheckBox();
            this.cbIstSpannung = new System.Windows.Forms.CheckBox();
            this.cbSollStrom = new System.Windows.Forms.CheckBox();
            this.cbIstPosition = new System.Windows.Forms.CheckBox();
            this.lSampleRate = new System.Windows.Forms.Label();
            this.tbSampleRate = new System.Windows.Forms.TextBox();
            this.cbSollPosition = new System.Windows.Forms.CheckBox();
            this.tabPageExpert = new System.Windows.Forms.TabPage();
            this.gbAnalogCorrect = new System.Windows.Forms.GroupBox();
            this.bSaveAnalogInputCorrection = new System.Windows.Forms.Button();
            this.tbAnalogAmplitude = new System.Windows.Forms.TextBox();
            this.lAnalogAmp = new System.Windows.Forms.Label();
            this.tbAnalogOffset = new System.Windows.Forms.TextBox();
            this.lAnalogOffset = new System.Windows.Forms.Label();
            this.gbLoadAngleValues = new System.Windows.Forms.GroupBox();
            this.tbLoadAngle1 = new System.Windows.Forms.TextBox();
            this.lLoadAngle1 = new System.Windows.Forms.Label();
            this.lLoadAngle7 = new System.Windows.Forms.Label();
            this.tbLoadAngle2 = new System.Windows.Forms.TextBox();
            this.tbLoadAngle7 = new System.Windows.Forms.TextBox();
            this.lLoadAngle6 = new System.Windows.Forms.Label();
            this.lLoadAngle2 = new System.Windows.Forms.Label();
            this.lLoadAngle5 = new System.Windows.Forms.Label();
            this.tbLoadAngle6 = new System.Windows.Forms.TextBox();
            this.tbLoadAngle3 = new System.Windows.Forms.TextBox();
            this.lLoadAngle4 = new System.Windows.Forms.Label();
            this.lLoadAngle3 = new System.Windows.Forms.Label();
            this.tbLoadAngle5 = new System.Windows.Forms.TextBox();
            this.tbLoadAngle4 = new System.Windows.Forms.TextBox();
            this.gbHallMode = new System.Windows.Forms.GroupBox();
            this.tbHallMode1 = new System.Windows.Forms.TextBox();
            this.tbHallMode2 = new System.Windows.Forms.TextBox();
            this.tbHallMode3 = new System.Windows.Forms.TextBox();
            this.tbHallMode4 = new System.Windows.Forms.TextBox();
            this.tbHallMode5 = new System.Windows.Forms.TextBox();
            this.tbHallMode6 = new System.Windows.Forms.TextBox();
            this.gbMisc = new System.Windows.Forms.GroupBox();
            this.tbCascStop = new System.Windows.Forms.TextBox();
            this.lCascStop = new System.Windows.Forms.Label();
            this.tbCascStart = new System.Windows.Forms.TextBox();
            this.lCascStart = new System.Windows.Forms.Label();
            this.tbClockmodeInterpolation = new System.Windows.Forms.TextBox();
            this.lClockmodeInterpolation = new System.Windows.Forms.Label();
            this.tbNodeDistance = new System.Windows.Forms.TextBox();
            this.lNodeDistance = new System.Windows.Forms.Label();
            this.lPosCntOffset = new System.Windows.Forms.Label();
            this.tbPosCntOffset = new System.Windows.Forms.TextBox();
            this.gbSerialInterface = new System.Windows.Forms.GroupBox();
            this.bClear = new System.Windows.Forms.Button();
            this.bSendCommand = new System.Windows.Forms.Button();
            this.tbSerialInput = new System.Windows.Forms.TextBox();
            this.tbSerialLog = new System.Windows.Forms.TextBox();
            this.bSaveExpertsetting = new System.Windows.Forms.Button();
            this.gbPIRegler = new System.Windows.Forms.GroupBox();
            this.lIScale = new System.Windows.Forms.Label();
            this.lIHigh = new System.Windows.Forms.Label();
            this.lILow = new System.Windows.Forms.Label();
            this.lPScale = new System.Windows.Forms.Label();
            this.lPHigh = new System.Windows.Forms.Label();
            this.lPLow = new System.Windows.Forms.Label();
            this.tbIScale = new System.Windows.Forms.TextBox();
            this.tbIHigh = new System.Windows.Forms.TextBox();
            this.tbILow = new System.Windows.Forms.TextBox();
            this.tbPScale = new System.Windows.Forms.TextBox();
            this.tbPHigh = new System.Windows.Forms.TextBox();
            this.tbPLow = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.bReadAllDataValues = new System.Windows.Forms.Button();
            this.bSaveAllDataValues = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tbKD_css_N_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lVersionText = new System.Windows.Forms.Label();
            this.timerProgrammingLanguagePolling = new System.Windows.Forms.Timer(this.components);
            this.timerStatusPolling = new System.Windows.Forms.Timer(this.components);
            this.timerInputPolling = new System.Windows.Forms.Timer(this.components);
            this.timerOutputPolling = new System.Windows.Forms.Timer(this.components);
            this.bCLPoscntWizard = new System.Windows.Forms.Button();
            this.bSaveLoadangleValuesPoscntOffset = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.gbProgrammingLanguage.SuspendLayout();
            this.gbStatusanzeige.SuspendLayout();
            this.gbErrordisplay.SuspendLayout();
            this.tabPageCLParameter.SuspendLayout();
            this.gbFollowingErrorSpeedMode.SuspendLayout();
            this.gbDefaultValue.SuspendLayout();
            this.gbFollowingErrorPosMode.SuspendLayout();
            this.gbPositionError.SuspendLayout();
            this.gbCascadePositionLoopPosition.SuspendLayout();
            this.gbCascadeLoopPositionDifferentialPart.SuspendLayout();
            this.gbCascadeLoopPositionIntegralPart.SuspendLayout();
            this.gbCascadeLoopPositionProportionalPart.SuspendLayout();
            this.gbCascadePositionLoopVeolcity.SuspendLayout();
            this.gbCascadeLoopVeolcityDifferentialPart.SuspendLayout();
            this.gbCascadeLoopVeolcityIntegralPart.SuspendLayout();
            this.gbCascadeLoopVeolcityProportionalPart.SuspendLayout();
            this.gbPositionLoop.SuspendLayout();
            this.gbPositionLoopDifferentialPart.SuspendLayout();
            this.gbPositionLoopIntegralPart.SuspendLayout();
            this.gbPositionLoopProportionalPart.SuspendLayout();
            this.gbVelocityLoop.SuspendLayout();
            this.gbVelocityLoopDifferentialPart.SuspendLayout();
            this.gbVelocityLoopIntegralPart.SuspendLayout();
            this.gbVelocityLoopProportionalPart.SuspendLayout();
            this.tabPageCommunication.SuspendLayout();
            this.gbModulDriveCommSettings.SuspendLayout();
            this.gbModuladresse.SuspendLayout();
            this.gbCommunication.SuspendLayout();
            this.tabPageInput.SuspendLayout();
            this.gbEingang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang8StatusIO)).BeginInit();
            this.gbEingang8IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang7StatusIO)).BeginInit();
            this.gbEingang7IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang6StatusIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang5StatusIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang4StatusIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang3StatusIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang2StatusIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang1StatusIO)).BeginInit();
            this.gbEingang6IO.SuspendLayout();
            this.gbEingang5IO.SuspendLayout();
            this.gbEingang4IO.SuspendLayout();
            this.gbEingang3IO.SuspendLayout();
            this.gbEingang2IO.SuspendLayout();
            this.gbEingang1IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSteigendInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFallendInput)).BeginInit();
            this.gbIO.SuspendLayout();
            this.tabPageErrorCorrection.SuspendLayout();
            this.gbErrorCorrection.SuspendLayout();
            this.tabPageGeneric.SuspendLayout();
            this.gbAnzeigeEinstellungen.SuspendLayout();
            this.tabPageMotorSetting.SuspendLayout();
            this.gbGearFactor.SuspendLayout();
            this.gbSpeedmodeControlType.SuspendLayout();
            this.gbQuickStopp.SuspendLayout();
            this.gbControllertyp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMotorTyp)).BeginInit();
            this.gbGeneric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentReductionThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhaseCurrentThreshold)).BeginInit();
            this.tabPageMovementMode.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageBrake.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBrakeInfo)).BeginInit();
            this.gbExternalBrake.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            this.gbIOAnzeige.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang3Statusdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang2Statusdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang1Statusdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang6Statusdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang5Statusdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang4Statusdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang3Statusdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang2Statusdisplay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEingang1Statusdisplay)).BeginInit();
            this.gbAusgang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang8StatusIO)).BeginInit();
            this.gbAusgang8IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang7StatusIO)).BeginInit();
            this.gbAusgang7IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang6StatusIO)).BeginInit();
            this.gbAusgang6IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang5StatusIO)).BeginInit();
            this.gbAusgang5IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang4StatusIO)).BeginInit();
            this.gbAusgang4IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang3StatusIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang2StatusIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAusgang1StatusIO)).BeginInit();
            this.gbAusgang3IO.SuspendLayout();
            this.gbAusgang2IO.SuspendLayout();
            this.gbAusgang1IO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSteigendOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFallendOutput)).BeginInit();
            this.tabPageScopeFunktion.SuspendLayout();
            this.gbMessParameter.SuspendLayout();
            this.tabPageExpert.SuspendLayout();
            this.gbAnalogCorrect.SuspendLayout();
            this.gbLoadAngleValues.SuspendLayout();
            this.gbHallMode.SuspendLayout();
            this.gbMisc.SuspendLayout();
            this.gbSerialInterface.SuspendLayout();
            this.gbPIRegler.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.motorDisplaySettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            // 
            // motorDisplaySettingsToolStripMenuItem
            // 
            this.motorDisplaySettingsToolStripMenuItem.Name = "motorDisplaySettingsToolStripMenuItem";
            resources.ApplyResources(this.motorDisplaySettingsToolStripMenuItem, "motorDisplaySettingsToolStripMenuItem");
            // 
            // toolStripButtonOffline
            // 
            this.toolStripButtonOffline.Name = "toolStripButtonOffline";
            resources.ApplyResources(this.toolStripButtonOffline, "toolStripButtonOffline");
            this.toolStripButtonOffline.Click += new System.EventHandler(this.toolStripButtonOffline_Click);
            // 
            // cbEnableSpeedMonitoring
            // 
            this.cbEnableSpeedMonitoring.Checked = true;
            this.cbEnableSpeedMonitoring.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.cbEnableSpeedMonitoring, "cbEnableSpeedMonitoring");
            this.cbEnableSpeedMonitoring.Name = "cbEnableSpeedMonitoring";
            this.cbEnableSpeedMonitoring.UseVisualStyleBackColor = true;
            this.cbEnableSpeedMonitoring.CheckedChanged += new System.EventHandler(this.cbEnableSpeedMonitoring_CheckedChanged);
            // 
            // tabPageStatus
            // 
            this.tabPageStatus.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageStatus.Controls.Add(this.lCpuTemp);
            this.tabPageStatus.Controls.Add(this.lCpuTempLabel);
            this.tabPageStatus.Controls.Add(this.lDemandValue);
            this.tabPageStatus.Controls.Add(this.lDemandPosition);
            this.tabPageStatus.Controls.Add(this.lCLStatus);
            this.tabPageStatus.Controls.Add(this.lCLStatusLabel);
            this.tabPageStatus.Controls.Add(this.bSaveMotorProgrammingLanguage);
            this.tabPageStatus.Controls.Add(this.gbProgrammingLanguage);
            this.tabPageStatus.Controls.Add(this.lActualPosition);
            this.tabPageStatus.Controls.Add(this.lDrehgeberPosition);
            this.tabPageStatus.Controls.Add(this.cbPollingEnable);
            this.tabPageStatus.Controls.Add(this.gbStatusanzeige);
            this.tabPageStatus.Controls.Add(this.gbErrordisplay);
            resources.ApplyResources(this.tabPageStatus, "tabPageStatus");
            this.tabPageStatus.Name = "tabPageStatus";
            this.tabPageStatus.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageStatus_HelpRequested);
            this.tabPageStatus.Leave += new System.EventHandler(this.tabPageStatus_Leave);
            // 
            // lCpuTemp
            // 
            resources.ApplyResources(this.lCpuTemp, "lCpuTemp");
            this.lCpuTemp.Name = "lCpuTemp";
            // 
            // lCpuTempLabel
            // 
            resources.ApplyResources(this.lCpuTempLabel, "lCpuTempLabel");
            this.lCpuTempLabel.Name = "lCpuTempLabel";
            // 
            // lDemandValue
            // 
            resources.ApplyResources(this.lDemandValue, "lDemandValue");
            this.lDemandValue.Name = "lDemandValue";
            // 
            // lDemandPosition
            // 
            resources.ApplyResources(this.lDemandPosition, "lDemandPosition");
            this.lDemandPosition.Name = "lDemandPosition";
            // 
            // lCLStatus
            // 
            resources.ApplyResources(this.lCLStatus, "lCLStatus");
            this.lCLStatus.Name = "lCLStatus";
            // 
            // lCLStatusLabel
            // 
            resources.ApplyResources(this.lCLStatusLabel, "lCLStatusLabel");
            this.lCLStatusLabel.Name = "lCLStatusLabel";
            // 
            // bSaveMotorProgrammingLanguage
            // 
            this.bSaveMotorProgrammingLanguage.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bSaveMotorProgrammingLanguage, "bSaveMotorProgrammingLanguage");
            this.bSaveMotorProgrammingLanguage.Name = "bSaveMotorProgrammingLanguage";
            this.bSaveMotorProgrammingLanguage.UseVisualStyleBackColor = true;
            this.bSaveMotorProgrammingLanguage.Click += new System.EventHandler(this.bSaveMotorProgrammingLanguage_Click);
            // 
            // gbProgrammingLanguage
            // 
            this.gbProgrammingLanguage.Controls.Add(this.lProgrammingLanguage);
            this.gbProgrammingLanguage.Controls.Add(this.cbProgrammingLanguageActivatePolling);
            this.gbProgrammingLanguage.Controls.Add(this.bProgrammingLanguageError);
            this.gbProgrammingLanguage.Controls.Add(this.cbProgrammingLanguageAutostart);
            this.gbProgrammingLanguage.Controls.Add(this.bProgrammingLanguageUpload);
            this.gbProgrammingLanguage.Controls.Add(this.bProgrammingLanguageEditor);
            this.gbProgrammingLanguage.Controls.Add(this.bProgrammingLanguageStop);
            this.gbProgrammingLanguage.Controls.Add(this.bProgrammingLanguageStart);
            resources.ApplyResources(this.gbProgrammingLanguage, "gbProgrammingLanguage");
            this.gbProgrammingLanguage.Name = "gbProgrammingLanguage";
            this.gbProgrammingLanguage.TabStop = false;
            // 
            // lProgrammingLanguage
            // 
            this.lProgrammingLanguage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lProgrammingLanguage, "lProgrammingLanguage");
            this.lProgrammingLanguage.Name = "lProgrammingLanguage";
            // 
            // cbProgrammingLanguageActivatePolling
            // 
            resources.ApplyResources(this.cbProgrammingLanguageActivatePolling, "cbProgrammingLanguageActivatePolling");
            this.cbProgrammingLanguageActivatePolling.Name = "cbProgrammingLanguageActivatePolling";
            this.cbProgrammingLanguageActivatePolling.UseVisualStyleBackColor = true;
            this.cbProgrammingLanguageActivatePolling.CheckedChanged += new System.EventHandler(this.cbProgrammingLanguageActivatePolling_CheckedChanged);
            // 
            // bProgrammingLanguageError
            // 
            resources.ApplyResources(this.bProgrammingLanguageError, "bProgrammingLanguageError");
            this.bProgrammingLanguageError.Name = "bProgrammingLanguageError";
            this.bProgrammingLanguageError.UseVisualStyleBackColor = true;
            this.bProgrammingLanguageError.Click += new System.EventHandler(this.bProgrammingLanguageError_Click);
            // 
            // cbProgrammingLanguageAutostart
            // 
            resources.ApplyResources(this.cbProgrammingLanguageAutostart, "cbProgrammingLanguageAutostart");
            this.cbProgrammingLanguageAutostart.Name = "cbProgrammingLanguageAutostart";
            this.cbProgrammingLanguageAutostart.UseVisualStyleBackColor = true;
            // 
            // bProgrammingLanguageUpload
            // 
            resources.ApplyResources(this.bProgrammingLanguageUpload, "bProgrammingLanguageUpload");
            this.bProgrammingLanguageUpload.Name = "bProgrammingLanguageUpload";
            this.bProgrammingLanguageUpload.UseVisualStyleBackColor = true;
            this.bProgrammingLanguageUpload.Click += new System.EventHandler(this.bProgrammingLanguageUpload_Click);
            // 
            // bProgrammingLanguageEditor
            // 
            resources.ApplyResources(this.bProgrammingLanguageEditor, "bProgrammingLanguageEditor");
            this.bProgrammingLanguageEditor.Name = "bProgrammingLanguageEditor";
            this.bProgrammingLanguageEditor.UseVisualStyleBackColor = true;
            this.bProgrammingLanguageEditor.Click += new System.EventHandler(this.bProgrammingLanguageEditor_Click);
            // 
            // bProgrammingLanguageStop
            // 
            resources.ApplyResources(this.bProgrammingLanguageStop, "bProgrammingLanguageStop");
            this.bProgrammingLanguageStop.Name = "bProgrammingLanguageStop";
            this.bProgrammingLanguageStop.UseVisualStyleBackColor = true;
            this.bProgrammingLanguageStop.Click += new System.EventHandler(this.bProgrammingLanguageStop_Click);
            // 
            // bProgrammingLanguageStart
            // 
            resources.ApplyResources(this.bProgrammingLanguageStart, "bProgrammingLanguageStart");
            this.bProgrammingLanguageStart.Name = "bProgrammingLanguageStart";
            this.bProgrammingLanguageStart.UseVisualStyleBackColor = true;
            this.bProgrammingLanguageStart.Click += new System.EventHandler(this.bProgrammingLanguageStart_Click);
            // 
            // lActualPosition
            // 
            resources.ApplyResources(this.lActualPosition, "lActualPosition");
            this.lActualPosition.Name = "lActualPosition";
            // 
            // lDrehgeberPosition
            // 
            resources.ApplyResources(this.lDrehgeberPosition, "lDrehgeberPosition");
            this.lDrehgeberPosition.Name = "lDrehgeberPosition";
            // 
            // cbPollingEnable
            // 
            resources.ApplyResources(this.cbPollingEnable, "cbPollingEnable");
            this.cbPollingEnable.Name = "cbPollingEnable";
            this.cbPollingEnable.UseVisualStyleBackColor = true;
            this.cbPollingEnable.CheckedChanged += new System.EventHandler(this.cbPollingEnable_CheckedChanged);
            // 
            // gbStatusanzeige
            // 
            this.gbStatusanzeige.Controls.Add(this.anzeige);
            resources.ApplyResources(this.gbStatusanzeige, "gbStatusanzeige");
            this.gbStatusanzeige.Name = "gbStatusanzeige";
            this.gbStatusanzeige.TabStop = false;
            // 
            // anzeige
            // 
            resources.ApplyResources(this.anzeige, "anzeige");
            this.anzeige.Name = "anzeige";
            // 
            // gbErrordisplay
            // 
            this.gbErrordisplay.Controls.Add(this.anzeige_error);
            resources.ApplyResources(this.gbErrordisplay, "gbErrordisplay");
            this.gbErrordisplay.Name = "gbErrordisplay";
            this.gbErrordisplay.TabStop = false;
            // 
            // anzeige_error
            // 
            resources.ApplyResources(this.anzeige_error, "anzeige_error");
            this.anzeige_error.Name = "anzeige_error";
            // 
            // tabPageCLParameter
            // 
            this.tabPageCLParameter.BackColor = System.Drawing.Color.Transparent;
            this.tabPageCLParameter.Controls.Add(this.bCLPoscntWizard);
            this.tabPageCLParameter.Controls.Add(this.lCLEnable);
            this.tabPageCLParameter.Controls.Add(this.cbCLEnable);
            this.tabPageCLParameter.Controls.Add(this.lCLStatusCL);
            this.tabPageCLParameter.Controls.Add(this.lCLStatusLabelCL);
            this.tabPageCLParameter.Controls.Add(this.bAutotuneWizard);
            this.tabPageCLParameter.Controls.Add(this.bCLWizard);
            this.tabPageCLParameter.Controls.Add(this.gbFollowingErrorSpeedMode);
            this.tabPageCLParameter.Controls.Add(this.gbDefaultValue);
            this.tabPageCLParameter.Controls.Add(this.gbFollowingErrorPosMode);
            this.tabPageCLParameter.Controls.Add(this.gbPositionError);
            this.tabPageCLParameter.Controls.Add(this.bSaveMotorCLParameter);
            this.tabPageCLParameter.Controls.Add(this.gbCascadePositionLoopPosition);
            this.tabPageCLParameter.Controls.Add(this.gbCascadePositionLoopVeolcity);
            this.tabPageCLParameter.Controls.Add(this.gbPositionLoop);
            this.tabPageCLParameter.Controls.Add(this.gbVelocityLoop);
            resources.ApplyResources(this.tabPageCLParameter, "tabPageCLParameter");
            this.tabPageCLParameter.Name = "tabPageCLParameter";
            this.tabPageCLParameter.UseVisualStyleBackColor = true;
            this.tabPageCLParameter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageCLParameter_HelpRequested);
            // 
            // lCLEnable
            // 
            resources.ApplyResources(this.lCLEnable, "lCLEnable");
            this.lCLEnable.Name = "lCLEnable";
            // 
            // cbCLEnable
            // 
            this.cbCLEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCLEnable.FormattingEnabled = true;
            resources.ApplyResources(this.cbCLEnable, "cbCLEnable");
            this.cbCLEnable.Name = "cbCLEnable";
            this.cbCLEnable.SelectedIndexChanged += new System.EventHandler(this.cbCLEnable_SelectedIndexChanged);
            // 
            // lCLStatusCL
            // 
            resources.ApplyResources(this.lCLStatusCL, "lCLStatusCL");
            this.lCLStatusCL.Name = "lCLStatusCL";
            // 
            // lCLStatusLabelCL
            // 
            resources.ApplyResources(this.lCLStatusLabelCL, "lCLStatusLabelCL");
            this.lCLStatusLabelCL.Name = "lCLStatusLabelCL";
            // 
            // bAutotuneWizard
            // 
            this.bAutotuneWizard.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bAutotuneWizard, "bAutotuneWizard");
            this.bAutotuneWizard.Name = "bAutotuneWizard";
            this.bAutotuneWizard.UseVisualStyleBackColor = true;
            this.bAutotuneWizard.Click += new System.EventHandler(this.bAutotuneWizard_Click);
            // 
            // bCLWizard
            // 
            this.bCLWizard.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.bCLWizard, "bCLWizard");
            this.bCLWizard.Name = "bCLWizard";
            this.bCLWizard.UseVisualStyleBackColor = true;
            this.bCLWizard.Click += new System.EventHandler(this.bCLWizard_Click);
            // 
            // gbFollowingErrorSpeedMode
            // 
            this.gbFollowingErrorSpeedMode.Controls.Add(this.lSpeedErrorCountUnit);
            this.gbFollowingErrorSpeedMode.Controls.Add(this.lSpeedErrorTimeoutUnit);
            this.gbFollowingErrorSpeedMode.Controls.Add(this.tbSpeedErrorTimeout);
            this.gbFollowingErrorSpeedMode.Controls.Add(this.tbSpeedErrorWindow);
            this.gbFollowingErrorSpeedMode.Controls.Add(this.lSpeedErrorTimeout);
            this.gbFollowingErrorSpeedMode.Controls.Add(this.lSpeedErrorWindow);
            resources.ApplyResources(this.gbFollowingErrorSpeedMode, "gbFollowingErrorSpeedMode");
            this.gbFollowingErrorSpeedMode.Name = "gbFollowingErrorSpeedMode";
            this.gbFollowingErrorSpeedMode.TabStop = false;
            // 
            // lSpeedErrorCountUnit
            // 
            resources.ApplyResources(this.lSpeedErrorCountUnit, "lSpeedErrorCountUnit");
            this.lSpeedErrorCountUnit.Name = "lSpeedErrorCountUnit";
            // 
            // lSpeedErrorTimeoutUnit
            // 
            resources.ApplyResources(this.lSpeedErrorTimeoutUnit, "lSpeedErrorTimeoutUnit");
            this.lSpeedErrorTimeoutUnit.Name = "lSpeedErrorTimeoutUnit";
            // 
            // tbSpeedErrorTimeout
            // 
            resources.ApplyResources(this.tbSpeedErrorTimeout, "tbSpeedErrorTimeout");
            this.tbSpeedErrorTimeout.Name = "tbSpeedErrorTimeout";
            this.tbSpeedErrorTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbSpeedErrorTimeout_Help);
            this.tbSpeedErrorTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.tbSpeedErrorTimeout_Validating);
            // 
            // tbSpeedErrorWindow
            // 
            resources.ApplyResources(this.tbSpeedErrorWindow, "tbSpeedErrorWindow");
            this.tbSpeedErrorWindow.Name = "tbSpeedErrorWindow";
            this.tbSpeedErrorWindow.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbSpeedErrorWindow_Help);
            this.tbSpeedErrorWindow.Validating += new System.ComponentModel.CancelEventHandler(this.tbSpeedErrorWindow_Validating);
            // 
            // lSpeedErrorTimeout
            // 
            resources.ApplyResources(this.lSpeedErrorTimeout, "lSpeedErrorTimeout");
            this.lSpeedErrorTimeout.Name = "lSpeedErrorTimeout";
            // 
            // lSpeedErrorWindow
            // 
            resources.ApplyResources(this.lSpeedErrorWindow, "lSpeedErrorWindow");
            this.lSpeedErrorWindow.Name = "lSpeedErrorWindow";
            // 
            // gbDefaultValue
            // 
            this.gbDefaultValue.Controls.Add(this.cbClosedLoopSetting);
            resources.ApplyResources(this.gbDefaultValue, "gbDefaultValue");
            this.gbDefaultValue.Name = "gbDefaultValue";
            this.gbDefaultValue.TabStop = false;
            // 
            // cbClosedLoopSetting
            // 
            this.cbClosedLoopSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClosedLoopSetting.FormattingEnabled = true;
            resources.ApplyResources(this.cbClosedLoopSetting, "cbClosedLoopSetting");
            this.cbClosedLoopSetting.Name = "cbClosedLoopSetting";
            this.cbClosedLoopSetting.SelectedIndexChanged += new System.EventHandler(this.cbClossedLoopSetting_SelectedIndexChanged);
            this.cbClosedLoopSetting.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbClossedLoopSetting_HelpRequested);
            // 
            // gbFollowingErrorPosMode
            // 
            this.gbFollowingErrorPosMode.Controls.Add(this.lFollowingErrorCountUnit);
            this.gbFollowingErrorPosMode.Controls.Add(this.lFollowingErrorTimeoutUnit);
            this.gbFollowingErrorPosMode.Controls.Add(this.tbFollowingErrorTimeout);
            this.gbFollowingErrorPosMode.Controls.Add(this.tbFollowingErrorWindow);
            this.gbFollowingErrorPosMode.Controls.Add(this.lFollowingErrorTimeout);
            this.gbFollowingErrorPosMode.Controls.Add(this.lFollowingErrorWindow);
            resources.ApplyResources(this.gbFollowingErrorPosMode, "gbFollowingErrorPosMode");
            this.gbFollowingErrorPosMode.Name = "gbFollowingErrorPosMode";
            this.gbFollowingErrorPosMode.TabStop = false;
            // 
            // lFollowingErrorCountUnit
            // 
            resources.ApplyResources(this.lFollowingErrorCountUnit, "lFollowingErrorCountUnit");
            this.lFollowingErrorCountUnit.Name = "lFollowingErrorCountUnit";
            // 
            // lFollowingErrorTimeoutUnit
            // 
            resources.ApplyResources(this.lFollowingErrorTimeoutUnit, "lFollowingErrorTimeoutUnit");
            this.lFollowingErrorTimeoutUnit.Name = "lFollowingErrorTimeoutUnit";
            // 
            // tbFollowingErrorTimeout
            // 
            resources.ApplyResources(this.tbFollowingErrorTimeout, "tbFollowingErrorTimeout");
            this.tbFollowingErrorTimeout.Name = "tbFollowingErrorTimeout";
            this.tbFollowingErrorTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbFollowingErrorTimeout_Help);
            this.tbFollowingErrorTimeout.Validating += new System.ComponentModel.CancelEventHandler(this.tbFollowingErrorTimeout_Validating);
            // 
            // tbFollowingErrorWindow
            // 
            resources.ApplyResources(this.tbFollowingErrorWindow, "tbFollowingErrorWindow");
            this.tbFollowingErrorWindow.Name = "tbFollowingErrorWindow";
            this.tbFollowingErrorWindow.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbFollowingErrorWindow_Help);
            this.tbFollowingErrorWindow.Validating += new System.ComponentModel.CancelEventHandler(this.tbFollowingErrorWindow_Validating);
            // 
            // lFollowingErrorTimeout
            // 
            resources.ApplyResources(this.lFollowingErrorTimeout, "lFollowingErrorTimeout");
            this.lFollowingErrorTimeout.Name = "lFollowingErrorTimeout";
            // 
            // lFollowingErrorWindow
            // 
            resources.ApplyResources(this.lFollowingErrorWindow, "lFollowingErrorWindow");
            this.lFollowingErrorWindow.Name = "lFollowingErrorWindow";
            // 
            // gbPositionError
            // 
            this.gbPositionError.Controls.Add(this.lPositionWindowCountUnit);
            this.gbPositionError.Controls.Add(this.lPositionWindowTimeUnit);
            this.gbPositionError.Controls.Add(this.tbPositionWindow);
            this.gbPositionError.Controls.Add(this.tbPositionWindowTime);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
