using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace NanoProGUI.Errors
{
	public class Error : LanraRa.Errors.Error
	{
		protected override string VersionInfo()
		{
			// Programmversion
			string strME = this.AssemblyTitle + "-Version: ";
			strME += Assembly.GetExecutingAssembly().GetName().Version.ToString();
			strME = strME + " " + base.VersionInfo();
			 
			return strME;
		}

		#region Assembly Attribute-Zugriff

		/// <summary>
		/// Uses the first AssemblyTitleAttribute if its title is not empty; otherwise it falls back
		/// to the assembly's file name without extension, taken from CodeBase.
		/// </summary>
		private string AssemblyTitle 
		{
			get 
			{
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes( typeof(AssemblyTitleAttribute), false );				
				if( attributes.Length > 0 )
				{	
					if( ((AssemblyTitleAttribute)attributes[0]).Title != "" )
						return ((AssemblyTitleAttribute)attributes[0]).Title; 
				}
			
				// falls kein Eintrag gefunden - Anwendungsnamen extrahieren
				return Path.GetFileNameWithoutExtension( Assembly.GetExecutingAssembly().CodeBase );
			}
		}
		#endregion
	}
}
