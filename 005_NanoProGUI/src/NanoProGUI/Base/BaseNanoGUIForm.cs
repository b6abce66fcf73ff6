/*
 * Gives every screen that inherits it two services: localized control captions, and message and
 * question dialogs. For captions, a subclass builds a ResourceManager with createResourceManager
 * and passes each control to getResourceString, which sets the caption from the resource key made
 * of the control's name. Every message and question method forwards to a single BaseGui instance
 * owned by the form, so the shown-message flags and the preset return code live in that object.
 * SetWaitCursor and ResetWaitCursor are meant to be called as a pair around long work.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using NanoProGUI.Interface;

namespace NanoProGUI.Base
{
    /// <summary>
    /// Base class for all NanoGUI2 forms.
    /// </summary>
    public partial class BaseNanoGuiForm : Form, IBaseGui
    {
        /// <summary>
        /// Each form instance owns its own BaseGui, so the is…Shown flags and return codes are per
        /// form and are never shared between screens.
        /// </summary>
        private BaseGui gui = new BaseGui();
        /// <summary>
        /// Written by SetWaitCursor; nothing in this class reads it back.
        /// </summary>
        private Cursor cursor = null;

        /// <summary>
        /// Constructor creates new instance of
        /// BaseNanoGUI.
        /// </summary>
        public BaseNanoGuiForm()
        {
            // Builds the designer layout of a 292x260 client area with font-based scaling, so it
            // must run before any control is touched.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the resource string for a particular control.
        /// Sets text of button, label or GroupBox control.
        /// </summary>
        /// <param name="control">Control object.</param>
        /// <param name="resourceManager">Resource Manager.</param>
        /// <returns>Resource string.</returns>
        protected String getResourceString(Control control, ResourceManager resourceManager)
        {
            // combobox already contains the correct text
            if (control.GetType() != typeof(System.Windows.Forms.ComboBox))
            {
                // Control valid for standard resource
                // Label, Combobox, Button, GroupBox
                if (control.Name.StartsWith("l")  // label
                    || control.Name.StartsWith("cb")  // combobox
                    || control.Name.StartsWith("b") // button
                    || control.Name.StartsWith("gb")) // groupbox
                {
                    // Set the control text.
                    control.Text = resourceManager.GetString(control.Name + ".Text");
                }
            }
            // The return value is whatever Text holds afterwards: unchanged for a ComboBox or an
            // unmatched prefix, otherwise the looked-up string. For example, a Label named "lUnit"
            // is read from key "lUnit.Text". A CheckBox named "cbAuto" is also looked up, because
            // only the ComboBox type is excluded. A null resourceManager throws here only when a
            // name matches.
            return control.Text;
        }

        /// <summary>
        /// Creates resource manager.
        /// </summary>
        /// <param name="resourceSource">Type of resource.</param>
        /// <returns>Resource manager.</returns>
        protected virtual ResourceManager createResourceManager(Type resourceSource)
        {
            // Callers must be ready for a null result, because getResourceString dereferences the
            // manager it is given.
            try
            {
                return new ResourceManager(resourceSource);
            }
            catch (MissingManifestResourceException)
            {
                // A null result means the form has no manifest resources for this type, and the
                // caller can skip localization.
                return null;
            }
        }

        /// <summary>
        /// Shows an error message box.
        /// </summary>
        /// <param name="message">Error message.</param>
        /// <param name="header">Error message header.</param>
        public void ErrorMessage(string message, string header)
        {
            // Routed through gui so that isErrorShown reports this call.
            gui.ErrorMessage(message, header);
        }

        /// <summary>
        /// Shows an  information message box.
        /// </summary>
        /// <param name="message">Information message.</param>
        /// <param name="header">Information message header</param>
        public void InformationMessage(string message, string header)
        {
            // Routed through gui so that isInformationShown reports this call.
            gui.InformationMessage(message, header);
        }

        /// <summary>
        /// Shows a warning message box.
        /// </summary>
        /// <param name="message">Warning message.</param>
        /// <param name="header">Warning message header.</param>
        public void WarningMessage(string message, string header)
        {
            // Routed through gui so that isWarningShown reports this call.
            gui.WarningMessage(message, header);
        }

        /// <summary>
        /// Shows an yes/no question.
        /// </summary>
        /// <param name="header">Header.</param>
        /// <param name="question">Question.</param>
        /// <returns>True, if yes selected, false if no.</returns>
        public bool YesNoQuestion(string header, string question)
        {
            // Overload without an owner window; the owner overload below lets the caller choose
            // which window the dialog belongs to.
            return gui.YesNoQuestion(header, question);
        }

        /// <summary>
        /// Shows an yes/no question.
        /// </summary>
        /// <param name="owner">Owner window.</param>
        /// <param name="header">Header.</param>
        /// <param name="question">Question.</param>
        /// <returns>True, if yes selected, false if no.</returns>
        public bool YesNoQuestion(IWin32Window owner, string header, string question)
        {
            return gui.YesNoQuestion(owner, header, question);
        }

        /// <summary>
        /// Shows an OK/Cancel question.
        /// </summary>
        /// <param name="header">Header</param>
        /// <param name="question">Question</param>
        /// <returns>True, if OK selected.</returns>
        public bool OkCancelQuestion(String header, String question)
        {
            // Collapses the answer to a bool, so closing the dialog and choosing Cancel cannot be
            // told apart here.
            return gui.OkCancelQuestion(header, question);
        }

        /// <summary>
        /// Shows an OK/Cancel question.
        /// </summary>
        /// <param name="owner">Owner window.</param>
        /// <param name="header">Header.</param>
        /// <param name="question">Question.</param>
        /// <returns>True, if yes selected.</returns>
        public bool OkCancelQuestion(IWin32Window owner, String header, String question)
        {
            return gui.OkCancelQuestion(owner, header, question);
        }

        /// <summary>
        /// Shows an retry question.
        /// </summary>
        /// <param name="header">Header.</param>
        /// <param name="question">Question.</param>
        /// <returns>True, if retry selected.</returns>
        public bool RetryQuestion(String header, String question)
        {
            // Retry maps to true and any other choice to false.
            return gui.RetryQuestion(header, question);
        }

        /// <summary>
        /// Shows an retry question.
        /// </summary>
        /// <param name="owner">Owner window.</param>
        /// <param name="header">Header.</param>
        /// <param name="question">Question.</param>
        /// <returns>True, if retry selected.</returns>
        public bool RetryQuestion(IWin32Window owner, String header, String question)
        {
            return gui.RetryQuestion(owner, header, question);
        }

        /// <summary>
        /// Shows an yes/no/cancel question.
        /// </summary>
        /// <param name="header">Header.</param>
        /// <param name="question">Question.</param>
        /// <returns>DialogResult.</returns>
        public DialogResult YesNoCancelQuestion(String header, String question)
        {
            // Returns the raw DialogResult because there are three outcomes; callers must check
            // for Cancel as well as Yes and No.
            return gui.YesNoCancelQuestion(header, question);
        }

        /// <summary>
        /// Shows an yes/no/cancel question.
        /// </summary>
        /// <param name="owner">Owner window.</param>
        /// <param name="header">Header.</param>
        /// <param name="question">Question.</param>
        /// <returns>DialogResult.</returns>
        public DialogResult YesNoCancelQuestion(IWin32Window owner, String header, String question)
        {
            return gui.YesNoCancelQuestion(owner, header, question);
        }

        /// <summary>
        /// True is an error has been shown.
        /// </summary>
        protected Boolean isErrorShown
        {
            // Read-only view of the flag kept in gui, so it reflects only dialogs shown through
            // this form's instance.
            get { return gui.isErrorShown; }
        }

        /// <summary>
        /// True is an warning has been shown.
        /// </summary>
        protected Boolean isWarningShown
        {
            get { return gui.isWarningShown; }
        }

        /// <summary>
        /// True is an information has been shown.
        /// </summary>
        protected Boolean isInformationShown
        {
            get { return gui.isInformationShown; }
        }

        /// <summary>
        /// Sets the message box return code.
        /// </summary>
        /// <param name="value">Message box return code.</param>
        protected void setMessageBoxReturnCode(string value)
        {
            // Text form of the return code, handed to gui unchanged; the DialogResult property
            // below is the typed alternative.
            gui.setMessageBoxReturnCode(value);
        }

        /// <summary>
        /// Set the message box return code using the
        /// dialog result directly.
        /// </summary>
        protected DialogResult MessageBoxReturnCode
        {
            // Write-only property; the value is stored in gui and cannot be read back through this
            // form.
            set { gui.MessageBoxReturnCode = value; }
        }

        /// <summary>
        /// Show wait  cursor
        /// </summary>
        protected void SetWaitCursor()
        {
            cursor = null;
            // Keeps the form's current cursor before replacing it.
            cursor = Cursor;
            Cursor = Cursors.WaitCursor;
            // UseWaitCursor applies to every open form in the application, not just this one.
            Application.UseWaitCursor = true;
        }

        /// <summary>
        /// Sets the default cursor.
        /// </summary>
        protected void ResetWaitCursor()
        {
            // Turned off first so that the application-wide wait cursor no longer overrides the
            // form's own cursor.
            Application.UseWaitCursor = false;
            // Always ends on the default cursor, whatever cursor the form had before
            // SetWaitCursor.
            Cursor = Cursors.Default;
        }
    }
}
