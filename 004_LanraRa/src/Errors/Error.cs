using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;

namespace LanraRa.Errors
{
   /// <summary>
   /// Die Klasse stellt LanraRa Fehlermöglichkeit bereit.
   /// 
   /// Sie überschreibt und erweitert die VersionInfo Methode der Basisklasse und 
   /// stellt somit eine spezielle VersionInfo der LanraRa.dll bereit.
   /// In der VersionInfo wird: 
   ///               der Assembly-Titel,
   ///               die Version der dll,         Version: 0.0.0.8
   ///               und die VersionInfo der Basisklasse übergeben.
   /// </summary>
    public class Error : Command.Errors.Error
    {
        protected override string  VersionInfo()
        {
            string versionInfo = AssemblyTitle + "-Version: ";
            versionInfo += Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return versionInfo += " " + base.VersionInfo(); ;
        }

        private string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
    }
}
