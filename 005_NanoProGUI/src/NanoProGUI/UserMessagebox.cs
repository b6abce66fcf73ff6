using System;
using System.Windows.Forms;

namespace NanoProGUI
{
    /// <summary>
    /// Meldungsfenster für alle Dialoge der Oberfläche
    /// </summary>
    public class UserMessagebox
    {
        public UserMessagebox()
        {
        }

        /// <summary>
        /// Zeigt eine Meldung ohne Besitzerfenster an.
        /// </summary>
        public DialogResult Show(string message, string header, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(message, header, buttons, icon);
        }

        /// <summary>
        /// Zeigt eine Meldung zum Besitzerfenster an.
        /// </summary>
        public DialogResult Show(IWin32Window owner, string message, string header, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, message, header, buttons, icon, defaultButton);
        }
    }
}
