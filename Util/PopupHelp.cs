using System;
using System.Resources;
using System.Text;

namespace Util
{
	/// <summary>
	/// Summary description for PopupHelp.
	/// </summary>
	public class PopupHelp
	{
		static private ResourceManager rm;

		/// <summary>
		/// The resource lookup is tied to whichever assembly holds PopupHelp.
		/// </summary>
		static PopupHelp()
		{
			rm = new ResourceManager("AlneNo.Common.Util.PopupHelp", typeof(PopupHelp).Assembly);
		}

		static public string GetHelp(String popupHelpKey) 
		{
			// Returns null when the key has no entry in the resource set.
			return rm.GetString(popupHelpKey);
		}
	}
}
