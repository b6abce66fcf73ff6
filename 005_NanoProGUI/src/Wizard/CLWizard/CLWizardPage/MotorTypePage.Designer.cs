namespace Wizard.CLWizard.CLWizardPage
{
    partial class MotorTypePage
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
            this.cbMotorType = new System.Windows.Forms.ComboBox();
            this.cbMotorName = new System.Windows.Forms.ComboBox();
            this.cbStepAngle = new System.Windows.Forms.ComboBox();
            this.cbMotorDesign = new System.Windows.Forms.ComboBox();
            this.tbPolePairs = new System.Windows.Forms.TextBox();
            this.tbHallMode6 = new System.Windows.Forms.TextBox();
            this.tbHallMode5 = new System.Windows.Forms.TextBox();
            this.tbHallMode4 = new System.Windows.Forms.TextBox();
            this.tbHallMode3 = new System.Windows.Forms.TextBox();
            this.tbHallMode2 = new System.Windows.Forms.TextBox();
            this.tbHallMode1 = new System.Windows.Forms.TextBox();
            this.cbWiring = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbMotorType
            // 
            this.cbMotorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotorType.FormattingEnabled = true;
            this.cbMotorType.Location = new System.Drawing.Point(262, 113);
            this.cbMotorType.Name = "cbMotorType";
            this.cbMotorType.Size = new System.Drawing.Size(148, 21);
            this.cbMotorType.TabIndex = 76;
            this.cbMotorType.Text = "Default";
            this.cbMotorType.SelectedIndexChanged += new System.EventHandler(this.cbMotorType_SelectedIndexChanged);
            // 
            // cbMotorName
            // 
            this.cbMotorName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotorName.FormattingEnabled = true;
            this.cbMotorName.Location = new System.Drawing.Point(262, 139);
            this.cbMotorName.Name = "cbMotorName";
            this.cbMotorName.Size = new System.Drawing.Size(148, 21);
            this.cbMotorName.TabIndex = 77;
            this.cbMotorName.Text = "Default";
            this.cbMotorName.SelectedIndexChanged += new System.EventHandler(this.cbMotorName_SelectedIndexChanged);
            // 
            // cbStepAngle
            // 
            this.cbStepAngle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStepAngle.FormattingEnabled = true;
            this.cbStepAngle.Location = new System.Drawing.Point(262, 191);
            this.cbStepAngle.MaximumSize = new System.Drawing.Size(148, 0);
            this.cbStepAngle.MinimumSize = new System.Drawing.Size(148, 0);
            this.cbStepAngle.Name = "cbStepAngle";
            this.cbStepAngle.Size = new System.Drawing.Size(148, 21);
            this.cbStepAngle.TabIndex = 78;
            this.cbStepAngle.SelectedIndexChanged += new System.EventHandler(this.cbStepAngle_SelectedIndexChanged);
            // 
            // cbMotorDesign
            // 
            this.cbMotorDesign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMotorDesign.FormattingEnabled = true;
            this.cbMotorDesign.Location = new System.Drawing.Point(262, 87);
            this.cbMotorDesign.Name = "cbMotorDesign";
            this.cbMotorDesign.Size = new System.Drawing.Size(148, 21);
            this.cbMotorDesign.TabIndex = 79;
            this.cbMotorDesign.SelectedIndexChanged += new System.EventHandler(this.cbMotorDesign_SelectedIndexChanged);
            // 
            // tbPolePairs
            // 
            this.tbPolePairs.Location = new System.Drawing.Point(262, 191);
            this.tbPolePairs.Name = "tbPolePairs";
            this.tbPolePairs.Size = new System.Drawing.Size(148, 20);
            this.tbPolePairs.TabIndex = 80;
            this.tbPolePairs.Visible = false;
            this.tbPolePairs.Validating += new System.ComponentModel.CancelEventHandler(this.tbPolePairs_Validating);
            // 
            // tbHallMode6
            // 
            this.tbHallMode6.Location = new System.Drawing.Point(389, 217);
            this.tbHallMode6.Name = "tbHallMode6";
            this.tbHallMode6.Size = new System.Drawing.Size(21, 20);
            this.tbHallMode6.TabIndex = 87;
            this.tbHallMode6.Visible = false;
            this.tbHallMode6.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode6_Validating);
            // 
            // tbHallMode5
            // 
            this.tbHallMode5.Location = new System.Drawing.Point(364, 217);
            this.tbHallMode5.Name = "tbHallMode5";
            this.tbHallMode5.Size = new System.Drawing.Size(21, 20);
            this.tbHallMode5.TabIndex = 86;
            this.tbHallMode5.Visible = false;
            this.tbHallMode5.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode5_Validating);
            // 
            // tbHallMode4
            // 
            this.tbHallMode4.Location = new System.Drawing.Point(338, 217);
            this.tbHallMode4.Name = "tbHallMode4";
            this.tbHallMode4.Size = new System.Drawing.Size(21, 20);
            this.tbHallMode4.TabIndex = 85;
            this.tbHallMode4.Visible = false;
            this.tbHallMode4.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode4_Validating);
            // 
            // tbHallMode3
            // 
            this.tbHallMode3.Location = new System.Drawing.Point(312, 217);
            this.tbHallMode3.Name = "tbHallMode3";
            this.tbHallMode3.Size = new System.Drawing.Size(21, 20);
            this.tbHallMode3.TabIndex = 84;
            this.tbHallMode3.Visible = false;
            this.tbHallMode3.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode3_Validating);
            // 
            // tbHallMode2
            // 
            this.tbHallMode2.Location = new System.Drawing.Point(287, 217);
            this.tbHallMode2.Name = "tbHallMode2";
            this.tbHallMode2.Size = new System.Drawing.Size(21, 20);
            this.tbHallMode2.TabIndex = 83;
            this.tbHallMode2.Visible = false;
            this.tbHallMode2.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode2_Validating);
            // 
            // tbHallMode1
            // 
            this.tbHallMode1.Location = new System.Drawing.Point(262, 217);
            this.tbHallMode1.Name = "tbHallMode1";
            this.tbHallMode1.Size = new System.Drawing.Size(21, 20);
            this.tbHallMode1.TabIndex = 82;
            this.tbHallMode1.Visible = false;
            this.tbHallMode1.Validating += new System.ComponentModel.CancelEventHandler(this.tbHallMode1_Validating);
            // 
            // cbWiring
            // 
            this.cbWiring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWiring.FormattingEnabled = true;
            this.cbWiring.Location = new System.Drawing.Point(262, 165);
            this.cbWiring.Name = "cbWiring";
            this.cbWiring.Size = new System.Drawing.Size(148, 21);
            this.cbWiring.TabIndex = 88;
            this.cbWiring.SelectedIndexChanged += new System.EventHandler(this.cbWiring_SelectedIndexChanged);
            // 
            // MotorTypePage
            // 
            this.Controls.Add(this.cbWiring);
            this.Controls.Add(this.tbHallMode6);
            this.Controls.Add(this.tbHallMode5);
            this.Controls.Add(this.tbHallMode4);
            this.Controls.Add(this.tbHallMode3);
            this.Controls.Add(this.tbHallMode2);
            this.Controls.Add(this.tbHallMode1);
            this.Controls.Add(this.tbPolePairs);
            this.Controls.Add(this.cbMotorDesign);
            this.Controls.Add(this.cbStepAngle);
            this.Controls.Add(this.cbMotorName);
            this.Controls.Add(this.cbMotorType);
            this.Name = "MotorTypePage";
            this.Leave += new System.EventHandler(this.MotorTypePage_Leave);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.MotorTypePage_SetActive);
            this.Controls.SetChildIndex(this.cbMotorType, 0);
            this.Controls.SetChildIndex(this.cbMotorName, 0);
            this.Controls.SetChildIndex(this.cbStepAngle, 0);
            this.Controls.SetChildIndex(this.cbMotorDesign, 0);
            this.Controls.SetChildIndex(this.tbPolePairs, 0);
            this.Controls.SetChildIndex(this.tbHallMode1, 0);
            this.Controls.SetChildIndex(this.tbHallMode2, 0);
            this.Controls.SetChildIndex(this.tbHallMode3, 0);
            this.Controls.SetChildIndex(this.tbHallMode4, 0);
            this.Controls.SetChildIndex(this.tbHallMode5, 0);
            this.Controls.SetChildIndex(this.tbHallMode6, 0);
            this.Controls.SetChildIndex(this.cbWiring, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private System.Windows.Forms.ComboBox cbMotorType;
        private System.Windows.Forms.ComboBox cbMotorName;
        private System.Windows.Forms.ComboBox cbStepAngle;
        private System.Windows.Forms.ComboBox cbMotorDesign;
        private System.Windows.Forms.TextBox tbPolePairs;
        private System.Windows.Forms.TextBox tbHallMode6;
        private System.Windows.Forms.TextBox tbHallMode5;
        private System.Windows.Forms.TextBox tbHallMode4;
        private System.Windows.Forms.TextBox tbHallMode3;
        private System.Windows.Forms.TextBox tbHallMode2;
        private System.Windows.Forms.TextBox tbHallMode1;
        private System.Windows.Forms.ComboBox cbWiring;
    }
}
