/*
 * Keeps one MotorSettingsGui per motor as a child of the main window and finds each window again
 * by its title, "Motor N" built from the address, so selecting, removing, renaming and firmware
 * calls all go through that title. Files are loaded into one window per motor setting and saved by
 * collecting the setting of every open window, with fileName null until a name is known. Firmware
 * flashing takes the last table entry as newest, runs the FirmwareController behind a progress
 * dialog and reads the version back. Subclasses supply Execute and the exit question.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using LanraRa.ConfigFile;
using LanraRa.Factory;
using LanraRa.Interface;
using LanraRa.Controllers;
using LanraRa.Settings;
using NanoProGUI.Constants;
using NanoProGUI.Controls;
using NanoProGUI.Forms;

namespace NanoProGUI.Base
{
    /// <summary>
    /// Controller des Hauptfensters: verwaltet die Motorfenster, die Einstellungsdateien,
    /// die Firmware und die Einstellungen in der Registry.
    /// </summary>
    public abstract class AbstractMainWindowController
    {
        /// <summary>
        /// Das Hauptfenster
        /// </summary>
        protected MainWindowGui gui;

        /// <summary>
        /// Null until a file is opened or saved under a name and set back to null by NewFile;
        /// SaveFile treats null as "ask for a name first".
        /// </summary>
        private String fileName = null;
        private bool automaticFirmwareCheck;
        private bool showExpertTab;
        /// <summary>
        /// Copied into the FirmwareController right before each flash, so a change takes effect on
        /// the next flash.
        /// </summary>
        private bool supportlog;

        protected AbstractMainWindowController()
        {
            this.gui = new MainWindowGui();
            // Gives the window a reference back to this controller before anything else is set on
            // it.
            this.gui.MainWindowController = this;
            this.gui.Header = Application.ProductName;
            // The initial expert-tab state is read from the window, so the property starts in step
            // with what the window shows.
            this.showExpertTab = this.gui.ShowExpertTab;
        }

        #region Properties

        /// <summary>
        /// Property für das Hauptfenster
        /// </summary>
        public MainWindowGui Gui
        {
            get { return this.gui; }
        }

        /// <summary>
        /// Property für das aktive Motorfenster
        /// </summary>
        public MotorSettingsGui MotorSettingsGui
        {
            // With no active child this returns null, which CopyMotor and motorGui_FormClosed
            // check for; an active child of another form type would make the cast throw
            // InvalidCastException.
            get { return (MotorSettingsGui)this.gui.ActiveMdiChild; }
        }

        /// <summary>
        /// Property ob die Firmware automatisch geprüft wird
        /// </summary>
        public bool AutomaticFirmwareCheck
        {
            set { this.automaticFirmwareCheck = value; }
        }

        /// <summary>
        /// Property ob der Expert-Tab angezeigt wird
        /// </summary>
        public bool ShowExpertTab
        {
            get { return this.showExpertTab; }
            set
            {
                // The setter stores the value and pushes it to every window currently open.
                this.showExpertTab = value;
                foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
                {
                    motorGui.showExpertTab(value);
                }
            }
        }

        /// <summary>
        /// Property ob das Support-Log geschrieben wird
        /// </summary>
        public bool Supportlog
        {
            set { this.supportlog = value; }
        }

        #endregion

        #region Abstract

        public abstract void Execute();

        protected abstract bool UserReallyWantsToExit(string questionHeader, string question);

        #endregion

        #region Motors

        /// <summary>
        /// Fügt einen neuen Motor hinzu; -1 wählt die erste freie Adresse.
        /// </summary>
        public void AddNewMotor(int motorAddress, bool offline)
        {
            // -1 asks for the first address without a window; if every address already has one,
            // getFreeMotorAddress also returns -1 and that value goes to the factory unchanged.
            if (motorAddress == -1)
            {
                motorAddress = this.getFreeMotorAddress();
            }
            IMotorSettingsController motorController = MotorFactory.createMotorInstance(motorAddress);
            motorController.SetOffLineMode(offline);
            this.addMotorGui(motorController);
        }

        /// <summary>
        /// Fügt einen Motor mit den übergebenen Einstellungen hinzu.
        /// </summary>
        public void AddNewMotor(IMotorSetting setting, int motorAddress, bool offline)
        {
            // The address is written into the passed setting object itself, so the caller's object
            // changes too.
            setting.MotorAddress = motorAddress;
            IMotorSettingsController motorController = new MotorSettingsController(setting);
            motorController.SetOffLineMode(offline);
            this.addMotorGui(motorController);
        }

        /// <summary>
        /// Erzeugt das Motorfenster zum Motor-Controller
        /// </summary>
        private void addMotorGui(IMotorSettingsController motorController)
        {
            MotorSettingsGui motorGui = new MotorSettingsGui(motorController);
            motorGui.ParentGui = this.gui;
            motorGui.MovementModeGui = new MovementModeControl(motorGui);
            motorGui.CommunicationControlGui = new CommunicationControl(motorGui);
            motorGui.PositionControlGui = new PositionControl(motorGui);
            // The title is the key getMotorGui and getFreeMotorAddress search by, so it must come
            // from getMotorName.
            motorGui.Text = this.getMotorName(motorController.MotorSetting.MotorAddress);
            // Closing the window later rebuilds the motor list and moves the selection through
            // motorGui_FormClosed.
            motorGui.FormClosed += new FormClosedEventHandler(this.motorGui_FormClosed);
            motorGui.RefreshProfiles();
            this.refreshMotors(null);
            motorGui.Show();
            // Selection uses the title, after the list has been rebuilt and the window shown.
            this.gui.SelectedMotor = motorGui.Text;
        }

        /// <summary>
        /// Die Motorliste ändert sich, wenn ein Motorfenster geschlossen wird; das dann aktive Motorfenster wird gewählt.
        /// </summary>
        private void motorGui_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The closing window is passed in so refreshMotors leaves it out of the list whether
            // or not ChildGui still contains it.
            this.refreshMotors((Form)sender);
            if (this.MotorSettingsGui != null)
            {
                this.gui.SelectedMotor = this.MotorSettingsGui.Text;
            }
        }

        /// <summary>
        /// Ändert die Adresse des Motors im Motorfenster
        /// </summary>
        public void ChangeMotorAddress(MotorSettingsGui motorGui, int motorAddress)
        {
            // The setting and the position controller each hold their own copy of the address, so
            // both are updated.
            motorGui.MotorSettingsController.MotorSetting.MotorAddress = motorAddress;
            motorGui.MotorSettingsController.PositionController.MotorAddress = motorAddress;
            // No check is made that another window already has this title; getMotorGui would then
            // return the first match.
            motorGui.Text = this.getMotorName(motorAddress);
            this.refreshMotors(null);
            this.gui.SelectedMotor = motorGui.Text;
        }

        /// <summary>
        /// Aktiviert das im Hauptfenster gewählte Motorfenster
        /// </summary>
        public void SelectMotor()
        {
            // An unknown name finds no window and nothing happens; RemoveMotor below behaves the
            // same.
            MotorSettingsGui motorGui = this.getMotorGui(this.gui.SelectedMotor);
            if (motorGui != null)
            {
                motorGui.Activate();
            }
        }

        /// <summary>
        /// Entfernt den gewählten Motor
        /// </summary>
        public void RemoveMotor()
        {
            MotorSettingsGui motorGui = this.getMotorGui(this.gui.SelectedMotor);
            if (motorGui != null)
            {
                motorGui.Close();
            }
        }

        /// <summary>
        /// Kopiert die Einstellungen des aktiven Motors auf einen neuen Motor; -1 wählt die erste freie Adresse.
        /// </summary>
        public void CopyMotor(int motorAddress)
        {
            if (this.MotorSettingsGui == null)
            {
                return;
            }
            if (motorAddress == -1)
            {
                motorAddress = this.getFreeMotorAddress();
            }
            // The new controller is built from the active window's controller plus the new
            // address, then gets its own window.
            this.addMotorGui(new MotorSettingsController(this.MotorSettingsGui.MotorSettingsController, motorAddress));
        }

        /// <summary>
        /// Stoppt die Aufzeichnung bei allen Motoren
        /// </summary>
        public void AllMotorsStopCapture()
        {
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                // The window's button handlers are called directly with this controller as sender,
                // so each motor runs the same code as a click; the next two loops do the same.
                motorGui.bStop_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Liest alle Werte aller Motoren
        /// </summary>
        public void ReadAllMotorValues()
        {
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                motorGui.bReadAllDataValues_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Schreibt alle Werte aller Motoren
        /// </summary>
        public void SaveAllMotorValues()
        {
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                motorGui.bSaveAllDataValues_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Schaltet alle Motoren on- oder offline
        /// </summary>
        public void SetOffLineMode(bool offline)
        {
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                motorGui.MotorSettingsController.SetOffLineMode(offline);
            }
            // The main window's offline flag is set only after every motor has been switched.
            this.gui.IsInOfflineMode = offline;
        }

        /// <summary>
        /// Prüft, ob der aktive Motor bereit ist, setzt einen Positionsfehler zurück und fragt bis der Motor bereit ist oder abgebrochen wird.
        /// </summary>
        public bool CheckAndRetryMotorReady()
        {
            IMotorSettingsController motorController = this.MotorSettingsGui.MotorSettingsController;
            int motorAddress = motorController.MotorSetting.MotorAddress;
            // Each pass first clears a pending position error, then asks whether the motor is
            // ready; true returns at once, and the loop only ends otherwise when the user declines
            // the retry question.
            while (true)
            {
                if (motorController.HasPositionError(motorAddress))
                {
                    motorController.ResetPositionError(motorAddress);
                }
                if (motorController.IsMotorReady(motorAddress))
                {
                    return true;
                }
                if (!this.gui.RetryQuestion(this.gui, Messages.Warning, Messages.MotorNotReady))
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Linear search by exact title; the first match wins and null means no window has that
        /// name.
        /// </summary>
        private MotorSettingsGui getMotorGui(String motorName)
        {
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                if (motorGui.Text == motorName)
                {
                    return motorGui;
                }
            }
            return null;
        }

        private String getMotorName(int motorAddress)
        {
            // Address 3 gives "Motor 3".
            return String.Format("Motor {0}", motorAddress);
        }

        /// <summary>
        /// Walks the factory's addresses in order and returns the first without a window, e.g.
        /// addresses 1, 2, 3 with "Motor 1" and "Motor 2" open give 3.
        /// </summary>
        private int getFreeMotorAddress()
        {
            foreach (int motorAddress in MotorFactory.GetAvailableMotorAddresses())
            {
                if (this.getMotorGui(this.getMotorName(motorAddress)) == null)
                {
                    return motorAddress;
                }
            }
            return -1;
        }

        /// <summary>
        /// Rebuilds the main window's motor list from the titles of the open windows.
        /// </summary>
        private void refreshMotors(Form closedGui)
        {
            List<String> motors = new List<String>();
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                if (motorGui != closedGui)
                {
                    motors.Add(motorGui.Text);
                }
            }
            this.gui.Motors = motors;
        }

        #endregion

        #region Files

        /// <summary>
        /// Schließt alle Motoren und beginnt mit einem Motor an Adresse 1
        /// </summary>
        public void NewFile()
        {
            this.closeAllMotors();
            this.fileName = null;
            MotorSettingsFile settingsFile = new MotorSettingsFile();
            settingsFile.AddMotor(1);
            // The new file holds one motor at address 1, whose setting settingsFile[1] returns for
            // the window.
            this.addMotorGui(new MotorSettingsController(settingsFile[1]));
        }

        /// <summary>
        /// Lädt die Motoreinstellungen aus einer Datei
        /// </summary>
        public void OpenFile()
        {
            String name;
            if (!this.gui.GetFileNameToOpen(out name))
            {
                // A cancelled dialog returns here, and a file that fails to load returns below,
                // both before any window is closed.
                return;
            }
            MotorSettingsFile settingsFile = SettingsFileHibernator.LoadFrom(name);
            if (settingsFile == null)
            {
                return;
            }
            this.closeAllMotors();
            this.fileName = name;
            // jeder Fahrsatz bekommt die Einstellungen seines Motors, wie bei einem neuen Motor
            settingsFile.EnsureLinksExist();
            foreach (MotorSetting setting in settingsFile.MotorSettings)
            {
                this.addMotorGui(new MotorSettingsController(setting));
            }
        }

        /// <summary>
        /// Speichert die Motoreinstellungen in der zuletzt verwendeten Datei
        /// </summary>
        public void SaveFile()
        {
            // Without a name SaveFileAs asks for one and calls back here; if the user cancels,
            // nothing is written.
            if (this.fileName == null)
            {
                this.SaveFileAs();
                return;
            }
            // The file is built fresh from the open windows in ChildGui order; a setting that is
            // not a MotorSetting makes the cast throw.
            MotorSettingsFile settingsFile = new MotorSettingsFile();
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                settingsFile.MotorSettings.Add((MotorSetting)motorGui.MotorSettingsController.MotorSetting);
            }
            SettingsFileHibernator.SaveTo(this.fileName, settingsFile);
        }

        /// <summary>
        /// Speichert die Motoreinstellungen in einer neuen Datei
        /// </summary>
        public void SaveFileAs()
        {
            String name;
            if (this.gui.GetFileNameToSave(out name))
            {
                // The name is stored before saving so later SaveFile calls reuse it.
                this.fileName = name;
                this.SaveFile();
            }
        }

        private void closeAllMotors()
        {
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                // Each Close also runs motorGui_FormClosed for that window.
                motorGui.Close();
            }
        }

        #endregion

        #region Firmware

        /// <summary>
        /// Flasht die neueste Firmware aus der Firmware-Tabelle
        /// </summary>
        public void FirmwareUpdate(string motorName)
        {
            // The last entry counts as newest, so the table must list versions oldest first; an
            // empty list flashes nothing.
            List<string> firmwareFiles = this.getFirmwareFiles(motorName);
            if (firmwareFiles.Count > 0)
            {
                this.flashFirmware(motorName, this.getFirmwarePath(firmwareFiles[firmwareFiles.Count - 1]));
            }
        }

        /// <summary>
        /// Flasht eine ausgewählte Firmware aus der Firmware-Tabelle
        /// </summary>
        public void FirmwareChange(string motorName)
        {
            String firmwareFile;
            // Flashing happens only when the user confirms and an entry was chosen.
            if (this.gui.GetFileNameToFirmwareChange(this.getFirmwareFiles(motorName), out firmwareFile) && firmwareFile != null)
            {
                this.flashFirmware(motorName, this.getFirmwarePath(firmwareFile));
            }
        }

        /// <summary>
        /// Flasht eine Firmware aus einer vom Benutzer gewählten Datei
        /// </summary>
        public void FirmwareFileUpdate(string motorName)
        {
            String workingDirectory = Directory.GetCurrentDirectory();
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Firmware (*.bin)|*.bin";
            openFileDialog.InitialDirectory = workingDirectory + LanraRa.Constants.FileNames.FIRMWARE_VERZEICHNIS;
            DialogResult result = openFileDialog.ShowDialog(this.gui);
            // The file dialog can change the current directory, and the firmware paths are built
            // from it, so it is restored right after the dialog whatever the user chose.
            Directory.SetCurrentDirectory(workingDirectory);
            if (result == DialogResult.OK)
            {
                this.flashFirmware(motorName, openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Vergleicht die Firmware des Motors mit der neuesten Firmware der Tabelle;
        /// automatisch wird nur gemeldet, wenn eine neuere Firmware vorhanden ist.
        /// </summary>
        public void FirmwareCheck(string motorName, bool automatic)
        {
            MotorSettingsGui motorGui = this.getMotorGui(motorName);
            List<string> firmwareFiles = this.getFirmwareFiles(motorName);
            // An unknown motor or an empty firmware list ends the check without any message.
            if (motorGui == null || firmwareFiles.Count == 0)
            {
                return;
            }
            IMotorSettingsController motorController = motorGui.MotorSettingsController;
            string motorVersion = motorController.GetVersion(motorController.MotorSetting.MotorAddress);
            // A communication error or a version text SetVersion rejects is reported, and the
            // comparison is skipped.
            if (motorController.ErrorMessage.ErrorFlag || !motorController.SetVersion(motorVersion))
            {
                this.gui.ErrorMessage(motorController.ErrorMessage.ErrorMessage, Messages.ErrorText);
                return;
            }
            string newest = Path.GetFileNameWithoutExtension(firmwareFiles[firmwareFiles.Count - 1]);
            string version = motorGui.MotorSettingsController.VersionText;
            motorGui.VersionText = version;
            // Counts as newest only when both the motor's version text and the newest file name
            // contain the controller's VersionDate; a null version text gives false.
            bool isNewest = version != null && version.Contains(motorGui.MotorSettingsController.MotorSetting.getControllerSetting().VersionDate) && newest.Contains(motorGui.MotorSettingsController.MotorSetting.getControllerSetting().VersionDate);
            // A manual check always reports both versions; an automatic one only when the motor is
            // not on the newest firmware.
            if (!automatic || !isNewest)
            {
                this.gui.InformationMessage(motorName + ": " + version + Environment.NewLine + "Firmware: " + newest, Messages.infoText);
            }
        }

        /// <summary>
        /// Returns an empty list when the motor is unknown, the version file is missing or the
        /// table has no entry for the controller type and interface; otherwise the entry's file
        /// names in table order.
        /// </summary>
        private List<string> getFirmwareFiles(string motorName)
        {
            List<string> firmwareFiles = new List<string>();
            MotorSettingsGui motorGui = this.getMotorGui(motorName);
            string versionFile = Directory.GetCurrentDirectory() + LanraRa.Constants.FileNames.FIRMWARE_VERZEICHNIS + "/" + LanraRa.Constants.FileNames.FIRMWARE_VERSION_FILE;
            if (motorGui == null || !File.Exists(versionFile))
            {
                return firmwareFiles;
            }
            FirmwareFile firmwareFile = SettingsFileHibernator.LoadFirmwareFile(versionFile);
            IControllerSetting controllerSetting = motorGui.MotorSettingsController.MotorSetting.getControllerSetting();
            // FirmwareExists and the null check guard both indexers, since the Schnittstelle
            // indexer returns null for an unknown interface type.
            if (firmwareFile != null && firmwareFile.FirmwareExists(controllerSetting.ControllerType) && firmwareFile[controllerSetting.ControllerType][controllerSetting.Schnittstelle] != null)
            {
                firmwareFiles.AddRange(firmwareFile[controllerSetting.ControllerType][controllerSetting.Schnittstelle].FirmwareVersionFile);
            }
            return firmwareFiles;
        }

        private string getFirmwarePath(string firmwareFile)
        {
            // The path is relative to the current directory, which is why FirmwareFileUpdate
            // restores it.
            return Directory.GetCurrentDirectory() + LanraRa.Constants.FileNames.FIRMWARE_VERZEICHNIS + "/" + firmwareFile;
        }

        private void flashFirmware(string motorName, string firmwareFile)
        {
            MotorSettingsGui motorGui = this.getMotorGui(motorName);
            if (motorGui == null)
            {
                return;
            }
            IMotorSettingsController motorController = motorGui.MotorSettingsController;
            // The cast to the concrete FirmwareController is needed to set Supportlog; another
            // implementation would throw InvalidCastException.
            FirmwareController firmwareController = (FirmwareController)motorController.FirmwareController;
            StateDisplay stateDisplay = new StateDisplay(100);
            stateDisplay.HeaderText = motorName;
            stateDisplay.ShowDialog();
            firmwareController.Supportlog = this.supportlog;
            // Progress is reported to the dialog through its delegateStateCount callback.
            firmwareController.Execute(motorController.MotorSetting.MotorAddress, firmwareFile, stateDisplay.delegateStateCount);
            stateDisplay.Close();
            if (firmwareController.ErrorMessage != null && firmwareController.ErrorMessage.ErrorFlag)
            {
                this.gui.ErrorMessage(firmwareController.ErrorMessage.ErrorMessage, Messages.ErrorText);
            }
            // The version is read back whether or not flashing failed, so the window shows what
            // the motor reports afterwards.
            motorController.SetVersion(motorController.GetVersion(motorController.MotorSetting.MotorAddress));
            motorGui.VersionText = motorController.VersionText;
        }

        #endregion

        #region Registry

        /// <summary>
        /// Schreibt einen Wert in die Registry (HKEY_CURRENT_USER)
        /// </summary>
        public void writeRegistryValue(string key, string value)
        {
            // CreateSubKey opens the key or creates it under HKEY_CURRENT_USER; the value is
            // stored as a string and the key closed.
            RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(RegistryDefines.KEY);
            registryKey.SetValue(key, value);
            registryKey.Close();
        }

        /// <summary>
        /// Liefert den Pfad des Programmeditors aus der Registry oder null
        /// </summary>
        public string getRegistryValueForEditor(string key)
        {
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(RegistryDefines.KEY);
            if (registryKey == null)
            {
                // A missing key gives null, and so does a missing value, since GetValue then
                // returns null and the cast passes it through.
                return null;
            }
            string value = (string)registryKey.GetValue(key);
            registryKey.Close();
            return value;
        }

        #endregion

        #region Exit

        /// <summary>
        /// Fragt, ob das Programm beendet werden soll; true bricht das Schließen ab.
        /// </summary>
        public bool CancelClosing()
        {
            // True cancels the closing, which happens whenever the user does not confirm the exit.
            return !this.UserReallyWantsToExit(Application.ProductName, Messages.ReallyExit);
        }

        /// <summary>
        /// Wird nach dem Schließen des Hauptfensters aufgerufen
        /// </summary>
        public void Exit()
        {
            // Exit only delegates, so subclasses extend the shutdown by overriding QuitProgram.
            this.QuitProgram();
        }

        /// <summary>
        /// Stoppt alle Abfragen der Motoren vor dem Beenden
        /// </summary>
        protected virtual void QuitProgram()
        {
            foreach (MotorSettingsGui motorGui in this.gui.ChildGui)
            {
                // Each window's deactivate handler is called directly so every motor window runs
                // its deactivation code before the program ends.
                motorGui.MotorSettingsGui_Deactivate(this, new EventArgs());
            }
        }

        #endregion
    }
}
