/*
 * Writes timestamped, level-tagged lines to a Unicode text log under the user's profile. The first
 * log call runs Init once. Init builds the folder, reads level, file count and file size limits
 * from the registry, rotates an oversized log and writes a header into a new file. Each call then
 * appends one line if its level is enabled. A failure inside Init switches logging off for the
 * rest of the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace B1CrystalServerBridge
{
	#region Logger

	/// <summary>
	/// A message is written when its level is at or below the configured one. For example, Info
	/// admits all four levels, and None writes nothing.
	/// </summary>
	enum LogLevel
	{
		None = 0, Perf, Error, Warning, Info
	}

	static class Logger
	{
		#region Private Fields
		static bool bInited = false;
		static string logFileName = "B1CrystalServerBridgeLog.txt";
		static string logFileFullPath = string.Empty;
		/// <summary>
		/// The default admits only Perf and Error lines; the registry value Level can override it.
		/// </summary>
		static LogLevel logLevel = LogLevel.Error;
		/// <summary>
		/// 10 MB; a file at or above this size is rotated, but only when Init runs.
		/// </summary>
		static uint maxLogFileSize = 10 * 1024 * 1024;
		static uint maxLogFileNumber = 10;
		#endregion Private Fields

		#region Public Methods
		internal static void LogError(string format, params object[] args)
		{
			// With no arguments the text is logged as is, so braces in it are never read as
			// placeholders.
			if (args == null || args.Length == 0)
			{
				Log(LogLevel.Error, format);
			}
			else
			{
				Log(LogLevel.Error, format, args);
			}
		}

		/// <summary>
		/// Writes one Error line for the exception and one for each inner exception. The first
		/// inner line gets a fixed label, and each deeper one is indented three more spaces.
		/// </summary>
		internal static void LogException(string description, Exception ex)
		{
			Exception exception = ex;
			int index = 0;
			while (exception != null)
			{
				Log(LogLevel.Error, "Exception:{0}, Type={1}, Msg={2}, CallStack={3}", description == null ? "" : description, exception.GetType(), exception.Message, exception.StackTrace);
				exception = exception.InnerException;
				if (index == 0)
				{
					description = "   InnerException";
				}
				else
				{
					description = "   " + description;
				}
				index++;
			}
		}

		internal static void LogInfo(string format, params object[] args)
		{
			if (args == null || args.Length == 0)
			{
				Log(LogLevel.Info, format);
			}
			else
			{
				Log(LogLevel.Info, format, args);
			}
		}

		internal static void LogPerf(string format, params object[] args)
		{
			if (args == null || args.Length == 0)
			{
				Log(LogLevel.Perf, format);
			}
			else
			{
				Log(LogLevel.Perf, format, args);
			}
		}
		#endregion Public Methods

		#region Private Methods
		private static void Init()
		{
			if (bInited) return;
			try
			{
                // The path ends with a backslash so the file name can be appended once the
                // registry is read.
                logFileFullPath = Environment.GetEnvironmentVariable("USERPROFILE") + "\\local settings\\application data\\sap\\sap jalbevio\\log\\jalbevio\\";
				if (!Directory.Exists(logFileFullPath))
				{
					Directory.CreateDirectory(logFileFullPath);
				}
				// Settings under the current user take precedence; the local machine key is read
				// only when that key is missing.
				RegistryKey rkLog = Registry.CurrentUser.OpenSubKey("Software\\SAP\\SAP JalbeVio\\B1CrystalServerBridge\\Log");
				if (rkLog == null)
				{
					rkLog = Registry.LocalMachine.OpenSubKey("Software\\SAP\\SAP JalbeVio\\B1CrystalServerBridge\\Log");
				}
				if (rkLog != null)
				{
					object value = null;
					try
					{
						value = rkLog.GetValue("Level", null);
						if (value != null)
						{
							// Enum.Parse accepts a name such as Info or a number such as 4; an
							// unparsable value keeps the default.
							logLevel = (LogLevel)Enum.Parse(typeof(LogLevel), value.ToString());
						}
					}
					catch { }
					try
					{
						value = rkLog.GetValue("MaxFileNumber", null);
						if (value != null)
						{
							maxLogFileNumber = Convert.ToUInt32(value);
						}
					}
					catch { }
					try
					{
						value = rkLog.GetValue("MaxFileSize", null);
						if (value != null)
						{
							maxLogFileSize = Convert.ToUInt32(value);
						}
					}
					catch { }
					rkLog.Close();
				}
				logFileFullPath += logFileName;
				if (File.Exists(logFileFullPath) && new FileInfo(logFileFullPath).Length >= maxLogFileSize)
				{
					// Strips the four-character .txt extension to get the base for numbered
					// backups. With 10 files these are name0.txt to name9.txt.
					string name = logFileFullPath.Substring(0, logFileFullPath.Length - 4);
					string executingLogFileName;
					if (File.Exists(string.Format("{0}{1}.txt", name, maxLogFileNumber - 1)))
					{
						// Removes the oldest backup so that its slot is free for the shift below.
						File.Delete(string.Format("{0}{1}.txt", name, maxLogFileNumber - 1));
					}
					executingLogFileName = null;
					// Works from the highest number down, so no move lands on an existing file.
					// With 10 files, name8 becomes name9 first and name0 becomes name1 last.
					for (int backupNumber = (int)maxLogFileNumber - 2; backupNumber >= 0; backupNumber--)
					{
						string previousLogFileName = string.Format("{0}{1}.txt", name, backupNumber);
						executingLogFileName = string.Format("{0}{1}.txt", name, backupNumber + 1);
						if (File.Exists(previousLogFileName))
						{
							File.Move(previousLogFileName, executingLogFileName);
						}
						if (File.Exists(previousLogFileName))
						{
							File.Delete(previousLogFileName);
						}
					}
					executingLogFileName = string.Format("{0}{1}.txt", name, 0);
					// The current log becomes backup 0, and a fresh file is started below.
					File.Move(logFileFullPath, executingLogFileName);
					if (File.Exists(logFileFullPath))
					{
						File.Delete(logFileFullPath);
					}
				}
				if (!File.Exists(logFileFullPath))
				{
					File.WriteAllText(logFileFullPath, "Time\t\tLevel\tDescription\r\n", Encoding.Unicode);
				}
			}
			catch
			{
				logLevel = LogLevel.None;
			}

			// This flag is set even after a failure, so Init runs at most once per process.
			bInited = true;
		}

		private static void Log(LogLevel level, string message)
		{
			if (!bInited)
			{
				Init();
			}
			if (bInited && level != LogLevel.None && level <= logLevel)
			{
				DateTime now = DateTime.Now;

				string messageNewLine = "";
				// Only a trailing \n counts as a line end; any other ending gets \r\n added.
				if (!message.EndsWith("\n"))
				{
					messageNewLine = "\r\n";
				}
				// Pads milliseconds to four digits, so 5 ms prints as 0005. The level is printed
				// by its enum name.
				string logString = string.Format("{0:D4}{1:D2}{2:D2} {3:D2}:{4:D2}:{5:D2}:{6:D4}\t{7}\t{8}{9}", now.Year, now.Month, now.Day,
					now.Hour, now.Minute, now.Second, now.Millisecond, level, message, messageNewLine);
				File.AppendAllText(logFileFullPath, logString, Encoding.Unicode);
			}
		}

		private static void Log(LogLevel level, string format, params object[] args)
		{
			// Formats first, then uses the plain overload, which does the level check and the
			// writing.
			Log(level, string.Format(format, args));
		}
		#endregion Private Methods
	}
	#endregion Logger
}
