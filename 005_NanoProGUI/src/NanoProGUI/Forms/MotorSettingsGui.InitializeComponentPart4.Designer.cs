namespace NanoProGUI.Forms {
    using Base;
    using NPlot;

partial class MotorSettingsGui {
    void InitializeComponentPart4() {
      
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorSettingsGui));

      //
      // lStateOutput
      //
      this.lStateOutput.Name = "lStateOutput";

      //
      // pbSteigendOutput
      //
      resources.ApplyResources(this.pbSteigendOutput, "pbSteigendOutput");
      this.pbSteigendOutput.Name = "pbSteigendOutput";
      this.pbSteigendOutput.TabStop = false;


      //
      // pbFallendOutput
      //
      resources.ApplyResources(this.pbFallendOutput, "pbFallendOutput");
      this.pbFallendOutput.InitialImage = null;
      this.pbFallendOutput.Name = "pbFallendOutput";
      this.pbFallendOutput.TabStop = false;


      //
      // bSaveMotorOutput
      //
      this.bSaveMotorOutput.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.bSaveMotorOutput, "bSaveMotorOutput");
      this.bSaveMotorOutput.Name = "bSaveMotorOutput";
      this.bSaveMotorOutput.UseVisualStyleBackColor = true;
      this.bSaveMotorOutput.Click += new System.EventHandler(this.bSaveMotorOutput_Click);


      //
      // tabPageScopeFunktion
      //
      this.tabPageScopeFunktion.BackColor = System.Drawing.Color.Transparent;
      this.tabPageScopeFunktion.Controls.Add(this.bResetCounterScopeFunktion);
      this.tabPageScopeFunktion.Controls.Add(this.lZeitachse);
      this.tabPageScopeFunktion.Controls.Add(this.lDimensionCaptureTime);
      this.tabPageScopeFunktion.Controls.Add(this.hScrollBar1);
      this.tabPageScopeFunktion.Controls.Add(this.bPrintScreen);
      this.tabPageScopeFunktion.Controls.Add(this.bLoadCapture);
      this.tabPageScopeFunktion.Controls.Add(this.bSaveCapture);
      this.tabPageScopeFunktion.Controls.Add(this.graphicsControlScopeFunction);
      this.tabPageScopeFunktion.Controls.Add(this.bStop);
      this.tabPageScopeFunktion.Controls.Add(this.bStart);
      this.tabPageScopeFunktion.Controls.Add(this.gbMessParameter);
      resources.ApplyResources(this.tabPageScopeFunktion, "tabPageScopeFunktion");
      this.tabPageScopeFunktion.Name = "tabPageScopeFunktion";
      this.tabPageScopeFunktion.UseVisualStyleBackColor = true;
      this.tabPageScopeFunktion.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageScopeFunktion_HelpRequested);
      this.tabPageScopeFunktion.Click += new System.EventHandler(this.tabPageScopeFunktion_Click);
      this.tabPageScopeFunktion.Leave += new System.EventHandler(this.tabPageScopeFunktion_Leave);


      //
      // bResetCounterScopeFunktion
      //
      resources.ApplyResources(this.bResetCounterScopeFunktion, "bResetCounterScopeFunktion");
      this.bResetCounterScopeFunktion.Name = "bResetCounterScopeFunktion";
      this.bResetCounterScopeFunktion.UseVisualStyleBackColor = true;
      this.bResetCounterScopeFunktion.Click += new System.EventHandler(this.bResetCounterScopeFunktion_click);


      //
      // lZeitachse
      //
      resources.ApplyResources(this.lZeitachse, "lZeitachse");
      this.lZeitachse.Name = "lZeitachse";


      //
      // lDimensionCaptureTime
      //
      resources.ApplyResources(this.lDimensionCaptureTime, "lDimensionCaptureTime");
      this.lDimensionCaptureTime.Name = "lDimensionCaptureTime";


      //
      // hScrollBar1
      //
      resources.ApplyResources(this.hScrollBar1, "hScrollBar1");
      this.hScrollBar1.Minimum = 10;
      this.hScrollBar1.Name = "hScrollBar1";
      this.hScrollBar1.SmallChange = 2;
      this.hScrollBar1.Value = 50;
      this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_scroll);


      //
      // bPrintScreen
      //
      resources.ApplyResources(this.bPrintScreen, "bPrintScreen");
      this.bPrintScreen.Name = "bPrintScreen";
      this.bPrintScreen.UseVisualStyleBackColor = true;
      this.bPrintScreen.Click += new System.EventHandler(this.bPrintScreen_click);


      //
      // bLoadCapture
      //
      resources.ApplyResources(this.bLoadCapture, "bLoadCapture");
      this.bLoadCapture.Name = "bLoadCapture";
      this.bLoadCapture.UseVisualStyleBackColor = true;
      this.bLoadCapture.Click += new System.EventHandler(this.bLoadCapture_click);


      //
      // bSaveCapture
      //
      resources.ApplyResources(this.bSaveCapture, "bSaveCapture");
      this.bSaveCapture.Name = "bSaveCapture";
      this.bSaveCapture.UseVisualStyleBackColor = true;
      this.bSaveCapture.Click += new System.EventHandler(this.bSaveCapture_click);


      //
      // graphicsControlScopeFunction
      //
      resources.ApplyResources(this.graphicsControlScopeFunction, "graphicsControlScopeFunction");
      this.graphicsControlScopeFunction.BackColor = System.Drawing.Color.White;
      this.graphicsControlScopeFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.graphicsControlScopeFunction.CaptureCoefficientEnabled = false;
      this.graphicsControlScopeFunction.CaptureCurrentDrainEnabled = false;
      this.graphicsControlScopeFunction.CaptureIAnalogEnabled = false;
      this.graphicsControlScopeFunction.CaptureIBusEnabled = false;
      this.graphicsControlScopeFunction.CaptureILnEnabled = false;
      this.graphicsControlScopeFunction.CaptureIPosEnabled = false;
      this.graphicsControlScopeFunction.CaptureIVoltEnabled = false;
      this.graphicsControlScopeFunction.CaptureLFollowEnabled = false;
      this.graphicsControlScopeFunction.CaptureLTempEnabled = false;
      this.graphicsControlScopeFunction.CapturePerformanceEnabled = false;
      this.graphicsControlScopeFunction.CaptureSCurrEnabled = false;
      this.graphicsControlScopeFunction.CaptureSPosEnabled = false;
      this.graphicsControlScopeFunction.ColorPenCoefficient = System.Drawing.Color.DarkGray;
      this.graphicsControlScopeFunction.ColorPenCurrentDrain = System.Drawing.Color.SpringGreen;
      this.graphicsControlScopeFunction.ColorPenIAnalog = System.Drawing.Color.BlueViolet;
      this.graphicsControlScopeFunction.ColorPenIBus = System.Drawing.Color.Empty;
      this.graphicsControlScopeFunction.ColorPenILn = System.Drawing.Color.Violet;
      this.graphicsControlScopeFunction.ColorPenIPos = System.Drawing.Color.DarkGoldenrod;
      this.graphicsControlScopeFunction.ColorPenIVolt = System.Drawing.Color.Green;
      this.graphicsControlScopeFunction.ColorPenLFollow = System.Drawing.Color.Orange;
      this.graphicsControlScopeFunction.ColorPenLTemp = System.Drawing.Color.Cyan;
      this.graphicsControlScopeFunction.ColorPenPerformance = System.Drawing.Color.Brown;
      this.graphicsControlScopeFunction.ColorPenSCurr = System.Drawing.Color.Blue;
      this.graphicsControlScopeFunction.ColorPenSPos = System.Drawing.Color.Red;
      this.graphicsControlScopeFunction.EinheitCaptureTimeFaktor = 0.0;
      this.graphicsControlScopeFunction.EinheitCoefficient = 0.0;
      this.graphicsControlScopeFunction.EinheitCurrentDrain = 0.0;
      this.graphicsControlScopeFunction.EinheitIAnalog = 0.0;
      this.graphicsControlScopeFunction.EinheitIBus = 0.0;
      this.graphicsControlScopeFunction.EinheitIPos = 0.0;
      this.graphicsControlScopeFunction.EinheitIVolt = 0.0;
      this.graphicsControlScopeFunction.EinheitLFollow = 0.0;
      this.graphicsControlScopeFunction.EinheitLTemp = 0.0;
      this.graphicsControlScopeFunction.EinheitPerformance = 0.0;
      this.graphicsControlScopeFunction.EinheitSCurr = 0.0;
      this.graphicsControlScopeFunction.EinheitSPos = 0.0;
      this.graphicsControlScopeFunction.GraphicDescriptionListe = null;
      this.graphicsControlScopeFunction.Name = "graphicsControlScopeFunction";
      this.graphicsControlScopeFunction.ValueCoefficient = 0.0;
      this.graphicsControlScopeFunction.ValueCurrentDrain = 0.0;
      this.graphicsControlScopeFunction.ValueIAnalog = 0.0;
      this.graphicsControlScopeFunction.ValueIBus = 0.0;
      this.graphicsControlScopeFunction.ValueIPos = 0.0;
      this.graphicsControlScopeFunction.ValueIVolt = 0.0;
      this.graphicsControlScopeFunction.ValueLFollow = 0.0;
      this.graphicsControlScopeFunction.ValueLTemp = 0.0;
      this.graphicsControlScopeFunction.ValuePerformance = 0.0;
      this.graphicsControlScopeFunction.ValueSCurr = 0.0;
      this.graphicsControlScopeFunction.ValueSPos = 0.0;


      //
      // bStop
      //
      resources.ApplyResources(this.bStop, "bStop");
      this.bStop.Name = "bStop";
      this.bStop.UseVisualStyleBackColor = true;
      this.bStop.Click += new System.EventHandler(this.bStop_Click);


      //
      // bStart
      //
      resources.ApplyResources(this.bStart, "bStart");
      this.bStart.Name = "bStart";
      this.bStart.UseVisualStyleBackColor = true;
      this.bStart.Click += new System.EventHandler(this.bStart_Click);


      //
      // gbMessParameter
      //
      this.gbMessParameter.Controls.Add(this.cmbVoltage);
      this.gbMessParameter.Controls.Add(this.lVoltage);
      this.gbMessParameter.Controls.Add(this.vScrollBarCurrentDrain);
      this.gbMessParameter.Controls.Add(this.lDimensionCurrentDrain);
      this.gbMessParameter.Controls.Add(this.buttonColorCurrentDrain);
      this.gbMessParameter.Controls.Add(this.cbCurrentDrain);
      this.gbMessParameter.Controls.Add(this.vScrollBarCoefficient);
      this.gbMessParameter.Controls.Add(this.lDimensionCoefficient);
      this.gbMessParameter.Controls.Add(this.buttonColorCoefficient);
      this.gbMessParameter.Controls.Add(this.cbCoefficient);
      this.gbMessParameter.Controls.Add(this.vScrollBarPerformance);
      this.gbMessParameter.Controls.Add(this.cbSchleppfehler);
      this.gbMessParameter.Controls.Add(this.buttonColorLFollow);
      this.gbMessParameter.Controls.Add(this.lSampleRateUnit);
      this.gbMessParameter.Controls.Add(this.vScrollBarLFollow);
      this.gbMessParameter.Controls.Add(this.bUnitValue);
      this.gbMessParameter.Controls.Add(this.lDimensionLFollow);
      this.gbMessParameter.Controls.Add(this.lDimensionILn);
      this.gbMessParameter.Controls.Add(this.lDimensionIAnalog);
      this.gbMessParameter.Controls.Add(this.lDimensionPerformance);
      this.gbMessParameter.Controls.Add(this.lDimensionLTemp);
      this.gbMessParameter.Controls.Add(this.lDimensionIVolt);
      this.gbMessParameter.Controls.Add(this.lDimensionSCurr);
      this.gbMessParameter.Controls.Add(this.lDimensionIPos);
      this.gbMessParameter.Controls.Add(this.lDimensionSPos);
      this.gbMessParameter.Controls.Add(this.cbStartTravelprofile);
      this.gbMessParameter.Controls.Add(this.vScrollBarIAnalog);
      this.gbMessParameter.Controls.Add(this.vScrollBarLTemp);
      this.gbMessParameter.Controls.Add(this.vScrollBarIVolt);
      this.gbMessParameter.Controls.Add(this.vScrollBarSCurr);
      this.gbMessParameter.Controls.Add(this.vScrollBarIPos);
      this.gbMessParameter.Controls.Add(this.vScrollBarSPos);
      this.gbMessParameter.Controls.Add(this.buttonColorILn);
      this.gbMessParameter.Controls.Add(this.buttonColorIAnalog);
      this.gbMessParameter.Controls.Add(this.buttonColorPerformance);
      this.gbMessParameter.Controls.Add(this.buttonColorLTemp);
      this.gbMessParameter.Controls.Add(this.buttonColorIVolt);
      this.gbMessParameter.Controls.Add(this.buttonColorSCurr);
      this.gbMessParameter.Controls.Add(this.buttonColorIPos);
      this.gbMessParameter.Controls.Add(this.buttonColorSPos);
      this.gbMessParameter.Controls.Add(this.cbDigitalEingang);
      this.gbMessParameter.Controls.Add(this.cbAnalogEingang);
      this.gbMessParameter.Controls.Add(this.cbPerformance);
      this.gbMessParameter.Controls.Add(this.cbTemperatur);
      this.gbMessParameter.Controls.Add(this.cbIstSpannung);
      this.gbMessParameter.Controls.Add(this.cbSollStrom);
      this.gbMessParameter.Controls.Add(this.cbIstPosition);
      this.gbMessParameter.Controls.Add(this.lSampleRate);
      this.gbMessParameter.Controls.Add(this.tbSampleRate);
      this.gbMessParameter.Controls.Add(this.cbSollPosition);
      resources.ApplyResources(this.gbMessParameter, "gbMessParameter");
      this.gbMessParameter.Name = "gbMessParameter";
      this.gbMessParameter.TabStop = false;
      this.gbMessParameter.Enter += new System.EventHandler(this.gbMessParameter_Enter);

      // 
      // cmbVoltage
      // 
      this.cmbVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      resources.ApplyResources(this.cmbVoltage, "cmbVoltage");
      this.cmbVoltage.FormattingEnabled = true;
      this.cmbVoltage.Name = "cmbVoltage";
      this.cmbVoltage.SelectedIndexChanged += new System.EventHandler(this.cmbVoltage_SelectedIndexChanged);
      // 
      // lVoltage
      // 
      resources.ApplyResources(this.lVoltage, "lVoltage");
      this.lVoltage.Name = "lVoltage";

      //
      // vScrollBarCurrentDrain
      //
      resources.ApplyResources(this.vScrollBarCurrentDrain, "vScrollBarCurrentDrain");
      this.vScrollBarCurrentDrain.LargeChange = 1;
      this.vScrollBarCurrentDrain.Maximum = 10000;
      this.vScrollBarCurrentDrain.Minimum = 10;
      this.vScrollBarCurrentDrain.Name = "vScrollBarCurrentDrain";
      this.vScrollBarCurrentDrain.Value = 50;
      this.vScrollBarCurrentDrain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarCurrentDrain_scroll);


      //
      // lDimensionCurrentDrain
      //
      resources.ApplyResources(this.lDimensionCurrentDrain, "lDimensionCurrentDrain");
      this.lDimensionCurrentDrain.Name = "lDimensionCurrentDrain";


      //
      // buttonColorCurrentDrain
      //
      resources.ApplyResources(this.buttonColorCurrentDrain, "buttonColorCurrentDrain");
      this.buttonColorCurrentDrain.Name = "buttonColorCurrentDrain";
      this.buttonColorCurrentDrain.UseVisualStyleBackColor = true;
      this.buttonColorCurrentDrain.Click += new System.EventHandler(this.buttonColorCurrentDrain_click);


      //
      // cbCurrentDrain
      //
      resources.ApplyResources(this.cbCurrentDrain, "cbCurrentDrain");
      this.cbCurrentDrain.Name = "cbCurrentDrain";
      this.cbCurrentDrain.UseVisualStyleBackColor = true;
      this.cbCurrentDrain.CheckedChanged += new System.EventHandler(this.cbCurrentDrain_CheckedChanged);


      //
      // vScrollBarCoefficient
      //
      resources.ApplyResources(this.vScrollBarCoefficient, "vScrollBarCoefficient");
      this.vScrollBarCoefficient.LargeChange = 1;
      this.vScrollBarCoefficient.Maximum = 10000;
      this.vScrollBarCoefficient.Minimum = 10;
      this.vScrollBarCoefficient.Name = "vScrollBarCoefficient";
      this.vScrollBarCoefficient.Value = 50;
      this.vScrollBarCoefficient.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarCoefficient_scroll);

      //
      // lDimensionCoefficient
      //
      resources.ApplyResources(this.lDimensionCoefficient, "lDimensionCoefficient");
      this.lDimensionCoefficient.Name = "lDimensionCoefficient";


      //
      // buttonColorCoefficient
      //
      resources.ApplyResources(this.buttonColorCoefficient, "buttonColorCoefficient");
      this.buttonColorCoefficient.Name = "buttonColorCoefficient";
      this.buttonColorCoefficient.UseVisualStyleBackColor = true;
      this.buttonColorCoefficient.Click += new System.EventHandler(this.buttonColorCoefficient_click);


      //
      // cbCoefficient
      //
      resources.ApplyResources(this.cbCoefficient, "cbCoefficient");
      this.cbCoefficient.Name = "cbCoefficient";
      this.cbCoefficient.UseVisualStyleBackColor = true;
      this.cbCoefficient.CheckedChanged += new System.EventHandler(this.cbCoefficient_CheckedChanged);


      //
      // vScrollBarPerformance
      //
      resources.ApplyResources(this.vScrollBarPerformance, "vScrollBarPerformance");
      this.vScrollBarPerformance.LargeChange = 1;
      this.vScrollBarPerformance.Maximum = 10000;
      this.vScrollBarPerformance.Minimum = 10;
      this.vScrollBarPerformance.Name = "vScrollBarPerformance";
      this.vScrollBarPerformance.Value = 50;
      this.vScrollBarPerformance.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarPerformance_scroll);


      //
      // cbSchleppfehler
      //
      resources.ApplyResources(this.cbSchleppfehler, "cbSchleppfehler");
      this.cbSchleppfehler.Name = "cbSchleppfehler";
      this.cbSchleppfehler.UseVisualStyleBackColor = true;
      this.cbSchleppfehler.CheckedChanged += new System.EventHandler(this.cbSchleppfehler_CheckedChanged);


      //
      // buttonColorLFollow
      //
      resources.ApplyResources(this.buttonColorLFollow, "buttonColorLFollow");
      this.buttonColorLFollow.Name = "buttonColorLFollow";
      this.buttonColorLFollow.UseVisualStyleBackColor = true;
      this.buttonColorLFollow.Click += new System.EventHandler(this.buttonColorLFollow_click);


      //
      // lSampleRateUnit
      //
      resources.ApplyResources(this.lSampleRateUnit, "lSampleRateUnit");
      this.lSampleRateUnit.Name = "lSampleRateUnit";


      //
      // vScrollBarLFollow
      //
      resources.ApplyResources(this.vScrollBarLFollow, "vScrollBarLFollow");
      this.vScrollBarLFollow.LargeChange = 1;
      this.vScrollBarLFollow.Maximum = 10000;
      this.vScrollBarLFollow.Minimum = 10;
      this.vScrollBarLFollow.Name = "vScrollBarLFollow";
      this.vScrollBarLFollow.Value = 50;
      this.vScrollBarLFollow.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarLFollow_scroll);


      //
      // bUnitValue
      //
      resources.ApplyResources(this.bUnitValue, "bUnitValue");
      this.bUnitValue.Name = "bUnitValue";
      this.bUnitValue.Paint += new System.Windows.Forms.PaintEventHandler(this.bUnitValue_paint);
      this.bUnitValue.Click += new System.EventHandler(this.bUnitValue_click);


      //
      // lDimensionLFollow
      //
      resources.ApplyResources(this.lDimensionLFollow, "lDimensionLFollow");
      this.lDimensionLFollow.Name = "lDimensionLFollow";


      //
      // lDimensionILn
      //
      resources.ApplyResources(this.lDimensionILn, "lDimensionILn");
      this.lDimensionILn.Name = "lDimensionILn";


      //
      // lDimensionIAnalog
      //
      resources.ApplyResources(this.lDimensionIAnalog, "lDimensionIAnalog");
      this.lDimensionIAnalog.Name = "lDimensionIAnalog";


      //
      // lDimensionPerformance
      //
      resources.ApplyResources(this.lDimensionPerformance, "lDimensionPerformance");
      this.lDimensionPerformance.Name = "lDimensionPerformance";


      //
      // lDimensionLTemp
      //
      resources.ApplyResources(this.lDimensionLTemp, "lDimensionLTemp");
      this.lDimensionLTemp.Name = "lDimensionLTemp";


      //
      // lDimensionIVolt
      //
      resources.ApplyResources(this.lDimensionIVolt, "lDimensionIVolt");
      this.lDimensionIVolt.Name = "lDimensionIVolt";


      //
      // lDimensionSCurr
      //
      resources.ApplyResources(this.lDimensionSCurr, "lDimensionSCurr");
      this.lDimensionSCurr.Name = "lDimensionSCurr";


      //
      // lDimensionIPos
      //
      resources.ApplyResources(this.lDimensionIPos, "lDimensionIPos");
      this.lDimensionIPos.Name = "lDimensionIPos";


      //
      // lDimensionSPos
      //
      resources.ApplyResources(this.lDimensionSPos, "lDimensionSPos");
      this.lDimensionSPos.Name = "lDimensionSPos";


      //
      // cbStartTravelprofile
      //
      resources.ApplyResources(this.cbStartTravelprofile, "cbStartTravelprofile");
      this.cbStartTravelprofile.Name = "cbStartTravelprofile";
      this.cbStartTravelprofile.UseVisualStyleBackColor = true;
      this.cbStartTravelprofile.CheckedChanged += new System.EventHandler(this.cbStartTravelprofile_CheckedChanged);


      //
      // vScrollBarIAnalog
      //
      resources.ApplyResources(this.vScrollBarIAnalog, "vScrollBarIAnalog");
      this.vScrollBarIAnalog.LargeChange = 1;
      this.vScrollBarIAnalog.Maximum = 10000;
      this.vScrollBarIAnalog.Minimum = 10;
      this.vScrollBarIAnalog.Name = "vScrollBarIAnalog";
      this.vScrollBarIAnalog.Value = 50;
      this.vScrollBarIAnalog.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarIAnalog_scroll);


      //
      // vScrollBarLTemp
      //
      resources.ApplyResources(this.vScrollBarLTemp, "vScrollBarLTemp");
      this.vScrollBarLTemp.LargeChange = 1;
      this.vScrollBarLTemp.Maximum = 10000;
      this.vScrollBarLTemp.Minimum = 10;
      this.vScrollBarLTemp.Name = "vScrollBarLTemp";
      this.vScrollBarLTemp.Value = 50;
      this.vScrollBarLTemp.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarLTemp_scroll);


      //
      // vScrollBarIVolt
      //
      resources.ApplyResources(this.vScrollBarIVolt, "vScrollBarIVolt");
      this.vScrollBarIVolt.LargeChange = 1;
      this.vScrollBarIVolt.Maximum = 10000;
      this.vScrollBarIVolt.Minimum = 10;
      this.vScrollBarIVolt.Name = "vScrollBarIVolt";
      this.vScrollBarIVolt.Value = 50;
      this.vScrollBarIVolt.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarIVolt_scroll);


      //
      // vScrollBarSCurr
      //
      resources.ApplyResources(this.vScrollBarSCurr, "vScrollBarSCurr");
      this.vScrollBarSCurr.LargeChange = 1;
      this.vScrollBarSCurr.Maximum = 10000;
      this.vScrollBarSCurr.Minimum = 10;
      this.vScrollBarSCurr.Name = "vScrollBarSCurr";
      this.vScrollBarSCurr.Value = 50;
      this.vScrollBarSCurr.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarSCurr_scroll);


      //
      // vScrollBarIPos
      //
      resources.ApplyResources(this.vScrollBarIPos, "vScrollBarIPos");
      this.vScrollBarIPos.LargeChange = 1;
      this.vScrollBarIPos.Maximum = 10000;
      this.vScrollBarIPos.Minimum = 10;
      this.vScrollBarIPos.Name = "vScrollBarIPos";
      this.vScrollBarIPos.Value = 50;
      this.vScrollBarIPos.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarIPos_scroll);


      //
      // vScrollBarSPos
      //
      resources.ApplyResources(this.vScrollBarSPos, "vScrollBarSPos");
      this.vScrollBarSPos.LargeChange = 1;
      this.vScrollBarSPos.Maximum = 10000;
      this.vScrollBarSPos.Name = "vScrollBarSPos";
      this.vScrollBarSPos.Value = 50;
      this.vScrollBarSPos.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarSPos_scroll);


      //
      // buttonColorILn
      //
      resources.ApplyResources(this.buttonColorILn, "buttonColorILn");
      this.buttonColorILn.Name = "buttonColorILn";
      this.buttonColorILn.UseVisualStyleBackColor = true;
      this.buttonColorILn.Click += new System.EventHandler(this.buttonColorILn_click);


      //
      // buttonColorIAnalog
      //
      resources.ApplyResources(this.buttonColorIAnalog, "buttonColorIAnalog");
      this.buttonColorIAnalog.Name = "buttonColorIAnalog";
      this.buttonColorIAnalog.UseVisualStyleBackColor = true;
      this.buttonColorIAnalog.Click += new System.EventHandler(this.buttonColorIAnalog_click);


      //
      // buttonColorPerformance
      //
      resources.ApplyResources(this.buttonColorPerformance, "buttonColorPerformance");
      this.buttonColorPerformance.Name = "buttonColorPerformance";
      this.buttonColorPerformance.UseVisualStyleBackColor = true;
      this.buttonColorPerformance.Click += new System.EventHandler(this.buttonColorPerformance_click);


      //
      // buttonColorLTemp
      //
      resources.ApplyResources(this.buttonColorLTemp, "buttonColorLTemp");
      this.buttonColorLTemp.Name = "buttonColorLTemp";
      this.buttonColorLTemp.UseVisualStyleBackColor = true;
      this.buttonColorLTemp.Click += new System.EventHandler(this.buttonColorLTemp_click);


      //
      // buttonColorIVolt
      //
      resources.ApplyResources(this.buttonColorIVolt, "buttonColorIVolt");
      this.buttonColorIVolt.Name = "buttonColorIVolt";
      this.buttonColorIVolt.UseVisualStyleBackColor = true;
      this.buttonColorIVolt.Click += new System.EventHandler(this.buttonColorIVolt_click);


      //
      // buttonColorSCurr
      //
      resources.ApplyResources(this.buttonColorSCurr, "buttonColorSCurr");
      this.buttonColorSCurr.Name = "buttonColorSCurr";
      this.buttonColorSCurr.UseVisualStyleBackColor = true;
      this.buttonColorSCurr.Click += new System.EventHandler(this.buttonColorSCurr_click);


      //
      // buttonColorIPos
      //
      resources.ApplyResources(this.buttonColorIPos, "buttonColorIPos");
      this.buttonColorIPos.Name = "buttonColorIPos";
      this.buttonColorIPos.UseVisualStyleBackColor = true;
      this.buttonColorIPos.Click += new System.EventHandler(this.buttonColorIPos_click);


      //
      // buttonColorSPos
      //
      resources.ApplyResources(this.buttonColorSPos, "buttonColorSPos");
      this.buttonColorSPos.Name = "buttonColorSPos";
      this.buttonColorSPos.UseVisualStyleBackColor = true;
      this.buttonColorSPos.Click += new System.EventHandler(this.buttonColorSPos_click);


      //
      // cbDigitalEingang
      //
      resources.ApplyResources(this.cbDigitalEingang, "cbDigitalEingang");
      this.cbDigitalEingang.Name = "cbDigitalEingang";
      this.cbDigitalEingang.UseVisualStyleBackColor = true;
      this.cbDigitalEingang.CheckedChanged += new System.EventHandler(this.cbDigitalEingang_CheckedChanged);


      //
      // cbAnalogEingang
      //
      resources.ApplyResources(this.cbAnalogEingang, "cbAnalogEingang");
      this.cbAnalogEingang.Name = "cbAnalogEingang";
      this.cbAnalogEingang.UseVisualStyleBackColor = true;
      this.cbAnalogEingang.CheckedChanged += new System.EventHandler(this.cbAnalogEingang_CheckedChanged);


      //
      // cbPerformance
      //
      resources.ApplyResources(this.cbPerformance, "cbPerformance");
      this.cbPerformance.Name = "cbPerformance";
      this.cbPerformance.UseVisualStyleBackColor = true;
      this.cbPerformance.CheckedChanged += new System.EventHandler(this.cbPerformance_CheckedChanged);


      //
      // cbTemperatur
      //
      resources.ApplyResources(this.cbTemperatur, "cbTemperatur");
      this.cbTemperatur.Name = "cbTemperatur";
      this.cbTemperatur.UseVisualStyleBackColor = true;
      this.cbTemperatur.CheckedChanged += new System.EventHandler(this.cbTemperatur_CheckedChanged);


      //
      // cbIstSpannung
      //
      resources.ApplyResources(this.cbIstSpannung, "cbIstSpannung");
      this.cbIstSpannung.Name = "cbIstSpannung";
      this.cbIstSpannung.UseVisualStyleBackColor = true;
      this.cbIstSpannung.CheckedChanged += new System.EventHandler(this.cbIstSpannung_CheckedChanged);


      //
      // cbSollStrom
      //
      resources.ApplyResources(this.cbSollStrom, "cbSollStrom");
      this.cbSollStrom.Name = "cbSollStrom";
      this.cbSollStrom.UseVisualStyleBackColor = true;
      this.cbSollStrom.CheckedChanged += new System.EventHandler(this.cbSollStrom_CheckedChanged);


      //
      // cbIstPosition
      //
      resources.ApplyResources(this.cbIstPosition, "cbIstPosition");
      this.cbIstPosition.Name = "cbIstPosition";
      this.cbIstPosition.UseVisualStyleBackColor = true;
      this.cbIstPosition.CheckedChanged += new System.EventHandler(this.cbIstPosition_CheckedChanged);


      //
      // lSampleRate
      //
      resources.ApplyResources(this.lSampleRate, "lSampleRate");
      this.lSampleRate.Name = "lSampleRate";


      //
      // tbSampleRate
      //
      resources.ApplyResources(this.tbSampleRate, "tbSampleRate");
      this.tbSampleRate.Name = "tbSampleRate";
      this.tbSampleRate.Validating += new System.ComponentModel.CancelEventHandler(this.tbSampleRate_Validating);


      //
      // cbSollPosition
      //
      resources.ApplyResources(this.cbSollPosition, "cbSollPosition");
      this.cbSollPosition.Name = "cbSollPosition";
      this.cbSollPosition.UseVisualStyleBackColor = true;
      this.cbSollPosition.CheckedChanged += new System.EventHandler(this.cbSollPosition_CheckedChanged);


      //
      // tabPageExpert
      //
      this.tabPageExpert.Controls.Add(this.gbAnalogCorrect);
      this.tabPageExpert.Controls.Add(this.gbLoadAngleValues);
      this.tabPageExpert.Controls.Add(this.gbHallMode);
      this.tabPageExpert.Controls.Add(this.gbMisc);
      this.tabPageExpert.Controls.Add(this.gbSerialInterface);
      this.tabPageExpert.Controls.Add(this.bSaveExpertsetting);
      this.tabPageExpert.Controls.Add(this.gbPIRegler);
      resources.ApplyResources(this.tabPageExpert, "tabPageExpert");
      this.tabPageExpert.Name = "tabPageExpert";
      this.tabPageExpert.UseVisualStyleBackColor = true;
      this.tabPageExpert.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tabPageExpert_HelpRequested);
      // 
      // gbAnalogCorrect
      // 
      this.gbAnalogCorrect.Controls.Add(this.bSaveAnalogInputCorrection);
      this.gbAnalogCorrect.Controls.Add(this.tbAnalogAmplitude);
      this.gbAnalogCorrect.Controls.Add(this.lAnalogAmp);
      this.gbAnalogCorrect.Controls.Add(this.tbAnalogOffset);
      this.gbAnalogCorrect.Controls.Add(this.lAnalogOffset);
      resources.ApplyResources(this.gbAnalogCorrect, "gbAnalogCorrect");
      this.gbAnalogCorrect.Name = "gbAnalogCorrect";
      this.gbAnalogCorrect.TabStop = false;
      // 
      // bSaveAnalogInputCorrection
      // 
      resources.ApplyResources(this.bSaveAnalogInputCorrection, "bSaveAnalogInputCorrection");
      this.bSaveAnalogInputCorrection.Name = "bSaveAnalogInputCorrection";
      this.bSaveAnalogInputCorrection.UseVisualStyleBackColor = true;
      this.bSaveAnalogInputCorrection.Click += new System.EventHandler(this.bSaveAnalogInputCorrection_Click);
      // 
      // tbAnalogAmplitude
      // 
      resources.ApplyResources(this.tbAnalogAmplitude, "tbAnalogAmplitude");
      this.tbAnalogAmplitude.Name = "tbAnalogAmplitude";
      this.tbAnalogAmplitude.Validating += new System.ComponentModel.CancelEventHandler(this.tbAnalogAmplitude_Validating);
      // 
      // lAnalogAmp
      // 
      resources.ApplyResources(this.lAnalogAmp, "lAnalogAmp");
      this.lAnalogAmp.Name = "lAnalogAmp";
      // 
      // tbAnalogOffset
      // 
      resources.ApplyResources(this.tbAnalogOffset, "tbAnalogOffset");
      this.tbAnalogOffset.Name = "tbAnalogOffset";
      this.tbAnalogOffset.Validating += new System.ComponentModel.CancelEventHandler(this.tbAnalogOffset_Validating);
      // 
      // lAnalogOffset
      // 
      resources.ApplyResources(this.lAnalogOffset, "lAnalogOffset");
      this.lAnalogOffset.Name = "lAnalogOffset";
      // 
      // gbLoadAngleValues
      // 
      this.gbLoadAngleValues.Controls.Add(this.bSaveLoadangleValuesPoscntOffset);
      this.gbLoadAngleValues.Controls.Add(this.tbLoadAngle1);
      this.gbLoadAngleValues.Controls.Add(this.lLoadAngle1);
      this.gbLoadAngleValues.Controls.Add(this.lLoadAngle7);
      this.gbLoadAngleValues.Controls.Add(this.tbLoadAngle2);
      this.gbLoadAngleValues.Controls.Add(this.tbLoadAngle7);
      this.gbLoadAngleValues.Controls.Add(this.lLoadAngle6);
      this.gbLoadAngleValues.Controls.Add(this.lLoadAngle2);
      this.gbLoadAngleValues.Controls.Add(this.tbPosCntOffset);
      this.gbLoadAngleValues.Controls.Add(this.lPosCntOffset);
      this.gbLoadAngleValues.Controls.Add(this.lLoadAngle5);
      this.gbLoadAngleValues.Controls.Add(this.tbLoadAngle6);
      this.gbLoadAngleValues.Controls.Add(this.tbLoadAngle3);
      this.gbLoadAngleValues.Controls.Add(this.lLoadAngle4);
      this.gbLoadAngleValues.Controls.Add(this.lLoadAngle3);
      this.gbLoadAngleValues.Controls.Add(this.tbLoadAngle5);
      this.gbLoadAngleValues.Controls.Add(this.tbLoadAngle4);
      resources.ApplyResources(this.gbLoadAngleValues, "gbLoadAngleValues");
      this.gbLoadAngleValues.Name = "gbLoadAngleValues";
      this.gbLoadAngleValues.TabStop = false;
      // 
      // tbLoadAngle1
      // 
      resources.ApplyResources(this.tbLoadAngle1, "tbLoadAngle1");
      this.tbLoadAngle1.Name = "tbLoadAngle1";
      this.tbLoadAngle1.Validating += new System.ComponentModel.CancelEventHandler(this.tbLoadAngle1_Validating);
      // 
      // lLoadAngle1
      // 
      resources.ApplyResources(this.lLoadAngle1, "lLoadAngle1");
      this.lLoadAngle1.Name = "lLoadAngle1";
      // 
      // lLoadAngle7
      // 
      resources.ApplyResources(this.lLoadAngle7, "lLoadAngle7");
      this.lLoadAngle7.Name = "lLoadAngle7";
      // 
      // tbLoadAngle2
      // 
      resources.ApplyResources(this.tbLoadAngle2, "tbLoadAngle2");
      this.tbLoadAngle2.Name = "tbLoadAngle2";
      this.tbLoadAngle2.Validating += new System.ComponentModel.CancelEventHandler(this.tbLoadAngle2_Validating);
      // 
      // tbLoadAngle7
      // 
      resources.ApplyResources(this.tbLoadAngle7, "tbLoadAngle7");
      this.tbLoadAngle7.Name = "tbLoadAngle7";
      this.tbLoadAngle7.Validating += new System.ComponentModel.CancelEventHandler(this.tbLoadAngle7_Validating);
      // 
      // lLoadAngle6
      // 
      resources.ApplyResources(this.lLoadAngle6, "lLoadAngle6");
      this.lLoadAngle6.Name = "lLoadAngle6";
      // 
      // lLoadAngle2
      // 
      resources.ApplyResources(this.lLoadAngle2, "lLoadAngle2");
      this.lLoadAngle2.Name = "lLoadAngle2";
      // 
      // lLoadAngle5
      // 
      resources.ApplyResources(this.lLoadAngle5, "lLoadAngle5");
      this.lLoadAngle5.Name = "lLoadAngle5";
      // 
      // tbLoadAngle6
      // 
      resources.ApplyResources(this.tbLoadAngle6, "tbLoadAngle6");
      this.tbLoadAngle6.Name = "tbLoadAngle6";
      this.tbLoadAngle6.Validating += new System.ComponentModel.CancelEventHandler(this.tbLoadAngle6_Validating);
      // 
      // tbLoadAngle3
      // 
      resources.ApplyResources(this.tbLoadAngle3, "tbLoadAngle3");
      this.tbLoadAngle3.Name = "tbLoadAngle3";
      this.tbLoadAngle3.Validating += new System.ComponentModel.CancelEventHandler(this.tbLoadAngle3_Validating);
      // 
      // lLoadAngle4
      // 
      resources.ApplyResources(this.lLoadAngle4, "lLoadAngle4");
      this.lLoadAngle4.Name = "lLoadAngle4";
      // 
      // lLoadAngle3
      // 
      resources.ApplyResources(this.lLoadAngle3, "lLoadAngle3");
      this.lLoadAngle3.Name = "lLoadAngle3";
      // 
      // tbLoadAngle5
      // 
      resources.ApplyResources(this.tbLoadAngle5, "tbLoadAngle5");
      this.tbLoadAngle5.Name = "tbLoadAngle5";
      this.tbLoadAngle5.Validating += new System.ComponentModel.CancelEventHandler(this.tbLoadAngle5_Validating);
      // 
      // tbLoadAngle4
      // 
      resources.ApplyResources(this.tbLoadAngle4, "tbLoadAngle4");
      this.tbLoadAngle4.Name = "tbLoadAngle4";
      this.tbLoadAngle4.Validating += new System.ComponentModel.CancelEventHandler(this.tbLoadAngle4_Validating);
      // 
      // gbHallMode
      // 
      this.gbHallMode.Controls.Add(this.tbHallMode1);
      this.gbHallMode.Controls.Add(this.tbHallMode2);
      this.gbHallMode.Controls.Add(this.tbHallMode3);
      this.gbHallMode.Controls.Add(this.tbHallMode4);
      this.gbHallMode.Controls.Add(this.tbHallMode5);
      this.gbHallMode.Controls.Add(this.tbHallMode6);
      resources.ApplyResources(this.gbHallMode, "gbHallMode");
      this.gbHallMode.Name = "gbHallMode";
      this.gbHallMode.TabStop = false;
      // 
      // tbHallMode1
      // 
      resources.ApplyResources(this.tbHallMode1, "tbHallMode1");
      this.tbHallMode1.Name = "tbHallMode1";
      this.tbHallMode1.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode1_Validating);
      // 
      // tbHallMode2
      // 
      resources.ApplyResources(this.tbHallMode2, "tbHallMode2");
      this.tbHallMode2.Name = "tbHallMode2";
      this.tbHallMode2.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode2_Validating);
      // 
      // tbHallMode3
      // 
      resources.ApplyResources(this.tbHallMode3, "tbHallMode3");
      this.tbHallMode3.Name = "tbHallMode3";
      this.tbHallMode3.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode3_Validating);
      // 
      // tbHallMode4
      // 
      resources.ApplyResources(this.tbHallMode4, "tbHallMode4");
      this.tbHallMode4.Name = "tbHallMode4";
      this.tbHallMode4.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode4_Validating);
      // 
      // tbHallMode5
      // 
      resources.ApplyResources(this.tbHallMode5, "tbHallMode5");
      this.tbHallMode5.Name = "tbHallMode5";
      this.tbHallMode5.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode5_Validating);
      // 
      // tbHallMode6
      // 
      resources.ApplyResources(this.tbHallMode6, "tbHallMode6");
      this.tbHallMode6.Name = "tbHallMode6";
      this.tbHallMode6.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode6_Validating);
      // 
      // gbMisc
      // 
      this.gbMisc.Controls.Add(this.tbCascStop);
      this.gbMisc.Controls.Add(this.lCascStop);
      this.gbMisc.Controls.Add(this.tbCascStart);
      this.gbMisc.Controls.Add(this.lCascStart);
      this.gbMisc.Controls.Add(this.tbClockmodeInterpolation);
      this.gbMisc.Controls.Add(this.lClockmodeInterpolation);
      this.gbMisc.Controls.Add(this.tbNodeDistance);
      this.gbMisc.Controls.Add(this.lNodeDistance);
      resources.ApplyResources(this.gbMisc, "gbMisc");
      this.gbMisc.Name = "gbMisc";
      this.gbMisc.TabStop = false;
      // 
      // tbCascStop
      // 
      resources.ApplyResources(this.tbCascStop, "tbCascStop");
      this.tbCascStop.Name = "tbCascStop";
      this.tbCascStop.Validating += new System.ComponentModel.CancelEventHandler(this.tbCascStop_Validating);
      // 
      // lCascStop
      // 
      resources.ApplyResources(this.lCascStop, "lCascStop");
      this.lCascStop.Name = "lCascStop";
      // 
      // tbCascStart
      // 
      resources.ApplyResources(this.tbCascStart, "tbCascStart");
      this.tbCascStart.Name = "tbCascStart";
      this.tbCascStart.Validating += new System.ComponentModel.CancelEventHandler(this.tbCascStart_Validating);
      // 
      // lCascStart
      // 
      resources.ApplyResources(this.lCascStart, "lCascStart");
      this.lCascStart.Name = "lCascStart";
      // 
      // tbClockmodeInterpolation
      // 
      resources.ApplyResources(this.tbClockmodeInterpolation, "tbClockmodeInterpolation");
      this.tbClockmodeInterpolation.Name = "tbClockmodeInterpolation";
      this.tbClockmodeInterpolation.Validating += new System.ComponentModel.CancelEventHandler(this.tbClockmodeInterpolation_Validating);
      // 
      // lClockmodeInterpolation
      // 
      resources.ApplyResources(this.lClockmodeInterpolation, "lClockmodeInterpolation");
      this.lClockmodeInterpolation.Name = "lClockmodeInterpolation";
      // 
      // tbNodeDistance
      // 
      resources.ApplyResources(this.tbNodeDistance, "tbNodeDistance");
      this.tbNodeDistance.Name = "tbNodeDistance";
      this.tbNodeDistance.Validating += new System.ComponentModel.CancelEventHandler(this.tbNodeDistance_Validating);
      // 
      // lNodeDistance
      // 
      resources.ApplyResources(this.lNodeDistance, "lNodeDistance");
      this.lNodeDistance.Name = "lNodeDistance";
      // 
      // lPosCntOffset
      // 
      resources.ApplyResources(this.lPosCntOffset, "lPosCntOffset");
      this.lPosCntOffset.Name = "lPosCntOffset";
      // 
      // tbPosCntOffset
      // 
      resources.ApplyResources(this.tbPosCntOffset, "tbPosCntOffset");
      this.tbPosCntOffset.Name = "tbPosCntOffset";
      this.tbPosCntOffset.Validating += new System.ComponentModel.CancelEventHandler(this.tbPosCntOffset_Validating);
      // 
      // gbSerialInterface
      // 
      this.gbSerialInterface.Controls.Add(this.bClear);
      this.gbSerialInterface.Controls.Add(this.bSendCommand);
      this.gbSerialInterface.Controls.Add(this.tbSerialInput);
      this.gbSerialInterface.Controls.Add(this.tbSerialLog);
      resources.ApplyResources(this.gbSerialInterface, "gbSerialInterface");
      this.gbSerialInterface.Name = "gbSerialInterface";
      this.gbSerialInterface.TabStop = false;
      // 
      // bClear
      // 
      resources.ApplyResources(this.bClear, "bClear");
      this.bClear.Name = "bClear";
      this.bClear.UseVisualStyleBackColor = true;
      this.bClear.Click += new System.EventHandler(this.bClear_Click);
      // 
      // bSendCommand
      // 
      resources.ApplyResources(this.bSendCommand, "bSendCommand");
      this.bSendCommand.Name = "bSendCommand";
      this.bSendCommand.UseVisualStyleBackColor = true;
      this.bSendCommand.Click += new System.EventHandler(this.bSendCommand_Click);
      // 
      // tbSerialInput
      // 
      resources.ApplyResources(this.tbSerialInput, "tbSerialInput");
      this.tbSerialInput.Name = "tbSerialInput";
      this.tbSerialInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbSerialInput_KeyUp);
      // 
      // tbSerialLog
      // 
      this.tbSerialLog.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(this.tbSerialLog, "tbSerialLog");
      this.tbSerialLog.Name = "tbSerialLog";
      this.tbSerialLog.ReadOnly = true;
      // 
      // bSaveExpertsetting
      // 
      this.bSaveExpertsetting.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.bSaveExpertsetting, "bSaveExpertsetting");
      this.bSaveExpertsetting.Name = "bSaveExpertsetting";
      this.bSaveExpertsetting.UseVisualStyleBackColor = true;
      this.bSaveExpertsetting.Click += new System.EventHandler(this.bSaveExpertsetting_Click);


      //
      // gbPIRegler
      //
      this.gbPIRegler.Controls.Add(this.lIScale);
      this.gbPIRegler.Controls.Add(this.lIHigh);
      this.gbPIRegler.Controls.Add(this.lILow);
      this.gbPIRegler.Controls.Add(this.lPScale);
      this.gbPIRegler.Controls.Add(this.lPHigh);
      this.gbPIRegler.Controls.Add(this.lPLow);
      this.gbPIRegler.Controls.Add(this.tbIScale);
      this.gbPIRegler.Controls.Add(this.tbIHigh);
      this.gbPIRegler.Controls.Add(this.tbILow);
      this.gbPIRegler.Controls.Add(this.tbPScale);
      this.gbPIRegler.Controls.Add(this.tbPHigh);
      this.gbPIRegler.Controls.Add(this.tbPLow);
      resources.ApplyResources(this.gbPIRegler, "gbPIRegler");
      this.gbPIRegler.Name = "gbPIRegler";
      this.gbPIRegler.TabStop = false;


      //
      // lIScale
      //
      resources.ApplyResources(this.lIScale, "lIScale");
      this.lIScale.Name = "lIScale";


      //
      // lIHigh
      //
      resources.ApplyResources(this.lIHigh, "lIHigh");
      this.lIHigh.Name = "lIHigh";


      //
      // lILow
      //
      resources.ApplyResources(this.lILow, "lILow");
      this.lILow.Name = "lILow";


      //
      // lPScale
      //
      resources.ApplyResources(this.lPScale, "lPScale");
      this.lPScale.Name = "lPScale";


      //
      // lPHigh
      //
      resources.ApplyResources(this.lPHigh, "lPHigh");
      this.lPHigh.Name = "lPHigh";


      //
      // lPLow
      //
      resources.ApplyResources(this.lPLow, "lPLow");
      this.lPLow.Name = "lPLow";


      //
      // tbIScale
      //
      resources.ApplyResources(this.tbIScale, "tbIScale");
      this.tbIScale.Name = "tbIScale";
      this.tbIScale.Validating += new System.ComponentModel.CancelEventHandler(this.tbIScale_Validating);


      //
      // tbIHigh
      //
      resources.ApplyResources(this.tbIHigh, "tbIHigh");
      this.tbIHigh.Name = "tbIHigh";
      this.tbIHigh.Validating += new System.ComponentModel.CancelEventHandler(this.tbIHigh_Validating);


      //
      // tbILow
      //
      resources.ApplyResources(this.tbILow, "tbILow");
      this.tbILow.Name = "tbILow";
      this.tbILow.Validating += new System.ComponentModel.CancelEventHandler(this.tbILow_Validating);


      //
      // tbPScale
      //
      resources.ApplyResources(this.tbPScale, "tbPScale");
      this.tbPScale.Name = "tbPScale";
      this.tbPScale.Validating += new System.ComponentModel.CancelEventHandler(this.tbPScale_Validating);


      //
      // tbPHigh
      //
      resources.ApplyResources(this.tbPHigh, "tbPHigh");
      this.tbPHigh.Name = "tbPHigh";
      this.tbPHigh.Validating += new System.ComponentModel.CancelEventHandler(this.tbPHigh_Validating);


      //
      // tbPLow
      //
      resources.ApplyResources(this.tbPLow, "tbPLow");
      this.tbPLow.Name = "tbPLow";
      this.tbPLow.Validating += new System.ComponentModel.CancelEventHandler(this.tbPLow_Validating);
      //
      // tableLayoutPanel6
      //
      resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      //
      // bReadAllDataValues
      //
      resources.ApplyResources(this.bReadAllDataValues, "bReadAllDataValues");
      this.bReadAllDataValues.Name = "bReadAllDataValues";
      this.bReadAllDataValues.UseVisualStyleBackColor = true;
      this.bReadAllDataValues.Click += new System.EventHandler(this.bReadAllDataValues_Click);
      //
      // bSaveAllDataValues
      //
      resources.ApplyResources(this.bSaveAllDataValues, "bSaveAllDataValues");
      this.bSaveAllDataValues.Name = "bSaveAllDataValues";
      this.bSaveAllDataValues.UseVisualStyleBackColor = true;
      this.bSaveAllDataValues.Click += new System.EventHandler(this.bSaveAllDataValues_Click);

      //
      // openFileDialog1
      //
      this.openFileDialog1.FileName = "openFileDialog1";
      //
      // tbKD_css_N_ToolTip
      //
      this.tbKD_css_N_ToolTip.AutoPopDelay = 5000;
      this.tbKD_css_N_ToolTip.InitialDelay = 10;
      this.tbKD_css_N_ToolTip.ReshowDelay = 50;
      this.tbKD_css_N_ToolTip.ShowAlways = true;
      //
      // tableLayoutPanel5
      //
      resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      //
      // lVersionText
      //
      resources.ApplyResources(this.lVersionText, "lVersionText");
      this.lVersionText.Name = "lVersionText";
      //
      // timerProgrammingLanguagePolling
      //
      this.timerProgrammingLanguagePolling.Tick += new System.EventHandler(this.timerProgrammingLanguagePolling_Tick);
      //
      // timerStatusPolling
      //
      this.timerStatusPolling.Tick += new System.EventHandler(this.timerStatusPolling_Tick);
      //
      // timerInputPolling
      //
      this.timerInputPolling.Tick += new System.EventHandler(this.timerInputPolling_Tick);
      //
      // timerOutputPolling
      //
      this.timerOutputPolling.Tick += new System.EventHandler(this.timerOutputPolling_Tick);
      //
      // bCLPoscntWizard
      //
      this.bCLPoscntWizard.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.bCLPoscntWizard, "bCLPoscntWizard");
      this.bCLPoscntWizard.Name = "bCLPoscntWizard";
      this.bCLPoscntWizard.UseVisualStyleBackColor = true;
      this.bCLPoscntWizard.Click += new System.EventHandler(this.bCLPoscntWizard_Click);


      //
      // bSaveLoadangleValuesPoscntOffset
      //
      resources.ApplyResources(this.bSaveLoadangleValuesPoscntOffset, "bSaveLoadangleValuesPoscntOffset");
      this.bSaveLoadangleValuesPoscntOffset.Name = "bSaveLoadangleValuesPoscntOffset";
      this.bSaveLoadangleValuesPoscntOffset.UseVisualStyleBackColor = true;
      this.bSaveLoadangleValuesPoscntOffset.Click += new System.EventHandler(this.bSaveLoadangleValuesPoscntOffset_Click);
      //
      // MotorSettingsGui
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.lVersionText);
      this.Controls.Add(this.bSaveAllDataValues);
      this.Controls.Add(this.bReadAllDataValues);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "MotorSettingsGui";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.Deactivate += new System.EventHandler(this.MotorSettingsGui_Deactivate);
      this.Load += new System.EventHandler(this.MotorSettingsGui_FormLoading);
      this.SizeChanged += new System.EventHandler(this.MotorSettingsGui_SizeChanged);
      this.Activated += new System.EventHandler(this.MotorSettingsGui_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MotorSettingsGui_FormClosing);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.tabPageStatus.ResumeLayout(false);
      this.tabPageStatus.PerformLayout();
      this.gbProgrammingLanguage.ResumeLayout(false);
      this.gbProgrammingLanguage.PerformLayout();
      this.gbStatusanzeige.ResumeLayout(false);
      this.gbStatusanzeige.PerformLayout();
      this.gbErrordisplay.ResumeLayout(false);
      this.gbErrordisplay.PerformLayout();
      this.tabPageCLParameter.ResumeLayout(false);
      this.tabPageCLParameter.PerformLayout();
      this.gbFollowingErrorSpeedMode.ResumeLayout(false);
      this.gbFollowingErrorSpeedMode.PerformLayout();
      this.gbDefaultValue.ResumeLayout(false);
      this.gbFollowingErrorPosMode.ResumeLayout(false);
      this.gbFollowingErrorPosMode.PerformLayout();
      this.gbPositionError.ResumeLayout(false);
      this.gbPositionError.PerformLayout();
      this.gbCascadePositionLoopPosition.ResumeLayout(false);
      this.gbCascadeLoopPositionDifferentialPart.ResumeLayout(false);
      this.gbCascadeLoopPositionIntegralPart.ResumeLayout(false);
      this.gbCascadeLoopPositionProportionalPart.ResumeLayout(false);
      this.gbCascadePositionLoopVeolcity.ResumeLayout(false);
      this.gbCascadeLoopVeolcityDifferentialPart.ResumeLayout(false);
      this.gbCascadeLoopVeolcityIntegralPart.ResumeLayout(false);
      this.gbCascadeLoopVeolcityProportionalPart.ResumeLayout(false);
      this.gbPositionLoop.ResumeLayout(false);
      this.gbPositionLoopDifferentialPart.ResumeLayout(false);
      this.gbPositionLoopIntegralPart.ResumeLayout(false);
      this.gbPositionLoopProportionalPart.ResumeLayout(false);
      this.gbVelocityLoop.ResumeLayout(false);
      this.gbVelocityLoopDifferentialPart.ResumeLayout(false);
      this.gbVelocityLoopIntegralPart.ResumeLayout(false);
      this.gbVelocityLoopProportionalPart.ResumeLayout(false);
      this.tabPageCommunication.ResumeLayout(false);
      this.gbModulDriveCommSettings.ResumeLayout(false);
      this.gbModulDriveCommSettings.PerformLayout();
      this.gbModuladresse.ResumeLayout(false);
      this.gbCommunication.ResumeLayout(false);
      this.gbCommunication.PerformLayout();
      this.tabPageInput.ResumeLayout(false);
      this.tabPageInput.PerformLayout();
      this.gbEingang.ResumeLayout(false);
      this.gbEingang.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang8StatusIO)).EndInit();
      this.gbEingang8IO.ResumeLayout(false);
      this.gbEingang8IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang7StatusIO)).EndInit();
      this.gbEingang7IO.ResumeLayout(false);
      this.gbEingang7IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang6StatusIO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang5StatusIO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang4StatusIO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang3StatusIO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang2StatusIO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang1StatusIO)).EndInit();
      this.gbEingang6IO.ResumeLayout(false);
      this.gbEingang6IO.PerformLayout();
      this.gbEingang5IO.ResumeLayout(false);
      this.gbEingang5IO.PerformLayout();
      this.gbEingang4IO.ResumeLayout(false);
      this.gbEingang4IO.PerformLayout();
      this.gbEingang3IO.ResumeLayout(false);
      this.gbEingang3IO.PerformLayout();
      this.gbEingang2IO.ResumeLayout(false);
      this.gbEingang2IO.PerformLayout();
      this.gbEingang1IO.ResumeLayout(false);
      this.gbEingang1IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbSteigendInput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbFallendInput)).EndInit();
      this.gbIO.ResumeLayout(false);
      this.gbIO.PerformLayout();
      this.tabPageErrorCorrection.ResumeLayout(false);
      this.gbErrorCorrection.ResumeLayout(false);
      this.gbErrorCorrection.PerformLayout();
      this.tabPageGeneric.ResumeLayout(false);
      this.gbAnzeigeEinstellungen.ResumeLayout(false);
      this.gbAnzeigeEinstellungen.PerformLayout();
      this.tabPageMotorSetting.ResumeLayout(false);
      this.gbGearFactor.ResumeLayout(false);
      this.gbGearFactor.PerformLayout();
      this.gbSpeedmodeControlType.ResumeLayout(false);
      this.gbQuickStopp.ResumeLayout(false);
      this.gbQuickStopp.PerformLayout();
      this.gbControllertyp.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pbMotorTyp)).EndInit();
      this.gbGeneric.ResumeLayout(false);
      this.gbGeneric.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbCurrentReductionThreshold)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbPhaseCurrentThreshold)).EndInit();
      this.tabPageMovementMode.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPageBrake.ResumeLayout(false);
      this.tabPageBrake.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbBrakeInfo)).EndInit();
      this.gbExternalBrake.ResumeLayout(false);
      this.gbExternalBrake.PerformLayout();
      this.tabPageOutput.ResumeLayout(false);
      this.tabPageOutput.PerformLayout();
      this.gbIOAnzeige.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang3Statusdisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang2Statusdisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang1Statusdisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang6Statusdisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang5Statusdisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang4Statusdisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang3Statusdisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang2Statusdisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbEingang1Statusdisplay)).EndInit();
      this.gbAusgang.ResumeLayout(false);
      this.gbAusgang.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang8StatusIO)).EndInit();
      this.gbAusgang8IO.ResumeLayout(false);
      this.gbAusgang8IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang7StatusIO)).EndInit();
      this.gbAusgang7IO.ResumeLayout(false);
      this.gbAusgang7IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang6StatusIO)).EndInit();
      this.gbAusgang6IO.ResumeLayout(false);
      this.gbAusgang6IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang5StatusIO)).EndInit();
      this.gbAusgang5IO.ResumeLayout(false);
      this.gbAusgang5IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang4StatusIO)).EndInit();
      this.gbAusgang4IO.ResumeLayout(false);
      this.gbAusgang4IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang3StatusIO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang2StatusIO)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbAusgang1StatusIO)).EndInit();
      this.gbAusgang3IO.ResumeLayout(false);
      this.gbAusgang3IO.PerformLayout();
      this.gbAusgang2IO.ResumeLayout(false);
      this.gbAusgang2IO.PerformLayout();
      this.gbAusgang1IO.ResumeLayout(false);
      this.gbAusgang1IO.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbSteigendOutput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbFallendOutput)).EndInit();
      this.tabPageScopeFunktion.ResumeLayout(false);
      this.tabPageScopeFunktion.PerformLayout();
      this.gbMessParameter.ResumeLayout(false);
      this.gbMessParameter.PerformLayout();
      this.tabPageExpert.ResumeLayout(false);
      this.gbAnalogCorrect.ResumeLayout(false);
      this.gbAnalogCorrect.PerformLayout();
      this.gbLoadAngleValues.ResumeLayout(false);
      this.gbLoadAngleValues.PerformLayout();
      this.gbHallMode.ResumeLayout(false);
      this.gbHallMode.PerformLayout();
      this.gbMisc.ResumeLayout(false);
      this.gbMisc.PerformLayout();
      this.gbSerialInterface.ResumeLayout(false);
      this.gbSerialInterface.PerformLayout();
      this.gbPIRegler.ResumeLayout(false);
      this.gbPIRegler.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
}
}
