using System;

using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace Util
{
	/// <summary>
	/// The Help system is based on HTML and the Microsoft Help Compiler (hhc).
	/// Basically all the topics are made with the same filename as the help id.
	/// There are three special files - contents.htm, index.htm, and favorites.htm.
	/// The help is managed by the Help class which can start your HTML help viewer.	
	/// You need to create the help files and use HTML help workshop to create a .chm single file compressed help.
	/// Follow these steps to integrate help into your app:
	/// 1) Make sure you have installed the HTML help workshop (put it in the \help folder).
	/// 2) Edit help/help.hpj and change [folder] and [bin folder] to include your project.
	/// 3) Run compilehelp.bat to compile and deply to the client's bin folder.
	/// 4) Add the help.dll to your solution (Component\Util\help\help.dll)
	/// 5) Use SetHelp in the constructor on a Forms ShowHelp=true; 
	/// 6) Add a F1 context sensitive help on every control in a Form.
	/// </summary>
	public class AdminHelp
	{
		static private string helpFile;
		static private string helpFileBase = null;

		static private string GetHelpFile()
		{
			if (helpFile == null)
			{
				helpFile = "AdPostManager.chm";
			}
			return helpFile;
		}

		static private string GetHelpFileBase()
		{
			if (helpFileBase == null)
			{
				// Folder of the running executable with no trailing separator, computed once and
				// then cached.
				helpFileBase = Path.GetDirectoryName(Application.ExecutablePath);
			}

			return helpFileBase;
		}

		static public void SetHelp(Control control, HelpProvider hlpProvider, string topic)
		{
			string path = GetHelpFileBase();
			// Always points at the chm beside the executable, regardless of the HelpFileWin32
			// setting used by MyHelp.
			hlpProvider.HelpNamespace = Path.Combine(path, "AdPostManager.chm");
			hlpProvider.SetHelpNavigator(control, HelpNavigator.Topic);
			// Topic files share the help id as their name, so ".htm" is appended to the topic.
			hlpProvider.SetHelpKeyword(control, topic + ".htm");
			hlpProvider.SetShowHelp(control, true);		
		}

		static public void MyHelp(Control parent, HelpTypes topic, string contextId)
		{
			// Shares the cached field with GetHelpFile, so whichever of the two runs first fixes
			// the file name for the rest of the process.
			if (helpFile == null)
			{
				helpFile = Configuration.GetStringAppSetting("HelpFileWin32", "AdPostManager.chm");
			}

			switch (topic) 
			{
				case HelpTypes.Topic:
					// A bare name such as "AdPostManager.chm" is resolved by the help viewer, not
					// against the executable folder as in SetHelp.
					Help.ShowHelp(parent, helpFile, HelpNavigator.Topic, contextId + ".htm");
					break;
				case HelpTypes.Contents:
					Help.ShowHelp(parent, helpFile, HelpNavigator.TableOfContents);
					break;
				case HelpTypes.Find:
					Help.ShowHelp(parent, helpFile, HelpNavigator.Find, contextId);
					break;
				case HelpTypes.Index:
					Help.ShowHelp(parent, helpFile, HelpNavigator.KeywordIndex, contextId);
					break;
			}
		}
	}

	/// <summary>
	/// Any value outside these four makes MyHelp do nothing.
	/// </summary>
	public enum HelpTypes
	{
		Contents = 0,
		Topic = 1,
		Find = 2,
		Index = 3
	};

	public enum HelpTopics
	{
		Ad_Group_Overview = 0,
		Ad_Post_Manager_Overview,
		Ad_Window,
		Ad_Group,
		NewTitleForm
	};
}
