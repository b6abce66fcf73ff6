/*
 * Shows a small fixed-size dialog with the name and version of the running assembly, which an OK
 * button closes with an OK result.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace NanoProGUI
{
    /// <summary>
    /// Info-Fenster mit Programmname und Version
    /// </summary>
    public class InfoBox : Form
    {
        private Label lInfo;
        private Button bOk;

        public InfoBox()
        {
            // The name and version come from the assembly that contains this form, so they follow
            // that assembly's own attributes.
            AssemblyName assemblyName = Assembly.GetExecutingAssembly().GetName();
            this.lInfo = new Label();
            this.lInfo.Text = assemblyName.Name + Environment.NewLine + "Version " + assemblyName.Version;
            this.lInfo.Location = new Point(12, 12);
            this.lInfo.Size = new Size(260, 40);
            this.bOk = new Button();
            this.bOk.Text = "OK";
            this.bOk.Location = new Point(197, 60);
            // When the form is shown with ShowDialog, a click sets the form's result and closes
            // it; AcceptButton below makes Enter do the same.
            this.bOk.DialogResult = DialogResult.OK;
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.bOk);
            this.AcceptButton = this.bOk;
            this.Text = "Info";
            this.ClientSize = new Size(284, 95);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
