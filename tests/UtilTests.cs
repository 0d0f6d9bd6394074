/*
 * Checks the small Util helpers: config readers, event log writing, file helpers, name formatting,
 * popup and F1 help, and tab ordering. The config tests expect the test run's app settings to hold
 * keys such as Name, Count, BadCount, Enabled, BadEnabled and Empty. The file tests each work in
 * their own temp folder from NewTempFolder, so they cannot see each other's files. The form tests
 * build controls in memory and read back the properties the helpers set on them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Util;
using Xunit;

namespace Tests
{
	public class UtilTests
	{
		/// <summary>
		/// Each call makes a new GUID-named subfolder under the temp path.
		/// </summary>
		private static string NewTempFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), "UtilTests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		[Fact]
		public void ConfigAppSettings_ReturnsValueOrDefault()
		{
			Assert.Equal("Smith", ConfigAppSettings.GetAppSettingString("Name", "none"));
			Assert.Equal("none", ConfigAppSettings.GetAppSettingString("Missing", "none"));
			Assert.Equal(12, ConfigAppSettings.GetAppSettingInt("Count", 5));
			// A value that does not parse as an int gives the default instead of throwing;
			// BadEnabled below does the same for bool.
			Assert.Equal(5, ConfigAppSettings.GetAppSettingInt("BadCount", 5));
			Assert.Equal(5, ConfigAppSettings.GetAppSettingInt("Missing", 5));
			Assert.True(ConfigAppSettings.GetAppSettingBool("Enabled", false));
			Assert.True(ConfigAppSettings.GetAppSettingBool("BadEnabled", true));
			Assert.False(ConfigAppSettings.GetAppSettingBool("Missing", false));
		}

		[Fact]
		public void Configuration_ReturnsValueOrDefault()
		{
			Assert.Equal(12, Configuration.GetIntAppSetting("Count", 5));
			Assert.Equal(5, Configuration.GetIntAppSetting("BadCount", 5));
			Assert.Equal(5, Configuration.GetIntAppSetting("Missing", 5));
			Assert.Equal("Smith", Configuration.GetStringAppSetting("Name", "none"));
			// An empty setting comes back empty; only a missing key is replaced by the default.
			Assert.Equal(string.Empty, Configuration.GetStringAppSetting("Empty", "none"));
			Assert.Equal("none", Configuration.GetStringAppSetting("Missing", "none"));
		}

		[Fact]
		public void WriteEventLog_WritesEntryAndSwallowsFailure()
		{
			// The local: form of this variable makes the event log keep its entries as files under
			// the given folder, so the Application log starts empty here.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + NewTempFolder());
			string msg = "Entry " + Guid.NewGuid().ToString("N");

			MyTrace.WriteEventLog("AutoPost", msg);
			// An empty source is expected to fail inside WriteEventLog without an exception
			// escaping; Assert.Single below confirms no second entry was written.
			MyTrace.WriteEventLog(string.Empty, msg);

			EventLog log = new EventLog("Application");
			EventLogEntry entry = log.Entries[log.Entries.Count - 1];
			Assert.Equal("AutoPost", entry.Source);
			Assert.Equal(msg, entry.Message);
			Assert.Single(log.Entries);
		}

		[Fact]
		public void FileUtil_WritesAndReadsBinaryFile()
		{
			string file = Path.Combine(NewTempFolder(), "data.bin");
			FileUtil fileUtil = new FileUtil();

			fileUtil.WriteBinaryFile(new byte[] { 0, 7, 255 }, file);

			Assert.Equal(new byte[] { 0, 7, 255 }, fileUtil.GetBinaryFile(file));
			// Reading a missing file gives null, but writing into a missing folder lets
			// DirectoryNotFoundException through.
			Assert.Null(fileUtil.GetBinaryFile(file + ".missing"));
			Assert.Throws<DirectoryNotFoundException>(() => fileUtil.WriteBinaryFile(new byte[] { 1 }, Path.Combine(file + ".missing", "data.bin")));
		}

		[Fact]
		public void FileUtil_GetFileContents_MissingEmptyAndOversize()
		{
			string dir = NewTempFolder();
			string file = Path.Combine(dir, "small.txt");
			File.WriteAllText(file, "hello");
			string large = Path.Combine(dir, "large.txt");
			// The 101 characters are one over the 100-character limit, so GetFileContents returns
			// an error message as its text rather than throwing. A missing file and a null path
			// both give an empty string.
			File.WriteAllText(large, new string('x', 101));
			FileUtil fileUtil = new FileUtil();

			Assert.Equal("hello", fileUtil.GetFileContents(file));
			Assert.Equal(string.Empty, fileUtil.GetFileContents(Path.Combine(dir, "missing.txt")));
			Assert.Equal(string.Empty, fileUtil.GetFileContents(null));
			Assert.Equal("Error: The file information could not be returned as the content is larger than the maximum size of (100) characters.", fileUtil.GetFileContents(large));
		}

		[Fact]
		public void FileUtil_WriteStringAsFile_OverwritesExistingOnly()
		{
			string dir = NewTempFolder();
			string file = Path.Combine(dir, "note.txt");
			File.WriteAllText(file, "old text that is longer");
			FileUtil fileUtil = new FileUtil();

			// The shorter text replaces the longer one completely, with no old tail left. A
			// missing path is left uncreated.
			fileUtil.WriteStringAsFile(file, "new");
			fileUtil.WriteStringAsFile(Path.Combine(dir, "missing.txt"), "new");

			Assert.Equal("new", File.ReadAllText(file));
			Assert.False(File.Exists(Path.Combine(dir, "missing.txt")));
			// Holding the file with FileShare.None makes the write fail, and the IOException
			// reaches the caller.
			using (File.Open(file, FileMode.Open, FileAccess.Read, FileShare.None))
			{
				Assert.Throws<IOException>(() => fileUtil.WriteStringAsFile(file, "lost"));
			}
		}

		[Fact]
		public void FormatName_CapitalisesAfterSpacesOnly()
		{
			Assert.Equal("John  Smith", StringUtil.FormatName("jOHN  smith"));
			// The apostrophe and the hyphen do not start a new word, so the letters after them are
			// lowered.
			Assert.Equal("O'neil-smith", StringUtil.FormatName("o'neil-smith"));
			// A leading space keeps its place and the letter after it is raised.
			Assert.Equal(" Ann", StringUtil.FormatName(" ann"));
			Assert.Throws<NullReferenceException>(() => StringUtil.FormatName(null));
		}

		[Fact]
		public void PopupHelp_ReturnsTextForEachTopicAndNullForUnknownKey()
		{
			foreach (string topic in Enum.GetNames(typeof(HelpTopics)))
			{
				// Every HelpTopics name must have popup text; the topic name is passed as the
				// assertion message so a failure shows which one.
				Assert.False(string.IsNullOrEmpty(PopupHelp.GetHelp(topic)), topic);
			}
			Assert.Null(PopupHelp.GetHelp("Unknown"));
		}

		[Fact]
		public void SetHelp_WiresF1HelpToTopicInExecutableFolder()
		{
			using (Form form = new Form())
			using (HelpProvider helpProvider = new HelpProvider())
			{
				Button button = new Button();
				form.Controls.Add(button);

				AdminHelp.SetHelp(button, helpProvider, "Ad_Window");

				// The help file is looked for beside the running executable. The keyword is the
				// topic name plus ".htm", shown as a Topic with ShowHelp turned on.
				Assert.Equal(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AdPostManager.chm"), helpProvider.HelpNamespace);
				Assert.Equal("Ad_Window.htm", helpProvider.GetHelpKeyword(button));
				Assert.Equal(HelpNavigator.Topic, helpProvider.GetHelpNavigator(button));
				Assert.True(helpProvider.GetShowHelp(button));
			}
		}

		[Fact]
		public void SetTabOrderControls_NumbersTopThenLeft()
		{
			using (Form form = new Form())
			{
				// AddButton takes top, then left. Order goes by top and then by left, so (10,5)
				// gets 1, (10,100) gets 2 and (50,10) gets 3, with numbering starting at 1.
				Button low = AddButton(form, 50, 10);
				Button right = AddButton(form, 10, 100);
				Button left = AddButton(form, 10, 5);

				SetTabs.SetTabOrderControls(form);

				Assert.Equal(1, left.TabIndex);
				Assert.Equal(2, right.TabIndex);
				Assert.Equal(3, low.TabIndex);
			}
		}

		[Fact]
		public void SetTabOrderControls_NumbersOnlyFirstOfTwoOnSameSpot()
		{
			using (Form form = new Form())
			{
				Button first = AddButton(form, 10, 10);
				Button second = AddButton(form, 10, 10);
				// Only the first control at a given spot is numbered, so the second one keeps 42.
				second.TabIndex = 42;

				SetTabs.SetTabOrderControls(form);

				Assert.Equal(1, first.TabIndex);
				Assert.Equal(42, second.TabIndex);
			}
		}

		private static Button AddButton(Form form, int top, int left)
		{
			Button button = new Button();
			button.Top = top;
			button.Left = left;
			form.Controls.Add(button);
			return button;
		}
	}
}
