/*
 * Lets the user pick one string from a list in a fixed dialog. The caller fills AvailableEntries,
 * shows the form, and on an OK result reads SelectedEntry. OK, Enter or a double-click on the list
 * end the dialog with OK; Cancel or Escape end it with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NanoProGUI
{
    /// <summary>
    /// Auswahl eines Eintrags aus einer Liste (z.B. Firmware)
    /// </summary>
    public class OpenFileGui : Form
    {
        private ListBox lbEntries;
        private Button bOk;
        private Button bCancel;

        public OpenFileGui()
        {
            this.lbEntries = new ListBox();
            this.lbEntries.Location = new Point(12, 12);
            this.lbEntries.Size = new Size(300, 160);
            this.lbEntries.DoubleClick += new EventHandler(this.lbEntries_DoubleClick);
            this.bOk = new Button();
            this.bOk.Text = "OK";
            this.bOk.Location = new Point(156, 180);
            this.bOk.DialogResult = DialogResult.OK;
            this.bCancel = new Button();
            this.bCancel.Text = "Cancel";
            this.bCancel.Location = new Point(237, 180);
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.Controls.Add(this.lbEntries);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bCancel);
            this.AcceptButton = this.bOk;
            this.CancelButton = this.bCancel;
            this.ClientSize = new Size(324, 215);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Property für die auswählbaren Einträge
        /// </summary>
        public List<string> AvailableEntries
        {
            // Replaces all current items, and a null list throws in the foreach. The first entry
            // is preselected, so OK without a click returns it; with an empty list nothing is
            // selected.
            set
            {
                this.lbEntries.Items.Clear();
                foreach (string entry in value)
                {
                    this.lbEntries.Items.Add(entry);
                }
                if (this.lbEntries.Items.Count > 0)
                {
                    this.lbEntries.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Property für den ausgewählten Eintrag
        /// </summary>
        public string SelectedEntry
        {
            // Returns null when nothing is selected, for example after an empty list was set.
            get { return (string)this.lbEntries.SelectedItem; }
        }

        private void lbEntries_DoubleClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog, just as the OK button
            // does.
            this.DialogResult = DialogResult.OK;
        }
    }
}
