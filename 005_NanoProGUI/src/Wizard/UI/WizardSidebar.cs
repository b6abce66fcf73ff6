/*
 * A left-docked user control whose only child is a picture box that fills it. Owners set the image
 * through LogoPictureBox. The constructor sets docking before building the child controls and
 * turns off selectability, so the sidebar never takes the first focus on a form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
	/// <summary>
	/// A user control designed to appear similar to the sidebar displayed when using wizards.  The control is
	/// docked to left side of the container.
	/// </summary>
	public class WizardSidebar : System.Windows.Forms.UserControl
	{
		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion
		#region Public methods

        /// <summary>
        /// Initialises an instance of the WizardSidebar control.  The constructor is overridden to be able to dock the
        /// control to the left of container it is placed in and to remove the default selectable behaviour that causes
        /// transparent controls to receive focus.
        /// </summary>
        public WizardSidebar()
        {
            // With Dock set to Left, the 165×320 size from InitializeComponent keeps only its
            // width of 165. The height follows the container.
            base.Dock = DockStyle.Left;
            InitializeComponent();

            // Stop the control from being selectable so that when placed on a form there is nothing that
            // takes the focus initially.
            SetStyle(ControlStyles.Selectable, false);
        }
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the managed components container is released here. The picture box goes with
			// the control's own child collection in base.Dispose.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(165, 320);
            this.logoPictureBox.TabIndex = 13;
            this.logoPictureBox.TabStop = false;
            // 
            // WizardSidebar
            // 
            this.BackColor = System.Drawing.Color.Blue;
            this.Name = "WizardSidebar";
            this.Size = new System.Drawing.Size(165, 320);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
		#endregion
        /// <summary>
        /// Built in InitializeComponent with DockStyle.Fill, so the image area always covers the
        /// whole sidebar.
        /// </summary>
        private System.Windows.Forms.PictureBox logoPictureBox;
        #region Public properties

        /// <summary>
        /// Provides access to the underlying picture box control that displays the wider image on the left.
        /// </summary>
        public PictureBox LogoPictureBox
        {
            // Returns the box itself, not a copy. Callers change its image or layout directly, but
            // they cannot replace the box.
            get { return logoPictureBox; }
        }


		#endregion
	}
}
