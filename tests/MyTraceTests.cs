/*
 * Exercises the static trace logger against files in a temp folder that is fresh for each test.
 * Logging tests start listeners, write lines, flush and read the file back. Rotation tests first
 * lay down a live log and numbered backups, then call a rotate method with a size limit and check
 * which content ended up in which file. Dispose closes the logger and clears Trace.Listeners, so
 * no listener keeps a file open into the next test.
 */
using System;
using System.Diagnostics;
using System.IO;

using Util;
using Xunit;

// MyTrace keeps its switch and Trace.Listeners in static state that every part writes to.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class MyTraceTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test gets its own folder; tests that
		/// start the logger rely on it to create the folder.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "MyTraceTests", Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			EndRun();
		}

		// What the end of a process does: the listeners are closed and gone.
		private static void EndRun()
		{
			MyTrace.Close();
			Trace.Listeners.Clear();
		}

		private string Read(string name)
		{
			return File.ReadAllText(Path.Combine(dir, name));
		}

		private void WriteFiles(int count)
		{
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "app.log"), "live log over ten bytes");
			for (int i = 1; i <= count; i++)
			{
				File.WriteAllText(Path.Combine(dir, "app." + i), "backup " + i);
			}
		}

		[Fact]
		public void SetDefaultListner_WritesBySwitchLevelWithClosingFullStop()
		{
			MyTrace.SetDefaultListner(dir, "app.log", 1000);

			MyTrace.WriteLineError("Error one");
			// A message that already ends in "!" gets no extra full stop, as the check below
			// shows.
			MyTrace.WriteLineWarning("Done!");
			MyTrace.WriteLineInfo("Info line");
			MyTrace.WriteLineVerbose("Verbose line");
			MyTrace.WriteLineErrorEx("Failed", new Exception("inner"));
			MyTrace.WriteStackTrace(new StackTrace());
			MyTrace.Flush();

			string text = Read("app.log");
			Assert.Contains(": Error one." + Environment.NewLine, text);
			Assert.Contains(": Done!" + Environment.NewLine, text);
			Assert.Contains(": Info line." + Environment.NewLine, text);
			Assert.Contains(": Failed." + Environment.NewLine, text);
			Assert.Contains(": MethodName: ", text);
			// The switch is at Info: verbose lines and the exception's stack are not written.
			Assert.DoesNotContain("Verbose line", text);
			Assert.DoesNotContain("inner", text);
		}

		[Fact]
		public void SetDefaultListner_NamedFormsAddListenerUnderName()
		{
			MyTrace.SetDefaultListner(dir, "app.log", 1000, "App");
			// Both named listeners stay registered, so one written line lands in both files.
			MyTrace.SetDefaultListnerES(dir, "es.log", 1000, "ES");

			MyTrace.WriteLineInfo("Named");
			MyTrace.Flush();

			Assert.NotNull(Trace.Listeners["App"]);
			Assert.NotNull(Trace.Listeners["ES"]);
			Assert.Contains(": Named.", Read("app.log"));
			Assert.Contains(": Named.", Read("es.log"));
		}

		[Fact]
		public void RepeatedStarts_RotateLogIntoSixBackups()
		{
			// Each start, with a limit of 10, finds the previous log over 10 bytes and rotates it.
			// After eight starts, app.log holds Start 7 and app.1 to app.6 hold Start 6 down to
			// Start 1. Start 0 falls off the end, leaving seven files.
			for (int i = 0; i < 8; i++)
			{
				MyTrace.SetDefaultListner(dir, "app.log", 10);
				MyTrace.WriteLineError("Start " + i);
				// Closing releases the file so that the next start can move it.
				EndRun();
			}

			Assert.Contains("Start 7.", Read("app.log"));
			for (int i = 1; i <= 6; i++)
			{
				Assert.Contains("Start " + (7 - i) + ".", Read("app." + i));
			}
			Assert.False(File.Exists(Path.Combine(dir, "app.7")));
			Assert.Equal(7, Directory.GetFiles(dir).Length);
		}

		[Fact]
		public void RotateLog_AtOrUnderMaxSize_MovesNothing()
		{
			WriteFiles(1);

			// The live log text is 23 bytes, so a limit of 23 is equal rather than over and
			// nothing moves.
			MyTrace.RotateLog(dir, "app.log", 23);

			Assert.Equal("live log over ten bytes", Read("app.log"));
			Assert.Equal("backup 1", Read("app.1"));
			Assert.False(File.Exists(Path.Combine(dir, "app.2")));
		}

		[Fact]
		public void RotateESLog_KeepsThirtyBackups()
		{
			WriteFiles(30);

			// app.log becomes app.1 and each app.n moves to app.n+1. The old app.30 is dropped, so
			// app.30 now holds backup 29, and no new live log is created.
			MyTrace.RotateESLog(dir, "app.log", 10);

			Assert.False(File.Exists(Path.Combine(dir, "app.log")));
			Assert.Equal("live log over ten bytes", Read("app.1"));
			Assert.Equal("backup 29", Read("app.30"));
			Assert.False(File.Exists(Path.Combine(dir, "app.31")));
		}
	}
}
