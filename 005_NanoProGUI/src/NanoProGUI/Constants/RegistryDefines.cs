namespace NanoProGUI.Constants
{
    public class RegistryDefines
    {
        public RegistryDefines()
        {
        }

        #region Initialize Variables

        /// <summary>
        /// Registry-Schlüssel unter HKEY_CURRENT_USER
        /// </summary>
        public static string KEY                                   = "Software\\NanoProGUI";
        /// <summary>
        /// Sprache der Oberfläche ("de" oder "en")
        /// </summary>
        public static string LANGUAGE                              = "Language";
        /// <summary>
        /// Pfad des Programmeditors
        /// </summary>
        public static string Path                                  = "Path";

        #endregion
    }
}
