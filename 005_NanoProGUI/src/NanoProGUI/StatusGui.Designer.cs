namespace NanoProGUI
{
    partial class StatusGui
    {
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Label anzeige;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusGui));
            this.bOK = new System.Windows.Forms.Button();
            this.anzeige = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bOK
            // 
            resources.ApplyResources(this.bOK, "bOK");
            this.bOK.Name = "bOK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // anzeige
            // 
            resources.ApplyResources(this.anzeige, "anzeige");
            this.anzeige.Name = "anzeige";
            // 
            // StatusGui
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.anzeige);
            this.Controls.Add(this.bOK);
            this.MaximizeBox = false;
            this.Name = "StatusGui";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.StatusGui_Load);
            this.Activated += new System.EventHandler(this.activated_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
