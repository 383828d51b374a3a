using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace B1CrystalReportsBridge
{
    /// <summary>
    /// Writes the bridge's log to B1CrystalReportsBridgeLog.txt in the temporary folder. The level
    /// is read once, on the first message, from the "Level" value (a LogLevel name or number) of the
    /// bridge's Log registry key, the user's key before the machine's; it is Error when unset.
    /// </summary>
    internal static class Logger
    {
        private const string LOG_KEY = "Software\\Contoso\\Contoso Suite\\B1CrystalReportsBridge\\Log";
        private static bool bInited = false;
        private static LogLevel logLevel = LogLevel.Error;
        private static string logFileFullPath = Path.Combine(Path.GetTempPath(), "B1CrystalReportsBridgeLog.txt");
        private static readonly object logLock = new object();

        internal static LogLevel CurrentLogLevel
        {
            get
            {
                Init();
                return logLevel;
            }
        }

        /// <summary>
        /// Logon details other than passwords are written at the Info level only.
        /// </summary>
        internal static bool CanLogSensitiveInfo
        {
            get { return CurrentLogLevel >= LogLevel.Info; }
        }

        internal static void LogError(string format, params object[] args)
        {
            Log(LogLevel.Error, format, args);
        }

        internal static void LogPerf(string format, params object[] args)
        {
            Log(LogLevel.Perf, format, args);
        }

        internal static void LogInfo(string format, params object[] args)
        {
            Log(LogLevel.Info, format, args);
        }

        /// <summary>
        /// Writes the exception and each inner exception, with type, message and call stack.
        /// </summary>
        internal static void LogException(string description, Exception ex)
        {
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                Log(LogLevel.Error, "Exception:{0}, Type={1}, Msg={2}, CallStack={3}", description ?? string.Empty, e.GetType(), e.Message, e.StackTrace);
                description = "   InnerException";
            }
        }

        private static void Init()
        {
            if (bInited)
                return;
            bInited = true;
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(LOG_KEY) ?? Registry.LocalMachine.OpenSubKey(LOG_KEY);
                if (key != null)
                {
                    object value = key.GetValue("Level");
                    if (value != null)
                    {
                        logLevel = (LogLevel)Enum.Parse(typeof(LogLevel), value.ToString());
                    }
                    key.Close();
                }
            }
            catch (Exception)
            {
                // An unreadable setting keeps the default level.
            }
        }

        private static void Log(LogLevel level, string format, params object[] args)
        {
            if (level > CurrentLogLevel)
                return;
            try
            {
                // A message without arguments is written as it is, braces included.
                string message = (args == null || args.Length == 0) ? format : string.Format(format, args);
                lock (logLock)
                {
                    File.AppendAllText(logFileFullPath, string.Format("{0:yyyyMMdd HH:mm:ss:ffff}\t{1}\t{2}\r\n", DateTime.Now, level, message), Encoding.UTF8);
                }
            }
            catch (Exception)
            {
                // Logging never fails the caller.
            }
        }
    }
}
