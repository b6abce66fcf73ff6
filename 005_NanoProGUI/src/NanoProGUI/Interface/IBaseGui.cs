/*
 * Declares dialogs that only inform the user (error, information, warning) and questions that
 * return the user's answer, each question offered with and without an owner window.
 */
using System;
using System.Windows.Forms;

namespace NanoProGUI.Interface
{
    /// <summary>
    /// Message and question dialogs of all NanoProGUI forms and controls.
    /// </summary>
    public interface IBaseGui
    {
        void ErrorMessage(string message, string header);

        void InformationMessage(string message, string header);

        void WarningMessage(string message, string header);

        /// <summary>
        /// The argument order differs from the message methods: the header comes first here, then
        /// the question text.
        /// </summary>
        bool YesNoQuestion(string header, string question);

        bool YesNoQuestion(IWin32Window owner, string header, string question);

        bool OkCancelQuestion(string header, string question);

        bool OkCancelQuestion(IWin32Window owner, string header, string question);

        bool RetryQuestion(string header, string question);

        bool RetryQuestion(IWin32Window owner, string header, string question);

        /// <summary>
        /// Returns a DialogResult rather than a bool because three answers are possible.
        /// </summary>
        DialogResult YesNoCancelQuestion(string header, string question);

        DialogResult YesNoCancelQuestion(IWin32Window owner, string header, string question);
    }
}
