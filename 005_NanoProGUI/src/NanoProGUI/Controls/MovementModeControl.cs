/*
 * Edits the settings of one motor operation record. Values are loaded from an OperationTo through
 * SetNewValues and read back through GetNewValues, with speeds and distance converted by the
 * motor's display settings on the way in and out. While the user works, each edit goes to the
 * operation controller straight away: text boxes are checked in their Validating handlers, and
 * check boxes and combo boxes in their change handlers. A rejected value is highlighted and keeps
 * focus, and an accepted change makes MotorSettingsGui refresh its profiles. The flags
 * refreshProfiles and newData are raised while the control fills itself, so that handlers fired by
 * those programmatic changes do not write back to the controller. A ramp type choice is applied to
 * every operation the settings GUI holds.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanraRa.Interface;
using LanraRa.TO;

using NanoProGUI.Base;
using NanoProGUI.Constants;
using NanoProGUI.Forms;
using LanraRa.OperationTypes;
using LanraRa.RampType;

using Command.Constants;
#endregion

namespace NanoProGUI.Controls
{
    /// <summary>
    /// The window is used to change the motion settings
    /// </summary>
    public class MovementModeControl : BaseNanoGuiControl
    {
        #region IDisposable

        /// <summary>
        /// Clean up all resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on the Dispose() path; on the finalizer
            // path only the base class runs.
            if (disposing)
            {
                // InitializeComponent never assigns components, so this check is what stops
                // Dispose from throwing on a null container.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Always reached, so the base control disposes its child controls whichever path was
            // taken.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovementModeControl));
            this.lOperationType = new System.Windows.Forms.Label();
            this.cmbOperationType = new System.Windows.Forms.ComboBox();
            this.lMotion = new System.Windows.Forms.Label();
            this.cmbNextOperation = new System.Windows.Forms.ComboBox();
            this.lStartVelocity = new System.Windows.Forms.Label();
            this.cmbDirection = new System.Windows.Forms.ComboBox();
            this.movementModeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lAfterOperationType = new System.Windows.Forms.Label();
            this.tbMotion = new System.Windows.Forms.MaskedTextBox();
            this.lMotionUnit = new System.Windows.Forms.Label();
            this.lDirection = new System.Windows.Forms.Label();
            this.lAfterDirection = new System.Windows.Forms.Label();
            this.tbStartVelocity = new System.Windows.Forms.MaskedTextBox();
            this.lStartVelocityUnit = new System.Windows.Forms.Label();
            this.lNormalVelocity = new System.Windows.Forms.Label();
            this.tbNormalVelocity = new System.Windows.Forms.MaskedTextBox();
            this.lNormalVelocityUnit = new System.Windows.Forms.Label();
            this.lMaximumVelocity = new System.Windows.Forms.Label();
            this.tbMaximumVelocity = new System.Windows.Forms.MaskedTextBox();
            this.lMaximumVelocityUnit = new System.Windows.Forms.Label();
            this.lRamp = new System.Windows.Forms.Label();
            this.tbRamp = new System.Windows.Forms.MaskedTextBox();
            this.lRampUnit = new System.Windows.Forms.Label();
            this.lJerk = new System.Windows.Forms.Label();
            this.tbJerk = new System.Windows.Forms.MaskedTextBox();
            this.lBrakeRamp = new System.Windows.Forms.Label();
            this.tbBrakeRamp = new System.Windows.Forms.MaskedTextBox();
            this.lBrakeRampUnit = new System.Windows.Forms.Label();
            this.lBrakeJerk = new System.Windows.Forms.Label();
            this.tbBrakeJerk = new System.Windows.Forms.MaskedTextBox();
            this.lBreak = new System.Windows.Forms.Label();
            this.tbBreak = new System.Windows.Forms.MaskedTextBox();
            this.lBreakUnit = new System.Windows.Forms.Label();
            this.lNumberOfPasses = new System.Windows.Forms.Label();
            this.tbNumberOfPasses = new System.Windows.Forms.MaskedTextBox();
            this.lAfterNumberOfPasses = new System.Windows.Forms.Label();
            this.lChangeOfDirection = new System.Windows.Forms.Label();
            this.cbChangeOfDirection = new System.Windows.Forms.CheckBox();
            this.lAfterChangeOfDirection = new System.Windows.Forms.Label();
            this.lNextOperation = new System.Windows.Forms.Label();
            this.lAfterNextOperation = new System.Windows.Forms.Label();
            this.lActiveFrequency = new System.Windows.Forms.Label();
            this.tbActiveFrequency = new System.Windows.Forms.MaskedTextBox();
            this.lActiveFrequencyUnit = new System.Windows.Forms.Label();
            this.lRampTypes = new System.Windows.Forms.Label();
            this.cbRampTypes = new System.Windows.Forms.ComboBox();
            this.lDrehrichtungHinweis = new System.Windows.Forms.Label();
            this.lAfterJerk = new System.Windows.Forms.Label();
            this.lJerkUnit = new System.Windows.Forms.Label();
            this.lAfterBrakeJerk = new System.Windows.Forms.Label();
            this.lBrakeJerkUnit = new System.Windows.Forms.Label();
            this.movementModeLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // lOperationType
            // 
            resources.ApplyResources(this.lOperationType, "lOperationType");
            this.lOperationType.Name = "lOperationType";
            // 
            // cmbOperationType
            // 
            resources.ApplyResources(this.cmbOperationType, "cmbOperationType");
            this.cmbOperationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperationType.FormattingEnabled = true;
            this.cmbOperationType.Name = "cmbOperationType";
            this.cmbOperationType.SelectedIndexChanged += new System.EventHandler(this.cmbOperationType_SelectedIndexChanged);
            this.cmbOperationType.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cmbOperationType_HelpRequested);
            // 
            // lMotion
            // 
            resources.ApplyResources(this.lMotion, "lMotion");
            this.lMotion.Name = "lMotion";
            // 
            // cmbNextOperation
            // 
            resources.ApplyResources(this.cmbNextOperation, "cmbNextOperation");
            this.cmbNextOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNextOperation.Name = "cmbNextOperation";
            this.cmbNextOperation.SelectedIndexChanged += new System.EventHandler(this.cmbNextOperation_SelectedIndexChanged);
            this.cmbNextOperation.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cmbNextOperation_HelpRequested);
            // 
            // lStartVelocity
            // 
            resources.ApplyResources(this.lStartVelocity, "lStartVelocity");
            this.lStartVelocity.Name = "lStartVelocity";
            // 
            // cmbDirection
            // 
            resources.ApplyResources(this.cmbDirection, "cmbDirection");
            this.cmbDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirection.FormattingEnabled = true;
            this.cmbDirection.Name = "cmbDirection";
            this.cmbDirection.SelectedIndexChanged += new System.EventHandler(this.cmbDirection_SelectedIndexChanged);
            this.cmbDirection.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cmbDirection_HelpRequested);
            // 
            // movementModeLayout
            // 
            resources.ApplyResources(this.movementModeLayout, "movementModeLayout");
            this.movementModeLayout.Controls.Add(this.lOperationType, 0, 0);
            this.movementModeLayout.Controls.Add(this.cmbOperationType, 1, 0);
            this.movementModeLayout.Controls.Add(this.lAfterOperationType, 2, 0);
            this.movementModeLayout.Controls.Add(this.lMotion, 0, 1);
            this.movementModeLayout.Controls.Add(this.tbMotion, 1, 1);
            this.movementModeLayout.Controls.Add(this.lMotionUnit, 2, 1);
            this.movementModeLayout.Controls.Add(this.lDirection, 0, 2);
            this.movementModeLayout.Controls.Add(this.cmbDirection, 1, 2);
            this.movementModeLayout.Controls.Add(this.lAfterDirection, 2, 2);
            this.movementModeLayout.Controls.Add(this.lStartVelocity, 0, 3);
            this.movementModeLayout.Controls.Add(this.tbStartVelocity, 1, 3);
            this.movementModeLayout.Controls.Add(this.lStartVelocityUnit, 2, 3);
            this.movementModeLayout.Controls.Add(this.lNormalVelocity, 0, 4);
            this.movementModeLayout.Controls.Add(this.tbNormalVelocity, 1, 4);
            this.movementModeLayout.Controls.Add(this.lNormalVelocityUnit, 2, 4);
            this.movementModeLayout.Controls.Add(this.lMaximumVelocity, 0, 5);
            this.movementModeLayout.Controls.Add(this.tbMaximumVelocity, 1, 5);
            this.movementModeLayout.Controls.Add(this.lMaximumVelocityUnit, 2, 5);
            this.movementModeLayout.Controls.Add(this.lRamp, 0, 6);
            this.movementModeLayout.Controls.Add(this.tbRamp, 1, 6);
            this.movementModeLayout.Controls.Add(this.lRampUnit, 2, 6);
            this.movementModeLayout.Controls.Add(this.lJerk, 0, 7);
            this.movementModeLayout.Controls.Add(this.tbJerk, 1, 7);
            this.movementModeLayout.Controls.Add(this.lBrakeRamp, 0, 8);
            this.movementModeLayout.Controls.Add(this.tbBrakeRamp, 1, 8);
            this.movementModeLayout.Controls.Add(this.lBrakeRampUnit, 2, 8);
            this.movementModeLayout.Controls.Add(this.lBrakeJerk, 0, 9);
            this.movementModeLayout.Controls.Add(this.tbBrakeJerk, 1, 9);
            this.movementModeLayout.Controls.Add(this.lBreak, 0, 10);
            this.movementModeLayout.Controls.Add(this.tbBreak, 1, 10);
            this.movementModeLayout.Controls.Add(this.lBreakUnit, 2, 10);
            this.movementModeLayout.Controls.Add(this.lNumberOfPasses, 0, 11);
            this.movementModeLayout.Controls.Add(this.tbNumberOfPasses, 1, 11);
            this.movementModeLayout.Controls.Add(this.lAfterNumberOfPasses, 2, 11);
            this.movementModeLayout.Controls.Add(this.lChangeOfDirection, 0, 12);
            this.movementModeLayout.Controls.Add(this.cbChangeOfDirection, 1, 12);
            this.movementModeLayout.Controls.Add(this.lAfterChangeOfDirection, 2, 12);
            this.movementModeLayout.Controls.Add(this.lNextOperation, 0, 13);
            this.movementModeLayout.Controls.Add(this.cmbNextOperation, 1, 13);
            this.movementModeLayout.Controls.Add(this.lAfterNextOperation, 2, 13);
            this.movementModeLayout.Controls.Add(this.lActiveFrequency, 0, 14);
            this.movementModeLayout.Controls.Add(this.tbActiveFrequency, 1, 14);
            this.movementModeLayout.Controls.Add(this.lActiveFrequencyUnit, 2, 14);
            this.movementModeLayout.Controls.Add(this.lRampTypes, 0, 15);
            this.movementModeLayout.Controls.Add(this.cbRampTypes, 1, 15);
            this.movementModeLayout.Controls.Add(this.lDrehrichtungHinweis, 1, 16);
            this.movementModeLayout.Controls.Add(this.lAfterJerk, 2, 15);
            this.movementModeLayout.Controls.Add(this.lJerkUnit, 2, 7);
            this.movementModeLayout.Controls.Add(this.lAfterBrakeJerk, 0, 16);
            this.movementModeLayout.Controls.Add(this.lBrakeJerkUnit, 2, 9);
            this.movementModeLayout.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.movementModeLayout.Name = "movementModeLayout";
            this.movementModeLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.movementModeLayout_Paint);
            // 
            // lAfterOperationType
            // 
            resources.ApplyResources(this.lAfterOperationType, "lAfterOperationType");
            this.lAfterOperationType.Name = "lAfterOperationType";
            // 
            // tbMotion
            // 
            resources.ApplyResources(this.tbMotion, "tbMotion");
            this.tbMotion.Name = "tbMotion";
            this.tbMotion.Validating += new System.ComponentModel.CancelEventHandler(this.tbMotion_Validating);
            this.tbMotion.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbMotion.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbMotion_HelpRequested);
            // 
            // lMotionUnit
            // 
            resources.ApplyResources(this.lMotionUnit, "lMotionUnit");
            this.lMotionUnit.Name = "lMotionUnit";
            // 
            // lDirection
            // 
            resources.ApplyResources(this.lDirection, "lDirection");
            this.lDirection.Name = "lDirection";
            // 
            // lAfterDirection
            // 
            resources.ApplyResources(this.lAfterDirection, "lAfterDirection");
            this.lAfterDirection.Name = "lAfterDirection";
            // 
            // tbStartVelocity
            // 
            resources.ApplyResources(this.tbStartVelocity, "tbStartVelocity");
            this.tbStartVelocity.Name = "tbStartVelocity";
            this.tbStartVelocity.Validating += new System.ComponentModel.CancelEventHandler(this.tbStartVelocity_Validating);
            this.tbStartVelocity.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbStartVelocity.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbStartVelocity_HelpRequested);
            // 
            // lStartVelocityUnit
            // 
            resources.ApplyResources(this.lStartVelocityUnit, "lStartVelocityUnit");
            this.lStartVelocityUnit.Name = "lStartVelocityUnit";
            // 
            // lNormalVelocity
            // 
            resources.ApplyResources(this.lNormalVelocity, "lNormalVelocity");
            this.lNormalVelocity.Name = "lNormalVelocity";
            // 
            // tbNormalVelocity
            // 
            this.tbNormalVelocity.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tbNormalVelocity, "tbNormalVelocity");
            this.tbNormalVelocity.Name = "tbNormalVelocity";
            this.tbNormalVelocity.Validating += new System.ComponentModel.CancelEventHandler(this.tbNormalVelocity_Validating);
            this.tbNormalVelocity.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbNormalVelocity.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbNormalVelocity_HelpRequested);
            // 
            // lNormalVelocityUnit
            // 
            resources.ApplyResources(this.lNormalVelocityUnit, "lNormalVelocityUnit");
            this.lNormalVelocityUnit.Name = "lNormalVelocityUnit";
            // 
            // lMaximumVelocity
            // 
            resources.ApplyResources(this.lMaximumVelocity, "lMaximumVelocity");
            this.lMaximumVelocity.Name = "lMaximumVelocity";
            // 
            // tbMaximumVelocity
            // 
            resources.ApplyResources(this.tbMaximumVelocity, "tbMaximumVelocity");
            this.tbMaximumVelocity.Name = "tbMaximumVelocity";
            this.tbMaximumVelocity.Validating += new System.ComponentModel.CancelEventHandler(this.tbMaximumVelocity_Validating);
            this.tbMaximumVelocity.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbMaximumVelocity.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbMaximumVelocity_HelpRequested);
            // 
            // lMaximumVelocityUnit
            // 
            resources.ApplyResources(this.lMaximumVelocityUnit, "lMaximumVelocityUnit");
            this.lMaximumVelocityUnit.Name = "lMaximumVelocityUnit";
            // 
            // lRamp
            // 
            resources.ApplyResources(this.lRamp, "lRamp");
            this.lRamp.Name = "lRamp";
            // 
            // tbRamp
            // 
            resources.ApplyResources(this.tbRamp, "tbRamp");
            this.tbRamp.Name = "tbRamp";
            this.tbRamp.Validating += new System.ComponentModel.CancelEventHandler(this.tbRamp_Validating);
            this.tbRamp.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbRamp.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbRamp_HelpRequested);
            // 
            // lRampUnit
            // 
            resources.ApplyResources(this.lRampUnit, "lRampUnit");
            this.lRampUnit.Name = "lRampUnit";
            // 
            // lJerk
            // 
            resources.ApplyResources(this.lJerk, "lJerk");
            this.lJerk.Name = "lJerk";
            // 
            // tbJerk
            // 
            resources.ApplyResources(this.tbJerk, "tbJerk");
            this.tbJerk.Name = "tbJerk";
            this.tbJerk.Validating += new System.ComponentModel.CancelEventHandler(this.tbJerk_Validating);
            this.tbJerk.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbJerk.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbJerk_HelpRequested);
            // 
            // lBrakeRamp
            // 
            resources.ApplyResources(this.lBrakeRamp, "lBrakeRamp");
            this.lBrakeRamp.Name = "lBrakeRamp";
            // 
            // tbBrakeRamp
            // 
            resources.ApplyResources(this.tbBrakeRamp, "tbBrakeRamp");
            this.tbBrakeRamp.Name = "tbBrakeRamp";
            this.tbBrakeRamp.Validating += new System.ComponentModel.CancelEventHandler(this.tbBrakeRamp_Validating);
            this.tbBrakeRamp.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbBrakeRamp.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbBrakeRamp_HelpRequested);
            // 
            // lBrakeRampUnit
            // 
            resources.ApplyResources(this.lBrakeRampUnit, "lBrakeRampUnit");
            this.lBrakeRampUnit.Name = "lBrakeRampUnit";
            // 
            // lBrakeJerk
            // 
            resources.ApplyResources(this.lBrakeJerk, "lBrakeJerk");
            this.lBrakeJerk.Name = "lBrakeJerk";
            // 
            // tbBrakeJerk
            // 
            resources.ApplyResources(this.tbBrakeJerk, "tbBrakeJerk");
            this.tbBrakeJerk.Name = "tbBrakeJerk";
            this.tbBrakeJerk.Validating += new System.ComponentModel.CancelEventHandler(this.tbBrakeJerk_Validating);
            this.tbBrakeJerk.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbBrakeJerk.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbBrakeJerk_HelpRequested);
            // 
            // lBreak
            // 
            resources.ApplyResources(this.lBreak, "lBreak");
            this.lBreak.Name = "lBreak";
            // 
            // tbBreak
            // 
            resources.ApplyResources(this.tbBreak, "tbBreak");
            this.tbBreak.Name = "tbBreak";
            this.tbBreak.Validating += new System.ComponentModel.CancelEventHandler(this.tbBreak_Validating);
            this.tbBreak.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbBreak.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbBreak_HelpRequested);
            // 
            // lBreakUnit
            // 
            resources.ApplyResources(this.lBreakUnit, "lBreakUnit");
            this.lBreakUnit.Name = "lBreakUnit";
            // 
            // lNumberOfPasses
            // 
            resources.ApplyResources(this.lNumberOfPasses, "lNumberOfPasses");
            this.lNumberOfPasses.Name = "lNumberOfPasses";
            // 
            // tbNumberOfPasses
            // 
            resources.ApplyResources(this.tbNumberOfPasses, "tbNumberOfPasses");
            this.tbNumberOfPasses.Name = "tbNumberOfPasses";
            this.tbNumberOfPasses.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumberOfPasses_Validating);
            this.tbNumberOfPasses.Enter += new System.EventHandler(this.saveMaskedTextBoxToTag);
            this.tbNumberOfPasses.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbNumberOfPasses_HelpRequested);
            // 
            // lAfterNumberOfPasses
            // 
            resources.ApplyResources(this.lAfterNumberOfPasses, "lAfterNumberOfPasses");
            this.lAfterNumberOfPasses.Name = "lAfterNumberOfPasses";
            // 
            // lChangeOfDirection
            // 
            resources.ApplyResources(this.lChangeOfDirection, "lChangeOfDirection");
            this.lChangeOfDirection.Name = "lChangeOfDirection";
            // 
            // cbChangeOfDirection
            // 
            resources.ApplyResources(this.cbChangeOfDirection, "cbChangeOfDirection");
            this.cbChangeOfDirection.Name = "cbChangeOfDirection";
            this.cbChangeOfDirection.UseVisualStyleBackColor = true;
            this.cbChangeOfDirection.CheckedChanged += new System.EventHandler(this.cbChangeOfDirection_CheckedChanged);
            // 
            // lAfterChangeOfDirection
            // 
            resources.ApplyResources(this.lAfterChangeOfDirection, "lAfterChangeOfDirection");
            this.lAfterChangeOfDirection.Name = "lAfterChangeOfDirection";
            // 
            // lNextOperation
            // 
            resources.ApplyResources(this.lNextOperation, "lNextOperation");
            this.lNextOperation.Name = "lNextOperation";
            // 
            // lAfterNextOperation
            // 
            resources.ApplyResources(this.lAfterNextOperation, "lAfterNextOperation");
            this.lAfterNextOperation.Name = "lAfterNextOperation";
            // 
            // lActiveFrequency
            // 
            resources.ApplyResources(this.lActiveFrequency, "lActiveFrequency");
            this.lActiveFrequency.Name = "lActiveFrequency";
            // 
            // tbActiveFrequency
            // 
            resources.ApplyResources(this.tbActiveFrequency, "tbActiveFrequency");
            this.tbActiveFrequency.Name = "tbActiveFrequency";
            this.tbActiveFrequency.ReadOnly = true;
            // 
            // lActiveFrequencyUnit
            // 
            resources.ApplyResources(this.lActiveFrequencyUnit, "lActiveFrequencyUnit");
            this.lActiveFrequencyUnit.Name = "lActiveFrequencyUnit";
            // 
            // lRampTypes
            // 
            resources.ApplyResources(this.lRampTypes, "lRampTypes");
            this.lRampTypes.Name = "lRampTypes";
            // 
            // cbRampTypes
            // 
            resources.ApplyResources(this.cbRampTypes, "cbRampTypes");
            this.cbRampTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRampTypes.Name = "cbRampTypes";
            this.cbRampTypes.SelectedIndexChanged += new System.EventHandler(this.cbRampTypes_SelectedIndexChanged);
            this.cbRampTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbRampTypes_HelpRequested);
            // 
            // lDrehrichtungHinweis
            // 
            resources.ApplyResources(this.lDrehrichtungHinweis, "lDrehrichtungHinweis");
            this.lDrehrichtungHinweis.Name = "lDrehrichtungHinweis";
            // 
            // lAfterJerk
            // 
            resources.ApplyResources(this.lAfterJerk, "lAfterJerk");
            this.lAfterJerk.Name = "lAfterJerk";
            // 
            // lJerkUnit
            // 
            resources.ApplyResources(this.lJerkUnit, "lJerkUnit");
            this.lJerkUnit.Name = "lJerkUnit";
            // 
            // lAfterBrakeJerk
            // 
            resources.ApplyResources(this.lAfterBrakeJerk, "lAfterBrakeJerk");
            this.lAfterBrakeJerk.Name = "lAfterBrakeJerk";
            // 
            // lBrakeJerkUnit
            // 
            resources.ApplyResources(this.lBrakeJerkUnit, "lBrakeJerkUnit");
            this.lBrakeJerkUnit.Name = "lBrakeJerkUnit";
            // 
            // MovementModeControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.movementModeLayout);
            this.Name = "MovementModeControl";
            this.movementModeLayout.ResumeLayout(false);
            this.movementModeLayout.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Declarations
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Labels are protected and the input controls are private, so derived classes can reach
        /// the captions but not the values.
        /// </summary>
        protected System.Windows.Forms.Label lOperationType;
        private System.Windows.Forms.ComboBox cmbOperationType;
        protected System.Windows.Forms.Label lMotion;
        private System.Windows.Forms.ComboBox cmbNextOperation;
        protected System.Windows.Forms.Label lStartVelocity;
        private System.Windows.Forms.ComboBox cmbDirection;
        /// <summary>
        /// The grid uses column 0 for captions, column 1 for inputs and column 2 for units or
        /// trailing labels, over rows 0 to 16. Its grow style is fixed size, so a control added to
        /// a cell outside that grid is not placed in a new row.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel movementModeLayout;
        protected System.Windows.Forms.Label lDirection;
        protected System.Windows.Forms.Label lNextOperation;
        protected System.Windows.Forms.Label lMaximumVelocity;
        protected System.Windows.Forms.Label lNormalVelocity;
        /// <summary>
        /// Each editable masked box copies its text into Tag on Enter through
        /// saveMaskedTextBoxToTag, and its Validating handler compares against that copy to decide
        /// whether profiles must be refreshed.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbMotion;
        private System.Windows.Forms.MaskedTextBox tbMaximumVelocity;
        protected System.Windows.Forms.Label lBreak;
        /// <summary>
        /// Holds an integer; the Break property parses it with int.Parse.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbBreak;
        protected System.Windows.Forms.Label lNumberOfPasses;
        /// <summary>
        /// Holds an integer; the NumberOfPasses property parses it with int.Parse.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbNumberOfPasses;
        protected System.Windows.Forms.Label lRamp;
        private System.Windows.Forms.MaskedTextBox tbRamp;
        protected System.Windows.Forms.Label lMaximumVelocityUnit;
        protected System.Windows.Forms.Label lAfterNextOperation;
        protected System.Windows.Forms.Label lAfterDirection;
        protected System.Windows.Forms.Label lRampUnit;
        protected System.Windows.Forms.Label lBreakUnit;
        protected System.Windows.Forms.Label lNormalVelocityUnit;
        protected System.Windows.Forms.Label lStartVelocityUnit;
        protected System.Windows.Forms.Label lMotionUnit;
        protected System.Windows.Forms.Label lAfterOperationType;
        /// <summary>
        /// Any change of Checked, whether by the user or through the ChangeDirection property, goes
        /// straight to the controller, because its handler checks no flag.
        /// </summary>
        protected System.Windows.Forms.CheckBox cbChangeOfDirection;
        protected System.Windows.Forms.Label lActiveFrequency;
        /// <summary>
        /// Read-only and given no Enter or Validating handler, so it only shows what the
        /// ActiveFrequency property writes.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox tbActiveFrequency;
        protected System.Windows.Forms.Label lActiveFrequencyUnit;
        /// <summary>
        /// Shown only when the current operation type is SpeedOperationType or
        /// AnalogueSpeedOperationType; the constructor and RefreshProfiles both set this.
        /// </summary>
        protected System.Windows.Forms.Label lDrehrichtungHinweis;
        /// <summary>
        /// Its DataSource is an IRampType array set through AvailableRampTypes.
        /// </summary>
        private System.Windows.Forms.ComboBox cbRampTypes;
        protected System.Windows.Forms.Label lRampTypes;
        protected System.Windows.Forms.Label lBrakeRampUnit;
        protected System.Windows.Forms.Label lBrakeRamp;
        protected System.Windows.Forms.Label lBrakeJerk;
        protected System.Windows.Forms.Label lJerk;
        protected System.Windows.Forms.Label lAfterChangeOfDirection;
        protected System.Windows.Forms.Label lChangeOfDirection;
        /// <summary>
        /// Placed at column 2, row 15. JerkEnabled toggles it together with the jerk box.
        /// </summary>
        protected System.Windows.Forms.Label lAfterJerk;
        protected System.Windows.Forms.Label lAfterNumberOfPasses;
        /// <summary>
        /// Placed at column 0, row 16. BrakeJerkEnabled toggles it together with the brake jerk
        /// box.
        /// </summary>
        protected System.Windows.Forms.Label lAfterBrakeJerk;
        private System.Windows.Forms.MaskedTextBox tbBrakeJerk;
        private System.Windows.Forms.MaskedTextBox tbBrakeRamp;
        private System.Windows.Forms.MaskedTextBox tbJerk;
        private System.Windows.Forms.MaskedTextBox tbNormalVelocity;
        private System.Windows.Forms.MaskedTextBox tbStartVelocity;
        /// <summary>
        /// Visibility follows Operation.JerkEnabled. It is set in SelectedRampTypes and
        /// cbRampTypes_SelectedIndexChanged, not by the JerkEnabled property.
        /// </summary>
        protected System.Windows.Forms.Label lJerkUnit;
        /// <summary>
        /// Follows Operation.JerkEnabled in the same way as lJerkUnit.
        /// </summary>
        protected System.Windows.Forms.Label lBrakeJerkUnit;
        /// <summary>
        /// The Controller that handles the Movement Mode Setting
        /// </summary>
        private IOperationController operationController;
        /// <summary>
        /// The GUI for the Motor Settings
        /// </summary>
        private MotorSettingsGui motorSettingsGui;
        /// <summary>
        /// true while new source data is being set
        /// </summary>
        private bool newData;
        /// <summary>
        /// true while the profiles are being refreshed
        /// </summary>
        private bool refreshProfiles;
        #endregion

        #region Constructors

        /// <summary>
        /// Creates new instance of the <see cref="MovementModeControl"/> class.
        /// </summary>
        internal MovementModeControl()
        {
            // This must run first, because every control used below is created here.
            InitializeComponent();

            // setup when the c'tor is empty
            ComboDataClass comboDataClass = new ComboDataClass(typeof(DirectionMode));

            // Assigning a data source can raise cmbDirection_SelectedIndexChanged while
            // operationController is still null, which is why that handler tests the field before
            // using it.
            cmbDirection.DataSource = comboDataClass.DataArray;

            // With these member names the combo shows each item's DisplayName, and SelectedValue
            // returns its DisplayValue string. SelectedDirection and SetDirection work with that
            // string.
            cmbDirection.DisplayMember = "DisplayName";
            cmbDirection.ValueMember = "DisplayValue";
        }

        /// <summary>
        /// Creates new instance of the <see cref="MovementModeControl"/> class.
        /// </summary>
        public MovementModeControl(MotorSettingsGui motorSettingsGui)
            : this()
        {
            // Both flags start lowered, so user edits reach the controller from the start.
            this.newData = false;
            this.refreshProfiles = false;

            this.motorSettingsGui = motorSettingsGui;
            // Cached once; every handler that talks to the controller uses this reference instead
            // of walking through motorSettingsGui.
            this.operationController = motorSettingsGui.MotorSettingsController.OperationController;

            // With no current operation, the hint label keeps the visibility given by the designer
            // resources.
            if (motorSettingsGui.MotorSettingsController.OperationController.Operation != null)
            {
                LanraRa.Interface.IOperationType operationtype = motorSettingsGui.MotorSettingsController.OperationController.Operation.getOperationType();
                // Only the speed and analogue speed operation types show the hint; every other
                // type hides it.
                if (operationtype is SpeedOperationType || operationtype is AnalogueSpeedOperationType)
                    this.lDrehrichtungHinweis.Visible = true;
                else
                    this.lDrehrichtungHinweis.Visible = false;
            }
        }
        #endregion

        #region Commands
     
        /// <summary>
        /// Set value to refreshing
        /// </summary>
        public bool setRefreshProfiles
        {
            // Write-only; lets the owner silence the flag-checking handlers while it changes
            // values itself.
            set
            {
                // Only cmbOperationType_SelectedIndexChanged, cbRampTypes_SelectedIndexChanged and
                // the first four text box validators read this flag.
                this.refreshProfiles = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Refresh the profile data bindings
        /// </summary>
        public void RefreshProfiles()
        {
            // Same rule as in the constructor, but here Operation is dereferenced directly, so a
            // current operation must exist before this is called.
            if (motorSettingsGui.MotorSettingsController.OperationController.Operation.getOperationType() is SpeedOperationType
                || motorSettingsGui.MotorSettingsController.OperationController.Operation.getOperationType() is AnalogueSpeedOperationType)
                this.lDrehrichtungHinweis.Visible = true;
            else
                this.lDrehrichtungHinweis.Visible = false;


            // The index is saved because refreshing the binding can move the selection, and it is
            // put back afterwards.
            int index = cmbOperationType.SelectedIndex;

            // Raised so the selection changes from the refresh and the restore do not call
            // SetOperationType again.
            refreshProfiles = true;
            if (cmbOperationType.DataSource != null)
            {
                // BindingContext returns the manager that belongs to the operation type array. Its
                // Refresh re-reads the items, so their display texts are rebuilt.
                CurrencyManager currencyManager1 = (CurrencyManager)this.BindingContext[cmbOperationType.DataSource];

                currencyManager1.Refresh();
            }

            // A saved index of -1 clears the selection, leaving the combo as it was before.
            cmbOperationType.SelectedIndex = index;
            refreshProfiles = false;

            // Repaints so the hint label and the refreshed combo texts show at once.
            this.Refresh();
        }

         /// <summary>
        /// Helper method to adjust the language to new selected resource file
        /// </summary>
        public void SetLanguage()
        {
            // Layout is suspended while many texts change, so the table is not laid out again
            // after each one.
            this.SuspendLayout();

            // Resources are looked up by the runtime type, so a derived control reads its own
            // resource file.
            System.Resources.ResourceManager resMan = this.createResourceManager(this.GetType());

            // Goes two levels deep: the control's direct children, here the table layout, and then
            // their children. Controls nested any deeper are not renamed.
            foreach (Control c in this.Controls)
            {
                foreach (Control d in c.Controls)
                {
                    // Every visited child gets its text replaced, including text boxes and combo
                    // boxes, with whatever getResourceString returns for it.
                    d.Text = getResourceString(d, resMan);
                }
            }

            // Assigning a new data source resets the selection, so the current direction position
            // is kept and put back.
            int index = cmbDirection.SelectedIndex;

            // A fresh list replaces the old one, so the combo shows newly built display entries.
            ComboDataClass comboDataClass = new ComboDataClass(typeof(DirectionMode));

            cmbDirection.DataSource = comboDataClass.DataArray;

            // Skipped for -1, which means nothing was selected.
            if (index >= 0)
                cmbDirection.SelectedIndex = index;

            // The setter replaces the data source only when the item sequence differs, so an
            // unchanged list keeps its selection. Refresh then repaints the texts.
            AvailableOperationTypes = this.motorSettingsGui.MotorSettingsController.getOperationTO().AvailableOperationTypes;
            cmbOperationType.Refresh();

            // Kept for the case where the ramp combo has no data source and the index must be
            // restored by hand.
            int rampTypeIndex = cbRampTypes.SelectedIndex;

            AvailableRampTypes = this.motorSettingsGui.MotorSettingsController.getOperationTO().AvailableRampTypes;

            // With a data source, the currency manager re-reads the display texts. The handler is
            // then called directly so the jerk unit labels and every operation's ramp type are
            // applied again; unless refreshProfiles is raised, it can also show the trapezoid
            // check message.
            if (cbRampTypes.DataSource != null)
            {
                CurrencyManager currencyManager1 = (CurrencyManager)this.BindingContext[cbRampTypes.DataSource];

                currencyManager1.Refresh();

                cbRampTypes_SelectedIndexChanged(this, new EventArgs());
            }
            else
                cbRampTypes.SelectedIndex = rampTypeIndex;

            // Repaints the ramp combo with its new texts.
            cbRampTypes.Refresh();

            // Processes pending window messages, such as repaints from the changes above, before
            // the layout is resumed.
            Application.DoEvents();

            // Resumes layout and lays the table out once with all the new texts.
            this.ResumeLayout();
            this.Refresh();
        }
        #endregion

        #region Properties
        #region Public
        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double ActiveFrequency
        {
            get
            {
                return Convert.ToDouble(this.tbActiveFrequency.Text);
            }
            set
            {
                // Formatted in the current culture, so the getter parses it back as long as the
                // culture does not change in between.
                this.tbActiveFrequency.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Label
        /// </summary>
        public string ActiveFrequencyUnit
        {
            get
            {
                return this.lActiveFrequencyUnit.Text;
            }
            set
            {
                this.lActiveFrequencyUnit.Text = value;
            }
        }

        /// <summary>
        /// Control values introduction to Label
        /// </summary>
        public string MotionUnit
        {
            get
            {
                return lMotionUnit.Text;
            }

            set
            {
                lMotionUnit.Text = value;
            }
        }

        /// <summary>
        /// Control values introduction to Label
        /// </summary>
        public string VelocityUnit
        {
            get
            {
                return lStartVelocityUnit.Text;
            }

            set
            {
                // One unit string is written to all three velocity unit labels; the getter reads
                // only the start velocity label.
                this.lStartVelocityUnit.Text = value;
                this.lNormalVelocityUnit.Text = value;
                this.lMaximumVelocityUnit.Text = value;
            }
        }

        /// <summary>
        /// Control values introduction to Label
        /// </summary>
        public string NormalVelocityUnit
        {
            get
            {
                // Read-only; written only through VelocityUnit.
                return lNormalVelocityUnit.Text;
            }
        }

        /// <summary>
        /// Control values introduction to Label
        /// </summary>
        public string VMaximumUnit
        {
            get
            {
                // Read-only; written only through VelocityUnit.
                return lMaximumVelocityUnit.Text;
            }
        }

        /// <summary>
        /// Control values introduction to Label
        /// </summary>
        public string RampUnit
        {
            get
            {
                // Read-only, and not written anywhere in this class, so it keeps its designer
                // resource text.
                return lRampUnit.Text;
            }
        }

        /// <summary>
        /// Control values introduction to Label
        /// </summary>
        public string BrakeRampUnit
        {
            get
            {
                return lBrakeRampUnit.Text;
            }
        }

        #region Operation Type ComboBox

        /// <summary>
        /// Get or set the available Operation Types.
        /// </summary>
        public IList<IOperationType> AvailableOperationTypes
        {
            get
            {
                // Null until the first assignment. After that it is the array made by the setter,
                // which implements IList<IOperationType>.
                return (IList<IOperationType>)this.cmbOperationType.DataSource;
            }
            // Value must not be null, because SequenceEqual and ToArray both throw on null. For
            // example, the same three types in the same order leave the combo untouched, while a
            // new order or a new member builds a new array and rebinds.
            set
            {
                // an array: Mono takes the display member of a list from its first item's class, of an array from the element type;
                // kept while it holds the same items, so the selection stays
                if (AvailableOperationTypes == null || !AvailableOperationTypes.SequenceEqual(value))
                    this.cmbOperationType.DataSource = value.ToArray();
            }
        }

        /// <summary>
        /// Get or set the display member of the operation type.
        /// </summary>
        public string OperationTypeDisplayMember
        {
            get
            {
                return this.cmbOperationType.DisplayMember;
            }
            set
            {
                this.cmbOperationType.DisplayMember = value;
            }
        }

        /// <summary>
        /// Get or set the selected Operation Type.
        /// </summary>
        public IOperationType SelectedOperationType
        {
            get
            {
                // Null when nothing is selected.
                return (IOperationType)this.cmbOperationType.SelectedItem;
            }
            set
            {
                // A null value is ignored, so the current selection stays.
                if (value != null)
                {
                    this.cmbOperationType.SelectedItem = value;
                }
            }
        }
        #endregion

        #region Direction ComboBox

        /// <summary>
        /// Get or set of the direction mode.
        /// </summary>
        public IList<string> Directions
        {
            get
            {
                // A new list is built on every call from each item's DisplayValue, so changing the
                // returned list does not change the combo.
                List<string> directions = new List<string>();
                // Every item is cast to ComboDataClass, which is what the constructor and
                // SetLanguage put into DataArray.
                foreach (ComboDataClass item in this.cmbDirection.Items)
                    directions.Add(item.DisplayValue);
                return directions;
            }
            set
            {
            }
        }

        /// <summary>
        /// Get or set the selected Direction.
        /// </summary>
        public string SelectedDirection
        {
            get
            {
                // Because ValueMember is DisplayValue, this is that string; it is null when
                // nothing is selected.
                return (string) this.cmbDirection.SelectedValue;
            }  

            set
            {
                // The match is made against each item's DisplayValue.
                this.cmbDirection.SelectedValue = value;
            }
        }

        /// <summary>
        /// Direction Change, if true than the direction will change
        /// </summary>
        public bool ChangeDirection
        {
            get
            {
                // Read straight from the check box, not from the controller.
                return this.cbChangeOfDirection.Checked;
            }
            set
            {
                // CheckedChanged fires only when the state actually changes, and that handler
                // sends the state to the controller whatever refreshProfiles is.
                this.cbChangeOfDirection.Checked = value;
            }
        }
        #endregion

        #region Values
        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double StartVelocity
        {
            get
            {
                // The text is in display units; setValues and getValues convert it. Empty or
                // non-numeric text throws.
                return Convert.ToDouble(this.tbStartVelocity.Text);
            }
            set
            {
                this.tbStartVelocity.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double NormalVelocity
        {
            get
            {
                // Display units, like StartVelocity; empty text throws.
                return Convert.ToDouble(this.tbNormalVelocity.Text);
            }
            set
            {
                this.tbNormalVelocity.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double MaximumVelocity
        {
            get
            {
                // Display units, like StartVelocity; empty text throws.
                return Convert.ToDouble(this.tbMaximumVelocity.Text);
            }
            set
            {
                this.tbMaximumVelocity.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double Ramp
        {
            get
            {
                // Passed through without unit conversion in both setValues and getValues.
                return Convert.ToDouble(this.tbRamp.Text);
            }
            set
            {
                this.tbRamp.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double BrakeRamp
        {
            get
            {
                // Passed through without unit conversion.
                return Convert.ToDouble(this.tbBrakeRamp.Text);
            }
            set
            {
                this.tbBrakeRamp.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double BrakeJerk
        {
            get
            {
                // Passed through without unit conversion.
                return Convert.ToDouble(this.tbBrakeJerk.Text);
            }
            set
            {
                this.tbBrakeJerk.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double Motion
        {
            get
            {
                // Distance in display units; setValues rounds it to two decimals before it gets
                // here.
                return Convert.ToDouble(this.tbMotion.Text);
            }
            set
            {
                this.tbMotion.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public int NumberOfPasses
        {
            get
            {
                // int.Parse in the current culture; text such as "2.5" or "" throws.
                return int.Parse(this.tbNumberOfPasses.Text);
            }
            set
            {
                this.tbNumberOfPasses.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public int Break
        {
            get
            {
                // Same parsing rule as NumberOfPasses.
                return int.Parse(this.tbBreak.Text);
            }
            set
            {
                this.tbBreak.Text = value.ToString();
            }
        }

        /// <summary>
        /// Contol values introduction to Textbox
        /// </summary>
        public double Jerk
        {
            get
            {
                // Passed through without unit conversion.
                return Convert.ToDouble(this.tbJerk.Text);
            }
            set
            {
                this.tbJerk.Text = value.ToString();
            }
        }

        #endregion

        #region Operation ComboBox

        /// <summary>
        /// Available Operations to change next operation
        /// </summary>
        public IList<string> Operations
        {
            get
            {
                // Returns whatever list was last assigned, or null if none was.
                return (IList<string>)this.cmbNextOperation.DataSource;
            }   

            set
            {
                // newData is raised only when a different list instance arrives, so the selection
                // change caused by rebinding does not call SetNextOperation.
                if (this.cmbNextOperation.DataSource != value)
                {
                    newData = true;
                }
                this.cmbNextOperation.DataSource = value;
                // Lowered afterwards in every case; the handler also lowers it at its end.
                newData = false;
            }
        }

        /// <summary>
        /// Desiced next operation to be run
        /// </summary>
        public string SelectedNextOperation
        {
            get
            {
                // With no ValueMember set, SelectedValue is the selected item itself, a string.
                return (string)this.cmbNextOperation.SelectedValue;
            }

            set
            {
                // Mono deselects on an unknown item (no next operation: ""), .NET keeps the selection
                if (this.cmbNextOperation.Items.Contains(value))
                {
                    // Selecting by item fires cmbNextOperation_SelectedIndexChanged. That handler
                    // calls SetNextOperation unless newData is raised, as setValues does.
                    this.cmbNextOperation.SelectedItem = value;
                }
            }
        }

        public string OperationName
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
        #endregion

        #region Flags

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool OperationTypeEnabled
        {
            // Each of the flag properties below switches visibility, not Enabled, of the input and
            // its captions; the getter reports only the input's visibility.
            get
            {
                return this.cmbOperationType.Visible;
            }
            set
            {
                // Hides or shows the combo together with its caption and its trailing label.
                this.cmbOperationType.Visible = value;
                this.lOperationType.Visible = value;
                this.lAfterOperationType.Visible = value;
            }

        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool MotionEnabled
        {
            get
            {
                return this.tbMotion.Visible;
            }
            set
            {
                // Hides or shows the motion box together with its caption and unit label.
                this.tbMotion.Visible = value;
                this.lMotion.Visible = value;
                this.lMotionUnit.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool StartVelocityEnabled
        {
            get
            {
                return this.tbStartVelocity.Visible;
            }
            set
            {
                // Hides or shows the start velocity box together with its caption and unit label.
                this.tbStartVelocity.Visible = value;
                this.lStartVelocity.Visible = value;
                this.lStartVelocityUnit.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool NormalVelocityEnabled
        {
            get
            {
                return this.tbNormalVelocity.Visible;
            }
            set
            {
                this.tbNormalVelocity.Visible = value;
                this.lNormalVelocity.Visible = value;
                this.lNormalVelocityUnit.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool MaximumVelocityEnabled
        {
            get
            {
                return this.tbMaximumVelocity.Visible;
            }
            set
            {
                // Hides or shows the maximum velocity box together with its caption and unit
                // label.
                this.tbMaximumVelocity.Visible = value;
                this.lMaximumVelocity.Visible = value;
                this.lMaximumVelocityUnit.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool NextOperationEnabled
        {
            get
            {
                return this.cmbNextOperation.Visible;
            }
            set
            {
                // Hides or shows the next operation combo together with its caption and trailing
                // label.
                this.cmbNextOperation.Visible = value;
                this.lNextOperation.Visible = value;
                this.lAfterNextOperation.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool DirectionEnabled
        {
            get
            {
                return this.cmbDirection.Visible;
            }
            set
            {
                // Hides or shows the direction combo together with its caption and trailing label.
                this.cmbDirection.Visible = value;
                this.lDirection.Visible = value;
                this.lAfterDirection.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool RampEnabled
        {
            get
            {
                return this.tbRamp.Visible;
            }
            set
            {
                // Hides or shows the ramp box together with its caption and unit label.
                this.tbRamp.Visible = value;
                this.lRamp.Visible = value;
                this.lRampUnit.Visible = value;
            }
        }

        /// <summary>
        /// Hides or shows the brake ramp box together with its caption and unit label.
        /// </summary>
        public bool BrakeRampEnabled
        {
            get
            {
                return this.tbBrakeRamp.Visible;
            }
            set
            {
                this.tbBrakeRamp.Visible = value;
                this.lBrakeRamp.Visible = value;
                this.lBrakeRampUnit.Visible = value;
            }
        }

        /// <summary>
        /// Toggles lAfterBrakeJerk, not lBrakeJerkUnit; the unit label follows
        /// Operation.JerkEnabled instead.
        /// </summary>
        public bool BrakeJerkEnabled
        {
            get
            {
                return this.tbBrakeJerk.Visible;
            }
            set
            {
                this.tbBrakeJerk.Visible = value;
                this.lBrakeJerk.Visible = value;
                this.lAfterBrakeJerk.Visible = value;
            }
        }

        /// <summary>
        /// Toggles lAfterJerk, not lJerkUnit; the unit label follows Operation.JerkEnabled instead.
        /// </summary>
        public bool JerkEnabled
        {
            get
            {
                return this.tbJerk.Visible;
            }
            set
            {
                this.tbJerk.Visible = value;
                this.lJerk.Visible = value;
                this.lAfterJerk.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool NumberOfPassesEnabled
        {
            get
            {
                return this.tbNumberOfPasses.Visible;
            }
            set
            {
                // Hides or shows the passes box together with its caption and trailing label.
                this.tbNumberOfPasses.Visible = value;
                this.lNumberOfPasses.Visible = value;
                this.lAfterNumberOfPasses.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool BreakEnabled
        {
            get
            {
                return this.tbBreak.Visible;
            }
            set
            {
                this.tbBreak.Visible = value;
                this.lBreak.Visible = value;
                this.lBreakUnit.Visible = value;
            }
        }

        /// <summary>
        /// Direction Change, if true than the field is shown
        /// </summary>
        public bool ChangeOfDirectionEnabled
        {
            get
            {
                return this.cbChangeOfDirection.Visible;
            }
            set
            {
                // Changing visibility does not raise CheckedChanged, so nothing reaches the
                // controller here.
                this.cbChangeOfDirection.Visible = value;
                this.lChangeOfDirection.Visible = value;
                this.lAfterChangeOfDirection.Visible = value;
            }
        }

        /// <summary>
        /// If true than the field is shown
        /// </summary>
        public bool ActiveFrequencyEnabled
        {
            get
            {
                return this.tbActiveFrequency.Visible;
            }
            set
            {
                // Hides or shows the read-only frequency box together with its caption and unit
                // label.
                this.tbActiveFrequency.Visible = value;
                this.lActiveFrequency.Visible = value;
                this.lActiveFrequencyUnit.Visible = value;
            }

        }


        #endregion

        /// <summary>
        /// A method to set in new values
        /// </summary>
        /// <param name="operationTo">the basic data</param>
        public void SetNewValues(OperationTo operationTo)
        {
            // The flag is raised around setValues so the flag-checking validators and selection
            // handlers skip the values being loaded.
            this.refreshProfiles = true;
            this.setValues(operationTo);
            this.refreshProfiles = false;

            // Runs after the flag is lowered. RefreshProfiles raises the flag again while it
            // restores the operation type index and updates the hint label.
            RefreshProfiles();
        }

        /// <summary>
        /// A method to read the new values
        /// </summary>
        /// <returns></returns>
        public OperationTo GetNewValues()
        {
            // Reads the current texts and selections, so any text box holding non-numeric text
            // makes this throw.
            return this.getValues();
        }
        #region Ramp type

        /// <summary>
        /// The display memeber of the ramp tape
        /// </summary>
        public string RampTypeDisplayMember
        {
            get
            {
                return this.cbRampTypes.DisplayMember;
            }
            set
            {
                // Set by setValues before the ramp list is bound, so items are displayed through
                // this member.
                this.cbRampTypes.DisplayMember = value;
            }
        }


        /// <summary>
        /// Gets or sets the available ramp types.
        /// </summary>
        public IList<IRampType> AvailableRampTypes
        {
            get
            {
                // Null until the first assignment, and an array after that.
                return ((IList<IRampType>)this.cbRampTypes.DataSource);
            }
            // Value must not be null. The list is replaced only when its items differ, so an
            // unchanged list keeps its selection.
            set
            {
                // an array, as for the operation types
                if (AvailableRampTypes == null || !AvailableRampTypes.SequenceEqual(value))
                    this.cbRampTypes.DataSource = value.ToArray();
            }
        }


        /// <summary>
        /// Gets or sets the selected ramp types.
        /// </summary>
        public IRampType SelectedRampTypes
        {
            get
            {
                return (IRampType)cbRampTypes.SelectedItem;
            }
            set
            {
                // Matching goes by type rather than by reference, so an instance different from
                // the listed one still selects the listed item. The loop does not stop at a match,
                // so if several items match, the last one stays selected. Both AvailableRampTypes
                // and value must be non-null.
                foreach (IRampType rampTemp in AvailableRampTypes)
                {

                    // When both direct base types are the class named by this string, only the
                    // exact runtime type counts. For example, with X and Y both derived from it, a
                    // value of type X selects only the X item.
                    if (rampTemp.GetType().BaseType.ToString().Equals("LanraRa.Base.BaseRampType")
                        && value.GetType().BaseType.ToString().Equals("LanraRa.Base.BaseRampType"))
                    {
                        if (rampTemp.GetType() == value.GetType())
                        {
                            cbRampTypes.SelectedItem = rampTemp;
                        }
                    }
                    else if (rampTemp.GetType().BaseType == value.GetType().BaseType)
                    {
                        cbRampTypes.SelectedItem = rampTemp;
                    }
                }

                // operationController.Operation must be set here, because the jerk unit labels
                // follow its JerkEnabled flag.
                if (operationController.Operation.JerkEnabled)
                {
                    this.lJerkUnit.Visible = true;
                    this.lBrakeJerkUnit.Visible = true;
                }
                else
                {
                    this.lJerkUnit.Visible = false;
                    this.lBrakeJerkUnit.Visible = false;
                }
            }
        }

        /// <summary>
        /// Display the ramp types.
        /// </summary>
        public bool RampTypesEnabled
        {
            get
            {
                return this.cbRampTypes.Visible;
            }
            set
            {
                this.cbRampTypes.Visible = value;
                this.lRampTypes.Visible = value;
            }
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Initialize the GUI with new values
        /// </summary>
        /// <param name="operationTo"></param>
        private void setValues(OperationTo operationTo)
        {
            // Fetched once and used for all speed and distance conversions below.
            IDisplaySetting currentDisplaySettings = this.motorSettingsGui.MotorSettingsController.MotorSetting.getDisplaySettings();
            // Units are written first, so the unit labels already show the new units when the
            // values are written.
            this.MotionUnit = operationTo.MotionUnit;
            this.VelocityUnit = operationTo.VelocityUnit;
            // The display member is set before selecting, so the selected item shows with the
            // right text.
            this.OperationTypeDisplayMember = operationTo.OperationTypeDisplayMember;
            // A null operation type leaves the current selection, as the property ignores null.
            this.SelectedOperationType = operationTo.OperationType;
            this.OperationTypeEnabled = operationTo.OperationTypeEnabled;
            this.BreakEnabled = operationTo.BreakEnabled;
            this.ChangeOfDirectionEnabled = operationTo.ChangeOfDirectionEnabled;
            this.DirectionEnabled = operationTo.DirectionEnabled;
            this.MaximumVelocityEnabled = operationTo.MaximumVelocityEnabled;
            this.MotionEnabled = operationTo.MotionEnabled;
            this.NextOperationEnabled = operationTo.NextOperationEnabled;
            this.NormalVelocityEnabled = operationTo.NormalVelocityEnabled;
            this.NumberOfPassesEnabled = operationTo.NumberOfPassesEnabled;
            this.RampEnabled = operationTo.RampEnabled;
            this.StartVelocityEnabled = operationTo.StartVelocityEnabled;
            this.ActiveFrequencyEnabled = operationTo.ActiveFrequencyEnabled;
            this.BrakeRampEnabled = operationTo.BrakeRampEnabled;
            this.BrakeJerkEnabled = operationTo.BrakeJerkEnabled;
            this.JerkEnabled = operationTo.JerkEnabled;
            this.Break = operationTo.Break;
            // If the state differs, the CheckedChanged handler also writes it to the controller.
            this.ChangeDirection = operationTo.ChangeDirection;

            // A null direction leaves the direction combo as it was.
            if (operationTo.Direction != null)
            {
                this.SelectedDirection = operationTo.Direction;
            }
            // Velocities are converted to display units. Motion is converted and rounded to two
            // decimals, for example 12.3456 becomes 12.35.
            this.MaximumVelocity = currentDisplaySettings.ToSpeedUnit(operationTo.MaximumVelocity);
            this.Motion = Math.Round(currentDisplaySettings.ToDistanceUnit(operationTo.Motion),2);
            this.NormalVelocity = currentDisplaySettings.ToSpeedUnit(operationTo.NormalVelocity);
            this.NumberOfPasses = operationTo.NumberOfPasses;
            // Ramp, brake ramp, jerk, brake jerk and active frequency are copied without
            // conversion.
            this.Ramp = operationTo.Ramp;
            this.BrakeRamp = operationTo.BrakeRamp;
            this.BrakeJerk = operationTo.BrakeJerk;
            this.Jerk = operationTo.Jerk;
            this.StartVelocity = currentDisplaySettings.ToSpeedUnit(operationTo.StartVelocity);
            this.ActiveFrequency = operationTo.ActiveFrequency;

            // The list is bound only when present; otherwise the previous list stays.
            if (operationTo.OperationList != null)
            {
                this.Operations = operationTo.OperationList;
            }

            if (operationTo.NextOperation != null)
            {
                // Raised so the selection does not go back to the controller as a user change; the
                // handler and the lines below both lower it.
                newData = true;
                this.SelectedNextOperation = operationTo.NextOperation;
                newData = false;
            }

            this.RampTypesEnabled = operationTo.RampTypeEnabled;
            this.RampTypeDisplayMember = operationTo.RampTypeDisplayMember;
            // The current position is saved before the ramp list may be replaced.
            int rampTypeIndex = this.cbRampTypes.SelectedIndex;
            this.AvailableRampTypes = operationTo.AvailableRampTypes;
            // Restored only while it is in range. For example, index 2 is restored with five items
            // but not with two. An index of -1 always passes this test and clears the selection.
            if (cbRampTypes.Items.Count > rampTypeIndex)
                this.cbRampTypes.SelectedIndex = rampTypeIndex;

            // Selecting by type then overrides the restored index whenever a listed type matches
            // operationTo.RampType.
            this.SelectedRampTypes = operationTo.RampType;

            // The same save and restore as for the ramp types. It runs after SelectedOperationType
            // was set, so the position being kept is the one just selected.
            int operationTypeIndex = this.cmbOperationType.SelectedIndex;
            this.AvailableOperationTypes = operationTo.AvailableOperationTypes;
            if (cmbOperationType.Items.Count > operationTypeIndex)
                this.cmbOperationType.SelectedIndex = operationTypeIndex;

        }

        /// <summary>
        /// Read the current values of the GUI
        /// </summary>
        /// <returns></returns>
        private OperationTo getValues()
        {
            // The same display settings as in setValues, so the conversions here reverse those
            // made there.
            IDisplaySetting currentDisplaySettings = this.motorSettingsGui.MotorSettingsController.MotorSetting.getDisplaySettings();

            // Only fields read from the controls are filled. Lists, display members and the
            // remaining Enabled flags keep the defaults of a new OperationTo.
            OperationTo newOpertationTO = new OperationTo();

            newOpertationTO.MotionUnit = this.MotionUnit;
            newOpertationTO.VelocityUnit = this.VelocityUnit;
            newOpertationTO.OperationType = this.SelectedOperationType;
            newOpertationTO.OperationTypeEnabled = this.OperationTypeEnabled;
            newOpertationTO.BreakEnabled = this.BreakEnabled;
            newOpertationTO.ChangeOfDirectionEnabled = this.ChangeOfDirectionEnabled;
            newOpertationTO.DirectionEnabled = this.DirectionEnabled;
            newOpertationTO.MaximumVelocityEnabled = this.MaximumVelocityEnabled;
            newOpertationTO.MotionEnabled = this.MotionEnabled;
            newOpertationTO.NextOperationEnabled = this.NextOperationEnabled;
            newOpertationTO.NormalVelocityEnabled = this.NormalVelocityEnabled;
            newOpertationTO.NumberOfPassesEnabled = this.NumberOfPassesEnabled;
            newOpertationTO.RampEnabled = this.RampEnabled;
            newOpertationTO.StartVelocityEnabled = this.StartVelocityEnabled;
            newOpertationTO.ActiveFrequencyEnabled = this.ActiveFrequencyEnabled;
            // int.Parse throws if the break box holds non-integer text.
            newOpertationTO.Break = this.Break;
            newOpertationTO.ChangeDirection = this.ChangeDirection;
            // Null when no direction is selected.
            newOpertationTO.Direction = this.SelectedDirection;
            // Speeds go back from display units with FromSpeedUnit.
            newOpertationTO.MaximumVelocity = currentDisplaySettings.FromSpeedUnit(this.MaximumVelocity);
            // Distance goes back from display units and is rounded to two decimals in the
            // controller's units.
            newOpertationTO.Motion = Math.Round(currentDisplaySettings.FromDistanceUnit(this.Motion),2);
            newOpertationTO.NextOperation = this.SelectedNextOperation;
            newOpertationTO.NormalVelocity = currentDisplaySettings.FromSpeedUnit(this.NormalVelocity);
            newOpertationTO.NumberOfPasses = this.NumberOfPasses;
            newOpertationTO.Ramp = this.Ramp;
            newOpertationTO.StartVelocity = currentDisplaySettings.FromSpeedUnit(this.StartVelocity);
            newOpertationTO.ActiveFrequency = currentDisplaySettings.FromSpeedUnit(this.NormalVelocity);
            newOpertationTO.RampTypeEnabled = this.RampTypesEnabled;
            // Set to the selected ramp type instance itself, as listed in the combo.
            newOpertationTO.RampType = SelectedRampTypes;
            newOpertationTO.BrakeRamp = BrakeRamp;
            newOpertationTO.BrakeJerk = BrakeJerk;
            newOpertationTO.Jerk = Jerk;
            return newOpertationTO;
        }
        #endregion

        /// <summary>
        /// Set in the new Profile settings when the operation type is changes
        /// </summary>
        protected void cmbOperationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while values are being loaded or refreshed, and when the selection has just
            // been cleared (index -1).
            if (!this.refreshProfiles && cmbOperationType.SelectedIndex != -1)
            {
                IOperationType opTypeSelected = (IOperationType)this.cmbOperationType.SelectedItem;
                // The controller switches the type first; the selected ramp type is then set on
                // the controller's current operation.
                this.operationController.SetOperationType(opTypeSelected);
                this.operationController.Operation.setRampType(this.SelectedRampTypes);
                // A torque operation hides the position counter reset, the motion info and the
                // position unit in the position control GUI; any other type shows them.
                if (cmbOperationType.SelectedItem is TorqueOperationType)
                {
                    motorSettingsGui.PositionControlGui.ResetCounterEnabled = false;
                    motorSettingsGui.PositionControlGui.MotionInfoVisible = false;
                    motorSettingsGui.PositionControlGui.PositionUnitVisible= false;
                }
                else
                {
                    motorSettingsGui.PositionControlGui.ResetCounterEnabled= true;
                    motorSettingsGui.PositionControlGui.MotionInfoVisible = true;
                    motorSettingsGui.PositionControlGui.PositionUnitVisible = true;
                }

                // The profiles refresh before the ramp handler runs, so it works on the updated
                // operations.
                motorSettingsGui.RefreshProfiles();

                // Called by hand so the jerk unit labels and every operation's ramp type match the
                // newly chosen operation type.
                this.cbRampTypes_SelectedIndexChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Returns its highlight argument unchanged. Validators pass the negated controller result
        /// and assign the return to e.Cancel, so a rejected value turns the box red on yellow and
        /// keeps focus, while an accepted value turns it back to white on black.
        /// </summary>
        private bool HighlightError(Control control, bool highlight)
        {
            bool returnBool = false;
            if (highlight)
            {
                control.BackColor = Color.Red;
                control.ForeColor = Color.Yellow;
                returnBool = true;
            }
            else
            {
                control.BackColor = Color.White;
                control.ForeColor = Color.Black;
                returnBool = false;
            } 
            return returnBool;
        }

        protected void tbMotion_Validating(object sender, CancelEventArgs e)
        {
            if (!refreshProfiles)
            {
                // The controller gets the raw text; if SetMotion returns false, Cancel becomes
                // true and focus stays in the box.
                e.Cancel = HighlightError((Control)sender, !this.operationController.SetMotion(tbMotion.Text));

                // The refresh happens only when the text differs from the copy taken on Enter. For
                // example, entering at "10" and leaving at "12" refreshes, while leaving at "10"
                // still calls SetMotion but does not refresh.
                if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
                {
                    this.motorSettingsGui.RefreshProfiles();
                } 
            }
        }

        protected void tbStartVelocity_Validating(object sender, CancelEventArgs e)
        {
            if (!refreshProfiles)
            {
                // The same pattern as tbMotion_Validating, applied to the start velocity.
                e.Cancel = HighlightError((Control)sender, !this.operationController.SetStartVelocity(tbStartVelocity.Text));

                if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
                {
                    this.motorSettingsGui.RefreshProfiles();
                } 
            }
        }

        protected void tbNormalVelocity_Validating(object sender, CancelEventArgs e)
        {
            if (!refreshProfiles)
            {
                // The same pattern, applied to the normal velocity.
                e.Cancel = HighlightError((Control)sender, !this.operationController.SetNormalVelocity(tbNormalVelocity.Text));

                if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
                {
                    this.motorSettingsGui.RefreshProfiles();
                } 
            }
        }

        protected void tbMaximumVelocity_Validating(object sender, CancelEventArgs e)
        {
            if (!refreshProfiles)
            {
                // The same pattern, applied to the maximum velocity.
                e.Cancel = HighlightError((Control)sender, !this.operationController.SetMaximumVelocity(tbMaximumVelocity.Text));

                if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
                {
                    this.motorSettingsGui.RefreshProfiles();
                } 
            }
        }

        protected void cmbNextOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A real selection is passed on only when it was not caused by loading data; newData
            // marks loading.
            if (cmbNextOperation.SelectedIndex != -1)
            {
                if (!newData)
                {
                    // The item text is the operation name passed to the controller; the profiles
                    // are then refreshed to show it.
                    this.operationController.SetNextOperation(cmbNextOperation.SelectedItem.ToString());
                    motorSettingsGui.RefreshProfiles();
                }
            }
            else
            {
                // When the selection is cleared, for example by rebinding, the index is set back
                // to the current operation's next-operation number. The list position must
                // therefore match that numbering. This assignment raises the handler again, now
                // with a valid index.
                cmbNextOperation.SelectedIndex = operationController.Operation.NextOperation.NumberOfOperation;
            }

            // Always lowered, so one guarded change uses up the flag.
            newData = false;
        }

        protected void cmbDirection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null only while the parameterless constructor is still binding the direction list.
            if (this.operationController != null)
            {
                // SelectedValue is the DisplayValue string because of the ValueMember set in the
                // constructor.
                this.operationController.SetDirection(cmbDirection.SelectedValue.ToString());
                motorSettingsGui.RefreshProfiles();
            }
        }

        protected void tbRamp_Validating(object sender, CancelEventArgs e)
        {
            // Unlike the first four validators, this one runs even while refreshProfiles is
            // raised.
            e.Cancel = HighlightError((Control)sender, !this.operationController.SetRamp(tbRamp.Text));

            if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
            {
                this.motorSettingsGui.RefreshProfiles();
            } 
        }

        protected void tbNumberOfPasses_Validating(object sender, CancelEventArgs e)
        {
            // Runs regardless of refreshProfiles; the controller gets the raw text and decides
            // whether it is valid.
            e.Cancel = HighlightError((Control)sender, !this.operationController.SetNumberOfPasses(tbNumberOfPasses.Text));

            if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
            {
                this.motorSettingsGui.RefreshProfiles();
            } 
        }

        protected void tbBreak_Validating(object sender, CancelEventArgs e)
        {
            // Runs regardless of refreshProfiles, with the same Tag comparison for the refresh.
            e.Cancel = HighlightError((Control)sender, !this.operationController.SetBreak(tbBreak.Text));

            if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
            {
                this.motorSettingsGui.RefreshProfiles();
            } 
        }

        private void cbChangeOfDirection_CheckedChanged(object sender, EventArgs e)
        {
            // The new state goes straight to the controller, with no flag check, whether the
            // change came from the user or from code.
            operationController.SetChangeDirection(this.cbChangeOfDirection.Checked);
        }

        private void movementModeLayout_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        #endregion

        public void cbRampTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while data is being loaded, which also suppresses the trapezoid check
            // message.
            if (!refreshProfiles)
            {
                // Nothing is applied while the ramp selection is cleared.
                if (this.cbRampTypes.SelectedIndex > -1)
                {
                    // The jerk unit labels follow the current operation's JerkEnabled.
                    if(this.operationController.Operation.JerkEnabled)
                    {
                      this.lJerkUnit.Visible = true;
                      this.lBrakeJerkUnit.Visible = true;
                    }
                    else
                    {
                     this.lJerkUnit.Visible = false;
                     this.lBrakeJerkUnit.Visible = false;
                    }

                    if (this.operationController != null)
                    {
                        // The current operation gets the selected ramp instance itself.
                        this.operationController.Operation.setRampType(this.SelectedRampTypes);
                        List<int> affectedRecordNumbers = new List<int>();
                        // die Rampenart gilt für den ganzen Motor, jeder Satz bekommt aber die Rampe seines eigenen Typs
                        RampTypeValue rampKind = RampTypeValue.getRampType(IntToCharByteArray.ByteArrayToInt(this.SelectedRampTypes.RampType));

                        // Every operation gets a new ramp of the same kind, built by its own
                        // operation type.
                        for (int i = 0; i < motorSettingsGui.Operations.Count; i++)
                        {
                            motorSettingsGui.Operations[i].setRampType(motorSettingsGui.Operations[i].getOperationType().createRampType(rampKind));
                            if (SelectedRampTypes is TrapezRampType)
                            {
                                // With a trapezoid ramp, records whose start velocity is at least
                                // their normal velocity are collected, numbered from 1. For
                                // example, affected list positions 0 and 2 give record numbers 1
                                // and 3.
                                if (motorSettingsGui.Operations[i].StartVelocity >= motorSettingsGui.Operations[i].NormalVelocity)
                                    affectedRecordNumbers.Add(i + 1);
                            }
                        }
                        // The profiles refresh after all operations are updated and before the
                        // message is shown.
                        motorSettingsGui.RefreshProfiles();
                        if (affectedRecordNumbers.Count != 0)
                        {
                            // Joins the numbers with ", " and adds no separator after the last, so
                            // 1 and 3 become "1, 3".
                            string recordList = "";
                            for (int i = 0; i < affectedRecordNumbers.Count; i++)
                            {
                                if (i != affectedRecordNumbers.Count - 1)
                                {
                                    recordList += affectedRecordNumbers[i] + ", ";
                                }
                                else
                                    recordList += affectedRecordNumbers[i];
                            }
                            // One message lists every affected record; with no affected record, no
                            // message appears.
                            InformationMessage(string.Format(Messages.RampTypeChangedCheck, recordList), Messages.infoText);
                        }
                    }
                }
            }
            
        }

        protected void tbBrakeRamp_Validating(object sender, CancelEventArgs e)
        {
            // Runs regardless of refreshProfiles, with the same Tag comparison for the refresh.
            e.Cancel = HighlightError((Control)sender, !this.operationController.SetBrakeRamp(tbBrakeRamp.Text));

            if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
            {
                this.motorSettingsGui.RefreshProfiles();
            }
        }

        protected void tbJerk_Validating(object sender, CancelEventArgs e)
        {
            // Runs regardless of refreshProfiles, with the same Tag comparison for the refresh.
            e.Cancel = HighlightError((Control)sender, !this.operationController.SetJerk(tbJerk.Text));

            if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
            {
                this.motorSettingsGui.RefreshProfiles();
            }
        }

        protected void tbBrakeJerk_Validating(object sender, CancelEventArgs e)
        {
            // Runs regardless of refreshProfiles, with the same Tag comparison for the refresh.
            e.Cancel = HighlightError((Control)sender, !this.operationController.SetBrakeJerk(tbBrakeJerk.Text));

            if (Convert.ToString(((Control)sender).Tag) != ((Control)sender).Text)
            {
                this.motorSettingsGui.RefreshProfiles();
            }
        }

        private void tbNumberOfPasses_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Every help handler builds the help file path from the current working directory at
            // the time of the request, so changing that directory changes which file opens. The
            // topic is the movement mode prefix joined to a per-field constant.
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbNumberOfPasses, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_NUMBEROFPASSES);
        }

        private void cmbOperationType_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            // The same pattern, with the operation type combo as the help parent.
            Help.ShowHelp(cmbOperationType, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_OPERATIONTYPE);
        }

        private void tbMotion_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            // The same pattern, for the motion field.
            Help.ShowHelp(tbMotion, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_MOTION);
        }

        private void cmbDirection_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            // The same pattern, for the direction combo.
            Help.ShowHelp(cmbDirection, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_DIRECTION);
        }

        private void tbStartVelocity_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbStartVelocity,dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_STARTVELOCITY);
        }

        private void tbNormalVelocity_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbNormalVelocity, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_NORMALVELOCITY);
      
        }

        private void tbMaximumVelocity_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbMaximumVelocity, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_MAXIMIMVELOCITY);
       
        }

        private void tbRamp_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            // The same pattern, for the ramp field.
            Help.ShowHelp(tbRamp, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_RAMP);
       
        }


        private void tbJerk_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbJerk, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_JERK);
        }

        private void tbBrakeRamp_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbBrakeRamp, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_BRAKERAMP);

        }

        private void tbBrakeJerk_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbBrakeJerk, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_BRAKEJERK);
         
        }

        private void tbBreak_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(tbBreak, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_BREAK);
        
        }

        private void cmbNextOperation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            Help.ShowHelp(cmbNextOperation, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_NEXTOPERATION);

        }

        private void cbRampTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            String dir = System.IO.Directory.GetCurrentDirectory();
            // The same pattern, for the ramp type combo.
            Help.ShowHelp(cbRampTypes, dir + "//" + Messages.Helpfile, HelpNavigator.Topic, Messages.HelpPrefix_MovementMode + HelpConstantDefines.HELPTOPIC_RAMPTYPES);
        }

        /// <summary>
        /// Wired to the Enter event of every editable masked box; tbActiveFrequency is read-only
        /// and has none. The copy it stores is what the validators compare against.
        /// </summary>
        void saveMaskedTextBoxToTag(object sender, EventArgs e)
        {
            // A box never entered keeps Tag null (Mono validates every box on close), hence Convert.ToString in the validators
            ((MaskedTextBox)sender).Tag = ((MaskedTextBox)sender).Text;
        }


    }

}
