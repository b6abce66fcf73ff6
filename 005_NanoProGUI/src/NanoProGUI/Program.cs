using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NanoProGUI.Constants;

namespace NanoProGUI
{
    /// <summary>
    /// Programmstart
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Sprache aus der Registry; ohne Eintrag Deutsch bei deutschem System, sonst Englisch
            string language = null;
            RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryDefines.KEY);
            if (key != null)
            {
                language = (string)key.GetValue(RegistryDefines.LANGUAGE);
                key.Close();
            }
            if (language == null)
            {
                language = Thread.CurrentThread.CurrentCulture.Name.ToLower().StartsWith("de") ? "de" : "en";
            }
            SetCurrentCulture(language);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new MainWindowController().Execute();
        }

        /// <summary>
        /// Setzt die Sprache der Oberfläche
        /// </summary>
        /// <param name="name">Kulturname, "de" oder "en"</param>
        public static void SetCurrentCulture(string name)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(name);
        }
    }
}
