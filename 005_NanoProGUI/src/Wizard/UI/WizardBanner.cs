/*
 * The white banner at the top of an InternalWizardPage: a bold title and a subtitle below it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// A user control that shows the title and the subtitle of a wizard page.
    /// </summary>
    public class WizardBanner : UserControl
    {
        private Label titleLabel;
        private Label subtitleLabel;

        public WizardBanner()
        {
            this.InitializeComponent();

            // Not selectable, so that a page without input controls takes the focus itself and
            // gets its GotFocus event (the search and run pages start their timers there).
            this.SetStyle(ControlStyles.Selectable, false);
        }

        #region Public properties

        public string Title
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

        public string Subtitle
        {
            get
            {
                return this.subtitleLabel.Text;
            }
            set
            {
                this.subtitleLabel.Text = value;
            }
        }

        #endregion

        #region Designer Generated Code

        private void InitializeComponent()
        {
            this.titleLabel = new Label();
            this.subtitleLabel = new Label();
            this.SuspendLayout();
            //
            // titleLabel
            //
            this.titleLabel.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.titleLabel.BackColor = Color.Transparent;
            this.titleLabel.Font = new Font(this.Font, FontStyle.Bold);
            this.titleLabel.Location = new Point(8, 6);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(467, 18);
            this.titleLabel.TabIndex = 0;
            //
            // subtitleLabel
            //
            this.subtitleLabel.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            this.subtitleLabel.BackColor = Color.Transparent;
            this.subtitleLabel.Location = new Point(8, 24);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Size = new Size(467, 38);
            this.subtitleLabel.TabIndex = 1;
            //
            // WizardBanner
            //
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.subtitleLabel);
            this.Name = "WizardBanner";
            this.Size = new Size(483, 64);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
