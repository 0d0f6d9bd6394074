/*
 * Reads a named appSettings entry as a string, int or bool, returning the caller's default
 * whenever anything fails, since every exception is caught.
 */
using System;
using System.Configuration;

namespace Util
{
	/// <summary>
	/// Summary description for App.
	/// </summary>
	public class ConfigAppSettings
	{
		public static string GetAppSettingString(string name, string defaultValue) 
		{
			try 
			{
				// A missing key yields null, so ToString throws and the catch returns the default.
				return ConfigurationSettings.AppSettings[name].ToString();
			}
			catch (Exception) 
			{
				return defaultValue;
			}
		}

		public static int GetAppSettingInt(string name, int defaultValue) 
		{
			try 
			{
				return Convert.ToInt32(ConfigurationSettings.AppSettings[name].ToString());
			}
			catch (Exception) 
			{
				return defaultValue;
			}
		}

		public static bool GetAppSettingBool(string name, bool defaultValue) 
		{
			try 
			{
				return Convert.ToBoolean(ConfigurationSettings.AppSettings[name].ToString());
			}
			catch (Exception) 
			{
				return defaultValue;
			}
		}
	}
}
