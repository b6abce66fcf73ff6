/*
 * Implements the main MDI window of the motor settings program as a thin view. Menu, combo and
 * toolbar events become calls on an AbstractMainWindowController. Public properties let that
 * controller read and set the window's state: the motor list, the selected motor, language and
 * option check marks, and the window size. Most command handlers first ask the controller's
 * current MotorSettingsGui child to run its deactivate handler, stop capture on all motors, and
 * then delegate. A controller must be assigned through MainWindowController before a command is
 * used; only the language and option check handlers run without one.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.IO;
using System.Windows.Forms;
using Command;
using Microsoft.Win32;
using System.Collections;



using NanoProGUI.Base;
using NanoProGUI.Forms;

namespace NanoProGUI
{
    /// <summary>
    /// Hauptprogrammfenster
    /// </summary>
    public partial class MainWindowGui : BaseNanoGuiForm
    {
        /// <summary>
        /// Only written through OpenFileFilename; it holds whatever name was last handed to that
        /// setter.
        /// </summary>
        private String openFileAsFilename;
        /// <summary>
        /// Only written through SaveFileAsFilename.
        /// </summary>
        private String saveFileAsFilename;
        /// <summary>
        /// Only written through FirmwareChangeFilename.
        /// </summary>
        private String firmwareChangeFilename;
        /// <summary>
        /// Stays null until MainWindowController is set. The constructor already raises the
        /// language CheckedChanged events, while this field is still null, which is why those
        /// handlers test it.
        /// </summary>
        AbstractMainWindowController controller = null;
        /// <summary>
        /// Backing field for Motoradresse. The add and copy handlers reset it to -1 right before
        /// passing it to the controller.
        /// </summary>
        private int neueMotoradresse;
        #region Properties

        /// <summary>
        ///  status offlline anzeigen?
        /// </summary>
        public bool IsInOfflineMode
        {
            // The offline indicator's visibility is the offline state itself, so showing or hiding
            // the button is how the mode is recorded.
            get { return toolStripButtonOffline.Visible; }
            set { toolStripButtonOffline.Visible = value;}
        }

        /// <summary>
        /// Property für den Controller
        /// </summary>
        public AbstractMainWindowController MainWindowController
        {
            // No check is made on assignment; a null here makes the unguarded menu handlers throw
            // on their first controller access.
            get { return this.controller; }
            set {  this.controller = value; }
        }

        /// <summary>
        /// Property für den Kopf des Hauptfensters
        /// </summary>
        public String Header
        {
            // Maps directly to the form's title bar text.
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// Property für das Combo mit den Motoren
        /// </summary>
        public IList<String> Motors
        {
            get
            {
                // Builds a new list on each read, so changing the returned list does not touch the
                // combo. The combo is sorted, so the order is alphabetical, not the order the
                // names were set in.
                List<String> motors = new List<String>();
                for (int i = 0; i < cmbMotors.Items.Count; i++)
                {
                    motors.Add((String)cmbMotors.Items[i]);
                }
                return motors;
            }
            set
            {
                // Clearing the items also drops the current selection. Because the combo is
                // sorted, the names are re-sorted as they are added, e.g. setting ["M3", "M1"]
                // reads back as ["M1", "M3"].
                cmbMotors.Items.Clear();

                foreach (String s in value)
                {
                    cmbMotors.Items.Add(s);
                }
            }
        }


        /// <summary>
        /// Property für den selektierten Motor
        /// </summary>
        public String SelectedMotor
        {
            get
            {
                // Returns null when nothing is selected, which the firmware handlers use to skip
                // their action.
                return (String)cmbMotors.SelectedItem;
            }
            set
            {
                cmbMotors.SelectedItem = value;
            }
        }


        /// <summary>
        /// Einen Dateinamen zum Öffnen abfragen
        /// </summary>
        /// <param name="fileName">Ausgewählter Dateiname</param>
        /// <returns>true, wenn ein Name gewählt wurde</returns>
        public bool GetFileNameToOpen(out String fileName)
        {
            // The file dialog can change the process's current directory. It is saved here and
            // restored on both paths, because the help and manual handlers build their file paths
            // from the current directory.
            String workingDirectory = System.IO.Directory.GetCurrentDirectory();
            // Preselects a default name in the dialog each time, instead of the last chosen file.
            this.openFileDialog1.FileName = "Motorsettings.xml";
            if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                fileName = this.openFileDialog1.FileName;
                System.IO.Directory.SetCurrentDirectory(workingDirectory);
                return true;
            }
            else
            {
                // Cancel or close yields a null name together with false, so callers must check
                // the return value before using fileName.
                fileName = null;
                System.IO.Directory.SetCurrentDirectory(workingDirectory);
                return false;
            }
        }


        /// <summary>
        /// Einen Dateinamen zur Firmware abfragen
        /// </summary>
        /// <param name="fileName">Ausgewählter Dateiname</param>
        /// <returns>true, wenn ein Name gewählt wurde</returns>
        public bool GetFileNameToFirmwareChange(List<string> availableEntries, out String fileName)
        {
            // Shows a modal list of the given entries and disposes the dialog on leaving the using
            // block, whichever branch returns.
            using (OpenFileGui fgui = new OpenFileGui())
            {
                fgui.AvailableEntries = availableEntries;
                // Only an explicit Cancel counts as no choice. Any other dialog result returns the
                // dialog's SelectedEntry with true.
                if (fgui.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    fileName = null;
                    return false;
                }
                fileName = fgui.SelectedEntry;
                return true;
            }
        }


        /// <summary>
        /// Einen Dateinamen zum Speichern abfragen
        /// </summary>
        /// <param name="fileName">Ausgewählter Dateiname</param>
        /// <returns>true, wenn ein Name gewählt wurde</returns>
        public bool GetFileNameToSave(out String fileName)
        {
            // Same directory save and restore as GetFileNameToOpen, so a save dialog does not move
            // the base path used for help files.
            String workingDirectory = System.IO.Directory.GetCurrentDirectory();
            this.saveFileDialog1.FileName = "Motorsettings.xml";
            if (this.saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                fileName = this.saveFileDialog1.FileName;
                System.IO.Directory.SetCurrentDirectory(workingDirectory);
              return true;
            }
            else
            {
                fileName = null;
                System.IO.Directory.SetCurrentDirectory(workingDirectory);
                return false;
            }
        }

        /// <summary>
        /// Property englische Sprache gewählt?
        /// </summary>
        public bool EnglischLanguage
        {
            get
            {
                return this.englischToolStripMenuItem .Checked;
            }
            set
            {
                // Setting this raises CheckedChanged when the value changes, which runs the full
                // English switch: registry write, culture change and re-reading all texts.
                this.englischToolStripMenuItem .Checked = value;
            }
        }

      /// <summary>
        /// Property deutsche Sprache gewählt?
        /// </summary>
        public bool GermanLanguage
        {
            get
            {
                return this.deutschToolStripMenuItem.Checked;
            }
            set
            {
                // Like EnglischLanguage, a changed value triggers the complete German switch
                // through CheckedChanged.
                this.deutschToolStripMenuItem.Checked = value;
            }
        }

        /// <summary>
        /// Property automatische Firmwarecheck?
        /// </summary>
        public bool FirmwareCheckAutomatik
        {
            get
            {
                return this.firmwareCheckAutomatikToolStripMenuItem .Checked ;
            }
            set
            {
                // A changed value raises CheckedChanged, which also pushes the new state to the
                // controller's AutomaticFirmwareCheck when a controller is assigned.
                this.firmwareCheckAutomatikToolStripMenuItem .Checked = value;
            }
        }

        /// <summary>
        /// Property ob Expert-Tab angezeigt werden soll
        /// </summary>
        public bool ShowExpertTab
        {
            get
            {
                return this.showExpertTabToolStripMenuItem.Checked;
            }
            set
            {
                // A changed value is forwarded to the controller's ShowExpertTab through the
                // CheckedChanged handler.
                this.showExpertTabToolStripMenuItem.Checked = value;
            }
        }

        /// <summary>
        /// Property ob Support-Log angezeigt werden soll
        /// </summary>
        public bool Supportlog
        {
            get
            {
                return this.supportlogToolStripMenuItem.Checked;
            }
            set
            {
                // A changed value is forwarded to the controller's Supportlog through the
                // CheckedChanged handler.
                this.supportlogToolStripMenuItem.Checked = value;
            }
        }


        /// <summary>
        /// Properties für Viewer Anzeige
        /// </summary>
        public int FormWidth
        {
            // Width and Height are the outer form size including borders and title bar, not the
            // client area.
            get { return this.Width; }
            set { this.Width = value; }
        }

        public int FormHeight
        {
            get { return this.Height; }
            set { this.Height = value; }
        }

        
/// <summary>
        /// Property für die Children
        /// </summary>
        public MotorSettingsGui[] ChildGui
        {
            get
            {
                // The array always has one slot per MDI child, in MdiChildren order.
                MotorSettingsGui[] guis = new MotorSettingsGui[this.MdiChildren.Length];
                for (int idx = 0; idx < guis.Length; idx++)
                {
                    try
                    {
                        // A child of any other form type fails the cast; the exception is caught
                        // and its slot stays null.
                        guis[idx] = (MotorSettingsGui)this.MdiChildren[idx];
                    }
                    catch (Exception)
                    {
                        guis[idx] = null;
                    }
                }
                return guis;
            }
        }
      

        #endregion Properties

        /// <summary>
        /// Exit-Eintrag im File-Menü aufgerufen
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Gives the open settings child its deactivate handling with this form as sender,
            // before capture is stopped and anything else runs.
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // Close goes through FormClosing, so the controller can still cancel the exit after
            // capture has already been stopped.
            this.Close();
        }


        #region motorToolStripMenuItem

        /// <summary>
        /// Properties Motoradresse
        /// </summary>
        protected int Motoradresse
        {
            get
            {
                return this.neueMotoradresse;
            }
            set
            {
                this.neueMotoradresse = value;
            }
        }

        /// <summary>
        /// Add-Eintrag im Motors-Menü aufgerufen
        /// </summary>
        protected void addMotorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            // Reset on every call, so AddNewMotor always receives -1 here and never an address
            // from an earlier call.
            this.Motoradresse = -1;
            this.controller.AllMotorsStopCapture();

            this.controller.AddNewMotor(this.Motoradresse, false);
        }


        /// <summary>
        /// Read-Eintrag im Motors-Menü aufgerufen
        /// </summary>
        protected void readMotorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // Capture is stopped first so that reading values for all motors does not overlap
            // running captures.
            this.controller.ReadAllMotorValues();
        }


        /// <summary>
        /// Write-Eintrag im Motors-Menü aufgerufen
        /// </summary>
        protected void saveMotorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // Same order as reading: deactivate the child, stop capture, then let the controller
            // write the values of all motors.
            this.controller.SaveAllMotorValues();
        }

        #endregion motorToolStripMenuItem

        #region fileToolStripMenuItem

        /// <summary>
        /// Open-Eintrag im File-Menü aufgerufen
        /// </summary>
        protected void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // The controller drives the whole open sequence and can call back into
            // GetFileNameToOpen to ask for the file.
            this.controller.OpenFile();
        }


        /// <summary>
        /// Setter für den Dateinamen
        /// </summary>
        /// <param name="fileName"></param>
        protected void OpenFileFilename(String fileName)
        {
            // Stores the name only; nothing else happens here.
            this.openFileAsFilename = fileName;
        }

        /// <summary>
        /// Save-Eintrag im File-Menü aufgerufen
        /// </summary>
        protected void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                // Moving ActiveControl to the next control makes the current one lose focus, which
                // raises its leave and validation events before deactivate and save run.
                this.controller.MotorSettingsGui.ActiveControl = this.controller.MotorSettingsGui.GetNextControl(this.controller.MotorSettingsGui.ActiveControl, true);

                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // The controller decides where to save and can use GetFileNameToSave when no name is
            // known yet.
            this.controller.SaveFile();
        }


        /// <summary>
        /// Save as-Eintrag im File-Menü aufgerufen
        /// </summary>
        protected void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                // Same focus shift as in Save, so the control being edited gives up focus before
                // the save-as sequence starts.
                this.controller.MotorSettingsGui.ActiveControl = this.controller.MotorSettingsGui.GetNextControl(this.controller.MotorSettingsGui.ActiveControl, true);

                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            this.controller.SaveFileAs();
        }


        /// <summary>
        /// Setter für den Dateinamen
        /// </summary>
        /// <param name="fileName"></param>
        protected void SaveFileAsFilename(String fileName)
        {
            this.saveFileAsFilename = fileName;
        }


        /// <summary>
        /// Behandlung der Selektiert-Aktion
        /// </summary>
        protected void cmbMotors_DropDownClosed(object sender, EventArgs e)
        {
            // The event fires whenever the list closes, even without a change. With an empty list
            // the controller is not asked to select anything.
            if(this.cmbMotors.Items.Count >0)
            {
                this.controller.SelectMotor();
            }
        }


        /// <summary>
        /// Eintrag New im File-Menü aufgerufen
        /// </summary>
        protected void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // Capture is stopped before the controller starts a new set of motor settings.
            this.controller.NewFile();
        }


        /// <summary>
        /// Remove-Eintrag im Motors-Menü aufgerufen
        /// </summary>
        protected void removeMotorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            // Only the child is deactivated before removal; AllMotorsStopCapture is not called on
            // this path.
            this.controller.RemoveMotor();
        }

        #endregion fileToolStripMenuItem


        /// <summary>
        /// Methode zur Behandlung des Ereignisses FormClosing
        /// </summary>
        private void MainWindowGui_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The controller alone decides whether the window may close; true keeps it open.
            e.Cancel = this.controller.CancelClosing();
        }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses FormClosed
        /// </summary>
        private void MainWindowGui_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs only after closing was not cancelled: capture is stopped before the
            // controller's Exit.
            this.controller.AllMotorsStopCapture();
            this.controller.Exit();
        }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses Resize
        /// </summary>
        private void MainWindowGui_Resize(object sender, EventArgs e)
        {
          }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses ResizeBegin 
        /// </summary>
        private void MainWindowGui_ResizeBegin(object sender, EventArgs e)
        {
          }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses SizeChanged
        /// </summary>
        private void MainWindowGui_SizeChanged(object sender, EventArgs e)
        {
          }

        /// <summary>
        /// Methode zur Behandlung des Ereignisses ClientSizeChanged
        /// </summary>
        private void MainWindowGui_ClientSizeChanged(object sender, EventArgs e)
        {
            }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses ResizeEnd
        /// </summary>
        private void MainWindowGui_ResizeEnd(object sender, EventArgs e)
        {
         }

        /// <summary>
        /// Methode zur Behandlung des Ereignisses Layout
        /// </summary>
        private void MainWindowGui_Layout(object sender, LayoutEventArgs e)
        {

          }

        /// <summary>
        /// Methode zur Behandlung des Ereignisses Sprache englisch
        /// </summary>
        private void englischToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Also reached from the constructor and from other handlers before a controller
            // exists. In that case only the culture and the texts change.
            if (this.controller != null)
            {
                if (this.controller.MotorSettingsGui != null)
                {
                    this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
                }
                this.controller.AllMotorsStopCapture();
            }
            // Checking English unchecks German, which raises German's handler with Checked false.
            // Since English is checked, that handler changes nothing more. Clicking the already
            // checked English item unchecks it; German is not checked, so the else branch
            // re-checks English, which raises this event again and runs the checked branch once
            // more.
            if (this.englischToolStripMenuItem.Checked == true)
            {
                if (this.controller != null) { controller.writeRegistryValue(Constants.RegistryDefines.LANGUAGE, "en"); }
                // The culture is switched before SetLanguage runs, so the resource lookups there
                // return the English texts.
                Program.SetCurrentCulture("en");
                this.deutschToolStripMenuItem.Checked = false;
                if (this.cmbMotors.Items.Count > 0)
                {
                    // Selecting the first motor gives SetLanguage a valid name to save and
                    // restore; an empty list is left as it is.
                    this.cmbMotors.SelectedIndex = 0;
                }
                this.SetLanguage();
            }
            else
            {
                if (!this.deutschToolStripMenuItem.Checked)
                {
                    this.englischToolStripMenuItem.Checked = true;
                }
            }
        }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses Sprache deutsch
        /// </summary>
        private void deutschToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // The same structure as the English handler, mirrored. The null check covers the call
            // from the constructor, when no controller is assigned yet.
            if (this.controller != null)
            {
                if (this.controller.MotorSettingsGui != null)
                {
                    this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
                }
                this.controller.AllMotorsStopCapture();
            }
            // Checking German unchecks English; English's handler then sees German checked and
            // stops. Clicking the checked German item re-checks it through the else branch, so
            // exactly one language stays checked.
            if (this.deutschToolStripMenuItem.Checked == true)
            {
                if (this.controller != null) { controller.writeRegistryValue(Constants.RegistryDefines.LANGUAGE, "de"); }
                Program.SetCurrentCulture("de");
                this.englischToolStripMenuItem.Checked = false;
                if (this.cmbMotors.Items.Count > 0)
                {
                    this.cmbMotors.SelectedIndex = 0;
                }
                this.SetLanguage();
            }
            else
            {
                if (!this.englischToolStripMenuItem.Checked)
                {
                   this.deutschToolStripMenuItem.Checked = true;
                }
            }
        }


        /// <summary>
        /// Sprache wechseln
        /// </summary>
        private void SetLanguage()
        {
            // Suspends layout while many texts change, so the form lays itself out once at
            // ResumeLayout.
            this.SuspendLayout();

            // Changing item texts can disturb the combo's selection, so the motor name is kept
            // here and put back afterwards.
            String selectedMotorName = this.SelectedMotor;
            ResourceManager rm = createResourceManager(this.GetType());
            for (int i = 0; i < this.mainMenuStrip.Items.Count; i++)
            {
                // Each text is looked up by the item's Name plus ".Text", e.g.
                // "fileToolStripMenuItem.Text". The combo box is a top-level item and gets its
                // text the same way.
                String key = this.mainMenuStrip.Items[i].Name + ".Text";
                String newText = rm.GetString(key);
                this.mainMenuStrip.Items[i].Text = newText;
                if( this.mainMenuStrip.Items[i].GetType() == typeof(ToolStripMenuItem))
                {
                    ToolStripMenuItem subMenu =  (ToolStripMenuItem)this.mainMenuStrip.Items[i];
                    foreach (ToolStripItem element in subMenu.DropDown.Items)
                    {
                        // Separators are skipped; the other entries of each drop-down get new
                        // texts.
                        if (element.GetType() != typeof(ToolStripSeparator))
                        {
                            element.Text = rm.GetString(element.Name + ".Text");
                            if (element.GetType() == typeof(ToolStripMenuItem))
                            {
                                // A third level is only walked under a drop-down menu item, e.g.
                                // the firmware update submenu with its three entries.
                                foreach (ToolStripMenuItem ele in ((ToolStripMenuItem)element).DropDown.Items)
                                {
                                    ele.Text = rm.GetString(ele.Name + ".Text");
                                }
                            }
                              
                        }
                    }
                }
              }
            this.SelectedMotor = selectedMotorName;

            // Each MDI child then re-reads its own texts.
            MotorSettingsGui[] childGui = this.ChildGui;
            foreach (MotorSettingsGui mgui in childGui)
            {
                mgui.SetLanguage();
            }


            this.ResumeLayout();
        }


        /// <summary>
        /// Methode zur Behandlung des Aktiv-Ereignisses Activated
        /// </summary>
        private void MainWindowGui_Activated(object sender, EventArgs e)
        {
             }

        /// <summary>
        /// Methode zur Behandlung des Klick-Ereignisses des Software-Toolstrip
        /// </summary>
        private void toolStripButtonSoftware_Click(object sender, System.EventArgs e)
        {
            // Toggles the button's Checked state by hand on each click.
            if (!this.toolStripButtonSoftware.Checked)
            {
                this.toolStripButtonSoftware.Checked = true;
            }
            else
            {
                this.toolStripButtonSoftware.Checked = false;
            }
        }


        /// <summary>
        /// Methode zur Behandlung des Klick-Ereignisses des Offline-Toolstrip
        /// </summary>
        protected void toolStripButtonOffline_Click(object sender, EventArgs e)
        {
            // Leaving offline mode: the controller is told first, then the indicator is hidden and
            // the form repainted so the change shows at once.
            this.controller.SetOffLineMode(false);
            this.IsInOfflineMode = false;
            this.Refresh();   
        }

        private void MainWindowGui_Load(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses für  FirmwareUpdate des selektierten Motors
        /// </summary>
        protected void selectedMotorFirmwareUpdateToolStripMenuItem_click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // Without a selected motor the command ends after capture has been stopped.
            if (this.SelectedMotor != null)
            {
                this.controller.FirmwareUpdate(this.SelectedMotor);
            }
        }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses für FirmwareUpdate aller Motoren
        /// </summary>
        protected void allMotorFirmwareUpdateToolStripMenuItem_click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // Walks the combo in its sorted order and starts one update per listed motor name; an
            // empty list starts none.
            for(int i = 0; i < this.cmbMotors.Items.Count;i++)
            {
                this.controller.FirmwareUpdate((string)this.cmbMotors.Items[i]);
            }
        }


        /// <summary>
        /// Methode zur Behandlung des Ereignisses für FirmwareChange
        /// </summary>
        protected void changeFirmwareToolStripMenuItem_click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // Only the selected motor is passed; the controller carries out the change.
            if (this.SelectedMotor != null)
            {
                this.controller.FirmwareChange(this.SelectedMotor);
            }
        }

        /// <summary>
        /// Setter für den Dateinamen
        /// </summary>
        /// <param name="fileName"></param>
        protected void FirmwareChangeFilename(String fileName)
        {
            // Stores the name only; nothing else happens here.
            this.firmwareChangeFilename = fileName;
        }


        /// <summary>
        /// Methode zur Behandlung des Events für InfoClick
        /// </summary>
        private void infoToolStripMenuItem_click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            // Shown modally and disposed at the end of the using block. Capture is not stopped for
            // this dialog.
            using (InfoBox ib = new InfoBox())
            {
                ib.ShowDialog();
            }
        }


        /// <summary>
        /// Methode zur Behandlung des Events für das Flashen der Firmware aus einer Datei
        /// </summary>
        protected void firmwarefileUpdateToolStripMenuItem_click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            // Needs a selected motor; the controller takes care of the file-based update.
            if (this.SelectedMotor != null)
            {
                this.controller.FirmwareFileUpdate(this.SelectedMotor);
            }
        }

        /// <summary>
        /// Methode zur Behandlung des Events für das Check der Firmware und Anzeige im Supportlog
        /// </summary>
        protected void firmwareCheckToolStripMenuItem_click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            this.controller.AllMotorsStopCapture();
            if (this.SelectedMotor != null)
            {
                // Checks the firmware of the selected motor only, and only after capture has been
                // stopped.
                this.controller.FirmwareCheck(this.SelectedMotor, false);
            }
        }

        /// <summary>
        /// Methode zur Behandlung des Events für den Inhalt der Hilfe
        /// </summary>
        private void inhaltToolStripMenuItem_click(object sender, EventArgs e)
        {
            String workingDirectory = System.IO.Directory.GetCurrentDirectory();
            // The help file is looked up relative to the current directory, which the file dialogs
            // restore after use.
            Help.ShowHelp(this, workingDirectory + "//" + Messages.Helpfile, HelpNavigator.TableOfContents);
        }



        /// <summary>
        /// Methode zur Behandlung des Events für das Firmware in der internen Tabelle eintragen oder nicht
        /// </summary>
        private void firmwareCheckAutomatikToolStripMenuItem_CheckedChange(object sender, EventArgs e)
        {
            if (this.controller != null)
            {
                // Without a controller only the check mark changes and the setting is not
                // forwarded.
                this.controller.AutomaticFirmwareCheck = this.firmwareCheckAutomatikToolStripMenuItem.Checked;
            }
        }


        /// <summary>
        /// Methode zur Behandlung des Events für das anzeigen des experten Tabs oder nicht
        /// </summary>
        private void showExpertTabToolStripMenuItem_CheckedChange(object sender, EventArgs e)
        {
            if (this.controller != null)
            {
                // Forwards the check state as is; with no controller the menu state alone changes.
                this.controller.ShowExpertTab = this.showExpertTabToolStripMenuItem.Checked;
            }
        }


        /// <summary>
        /// Methode zur Behandlung des Events für das anzeigen des Support-Log
        /// </summary>
        private void supportlogToolStripMenuItem_CheckecChange(object sender, EventArgs e)
        {
            if (this.controller != null)
            {
                // Forwards the check state to the controller's Supportlog; skipped while no
                // controller is assigned.
                this.controller.Supportlog = this.supportlogToolStripMenuItem.Checked;
            }
        }


        /// <summary>
        /// Methode zur Behandlung des Events für das anzeigen referenzmanual
        /// </summary>
        private void referenzManualToolStripMenuItem_click(object sender, EventArgs e)
        {
            String workingDirectory = System.IO.Directory.GetCurrentDirectory();
            // If the manual is not in the current directory, the click does nothing and shows no
            // message.
            if( System.IO.File.Exists(workingDirectory + "//Handbuch.pdf"))
            {
                Help.ShowHelp(this, workingDirectory + "//Handbuch.pdf", HelpNavigator.TableOfContents);
            }                              
        }

        /// <summary>
        /// Methode zur Behandlung des Kopieren-Events
        /// </summary>
        private void copyMotorToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.controller.MotorSettingsGui != null)
            {
                this.controller.MotorSettingsGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
            // Like the add command, the copy always receives -1 as the address.
            this.Motoradresse = -1;
            this.controller.AllMotorsStopCapture();

            this.controller.CopyMotor(this.Motoradresse);
        }
    }
}
