/*
 * Reads and writes whole files as byte arrays or text, logging each failure through MyTrace. Both
 * writers rethrow after logging. The binary reader returns null on failure, and the text reader
 * returns the error message as its result. GetFileContents refuses files larger than the
 * MaxAppLogFileSize setting. WriteStringAsFile only overwrites a file that already exists, and
 * does nothing for a null or absent path.
 */
using System;
using System.IO;
using System.Text;

namespace Util
{
	public class FileUtil
	{
		public void WriteBinaryFile(byte[] contents, string fileName)
		{
			FileStream stream = null;
			BinaryWriter writer = null;
			try
			{
				stream = File.Create(fileName);
				writer = new BinaryWriter(stream);

				// Bytes are written one at a time, and an empty array leaves a zero-length file.
				for (int i = 0; i < contents.Length; i++)
				{
					writer.Write(contents[i]);
				}
			}
			catch (Exception exp)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Unable to write file (").Append(fileName).Append("). ").Append(exp.ToString());
				MyTrace.WriteLineError(sb.ToString());
				throw;
			}
			finally
			{
				if (writer != null)
					writer.Close();
				if (stream != null)
					stream.Close();
			}
		}

		public byte[] GetBinaryFile(string fileName)
		{
			byte[] contents = null;
			FileStream stream = null;
			BinaryReader reader = null;

			try 
			{
				stream = File.OpenRead(fileName);
				reader = new BinaryReader(stream);

				FileInfo f = new FileInfo(fileName);
				// ReadBytes takes an int count, so lengths at or above Int32.MaxValue are refused;
				// that exception is caught below and logged, and null is returned.
				if (f.Length < Int32.MaxValue)
				{
					contents = reader.ReadBytes(Convert.ToInt32(f.Length));
				}
				else 
				{
					throw new ArgumentOutOfRangeException(fileName, f.Length.ToString(), "The file is too large.  It cannot be greater than " + Int32.MaxValue.ToString());
				}
			}
			catch (Exception exp)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Unable to read file (").Append(fileName).Append("). ").Append(exp.ToString());
				MyTrace.WriteLineError(sb.ToString());
			}
			finally 
			{
				if(reader != null) 
					reader.Close();
				if(stream != null) 
					stream.Close();
			}

			return contents;
		}

		public string GetFileContents(string fileName)
		{
			// Convert.ToInt64 throws out of this method for a non-numeric setting, before any file
			// check.
			long fileSize = Convert.ToInt64(Configuration.GetStringAppSetting("MaxAppLogFileSize", "33554432"));

			if (fileName == null || !File.Exists(fileName))
				return "";

			StringBuilder sb = new StringBuilder();

			FileInfo f = new FileInfo(fileName);

			// An oversize file returns an explanatory string instead of throwing, as a read
			// failure does below.
			if (f.Length > fileSize)
			{
				return sb.Append("Error: The file information could not be returned as the content is larger than the maximum size of (").Append(fileSize.ToString()).Append(") characters.").ToString();
			}

			StreamReader sr = null;

			try 
			{
				sr = new StreamReader(fileName);
				return sr.ReadToEnd();
			}
			catch (Exception exp) 
			{
				sb.Append("Unable to read file (").Append(fileName).Append("). ").Append(exp.ToString());
				MyTrace.WriteLineError(sb.ToString());
				return sb.ToString();
			}
			finally
			{
				if (sr != null)
					sr.Close();
			}
		}

		public void WriteStringAsFile(string fileName, string contents)
		{
			// A path that does not exist yet is skipped without error, so this method never
			// creates a file.
			if (fileName == null || !File.Exists(fileName))
				return;

			StreamWriter sw = null;

			try 
			{
				sw = new StreamWriter(fileName, false);
				sw.Write(contents);
			}
			catch (Exception e)
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Unable to write the file (").Append(fileName).Append("). ").Append(e.ToString());
				MyTrace.WriteLineError(sb.ToString());
				throw;
			}
			finally
			{
				if (sw != null)
					sw.Close();
			}
		}
	}
}
