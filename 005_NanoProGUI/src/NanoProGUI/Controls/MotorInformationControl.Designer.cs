namespace NanoProGUI.Controls
{
    partial class MotorInformationControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotorInformationControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.stepPrecision = new System.Windows.Forms.Label();
            this.lStepPrecision = new System.Windows.Forms.Label();
            this.outputSpeed = new System.Windows.Forms.Label();
            this.lOutputSpeed = new System.Windows.Forms.Label();
            this.gearReduction = new System.Windows.Forms.Label();
            this.lGearReduction = new System.Windows.Forms.Label();
            this.phaseCurrent = new System.Windows.Forms.Label();
            this.lPhaseCurrent = new System.Windows.Forms.Label();
            this.stepMode = new System.Windows.Forms.Label();
            this.lStepMode = new System.Windows.Forms.Label();
            this.accelerationTime = new System.Windows.Forms.Label();
            this.lAccelerationTime = new System.Windows.Forms.Label();
            this.acceleration = new System.Windows.Forms.Label();
            this.lAcceleration = new System.Windows.Forms.Label();
            this.motorSpeed = new System.Windows.Forms.Label();
            this.lMotorSpeed = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.stepPrecision, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lStepPrecision, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.outputSpeed, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lOutputSpeed, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.gearReduction, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lGearReduction, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.phaseCurrent, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lPhaseCurrent, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.stepMode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lStepMode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.accelerationTime, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lAccelerationTime, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.acceleration, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lAcceleration, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.motorSpeed, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lMotorSpeed, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // stepPrecision
            // 
            resources.ApplyResources(this.stepPrecision, "stepPrecision");
            this.stepPrecision.Name = "stepPrecision";
            // 
            // lStepPrecision
            // 
            resources.ApplyResources(this.lStepPrecision, "lStepPrecision");
            this.lStepPrecision.Name = "lStepPrecision";
            // 
            // outputSpeed
            // 
            resources.ApplyResources(this.outputSpeed, "outputSpeed");
            this.outputSpeed.Name = "outputSpeed";
            // 
            // lOutputSpeed
            // 
            resources.ApplyResources(this.lOutputSpeed, "lOutputSpeed");
            this.lOutputSpeed.Name = "lOutputSpeed";
            // 
            // gearReduction
            // 
            resources.ApplyResources(this.gearReduction, "gearReduction");
            this.gearReduction.Name = "gearReduction";
            // 
            // lGearReduction
            // 
            resources.ApplyResources(this.lGearReduction, "lGearReduction");
            this.lGearReduction.Name = "lGearReduction";
            // 
            // phaseCurrent
            // 
            resources.ApplyResources(this.phaseCurrent, "phaseCurrent");
            this.phaseCurrent.Name = "phaseCurrent";
            // 
            // lPhaseCurrent
            // 
            resources.ApplyResources(this.lPhaseCurrent, "lPhaseCurrent");
            this.lPhaseCurrent.Name = "lPhaseCurrent";
            // 
            // stepMode
            // 
            resources.ApplyResources(this.stepMode, "stepMode");
            this.stepMode.Name = "stepMode";
            // 
            // lStepMode
            // 
            resources.ApplyResources(this.lStepMode, "lStepMode");
            this.lStepMode.Name = "lStepMode";
            // 
            // accelerationTime
            // 
            resources.ApplyResources(this.accelerationTime, "accelerationTime");
            this.accelerationTime.Name = "accelerationTime";
            // 
            // lAccelerationTime
            // 
            resources.ApplyResources(this.lAccelerationTime, "lAccelerationTime");
            this.lAccelerationTime.Name = "lAccelerationTime";
            // 
            // acceleration
            // 
            resources.ApplyResources(this.acceleration, "acceleration");
            this.acceleration.Name = "acceleration";
            // 
            // lAcceleration
            // 
            resources.ApplyResources(this.lAcceleration, "lAcceleration");
            this.lAcceleration.Name = "lAcceleration";
            // 
            // motorSpeed
            // 
            resources.ApplyResources(this.motorSpeed, "motorSpeed");
            this.motorSpeed.Name = "motorSpeed";
            // 
            // lMotorSpeed
            // 
            resources.ApplyResources(this.lMotorSpeed, "lMotorSpeed");
            this.lMotorSpeed.Name = "lMotorSpeed";
            // 
            // MotorInformationControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MotorInformationControl";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label stepPrecision;
        protected System.Windows.Forms.Label lStepPrecision;
        protected System.Windows.Forms.Label outputSpeed;
        protected System.Windows.Forms.Label lOutputSpeed;
        protected System.Windows.Forms.Label gearReduction;
        protected System.Windows.Forms.Label lGearReduction;
        protected System.Windows.Forms.Label phaseCurrent;
        protected System.Windows.Forms.Label lPhaseCurrent;
        protected System.Windows.Forms.Label stepMode;
        protected System.Windows.Forms.Label lStepMode;
        protected System.Windows.Forms.Label accelerationTime;
        protected System.Windows.Forms.Label lAccelerationTime;
        protected System.Windows.Forms.Label acceleration;
        protected System.Windows.Forms.Label lAcceleration;
        protected System.Windows.Forms.Label motorSpeed;
        protected System.Windows.Forms.Label lMotorSpeed;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

    }
}
