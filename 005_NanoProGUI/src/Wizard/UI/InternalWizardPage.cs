/*
 * A base wizard page with a docked banner, an introduction label and a prompt label in a fixed 485
 * by 295 layout. Its string properties read and write the banner title, the banner subtitle and
 * the two label texts directly. The autotune and calibration pages use them in their constructors
 * to replace the designer's placeholder texts. Here nextPage and backPage return null, and derived
 * pages override them to name a target page.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI {
    public class InternalWizardPage : WizardPage
    {
        private IContainer components;
        private WizardBanner Banner;
        private Label introductionLabel;
        private Label promptLabel;


        public InternalWizardPage()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads and writes the banner control's text, so it works only after InitializeComponent
        /// has created the banner, which the base constructor does.
        /// </summary>
        public string BannerTitle
        {
            get
            {
                return this.Banner.Title;
            }
            set
            {
                this.Banner.Title = value;
            }
        }

        public string BannerSubtitle
        {
            get
            {
                return this.Banner.Subtitle;
            }
            set
            {
                this.Banner.Subtitle = value;
            }
        }

        public string IntroductionLabel
        {
            get
            {
                return this.introductionLabel.Text;
            }
            set
            {
                this.introductionLabel.Text = value;
            }
        }

        public string PromptLabel
        {
            get
            {
                return this.promptLabel.Text;
            }
            set
            {
              this.promptLabel.Text = value;
            }
        }
      
        /// <summary>
        /// Null is the default for every page; a derived page overrides this to name its next page
        /// by string.
        /// </summary>
        public override string nextPage()
        {
            return null;
        }

        public override string backPage()
        {
            return null;
        }

        #region Designer Generated Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {   
            this.Banner = new WizardBanner();                                  
            this.introductionLabel = new Label();
            this.promptLabel = new Label();
            this.SuspendLayout();

            //
            // Banner
            //
            this.Banner.BackColor = SystemColors.Window;
            this.Banner.Dock = DockStyle.Top;
            this.Banner.Location = new Point(0, 0);
            this.Banner.Name = "Banner";
            this.Banner.Size = new Size(483, 64);
            this.Banner.Subtitle = "This is the middle page of the wizard.";
            this.Banner.TabIndex = 0;
            this.Banner.Title = "Middle Page";

            //
            // introductionLabel
            //
            this.introductionLabel.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.introductionLabel.BackColor = Color.Transparent;
            this.introductionLabel.Location = new Point(0, 65);
            this.introductionLabel.Name = "introductionLabel";
            this.introductionLabel.Size = new Size(481, 176);
            this.introductionLabel.TabIndex = 1;
            this.introductionLabel.Text = "Some introductory text goes here.";

            //
            // promptLabel
            //
            this.promptLabel.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right);
            this.promptLabel.Location = new Point(41, 265);
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.Size = new Size(284, 16);
            this.promptLabel.TabIndex = 3;
            this.promptLabel.Text = "Press Next to continue.";

            //
            // InternalWizardPage
            //
            this.BorderStyle = BorderStyle.FixedSingle;           
            this.Controls.Add(this.Banner);
            this.Controls.Add(this.introductionLabel);
            this.Controls.Add(this.promptLabel);
            this.MaximumSize = new Size(485, 295);
            this.MinimumSize = new Size(485, 295);
            this.Name = "InternalWizardPage";
            this.Size = new Size(485, 295);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
