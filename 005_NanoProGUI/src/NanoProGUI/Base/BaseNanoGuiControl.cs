/*
 * Serves as a base UserControl that implements IBaseGui by passing every dialog call to one
 * private BaseGui instance. It also offers subclasses a helper for loading localized control texts
 * by a name-prefix rule, and an overridable factory for the resource manager. The protected flags
 * and the return-code setters read or write state held by that same BaseGui instance, so all
 * dialogs and their results for a control share it.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using NanoProGUI.Interface;

namespace NanoProGUI.Base
{
    public class BaseNanoGuiControl : UserControl, IBaseGui
    {
        private System.ComponentModel.IContainer components;
        private BaseGui gui;

        /// <summary>
        /// The BaseGui instance is created before InitializeComponent so it exists before any
        /// designer setup that runs afterwards.
        /// </summary>
        public BaseNanoGuiControl()
            : base()
        {
            this.gui = new BaseGui();
            this.InitializeComponent();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #region Protected Members

        /// <summary>
        /// ComboBoxes are skipped by an exact type comparison, so a class derived from ComboBox is
        /// not skipped. The text is returned in every case, so a control whose name does not match
        /// keeps and returns its current text.
        /// </summary>
        protected string getResourceString(Control control, ResourceManager resourceManager)
        {
            if (control.GetType() != typeof(ComboBox))
            {
                // For example, a label named "lType" is set from the key "lType.Text". A missing
                // key makes GetString return null, which leaves the text empty.
                if (control.Name.StartsWith("l") || control.Name.StartsWith("cb") || control.Name.StartsWith("b") || control.Name.StartsWith("gb"))
                    control.Text = resourceManager.GetString(control.Name + ".Text");
            }

            return control.Text;
        }

        protected virtual ResourceManager createResourceManager(Type resourceSource)
        {
            return new ResourceManager(resourceSource);
        }
        #endregion

        #region IBaseGui Members

        /// <summary>
        /// The message methods take the message before the header.
        /// </summary>
        public void ErrorMessage(string message, string header)
        {
            gui.ErrorMessage(message, header);
        }

        public void InformationMessage(string message, string header)
        {
            gui.InformationMessage(message, header);
        }

        public void WarningMessage(string message, string header)
        {
            gui.WarningMessage(message, header);
        }

        /// <summary>
        /// The question methods take the header before the question, the reverse of the message
        /// methods. The overloads with an owner pass that window on as well.
        /// </summary>
        public bool YesNoQuestion(string header, string question)
        {
            return gui.YesNoQuestion(header, question);
        }

        public bool YesNoQuestion(IWin32Window owner, string header, string question)
        {
            return gui.YesNoQuestion(owner, header, question);
        }

        public bool OkCancelQuestion(string header, string question)
        {
            return gui.OkCancelQuestion(header, question);
        }

        public bool OkCancelQuestion(IWin32Window owner, string header, string question)
        {
            return gui.OkCancelQuestion(owner, header, question);
        }

        public bool RetryQuestion(string header, string question)
        {
            return gui.RetryQuestion(header, question);
        }

        public bool RetryQuestion(IWin32Window owner, string header, string question)
        {
            return gui.RetryQuestion(owner, header, question);
        }

        public DialogResult YesNoCancelQuestion(string header, string question)
        {
            return gui.YesNoCancelQuestion(header, question);
        }

        public DialogResult YesNoCancelQuestion(IWin32Window owner, string header, string question)
        {
            return gui.YesNoCancelQuestion(owner, header, question);
        }

        /// <summary>
        /// These getters only read the matching state from the shared BaseGui instance.
        /// </summary>
        protected bool isErrorShown
        {
            get
            {
                return gui.isErrorShown;
            }
        }

        protected bool isWarningShown
        {
            get
            {
                return gui.isWarningShown;
            }
        }

        protected bool isInformationShown
        {
            get
            {
                return gui.isInformationShown;
            }
        }
        /// <summary>
        /// The string form and the write-only DialogResult property both pass a return code to the
        /// BaseGui instance.
        /// </summary>
        protected void setMessageBoxReturnCode(string value)
        {
            gui.setMessageBoxReturnCode(value);
        }

        protected DialogResult MessageBoxReturnCode
        {
            set
            {
                gui.MessageBoxReturnCode = value;
            }
        }
        #endregion
    }
}
