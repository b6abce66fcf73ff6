/*
 * Holds empty handlers for setting changes and saves; nothing here attaches them to an event.
 */
using System.Configuration;
using System.ComponentModel;



namespace NanoProGUI.Settings
{
    internal sealed class Settings
	{
		public Settings()
		{
		}

		private void SettingChangingEventHandler(object sender, SettingChangingEventArgs e)
		{
		}

		private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
		{
		}
	}
}
