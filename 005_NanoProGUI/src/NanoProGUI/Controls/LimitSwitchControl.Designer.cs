namespace NanoProGUI.Controls
{
    partial class LimitSwitchControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LimitSwitchControl));
            this.gbLimitSwitch = new System.Windows.Forms.GroupBox();
            this.lType = new System.Windows.Forms.Label();
            this.lNormalOperationBehavior = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.cmbNormalRunBehavior = new System.Windows.Forms.ComboBox();
            this.cmbReferenceRunBehavior = new System.Windows.Forms.ComboBox();
            this.lReferenceRunBehavior = new System.Windows.Forms.Label();
            this.gbLimitSwitch.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbLimitSwitch
            // 
            this.gbLimitSwitch.Controls.Add(this.lType);
            this.gbLimitSwitch.Controls.Add(this.lNormalOperationBehavior);
            this.gbLimitSwitch.Controls.Add(this.cmbType);
            this.gbLimitSwitch.Controls.Add(this.cmbNormalRunBehavior);
            this.gbLimitSwitch.Controls.Add(this.cmbReferenceRunBehavior);
            this.gbLimitSwitch.Controls.Add(this.lReferenceRunBehavior);
            resources.ApplyResources(this.gbLimitSwitch, "gbLimitSwitch");
            this.gbLimitSwitch.Name = "gbLimitSwitch";
            this.gbLimitSwitch.TabStop = false;
            // 
            // lType
            // 
            resources.ApplyResources(this.lType, "lType");
            this.lType.Name = "lType";
            // 
            // lNormalOperationBehavior
            // 
            resources.ApplyResources(this.lNormalOperationBehavior, "lNormalOperationBehavior");
            this.lNormalOperationBehavior.Name = "lNormalOperationBehavior";
            // 
            // cmbType
            // 
            resources.ApplyResources(this.cmbType, "cmbType");
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Name = "cmbType";
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // cmbNormalRunBehavior
            // 
            resources.ApplyResources(this.cmbNormalRunBehavior, "cmbNormalRunBehavior");
            this.cmbNormalRunBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNormalRunBehavior.FormattingEnabled = true;
            this.cmbNormalRunBehavior.Name = "cmbNormalRunBehavior";
            this.cmbNormalRunBehavior.SelectedIndexChanged += new System.EventHandler(this.cmbNormalRunBehavior_SelectedIndexChanged);
            // 
            // cmbReferenceRunBehavior
            // 
            resources.ApplyResources(this.cmbReferenceRunBehavior, "cmbReferenceRunBehavior");
            this.cmbReferenceRunBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferenceRunBehavior.FormattingEnabled = true;
            this.cmbReferenceRunBehavior.Name = "cmbReferenceRunBehavior";
            this.cmbReferenceRunBehavior.SelectedIndexChanged += new System.EventHandler(this.cmbReferenceRunBehavior_SelectedIndexChanged);
            // 
            // lReferenceRunBehavior
            // 
            resources.ApplyResources(this.lReferenceRunBehavior, "lReferenceRunBehavior");
            this.lReferenceRunBehavior.Name = "lReferenceRunBehavior";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbLimitSwitch);
            this.Name = "LimitSwitchControlGui";
            this.gbLimitSwitch.ResumeLayout(false);
            this.gbLimitSwitch.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbLimitSwitch;
        protected System.Windows.Forms.Label lType;
        protected System.Windows.Forms.Label lReferenceRunBehavior;
        protected System.Windows.Forms.Label lNormalOperationBehavior;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbNormalRunBehavior;
        private System.Windows.Forms.ComboBox cmbReferenceRunBehavior;
    }
}
