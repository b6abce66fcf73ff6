/*
 * The wizard dialog: shows one page of Pages at a time above a row of buttons. Pages are switched
 * by index or by Name; each page offers its buttons with SetWizardButtons when it is set active.
 * By default Next and Back go to the following and the preceding page, Repeat shows the active page
 * again, Finish closes the dialog with DialogResult.OK and Cancel with DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// A dialog that leads through a list of wizard pages.
    /// </summary>
    public class WizardSheet : Form
    {
        #region Declarations

        /// <summary>
        /// Protected, so a derived sheet can reach the buttons, for example from overridden click
        /// handlers.
        /// </summary>
        protected Button backButton;
        protected Button nextButton;
        protected Button finishButton;
        protected Button cancelButton;
        protected Button repeatButton;
        /// <summary>
        /// Fills the space above buttonPanel; a page is added to it only the first time it is made
        /// active.
        /// </summary>
        private Panel pagePanel;
        private FlowLayoutPanel buttonPanel;

        /// <summary>
        /// The order in this list sets where Next and Back go; OnLoad sizes the sheet from the
        /// pages in it at load time.
        /// </summary>
        private List<WizardPage> pages = new List<WizardPage>();
        /// <summary>
        /// Null until the first SetActivePage; apart from a page during its own activation, only
        /// this page is visible.
        /// </summary>
        private WizardPage activePage;

        #endregion

        #region Constructors, Destructor, Initialization

        public WizardSheet()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public properties and methods

        /// <summary>
        /// The pages in the order of the wizard.
        /// </summary>
        public IList<WizardPage> Pages
        {
            // Returns the live list rather than a copy, so callers add pages and change navigation
            // through it.
            get { return this.pages; }
        }

        public WizardPage GetActivePage()
        {
            return this.activePage;
        }

        /// <summary>
        /// Shows the page with the given name.
        /// </summary>
        public void SetActivePage(string newPageName)
        {
            // Finds the first page whose Name matches; an unknown name leaves the active page
            // unchanged without any error.
            foreach (WizardPage page in this.pages)
            {
                if (page.Name == newPageName)
                {
                    this.SetActivePage(this.pages.IndexOf(page));
                    return;
                }
            }
        }

        /// <summary>
        /// Shows the page at the given index of Pages and raises its SetActive event.
        /// </summary>
        public void SetActivePage(int pageIndex)
        {
            // An index outside Pages makes the list indexer throw ArgumentOutOfRangeException.
            WizardPage newPage = this.pages[pageIndex];
            if (!this.pagePanel.Controls.Contains(newPage))
            {
                // The page is hidden while it is added, so it does not appear before its SetActive
                // handler has set up the buttons.
                newPage.Visible = false;
                this.pagePanel.Controls.Add(newPage);
            }
            // The event is raised before the page is shown so its handler can call
            // SetWizardButtons; the Cancel flag is not read afterwards, so the page is shown in
            // every case.
            newPage.OnSetActive(new CancelEventArgs());
            newPage.Visible = true;
            // When Repeat reactivates the same page, the hide is skipped so the page stays
            // visible.
            if (this.activePage != null && this.activePage != newPage)
            {
                this.activePage.Visible = false;
            }
            this.activePage = newPage;
            newPage.Focus();
        }

        /// <summary>
        /// Shows the given buttons, enabled, and hides the others.
        /// </summary>
        public void SetWizardButtons(WizardButtons buttons)
        {
            // Each flag sets only its own button's visibility: Back|Next shows those two and hides
            // Finish, Cancel and Repeat. Only the listed buttons are then enabled, and hidden
            // buttons keep their Enabled state.
            this.backButton.Visible = (buttons & WizardButtons.Back) != 0;
            this.nextButton.Visible = (buttons & WizardButtons.Next) != 0;
            this.finishButton.Visible = (buttons & WizardButtons.Finish) != 0;
            this.cancelButton.Visible = (buttons & WizardButtons.Cancel) != 0;
            this.repeatButton.Visible = (buttons & WizardButtons.Repeat) != 0;
            this.SetButtonsEnabled(buttons, true);
        }

        /// <summary>
        /// Enables or disables the given buttons.
        /// </summary>
        public void SetButtonsEnabled(WizardButtons buttons, bool enabled)
        {
            // Buttons missing from the flags are left alone, so SetButtonsEnabled(Next, false)
            // disables Next only.
            if ((buttons & WizardButtons.Back) != 0)
            {
                this.backButton.Enabled = enabled;
            }
            if ((buttons & WizardButtons.Next) != 0)
            {
                this.nextButton.Enabled = enabled;
            }
            if ((buttons & WizardButtons.Finish) != 0)
            {
                this.finishButton.Enabled = enabled;
            }
            if ((buttons & WizardButtons.Cancel) != 0)
            {
                this.cancelButton.Enabled = enabled;
            }
            if ((buttons & WizardButtons.Repeat) != 0)
            {
                this.repeatButton.Enabled = enabled;
            }
        }

        #endregion

        #region Control events

        /// <summary>
        /// Sizes the sheet to its largest page and shows the first page.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Width and height are each taken as a maximum on their own: pages of 400x300 and
            // 350x320 give 400x320, and adding the 42-pixel buttonPanel gives a 400x362 client
            // area. With no pages the area is just the button row.
            Size pageSize = new Size(0, 0);
            foreach (WizardPage page in this.pages)
            {
                pageSize.Width = Math.Max(pageSize.Width, page.Width);
                pageSize.Height = Math.Max(pageSize.Height, page.Height);
            }
            this.ClientSize = new Size(pageSize.Width, pageSize.Height + this.buttonPanel.Height);
            base.OnLoad(e);
            // With no pages nothing is shown and activePage stays null.
            if (this.pages.Count > 0)
            {
                this.SetActivePage(0);
            }
        }

        protected virtual void nextButton_Click(object sender, EventArgs e)
        {
            // Moves by position in Pages only. A null activePage gives index -1, so Next goes to
            // page 0, and on the last page Next does nothing.
            int index = this.pages.IndexOf(this.activePage);
            if (index + 1 < this.pages.Count)
            {
                this.SetActivePage(index + 1);
            }
        }

        protected virtual void backButton_Click(object sender, EventArgs e)
        {
            // Does nothing on the first page, or when no page is active and the index is -1.
            int index = this.pages.IndexOf(this.activePage);
            if (index > 0)
            {
                this.SetActivePage(index - 1);
            }
        }

        protected virtual void repeatButton_Click(object sender, EventArgs e)
        {
            // Requires an active page. It reactivates the current page so that SetActive is raised
            // again.
            this.SetActivePage(this.pages.IndexOf(this.activePage));
        }

        protected virtual void finishButton_Click(object sender, EventArgs e)
        {
            // Cancel has no handler: its DialogResult and the form's CancelButton, which the Esc
            // key triggers, close the dialog with Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// With RightToLeft flow, the first button added sits at the right edge: Cancel, then
        /// Finish, Next, Repeat and Back to the left, and hidden buttons take no space. pagePanel
        /// is added before buttonPanel because docking works from the last control added, so the
        /// bottom row is placed first and Fill takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.pagePanel = new Panel();
            this.buttonPanel = new FlowLayoutPanel();
            this.backButton = new Button();
            this.nextButton = new Button();
            this.finishButton = new Button();
            this.cancelButton = new Button();
            this.repeatButton = new Button();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // pagePanel
            //
            this.pagePanel.Dock = DockStyle.Fill;
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.TabIndex = 0;
            //
            // buttonPanel
            //
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.finishButton);
            this.buttonPanel.Controls.Add(this.nextButton);
            this.buttonPanel.Controls.Add(this.repeatButton);
            this.buttonPanel.Controls.Add(this.backButton);
            this.buttonPanel.Dock = DockStyle.Bottom;
            this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Padding = new Padding(4, 8, 4, 4);
            this.buttonPanel.Size = new Size(485, 42);
            this.buttonPanel.TabIndex = 1;
            //
            // backButton
            //
            this.backButton.Name = "backButton";
            this.backButton.Size = new Size(85, 23);
            this.backButton.TabIndex = 4;
            this.backButton.Text = "< Back";
            this.backButton.Click += new EventHandler(this.backButton_Click);
            //
            // nextButton
            //
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new Size(85, 23);
            this.nextButton.TabIndex = 0;
            this.nextButton.Text = "Next >";
            this.nextButton.Click += new EventHandler(this.nextButton_Click);
            //
            // finishButton
            //
            this.finishButton.Name = "finishButton";
            this.finishButton.Size = new Size(85, 23);
            this.finishButton.TabIndex = 1;
            this.finishButton.Text = "Finish";
            this.finishButton.Click += new EventHandler(this.finishButton_Click);
            //
            // cancelButton
            //
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(85, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            //
            // repeatButton
            //
            this.repeatButton.Name = "repeatButton";
            this.repeatButton.Size = new Size(85, 23);
            this.repeatButton.TabIndex = 3;
            this.repeatButton.Text = "Repeat";
            this.repeatButton.Click += new EventHandler(this.repeatButton_Click);
            //
            // WizardSheet
            //
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardSheet";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
