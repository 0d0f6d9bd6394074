/*
 * Writes timestamped messages through System.Diagnostics.Trace to a size-rotated text log, letting
 * each message through only if a shared static TraceSwitch allows its level. A SetDefaultListner
 * method has to run first: it creates the switch, whose level comes from the configured switch
 * named generalSwitch, rotates the log, then adds a file listener. Until then the level-filtered
 * writers return without output. Methods taking an exception add that exception's stack trace at
 * Verbose level only. Event-log failures and listener Win32 errors are swallowed, never thrown.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Text;
using System.IO;

namespace Util
{
	/// <summary>
	/// Summary description for MyTrace
	/// </summary>
	public class MyTrace
	{

		/// <summary>
		/// Its level decides which messages pass, and it is null until a SetDefaultListner method
		/// runs.
		/// </summary>
		private static TraceSwitch generalSwitch;

		/// <summary>
		/// Each frame's method goes out at Info level, so nothing is written if the switch is below
		/// Info.
		/// </summary>
		public static void WriteStackTrace(StackTrace trace)
		{
			StackFrame frame;
			for (int i=0; i < trace.FrameCount; i++)
			{
				frame = trace.GetFrame(i);
				WriteLineInfo("MethodName: " + frame.GetMethod());
			}
		}

		public static void RotateESLog(string logDir, string fileName, int maxSize)
		{
			RotateLog(logDir, fileName, maxSize, 30);
		}

		/// <summary>
		/// Keeps count numbered copies of base.log: 6 from RotateLog and 30 from RotateESLog.
		/// </summary>
		private static void RotateLog(string logDir, string fileName, int maxSize, int count)
		{
			if (!Directory.Exists(logDir))
			{
				Directory.CreateDirectory(logDir);
			}

			// The extension is dropped and .log is used instead, so app.txt rotates app.log; a
			// name without a dot makes Substring throw.
			fileName = fileName.Substring(0, fileName.LastIndexOf("."));
			if (logDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				fileName = logDir + fileName;
			}
			else
			{
				fileName = logDir + Path.DirectorySeparatorChar + fileName;
			}

			// Only a .log larger than maxSize is rotated; when no .log exists, the shifting below
			// still runs.
			if (File.Exists(fileName + ".log"))
			{
				FileInfo fi = new FileInfo(fileName + ".log");
				if (fi.Length <= maxSize)
				{
					return;
				}
			}

			// With count 6 and base app, app.6 is deleted, app.5 to app.1 each move up one number,
			// then app.log becomes app.1.
			DeleteFile(fileName + "." + count.ToString());
			for (int i = count; i > 1; i--)
			{
				RenameFile(fileName + "." + (i - 1).ToString(), fileName + "." + i.ToString());
			}
			// Trace.Close closes every Trace listener, so an open log file is closed before the
			// rename.
			MyTrace.Close();
			RenameFile(fileName + ".log", fileName + ".1");

		}

		public static void RotateLog(string logDir, string fileName, int maxSize)
		{
			RotateLog(logDir, fileName, maxSize, 6);
		}

		/// <summary>
		/// Failures are logged, not thrown, so an absent numbered file does not stop rotation.
		/// </summary>
		private static void DeleteFile(string fileName)
		{
			try
			{
				File.Delete(fileName);
			}
			catch (Exception e)
			{
				WriteLineError(e.Message);
			}
		}

		private static void RenameFile(string sourceFileName, string destFileName)
		{
			try
			{
				File.Move(sourceFileName, destFileName);
			}
			catch (Exception e)
			{
				WriteLineError(e.Message);
			}
		}

		public static void SetDefaultListnerES(string logDir, string fileName, int maxSize, string name)
		{
			generalSwitch = new TraceSwitch("generalSwitch", name);

			// The trailing separator matters because the listener path below is built by plain
			// concatenation.
			if (!logDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				logDir = logDir + Path.DirectorySeparatorChar;
			}
			// Rotation can close all Trace listeners, so it runs before the new listener is added.
			RotateESLog(logDir, fileName, maxSize);

			Trace.Listeners.Add(new TextWriterTraceListener(logDir + fileName, name));
		}

		public static void SetDefaultListner(string logDir, string fileName, int maxSize)
		{
			// Same steps as the named overload, with a fixed switch description and listener name.
			generalSwitch = new TraceSwitch("generalSwitch", "SmartBatch Logging");

			if (!logDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				logDir = logDir + Path.DirectorySeparatorChar;
			}
			RotateLog(logDir, fileName, maxSize);

			Trace.Listeners.Add(new TextWriterTraceListener(logDir + fileName, "generalSwitch"));
		}

		public static void SetDefaultListner(string logDir, string fileName, int maxSize, string name)
		{
			generalSwitch = new TraceSwitch("generalSwitch", name);

			if (!logDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				logDir = logDir + Path.DirectorySeparatorChar;
			}
			RotateLog(logDir, fileName, maxSize);

			Trace.Listeners.Add(new TextWriterTraceListener(logDir + fileName, name));
		}

		static private string FormatLine(string msg)
		{
			// A message ending in none of . : ; , ? ! gets a period, so "disk full" becomes
			// "<date> <time>: disk full."; date and time use the current culture's formats.
			if (!(msg.EndsWith(".") || msg.EndsWith(":") || msg.EndsWith(";") || msg.EndsWith(",") || msg.EndsWith("?") || msg.EndsWith("!")))
			{
				msg = msg + ".";
			}
			DateTime dt = DateTime.Now;
			StringBuilder sb = new StringBuilder();
			sb.Append(dt.ToShortDateString()).Append(" ").Append(dt.ToLongTimeString()).Append(": ").Append(msg);
			return sb.ToString();
		}

		public static void WriteEventLog(string source, string msg)
		{
			try
			{
				// Both catches discard every failure, so event-log problems never reach the
				// caller.
				EventLog.WriteEntry(source, msg);
			}
			catch (Win32Exception)
			{
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Trace.Write adds no newline, so consecutive messages from this method share one line in
		/// the log.
		/// </summary>
		public static void WriteErrorEx(string msg)
		{
			if (generalSwitch == null)
				return;
			try
			{
				if (generalSwitch.TraceError)
				{
					Trace.Write(FormatLine(msg));
				}
			}
			catch (Win32Exception e)
			{
				// Every Win32Exception from the listeners is swallowed, whatever its native code.
				if (e.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void WriteLineError(string msg)
		{
			if (generalSwitch == null)
				return;
			try
			{
				if (generalSwitch.TraceError)
				{
					Trace.WriteLine(FormatLine(msg));
				}
			}
			catch (Win32Exception e)
			{
				if (e.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void WriteErrorEx(string msg, Exception e)
		{
			if (generalSwitch == null)
				return;

			try
			{
				if (generalSwitch.TraceError)
				{
					Trace.Write(FormatLine(msg));
				}
				// TraceVerbose also implies TraceError, so at Verbose the message comes first,
				// then the stack of e rather than of this call.
				if (generalSwitch.TraceVerbose)
				{
					StackTrace trace = new StackTrace(e);
					Trace.Write(trace.ToString());
				}
			}
			catch (Win32Exception ex)
			{
				if (ex.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void WriteLineErrorEx(string msg, Exception e)
		{
			if (generalSwitch == null)
				return;
			try
			{
				if (generalSwitch.TraceError)
				{
					Trace.WriteLine(FormatLine(msg));
				}

				if (generalSwitch.TraceVerbose)
				{
					StackTrace trace = new StackTrace(e);
					Trace.WriteLine(trace.ToString());
				}
			}
			catch (Win32Exception ex)
			{
				if (ex.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void WriteInfo(string msg)
		{
			if (generalSwitch == null)
				return;
			try
			{
				if (generalSwitch.TraceInfo)
				{
					Trace.Write(FormatLine(msg));
				}
			}
			catch (Win32Exception e)
			{
				if (e.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void WriteLineInfo(string msg)
		{
			if (generalSwitch == null)
				return;
			try
			{
				if (generalSwitch.TraceInfo)
				{
					Trace.WriteLine(FormatLine(msg));
				}
			}
			catch (Win32Exception e)
			{
				if (e.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void WriteLineVerbose(string msg)
		{
			if (generalSwitch == null)
				return;
			try
			{
				if (generalSwitch.TraceVerbose)
				{
					Trace.WriteLine(FormatLine(msg));
				}
			}
			catch (Win32Exception e)
			{
				if (e.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void WriteWarning(string msg)
		{
			if (generalSwitch == null)
				return;

			try
			{
				if (generalSwitch.TraceWarning)
				{
					Trace.Write(FormatLine(msg));
				}
			}
			catch (Win32Exception e)
			{
				if (e.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void WriteLineWarning(string msg)
		{
			if (generalSwitch == null)
				return;
			try
			{
				if (generalSwitch.TraceWarning)
				{
					Trace.WriteLine(FormatLine(msg));
				}
			}
			catch (Win32Exception e)
			{
				if (e.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void Flush()
		{
			try
			{
				// To flush the Trace output buffers, add this line to [my]Main() after you have exited the application loop.
				Trace.Flush();
			}
			catch (Win32Exception e)
			{
				if (e.NativeErrorCode == -532459699)
				{
					return;
				}
			}
		}

		public static void Close()
		{
			// Trace: Terminates tracing by flushing all the output buffers and then closing all the listeners.
			Trace.Close();
		}
	}
}
