/*
 * The base of every wizard page. The sheet finds a page by its Name, raises SetActive when the
 * page is shown, asks nextPage and backPage for the page to go to (null means the next or the
 * previous page in the order of WizardSheet.Pages) and calls doSomething on Next and Finish.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// A page of a WizardSheet.
    /// </summary>
    public class WizardPage : UserControl
    {
        /// <summary>
        /// Raised each time the page becomes the active page of its sheet.
        /// </summary>
        public event CancelEventHandler SetActive;

        #region Public methods

        /// <summary>
        /// Name of the page that Next leads to, or null for the following page.
        /// </summary>
        public virtual string nextPage()
        {
            return null;
        }

        /// <summary>
        /// Name of the page that Back leads to, or null for the preceding page.
        /// </summary>
        public virtual string backPage()
        {
            return null;
        }

        /// <summary>
        /// Work of the page, done by the sheet on Next and Finish.
        /// </summary>
        public virtual bool doSomething()
        {
            return true;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Shows the given buttons of the sheet, enabled, and hides the others.
        /// </summary>
        protected void SetWizardButtons(WizardButtons buttons)
        {
            this.GetWizard().SetWizardButtons(buttons);
        }

        /// <summary>
        /// Enables or disables the given buttons of the sheet.
        /// </summary>
        protected void SetButtonsEnabled(WizardButtons buttons, bool enabled)
        {
            this.GetWizard().SetButtonsEnabled(buttons, enabled);
        }

        protected WizardSheet GetWizard()
        {
            return (WizardSheet)this.ParentForm;
        }

        #endregion

        #region Internal methods

        internal void OnSetActive(CancelEventArgs e)
        {
            if (this.SetActive != null)
            {
                this.SetActive(this, e);
            }
        }

        #endregion
    }
}
