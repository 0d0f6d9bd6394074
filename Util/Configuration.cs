using System;
using System.Configuration;

namespace Util
{
	/// <summary>
	/// Summary description for Configuration.
	/// </summary>
	public class Configuration
	{
		/// <summary>
		/// Returns defaultValue when the key is absent or the value does not parse; a parse failure
		/// is written to the "AutoPost" event log source.
		/// </summary>
		static public int GetIntAppSetting(string setting, int defaultValue)
		{
			int val = defaultValue;
			try
			{
				// In the web.config set <appSettings>
				//	<add key="NumAttempts" value="12"/>
				//	</appSettings>
				string convTemp = ConfigurationSettings.AppSettings[setting];
				if (convTemp != null)
				{
					val = Int32.Parse(convTemp);
				}
			}
			catch (Exception exp)
			{
				MyTrace.WriteEventLog("AutoPost", exp.Message);
			}

			return val;
		}

		/// <summary>
		/// Returns the configured value as written, even an empty string; defaultValue only when
		/// the key is absent or reading fails.
		/// </summary>
		static public string GetStringAppSetting(string setting, string defaultValue)
		{
			string val = defaultValue;
			try
			{
				// In the web.config set <appSettings>
				//	<add key="NumAttempts" value="12"/>
				//	</appSettings>
				string convTemp = ConfigurationSettings.AppSettings[setting];
				if (convTemp != null)
				{
					return convTemp;
				}
			}
			catch (Exception exp)
			{
				MyTrace.WriteEventLog("AutoPost", exp.Message);
			}

			return val;
		}
	}
}
