namespace NanoProGUI.Controls
{
    partial class CurrentPercentUpDown
    {
        private System.ComponentModel.IContainer components = null;

        protected System.Windows.Forms.Label lCurrentEffective;
        protected System.Windows.Forms.Label lCurrentTop;
        private System.Windows.Forms.TextBox txtCurrentUpDown;
        private System.Windows.Forms.VScrollBar vScrollCurrent;
        protected System.Windows.Forms.Label lI;
        protected System.Windows.Forms.Label lID;
        protected System.Windows.Forms.Label lIAmpere;
        protected System.Windows.Forms.Label lIDAmpere;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrentPercentUpDown));
            this.lCurrentEffective = new System.Windows.Forms.Label();
            this.lCurrentTop = new System.Windows.Forms.Label();
            this.txtCurrentUpDown = new System.Windows.Forms.TextBox();
            this.vScrollCurrent = new System.Windows.Forms.VScrollBar();
            this.lI = new System.Windows.Forms.Label();
            this.lID = new System.Windows.Forms.Label();
            this.lIAmpere = new System.Windows.Forms.Label();
            this.lIDAmpere = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lCurrentEffective
            // 
            resources.ApplyResources(this.lCurrentEffective, "lCurrentEffective");
            this.lCurrentEffective.Name = "lCurrentEffective";
            // 
            // lCurrentTop
            // 
            resources.ApplyResources(this.lCurrentTop, "lCurrentTop");
            this.lCurrentTop.Name = "lCurrentTop";
            // 
            // txtCurrentUpDown
            // 
            resources.ApplyResources(this.txtCurrentUpDown, "txtCurrentUpDown");
            this.txtCurrentUpDown.Name = "txtCurrentUpDown";
            this.txtCurrentUpDown.DoubleClick += new System.EventHandler(this.txtCurrentUpDown_DoubleClick);
            this.txtCurrentUpDown.TextChanged += new System.EventHandler(this.txtCurrentUpDown_TextChanged);
            this.txtCurrentUpDown.Click += new System.EventHandler(this.txtCurrentUpDown_Click);
            this.txtCurrentUpDown.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtCurrentUpDown_MouseDoubleClick);
            this.txtCurrentUpDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtCurrentUpDown_MouseClick);
            this.txtCurrentUpDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCurrentUpDown_MouseUp);
            this.txtCurrentUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurrentUpDown_KeyPress);
            this.txtCurrentUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrentUpDown_Validating);
            // 
            // vScrollCurrent
            // 
            resources.ApplyResources(this.vScrollCurrent, "vScrollCurrent");
            this.vScrollCurrent.LargeChange = 1;
            this.vScrollCurrent.Name = "vScrollCurrent";
            this.vScrollCurrent.ValueChanged += new System.EventHandler(this.vScrollCurrent_ValueChanged);
            this.vScrollCurrent.Leave += new System.EventHandler(this.vScrollCurrent_OnLeave);
            this.vScrollCurrent.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollCurrent_Scroll);
            this.vScrollCurrent.MouseEnter += new System.EventHandler(this.vScrollCurrent_MouseEnter);
            // 
            // lI
            // 
            resources.ApplyResources(this.lI, "lI");
            this.lI.Name = "lI";
            // 
            // lID
            // 
            resources.ApplyResources(this.lID, "lID");
            this.lID.Name = "lID";
            // 
            // lIAmpere
            // 
            resources.ApplyResources(this.lIAmpere, "lIAmpere");
            this.lIAmpere.Name = "lIAmpere";
            // 
            // lIDAmpere
            // 
            resources.ApplyResources(this.lIDAmpere, "lIDAmpere");
            this.lIDAmpere.Name = "lIDAmpere";
            // 
            // CurrentPercentUpDown
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lIDAmpere);
            this.Controls.Add(this.lIAmpere);
            this.Controls.Add(this.lID);
            this.Controls.Add(this.lI);
            this.Controls.Add(this.vScrollCurrent);
            this.Controls.Add(this.txtCurrentUpDown);
            this.Controls.Add(this.lCurrentTop);
            this.Controls.Add(this.lCurrentEffective);
            this.Name = "CurrentPercentUpDown";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
