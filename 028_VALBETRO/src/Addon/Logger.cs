/*
 * Writes leveled, timestamped log lines for an add-on through System.Diagnostics.Trace into a
 * small ring of numbered text files in the user's profile. Initialize must be called with a
 * non-empty ID first. Until then GetLogger returns null and no file name can be built. The single
 * instance is created on first use. It reads level, size and count from a per-user registry key,
 * then GetLogFileFullName picks the file to write. Write filters by level, and when the current
 * file reaches the size limit it closes the Trace listener and moves on to the next file or the
 * oldest full one, which it then overwrites. The first Trace listener is treated as the open log
 * file throughout.
 */
using System;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;

namespace VALBETRO.Addon
{
    public class Logger
    {
        /// <summary>
        /// extension ID
        /// </summary>
        static string mExtID = string.Empty;
        
        /// <summary>
        /// Singleton pattern
        /// </summary>
        static Logger m_Instance = null;

        /// <summary> 
        /// default value
        /// </summary>
        TraceLevel mMaxLevel = TraceLevel.Error;
        /// <summary>
        /// Limit in bytes that IsOverSizeLimit compares against; the registry value LogFileSize or
        /// SetMaxLogFileSize replaces it.
        /// </summary>
        long mFileSize = 1048576; // 1M default
        /// <summary>
        /// Number of files in the ring. It also sets the zero-padding width of file numbers in
        /// GetLogFileFullName.
        /// </summary>
        int mFileCount = 2; // default
        /// <summary>
        /// 1-based number of the file in use, set by GetLogFileFullName; Write starts its search
        /// for a file from this number.
        /// </summary>
        int mCurrentFile = 1;  // default start from first file
        /// <summary>
        /// Empty until GetLogFileFullName builds a path; Write and IsOverSizeLimit do nothing while
        /// it is empty.
        /// </summary>
        string mLogFileFullName = string.Empty;

        /// <summary>
        /// private constructor
        /// </summary>
        private Logger()
        {
            // Parameters are read before the file is chosen because the file count drives
            // numbering and wrap-around.
            GetLogParams();
            GetLogFileFullName(1);
        }

