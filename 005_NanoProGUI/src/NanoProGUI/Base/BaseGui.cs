/*
 * Shows modal message boxes through UserMessagebox and turns the user's button choice into a bool
 * or a DialogResult. Every call builds a fresh UserMessagebox, so no dialog object is shared
 * between calls. The error, warning and information methods also raise a matching flag. The
 * isErrorShown, isWarningShown and isInformationShown getters read and clear those flags, so a
 * caller can check afterwards whether such a message appeared. A return code can be set either as
 * a DialogResult or from text, which a private mapping converts.
 */
using System;
using System.Windows.Forms;
using NanoProGUI.Interface;

namespace NanoProGUI.Base{


public class BaseGui : IBaseGui{
    	
        /// <summary>
        /// Set by the matching message method and cleared by the matching is...Shown getter, so
        /// each flag records only whether at least one message of that kind has appeared since the
        /// last read.
        /// </summary>
        private bool iserrorShown = false;
        private bool iswarningShown = false;
        private bool isinformationShown = false;
        
        /// <summary>
        /// Starts as None and is set either directly as a DialogResult or from text through
        /// setMessageBoxReturnCode.
        /// </summary>
        private DialogResult messageBoxReturnCode = DialogResult.None;
        
        public BaseGui()
        {
        }
        
        /// <summary>
        /// Shows an OK-only box with the Stop icon; only the flag is kept, not the button pressed.
        /// </summary>
        public void ErrorMessage(string message, string header) {
            iserrorShown = true;

            UserMessagebox msgBox = new UserMessagebox();
            msgBox.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        public void InformationMessage(string message, string header) {
            isinformationShown = true;

            UserMessagebox msgBox = new UserMessagebox();
            msgBox.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void WarningMessage(string message, string header) {
            iswarningShown = true;

            UserMessagebox msgBox = new UserMessagebox();
            msgBox.Show(message, header, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Same as the owner overload, called with a null owner.
        /// </summary>
        public bool YesNoQuestion(string header, string question) {
            return YesNoQuestion(null, header, question);
          
        }

        public bool YesNoQuestion(IWin32Window owner, string header, string question) {
            UserMessagebox msgBox = new UserMessagebox();

            // Yes is the preset default button; any other result, such as No or closing the box,
            // yields false.
            if (DialogResult.Yes == msgBox.Show(owner, question, header, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)) {
                return true;
            }
          
            return false;
        }

        public bool OkCancelQuestion(string header, string question) {
            return OkCancelQuestion(null, header, question);
        }

        public bool OkCancelQuestion(IWin32Window owner, string header, string question) {
            UserMessagebox msgBox = new UserMessagebox();

            // Button2, Cancel, is the preset default; only OK returns true.
            if (DialogResult.OK == msgBox.Show(owner, question, header, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                return true;
            }
          
            return false;
        }
        
        public bool RetryQuestion(string header, string question) {
            return RetryQuestion(null, header, question);
        }

        public bool RetryQuestion(IWin32Window owner, string header, string question) {
            UserMessagebox msgBox = new UserMessagebox();

            // Only Retry returns true; Cancel, which is the preset default, or any other result
            // returns false.
            if (DialogResult.Retry == msgBox.Show(owner, question, header, MessageBoxButtons.RetryCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)) {
                return true;
            }
          
            return false;
        }       

        public DialogResult YesNoCancelQuestion(string header, string question) {
            return YesNoCancelQuestion(null, header, question);
        }

        /// <summary>
        /// Returns the raw DialogResult so callers can tell Yes, No and Cancel apart; No (Button2)
        /// is the preset default.
        /// </summary>
        public DialogResult YesNoCancelQuestion(IWin32Window owner, string header, string question) {
            UserMessagebox msgBox = new UserMessagebox();
            return msgBox.Show(owner, question, header, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Read-and-clear: it returns true once after one or more ErrorMessage calls, then false
        /// until the next one. For example, two errors followed by two reads give true, then false.
        /// </summary>
        public bool isErrorShown {
            get { 
              	if (iserrorShown) {
                    iserrorShown = false;
                    return true;
                }
                return false;
            }
        }

        public bool isWarningShown {
            get { 
              	if (iswarningShown) {
                    iswarningShown = false;
                    return true;
                }
                return false;
            }
        }


        public bool isInformationShown {
            get {
              	if (isinformationShown) {
                    isinformationShown = false;
                    return true;
                }
                return false;
            }
        }
        
        
        /// <summary>
        /// Accepts text such as "Ja" or "OK"; convertToDialogResult defines the words it accepts.
        /// </summary>
        public void setMessageBoxReturnCode(string value) {
            messageBoxReturnCode = convertToDialogResult(value);
        }
        
        public DialogResult MessageBoxReturnCode {
            set { messageBoxReturnCode = value; }
        }
        
        /// <summary>
        /// Compares the lower-cased text with English names, and with German words for Abort,
        /// Ignore, Retry, Yes and No. Unknown text yields None: "JA" gives Yes, while "maybe" gives
        /// None. A null value throws at the first ToLower call.
        /// </summary>
        private DialogResult convertToDialogResult(string value) {
            DialogResult result = DialogResult.None;
         
            if (value.ToLower().Equals("none")) {
                result = DialogResult.None;                  
            } else if (value.ToLower().Equals("ok")) {
                result = DialogResult.OK;             
            } else if (value.ToLower().Equals("cancel")) {
                result = DialogResult.Cancel;
            } else if (value.ToLower().Equals("abort") || value.ToLower().Equals("abbrechen")) {
                result = DialogResult.Abort;                        
            } else if (value.ToLower().Equals("ignore") || value.ToLower().Equals("ignorieren")) {
                result = DialogResult.Ignore;                                                 
            } else if (value.ToLower().Equals("retry") || value.ToLower().Equals("wiederholen")) {
                result = DialogResult.Retry;                                                    
            } else if (value.ToLower().Equals("yes") || value.ToLower().Equals("ja")) {
                result = DialogResult.Yes;                                                  
            } else if (value.ToLower().Equals("no") || value.ToLower().Equals("nein")) {
                result = DialogResult.No;                                              
            }
          
            return result;
        }
        
   	}
}
