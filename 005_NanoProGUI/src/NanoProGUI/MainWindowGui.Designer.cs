using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;



namespace NanoProGUI
{
    public partial class MainWindowGui : NanoProGUI.Base.BaseNanoGuiForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.StatusStrip mainStatusStrip;

        protected System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;

        protected System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox cmbMotors;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        protected System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem motorToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem addMotorToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem removeMotorToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem readMotorToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem spracheToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem englischToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonSoftware;
        protected System.Windows.Forms.ToolStripButton toolStripButtonOffline;
        protected System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem firmwareUpdateToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem saveMotorToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem updateFirmwareToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem allMotorsToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem changeFirmwareToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem firmwarefileUpdateToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem firmwareCheckToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem inhaltToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripMenuItem firmwareCheckAutomatikToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        protected System.Windows.Forms.ToolStripMenuItem supportlogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referenzManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMotorToToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem showExpertTabToolStripMenuItem;
        
        #region Construction


        public MainWindowGui()
        {
            InitializeComponent();


            this.HScroll = false;
            this.VScroll = false;

            if ((Thread.CurrentThread.CurrentCulture.Name.ToLower().StartsWith("de")))
            {
                this.deutschToolStripMenuItem.Checked = true;
                this.englischToolStripMenuItem.Checked = false;
            }
            if ((Thread.CurrentThread.CurrentCulture.Name.ToLower().StartsWith("en")))
            {
                this.englischToolStripMenuItem.Checked = true;
                this.deutschToolStripMenuItem.Checked = false;
            }
            
        }
        #endregion Construction
        

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NanoProGUI.MainWindowGui));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.mainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englischToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbMotors = new System.Windows.Forms.ToolStripComboBox();
            this.motorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addMotorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeMotorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMotorToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readMotorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMotorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allMotorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwarefileUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareCheckToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.firmwareCheckAutomatikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showExpertTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportlogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inhaltToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referenzManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonOffline = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSoftware = new System.Windows.Forms.ToolStripButton();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // mainStatusStrip
            // 
            resources.ApplyResources(this.mainStatusStrip, "mainStatusStrip");
            this.mainStatusStrip.Name = "mainStatusStrip";
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.spracheToolStripMenuItem,
            this.cmbMotors,
            this.motorToolStripMenuItem,
            this.systemToolStripMenuItem,
            this.hilfeToolStripMenuItem,
            this.toolStripButtonOffline});
            resources.ApplyResources(this.mainMenuStrip, "mainMenuStrip");
            this.mainMenuStrip.Name = "mainMenuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deutschToolStripMenuItem,
            this.englischToolStripMenuItem});
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            resources.ApplyResources(this.spracheToolStripMenuItem, "spracheToolStripMenuItem");
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Checked = true;
            this.deutschToolStripMenuItem.CheckOnClick = true;
            this.deutschToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            resources.ApplyResources(this.deutschToolStripMenuItem, "deutschToolStripMenuItem");
            this.deutschToolStripMenuItem.CheckedChanged += new System.EventHandler(this.deutschToolStripMenuItem_CheckedChanged);
            // 
            // englischToolStripMenuItem
            // 
            this.englischToolStripMenuItem.CheckOnClick = true;
            this.englischToolStripMenuItem.Name = "englischToolStripMenuItem";
            resources.ApplyResources(this.englischToolStripMenuItem, "englischToolStripMenuItem");
            this.englischToolStripMenuItem.CheckedChanged += new System.EventHandler(this.englischToolStripMenuItem_CheckedChanged);
            // 
            // cmbMotors
            // 
            this.cmbMotors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotors.Name = "cmbMotors";
            resources.ApplyResources(this.cmbMotors, "cmbMotors");
            this.cmbMotors.Sorted = true;
            this.cmbMotors.DropDownClosed += new System.EventHandler(this.cmbMotors_DropDownClosed);
            // 
            // motorToolStripMenuItem
            // 
            this.motorToolStripMenuItem.AutoToolTip = true;
            this.motorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addMotorToolStripMenuItem,
            this.removeMotorToolStripMenuItem,
            this.copyMotorToToolStripMenuItem,
            this.readMotorToolStripMenuItem,
            this.saveMotorToolStripMenuItem});
            this.motorToolStripMenuItem.Name = "motorToolStripMenuItem";
            resources.ApplyResources(this.motorToolStripMenuItem, "motorToolStripMenuItem");
            // 
            // addMotorToolStripMenuItem
            // 
            this.addMotorToolStripMenuItem.Name = "addMotorToolStripMenuItem";
            resources.ApplyResources(this.addMotorToolStripMenuItem, "addMotorToolStripMenuItem");
            this.addMotorToolStripMenuItem.Click += new System.EventHandler(this.addMotorToolStripMenuItem_Click);
            // 
            // removeMotorToolStripMenuItem
            // 
            this.removeMotorToolStripMenuItem.Name = "removeMotorToolStripMenuItem";
            resources.ApplyResources(this.removeMotorToolStripMenuItem, "removeMotorToolStripMenuItem");
            this.removeMotorToolStripMenuItem.Click += new System.EventHandler(this.removeMotorToolStripMenuItem_Click);
            // 
            // copyMotorToToolStripMenuItem
            // 
            this.copyMotorToToolStripMenuItem.Name = "copyMotorToToolStripMenuItem";
            resources.ApplyResources(this.copyMotorToToolStripMenuItem, "copyMotorToToolStripMenuItem");
            this.copyMotorToToolStripMenuItem.Click += new System.EventHandler(this.copyMotorToToolStripMenuItem_Click);
            // 
            // readMotorToolStripMenuItem
            // 
            this.readMotorToolStripMenuItem.Name = "readMotorToolStripMenuItem";
            resources.ApplyResources(this.readMotorToolStripMenuItem, "readMotorToolStripMenuItem");
            this.readMotorToolStripMenuItem.Click += new System.EventHandler(this.readMotorToolStripMenuItem_Click);
            // 
            // saveMotorToolStripMenuItem
            // 
            this.saveMotorToolStripMenuItem.Name = "saveMotorToolStripMenuItem";
            resources.ApplyResources(this.saveMotorToolStripMenuItem, "saveMotorToolStripMenuItem");
            this.saveMotorToolStripMenuItem.Click += new System.EventHandler(this.saveMotorToolStripMenuItem_Click);
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.AutoToolTip = true;
            this.systemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmwareUpdateToolStripMenuItem,
            this.firmwarefileUpdateToolStripMenuItem,
            this.firmwareCheckToolStripMenuItem,
            this.toolStripSeparator2,
            this.firmwareCheckAutomatikToolStripMenuItem,
            this.showExpertTabToolStripMenuItem,
            this.supportlogToolStripMenuItem});
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            resources.ApplyResources(this.systemToolStripMenuItem, "systemToolStripMenuItem");
            // 
            // firmwareUpdateToolStripMenuItem
            // 
            this.firmwareUpdateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateFirmwareToolStripMenuItem,
            this.allMotorsToolStripMenuItem,
            this.changeFirmwareToolStripMenuItem});
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            resources.ApplyResources(this.firmwareUpdateToolStripMenuItem, "firmwareUpdateToolStripMenuItem");
            // 
            // updateFirmwareToolStripMenuItem
            // 
            this.updateFirmwareToolStripMenuItem.Name = "updateFirmwareToolStripMenuItem";
            resources.ApplyResources(this.updateFirmwareToolStripMenuItem, "updateFirmwareToolStripMenuItem");
            this.updateFirmwareToolStripMenuItem.Click += new System.EventHandler(this.selectedMotorFirmwareUpdateToolStripMenuItem_click);
            // 
            // allMotorsToolStripMenuItem
            // 
            this.allMotorsToolStripMenuItem.Name = "allMotorsToolStripMenuItem";
            resources.ApplyResources(this.allMotorsToolStripMenuItem, "allMotorsToolStripMenuItem");
            this.allMotorsToolStripMenuItem.Click += new System.EventHandler(this.allMotorFirmwareUpdateToolStripMenuItem_click);
            // 
            // changeFirmwareToolStripMenuItem
            // 
            this.changeFirmwareToolStripMenuItem.Name = "changeFirmwareToolStripMenuItem";
            resources.ApplyResources(this.changeFirmwareToolStripMenuItem, "changeFirmwareToolStripMenuItem");
            this.changeFirmwareToolStripMenuItem.Click += new System.EventHandler(this.changeFirmwareToolStripMenuItem_click);
            // 
            // firmwarefileUpdateToolStripMenuItem
            // 
            this.firmwarefileUpdateToolStripMenuItem.Name = "firmwarefileUpdateToolStripMenuItem";
            resources.ApplyResources(this.firmwarefileUpdateToolStripMenuItem, "firmwarefileUpdateToolStripMenuItem");
            this.firmwarefileUpdateToolStripMenuItem.Click += new System.EventHandler(this.firmwarefileUpdateToolStripMenuItem_click);
            // 
            // firmwareCheckToolStripMenuItem
            // 
            this.firmwareCheckToolStripMenuItem.Name = "firmwareCheckToolStripMenuItem";
            resources.ApplyResources(this.firmwareCheckToolStripMenuItem, "firmwareCheckToolStripMenuItem");
            this.firmwareCheckToolStripMenuItem.Click += new System.EventHandler(this.firmwareCheckToolStripMenuItem_click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // firmwareCheckAutomatikToolStripMenuItem
            // 
            this.firmwareCheckAutomatikToolStripMenuItem.Checked = true;
            this.firmwareCheckAutomatikToolStripMenuItem.CheckOnClick = true;
            this.firmwareCheckAutomatikToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.firmwareCheckAutomatikToolStripMenuItem.Name = "firmwareCheckAutomatikToolStripMenuItem";
            resources.ApplyResources(this.firmwareCheckAutomatikToolStripMenuItem, "firmwareCheckAutomatikToolStripMenuItem");
            this.firmwareCheckAutomatikToolStripMenuItem.CheckedChanged += new System.EventHandler(this.firmwareCheckAutomatikToolStripMenuItem_CheckedChange);
            // 
            // showExpertTabToolStripMenuItem
            // 
            this.showExpertTabToolStripMenuItem.Checked = true;
            this.showExpertTabToolStripMenuItem.CheckOnClick = true;
            this.showExpertTabToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showExpertTabToolStripMenuItem.Name = "showExpertTabToolStripMenuItem";
            resources.ApplyResources(this.showExpertTabToolStripMenuItem, "showExpertTabToolStripMenuItem");
            this.showExpertTabToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showExpertTabToolStripMenuItem_CheckedChange);
            // 
            // supportlogToolStripMenuItem
            // 
            this.supportlogToolStripMenuItem.CheckOnClick = true;
            this.supportlogToolStripMenuItem.Name = "supportlogToolStripMenuItem";
            resources.ApplyResources(this.supportlogToolStripMenuItem, "supportlogToolStripMenuItem");
            this.supportlogToolStripMenuItem.CheckedChanged += new System.EventHandler(this.supportlogToolStripMenuItem_CheckecChange);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inhaltToolStripMenuItem,
            this.referenzManualToolStripMenuItem,
            this.toolStripSeparator1,
            this.infoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
            // 
            // inhaltToolStripMenuItem
            // 
            this.inhaltToolStripMenuItem.Name = "inhaltToolStripMenuItem";
            resources.ApplyResources(this.inhaltToolStripMenuItem, "inhaltToolStripMenuItem");
            this.inhaltToolStripMenuItem.Click += new System.EventHandler(this.inhaltToolStripMenuItem_click);
            // 
            // referenzManualToolStripMenuItem
            // 
            this.referenzManualToolStripMenuItem.Name = "referenzManualToolStripMenuItem";
            resources.ApplyResources(this.referenzManualToolStripMenuItem, "referenzManualToolStripMenuItem");
            this.referenzManualToolStripMenuItem.Click += new System.EventHandler(this.referenzManualToolStripMenuItem_click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_click);
            // 
            // toolStripButtonOffline
            // 
            resources.ApplyResources(this.toolStripButtonOffline, "toolStripButtonOffline");
            this.toolStripButtonOffline.Name = "toolStripButtonOffline";
            this.toolStripButtonOffline.Click += new System.EventHandler(this.toolStripButtonOffline_Click);
            // 
            // toolStripButtonSoftware
            // 
            resources.ApplyResources(this.toolStripButtonSoftware, "toolStripButtonSoftware");
            this.toolStripButtonSoftware.Name = "toolStripButtonSoftware";
            this.toolStripButtonSoftware.Click += new System.EventHandler(this.toolStripButtonSoftware_Click);
            // 
            // MainWindowGui
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.Controls.Add(this.mainStatusStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainWindowGui";
            this.Load += new System.EventHandler(this.MainWindowGui_Load);
            this.ResizeBegin += new System.EventHandler(this.MainWindowGui_ResizeBegin);
            this.ClientSizeChanged += new System.EventHandler(this.MainWindowGui_ClientSizeChanged);
            this.SizeChanged += new System.EventHandler(this.MainWindowGui_SizeChanged);
            this.Activated += new System.EventHandler(this.MainWindowGui_Activated);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.MainWindowGui_Layout);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainWindowGui_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindowGui_FormClosing);
            this.Resize += new System.EventHandler(this.MainWindowGui_Resize);
            this.ResizeEnd += new System.EventHandler(this.MainWindowGui_ResizeEnd);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion Vom Windows Form-Designer generierter Code

    }
}