        /// <summary>
        /// Closes the first listener if it writes through a TextWriter, then removes every Trace
        /// listener; any failure is swallowed.
        /// </summary>
        ~Logger()
        {
            try
            {
                if (Trace.Listeners.Count > 0)
                {
                    TextWriterTraceListener tlistener = Trace.Listeners[0] as TextWriterTraceListener;
                    if (tlistener != null)
                    {
                        tlistener.Flush();
                        tlistener.Close();
                    }
                }

                Trace.Listeners.Clear();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Extension ID is the tring that appeared in the Add-on Manager's list of add-ons.
        /// This is the identifier of the calling process, it is mandatory to Logging functions.
        /// </summary>
        public static void Initialize(string strExtID){ mExtID = strExtID; }

        /// <summary>
        /// Logs one Info line per frame of the current call stack, and does nothing before
        /// Initialize. File name and line number come from debug symbols and can be empty or zero
        /// without them.
        /// </summary>
        public static void DumpCallStack()
        {
            if (!string.IsNullOrEmpty(mExtID))
            {
                StackTrace st = new StackTrace();
                StackFrame[] sf = st.GetFrames();

                GetLogger().Info("Dump stack trace at initialize:" + mExtID);

                foreach (StackFrame sframe in sf)
                {
                    GetLogger().Info(sframe.GetFileName() + ":"
                        + sframe.GetFileLineNumber().ToString() + "==>"
                        + sframe.GetMethod().DeclaringType.Name + "."
                        + sframe.GetMethod().Name + "()");
                }
            }
        }
       
        /// <summary>
        /// Get a singleton instance of Logger 
        /// </summary>
        /// <returns> A unify instance of Logger </returns>
        public static Logger GetLogger()
        {
            // Creation waits for a non-empty ID because the file name embeds it; until then
            // callers receive null.
            if (m_Instance == null && !string.IsNullOrEmpty(mExtID))
            {
                m_Instance = new Logger();
            }
            return m_Instance;
        }
        
        /// <summary>
        /// write a error message
        /// </summary>
        /// <param name="message">message content</param>
        /// <param name="args">string formatArgs</param>
        public void Error(string message, params object[] args)
        {
            // Without arguments the text is written as is, so braces are not parsed: Error("a
            // {b}") writes literally, while passing any argument runs string.Format, which throws
            // on "{b}" and lets the exception reach the caller.
            if (args == null || args.Length <= 0)
            {
                Write(message, TraceLevel.Error);
            }
            else
            {
                Write(string.Format(message, args), TraceLevel.Error);
            }
        }
        
        /// <summary>
        /// write a information message
        /// </summary>
        /// <param name="message">message content</param>
        /// <param name="args">string formatArgs</param>
        public void Info(string message, params object[] args)
        {
            if (args == null || args.Length <= 0)
            {
                Write(message, TraceLevel.Info);
            }
            else
            {
                Write(string.Format(message, args), TraceLevel.Info);
            }
        }

        /// <summary>
        /// write a warning message
        /// </summary>
        /// <param name="message">message content</param>
        /// <param name="args">string formatArgs</param>
        public void Warning(string message, params object[] args)
        {
            if (args == null || args.Length <= 0)
            {
                Write(message, TraceLevel.Warning);
            }
            else
            {
                Write(string.Format(message, args), TraceLevel.Warning);
            }
        }

        /// <summary>
        /// write a debug message
        /// </summary>
        /// <param name="message">message content</param>
        /// <param name="args">string formatArgs</param>
        public void Debug(string message, params object[] args)
        {
            if (args == null || args.Length <= 0)
            {
                // Debug output uses TraceLevel.Verbose, so it passes only when the registry level
                // is 4 to 6 or SetMaxLogLevel chose Verbose.
                Write(message, TraceLevel.Verbose);
            }
            else
            {
                Write(string.Format(message, args), TraceLevel.Verbose);
            }
        }

        /// <summary>
        /// write according to reg file
        /// </summary>
        /// <param name="message">message content</param>
        /// <param name="level">trace level</param>
        public void Write(string message, TraceLevel level)
        {
            // TraceLevel grows with detail (Error 1, Warning 2, Info 3, Verbose 4). With mMaxLevel
            // at Warning, Info and Verbose messages are dropped.
            if (level > mMaxLevel)
            {
                return;
            }

            if (string.IsNullOrEmpty(mLogFileFullName))
            {
                return;
            }

            // A listener on a full file is closed so that the loop below picks the next file.
            if (Trace.Listeners.Count > 0 && IsOverSizeLimit())
            {
                Trace.Listeners[0].Flush();
                Trace.Listeners[0].Close();
                Trace.Listeners.Clear();
            }

            // Runs only while no listener is open and tries at most mFileCount files in ring
            // order. Example: with mCurrentFile 1 and two files, the first pass gives currentNum
            // 1, and a full file makes GetLogFileFullName search from file 2.
            for (int i = 0; i < mFileCount && Trace.Listeners.Count <= 0; i++)
            {
                int currentNum = (mCurrentFile + i) % mFileCount;
                try
                {
                    bool isOverSizeLimit = IsOverSizeLimit();

                    if (isOverSizeLimit)
                    {
                        GetLogFileFullName(currentNum + 1);
                    }

                    if (Trace.Listeners.Count <= 0)
                    {
                        // A full file is reopened with append false, so the oldest file chosen by
                        // GetLogFileFullName is truncated. Otherwise writing continues at the
                        // file's end.
                        TextWriterTraceListener listener = new TextWriterTraceListener(new StreamWriter(mLogFileFullName, isOverSizeLimit ? false : true));
                        Trace.Listeners.Add(listener);
                        // AutoFlush keeps the on-disk length current, which IsOverSizeLimit reads
                        // through FileInfo.
                        Trace.AutoFlush = true;
                        break;
                    }
                }
                catch (Exception)
                {
                    // When the file cannot be opened, the search restarts two numbers further on,
                    // unless currentNum is already mFileCount - 1 or higher.
                    if (currentNum < mFileCount - 1)
                    {
                        GetLogFileFullName(currentNum + 2);
                    }
                }
            }
            
            try
            {
                DateTime now = DateTime.Now;
                // The category prefix holds the short date, a zero-padded time such as
                // 09:05:03.007, the level name and tabs. Trace.WriteLine places it before the
                // message.
                string sep = now.ToShortDateString() + " " +
                    string.Format("{0:D2}:{1:D2}:{2:D2}.{3:D3}", now.Hour, now.Minute, now.Second, now.Millisecond) +
                    "\t" + string.Format("{0:-7}", level.ToString()) + "\t";

                if (!message.EndsWith("\n"))
                {
                    message += "\r\n";
                }

                Trace.WriteLine(message, sep);
            }
            catch (Exception) { }
        }

        /// <summary>
        ///     the Log option configure is read from HK_CURRENT_USER reg key
        /// </summary>
        private void GetLogParams()
        {
            try
            {
                // If the key is missing, key is null, the next line throws, and the outer catch
                // leaves every default in place.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\SAP\SAP Manage\SAP JalbeVio\AddOn");

                object logLevel = key.GetValue("LoggingLevel");

                if (logLevel != null)
                {
                    // Values 1 to 3 map to Error, Warning and Info, values 4 to 6 all map to
                    // Verbose, and any other value maps to Error. A missing value keeps the
                    // current level.
                    switch (logLevel.ToString())
                    {
                        case "1":
                            mMaxLevel = TraceLevel.Error;
                            break;
                        case "2":
                            mMaxLevel = TraceLevel.Warning;
                            break;
                        case "3":
                            mMaxLevel = TraceLevel.Info;
                            break;
                        case "4":
                        case "5":
                        case "6":
                            mMaxLevel = TraceLevel.Verbose;
                            break;
                        default:
                            mMaxLevel = TraceLevel.Error;
                            break;
                    }
                }

                try
                {
                    // The unboxing cast succeeds only for a DWORD value. Any other type or a
                    // missing value throws, and the default stays.
                    mFileSize = (int)key.GetValue("LogFileSize");
                }
                catch (Exception) { }

                try
                {
                    mFileCount = (int)key.GetValue("LogFileCount");
                }
                catch (Exception) { }
            }
            catch (Exception) { }
        }

        private void GetLogFileFullName(int fileStartingFrom)
        {
            // Without an ID no name is built, and mLogFileFullName keeps its previous value.
            if (string.IsNullOrEmpty(mExtID))
            {
                return;
            }

            mLogFileFullName = System.Environment.GetEnvironmentVariable("userprofile");

            if (string.IsNullOrEmpty(mLogFileFullName))
            {
                return;
            }

            mLogFileFullName += @"\Local Settings\Application Data\SAP\SAP JalbeVio\Log\Addon\";

            if (!Directory.Exists(mLogFileFullName))
            {
                try
                {
                    Directory.CreateDirectory(mLogFileFullName);
                }
                catch (Exception)
                {
                    return;
                }
            }

            int index = fileStartingFrom;
            // Walks file numbers from fileStartingFrom. A missing file is created empty and used,
            // and a file under the limit is used. A full file is used only if the previous number
            // is also full and not older. Otherwise the next number is tried, wrapping past
            // mFileCount.
            while (true)
            {
                // On the first pass the path is the folder with a trailing separator; later it is
                // the previous candidate file. Either way, DirectoryName yields the log folder.
                FileInfo fileInfo = new FileInfo(mLogFileFullName);

                // Padding width is ceil(log10(count) + 1). With two files, names end in _01 and
                // _02; with ten files, _01 to _10; with one file, _1.
                mLogFileFullName = fileInfo.DirectoryName
                                    + @"\" + @"Addon_" + mExtID + "_"
                                    + index.ToString().PadLeft((int)(Math.Ceiling(Math.Log10(mFileCount) + 1)), '0')
                                    + ".txt";

                if (!File.Exists(mLogFileFullName))
                {
                    try
                    {
                        FileStream fs = File.Create(mLogFileFullName);
                        fs.Close();
                    }
                    catch (Exception)
                    {
                        return;
                    }

                    mCurrentFile = index;
                    break;
                }
                else
                {
                    if (IsOverSizeLimit())
                    {
                        // Finds the number before index in the ring, with 0 mapped to mFileCount:
                        // with two files, index 1 gives prevIndex 2.
                        int prevIndex = ((index - 1) % mFileCount);
                        prevIndex = (prevIndex > 0) ? prevIndex : mFileCount;
                        if (prevIndex != index )
                        {
                            fileInfo = new FileInfo(mLogFileFullName);
                            FileInfo prevInfo = new FileInfo(fileInfo.DirectoryName
                                                            + @"\" + @"Addon_" + mExtID + "_"
                                                            + prevIndex.ToString().PadLeft((int)(Math.Ceiling(Math.Log10(mFileCount) + 1)), '0')
                                                            + ".txt");

                            if (prevInfo != null && prevInfo.Exists && prevInfo.Length >= mFileSize)
                            {
                                // When both files are full, the one whose last write is not later
                                // than the other's is the older, and it is reused; Write then
                                // truncates it.
                                if (fileInfo.LastWriteTime.CompareTo(prevInfo.LastWriteTime) <= 0)
                                {
                                    mCurrentFile = index;
                                    break;
                                }
                            }

                            // Wraps the number: with three files, index 3 becomes 4 and wraps to
                            // 1.
                            if (++index > mFileCount)
                            {
                                index %= mFileCount;
                            }
                            continue;
                        }
                        else
                        {
                            // mFileCount is 1
                            // so no way to swap log file
                            mCurrentFile = index;
                            break;
                        }
                    }
                    else
                    {
                        mCurrentFile = index;
                        break;
                    }
                }
            }

            // Closing the listener, including any listener present before the first call, makes
            // the next Write open one on the newly chosen file.
            if (Trace.Listeners.Count > 0)
            {
                Trace.Listeners[0].Flush();
                Trace.Listeners[0].Close();
                Trace.Listeners.Clear();
            }
        }

        private bool IsOverSizeLimit()
        {
            if (string.IsNullOrEmpty(mLogFileFullName))
            {
                return false;
            }

            FileInfo fileInfo = new FileInfo(mLogFileFullName);
            // Reads the size on disk, so with the default limit a file of exactly 1048576 bytes
            // already counts as full.
            return fileInfo.Length >= mFileSize;
        }

        /// <summary>
        /// A new count takes effect on numbering, padding and wrap-around only at the next file
        /// choice.
        /// </summary>
        public void SetMaxLogFileCount(int nCnt) { mFileCount = nCnt; }
        public void SetMaxLogFileSize(long size) { mFileSize = size; }
        public void SetMaxLogLevel(TraceLevel level) { mMaxLevel = level; }

        /// <summary>
        /// Returns the innermost exception of the chain, not ex itself. A chain A, B, C gives C,
        /// and an exception with no inner exception gives null.
        /// </summary>
        public static Exception GetInnerException(Exception ex)
        {
            if (ex == null)
            {
                return null;
            }

            Exception inner = ex.InnerException;
            for (; inner != null && inner.InnerException != null; inner = inner.InnerException) { }
            return inner;
        }
    }
}
