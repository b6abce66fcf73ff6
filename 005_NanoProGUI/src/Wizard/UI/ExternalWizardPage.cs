/*
 * A wizard page with an image sidebar on the left (welcome, error and finish pages): a bold title,
 * an introduction text right of the icon that the pages draw at x = 120..157, and a prompt at the
 * bottom.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// A wizard page with a sidebar, a title, an introduction and a prompt.
    /// </summary>
    public class ExternalWizardPage : WizardPage
    {
        protected WizardSidebar Sidebar;
        private Label titleLabel;
        private Label introductionLabel;
        private Label promptLabel;

        public ExternalWizardPage()
        {
            this.InitializeComponent();
        }

        #region Public properties

        public string TitleLabel
        {
            get
            {
                return this.titleLabel.Text;
            }
            set
            {
                this.titleLabel.Text = value;
            }
        }

        /// <summary>
        /// The label keeps its fixed 315x215 size, so text beyond that area is cut off instead of
        /// enlarging the page; callers indent continuation lines themselves.
        /// </summary>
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

        #endregion

        #region Designer Generated Code

        /// <summary>
        /// Minimum and maximum size both equal 485x295, so the page cannot be resized. The
        /// 110-pixel sidebar ends before the labels, which start at x = 120. Derived pages reuse
        /// Sidebar and change only its image and layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.Sidebar = new WizardSidebar();
            this.titleLabel = new Label();
            this.introductionLabel = new Label();
            this.promptLabel = new Label();
            this.SuspendLayout();
            //
            // Sidebar
            //
            this.Sidebar.Name = "Sidebar";
            this.Sidebar.Size = new Size(110, 293);
            this.Sidebar.TabIndex = 0;
            //
            // titleLabel
            //
            this.titleLabel.BackColor = Color.Transparent;
            this.titleLabel.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.titleLabel.Location = new Point(120, 8);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(355, 28);
            this.titleLabel.TabIndex = 1;
            //
            // introductionLabel
            //
            this.introductionLabel.BackColor = Color.Transparent;
            this.introductionLabel.Location = new Point(162, 40);
            this.introductionLabel.Name = "introductionLabel";
            this.introductionLabel.Size = new Size(315, 215);
            this.introductionLabel.TabIndex = 2;
            //
            // promptLabel
            //
            this.promptLabel.BackColor = Color.Transparent;
            this.promptLabel.Location = new Point(120, 265);
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.Size = new Size(355, 16);
            this.promptLabel.TabIndex = 3;
            //
            // ExternalWizardPage
            //
            this.BackColor = SystemColors.Window;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.introductionLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.Sidebar);
            this.MaximumSize = new Size(485, 295);
            this.MinimumSize = new Size(485, 295);
            this.Name = "ExternalWizardPage";
            this.Size = new Size(485, 295);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
