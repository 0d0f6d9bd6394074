/*
 * Runs each library job once in a fixed order and prints what comes back to the console. Trace
 * logging is started first and flushed and closed last, so the final step can read back the log's
 * first line. The data lookups, config reads, event log entry and binary file round trip sit in
 * between. A form with a text box and a button is built in memory only so the tab-order and
 * F1-help helpers have controls to work on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using DataServices;
using Util;

namespace Example
{
	/// <summary>
	/// Does the calling program's part: calls each job of the two libraries once and prints what
	/// comes back.
	/// </summary>
	public class Program
	{
		public static void Main(string[] args)
		{
			// Trace logging to logs/app.log, rotated at start when it is over 2000 bytes.
			MyTrace.SetDefaultListner("logs", "app.log", 2000);
			MyTrace.WriteLineInfo("Example started");
			MyTrace.WriteStackTrace(new StackTrace());

			// Each lookup casts a Hashtable entry, so a key that is missing yields null and the
			// property reads on the next line throw NullReferenceException.
			CLLinkData city = (CLLinkData)CLData.GetList()["Chicago"];
			Console.WriteLine("Sites: {0}; Chicago: {1} {2} {3}", CLData.GetList().Count, city.Link, city.Country, city.Language);

			CLCategoryData category = (CLCategoryData)CategoryListData.GetList()["For Sale: Tools"];
			Console.WriteLine("Categories: {0}; For Sale: Tools: {1} {2}", CategoryListData.GetList().Count, category.Abbreviation, category.Category);

			// The key is the id with the lowercased keyword joined straight on, with no separator.
			MlwCatData trade = (MlwCatData)MlwData.CategoryList["55DA74AD-D3ED-4E5E-AEE9-88EA1BE2C59Dcar"];
			Console.WriteLine("Trade keywords: {0}; car: {1}", MlwData.CategoryList.Count, trade.Id);

			// The second argument is the value returned when the setting is missing or does not
			// parse.
			Console.WriteLine("MaxAppLogFileSize: {0}", Configuration.GetIntAppSetting("MaxAppLogFileSize", 0));
			Console.WriteLine("HelpFileWin32: {0}", ConfigAppSettings.GetAppSettingString("HelpFileWin32", "none"));

			MyTrace.WriteEventLog("AutoPost", "Example started.");
			Console.WriteLine("Event log entry written to source AutoPost");

			FileUtil fileUtil = new FileUtil();
			string dataFile = Path.Combine("logs", "data.bin");
			// This relies on the logs folder already existing, which the trace setup above
			// creates; the tests show WriteBinaryFile throws DirectoryNotFoundException when the
			// folder is missing.
			fileUtil.WriteBinaryFile(new byte[] { 1, 2, 3 }, dataFile);
			Console.WriteLine("Binary file: {0} bytes", fileUtil.GetBinaryFile(dataFile).Length);

			// Only letters after a space are raised and the rest lowered, so this prints "John
			// Smith" with both spaces kept.
			Console.WriteLine("Name: {0}", StringUtil.FormatName("jOHN  smith"));
			Console.WriteLine("Popup help: {0}", PopupHelp.GetHelp("Ad_Window"));

			Form form = new Form();
			Button ok = new Button();
			ok.SetBounds(10, 40, 80, 24);
			TextBox title = new TextBox();
			// The title sits above the button (top 10 against 40), and numbering goes top first,
			// so the title gets 1 and the button gets 2.
			title.SetBounds(10, 10, 200, 20);
			form.Controls.Add(ok);
			form.Controls.Add(title);
			SetTabs.SetTabOrderControls(form);
			Console.WriteLine("Tab order: title {0}, ok {1}", title.TabIndex, ok.TabIndex);

			HelpProvider helpProvider = new HelpProvider();
			AdminHelp.SetHelp(ok, helpProvider, HelpTopics.Ad_Window.ToString());
			Console.WriteLine("F1 help: {0} {1}", helpProvider.HelpNamespace, helpProvider.GetHelpKeyword(ok));
			AdminHelp.MyHelp(form, HelpTypes.Topic, HelpTopics.Ad_Window.ToString());

			// Flush and Close come first so buffered lines are on disk and the file is released
			// before it is read back.
			MyTrace.Flush();
			MyTrace.Close();
			Console.WriteLine("Log: {0}", fileUtil.GetFileContents(Path.Combine("logs", "app.log")).Split('\n')[0]);
		}
	}
}
