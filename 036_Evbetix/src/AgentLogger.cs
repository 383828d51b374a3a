/*
 * Writes the client agent's log lines to rotating text files in a folder under ProgramData. Logger
 * formats each message through PatternLayout and passes it to FileAppender while holding a lock.
 * LogManager hands out one shared Logger, so all callers that go through it write one at a time.
 * FileAppender starts a new file on first use or once the current file passes 5 MiB. Before that,
 * it deletes the least recently written files while the folder is over 50 MiB. It also records the
 * newest file's path in a file under the downloaded-update folder.
 */
using System;
using System.Linq;
using System.IO;

using System.Diagnostics;
using SAP.JalbeVio.Upgrade;

public class FileAppender : IAppender
{
    /// <summary>
    /// 5 * 1024 * 1024 = 5,242,880 bytes. The size is checked before each write, so a file can grow
    /// past this by up to one message.
    /// </summary>
    private static readonly int FILE_MAX_SIZE = 5 * 1024 * 1024;
    /// <summary>
    /// 50 * 1024 * 1024 = 52,428,800 bytes, compared with the summed length of the files directly
    /// in the log folder.
    /// </summary>
    private static readonly int DIR_MAX_SIZE = 50 * 1024 * 1024;
    /// <summary>
    /// Built once from the ProgramData environment variable. It ends with a backslash so file names
    /// can be concatenated onto it directly.
    /// </summary>
    private static string path = Environment.GetEnvironmentVariable("programdata")
                    + @"\SAP\SAP JalbeVio\Log\SAP JalbeVio Client Agent\";
    /// <summary>
    /// Empty until the first Append, which then makes CheckDiskAndFileSize create a file.
    /// </summary>
    private string _fileName;

    public FileAppender()
    {
        _fileName = string.Empty;
    }

    public void Append(string message)
    {
        // Rotation runs before the write so that the message lands in the file chosen for it.
        CheckDiskAndFileSize();
        WriteFile(message);
    }

    public static string GetLogFilePath()
    {
        return path;
    }

    private void CheckDiskAndFileSize()
    {
        // If the current file was deleted from outside, a new name is generated rather than the
        // old one being reused.
        if (_fileName.Length == 0 || !File.Exists(_fileName))
        {
            CreateNewFile();
            return;
        }

        FileInfo fi = new FileInfo(_fileName);
        if (fi.Length > FILE_MAX_SIZE)
        {
            CreateNewFile();
        }

    }

    /// <summary>
    /// Trimming runs before the new file exists, so the new file can't be picked for deletion. The
    /// header line is written before the caller's message.
    /// </summary>
    private void CreateNewFile()
    {
        RemoveOldestFile();
        CreateNewFileInner();

        string log = "--------Logger started-------- at : " + DateTime.Now.ToString();
        WriteFile(log);
    }

    private void CreateNewFileInner()
    {
        // The name is the folder, then "AutoUpdateServicePid", the process id, "_", a timestamp
        // and ".txt". For example, process 4120 gives "AutoUpdateServicePid4120_<stamp>.txt".
        _fileName = string.Concat(path
                                                , "AutoUpdateServicePid"
                                                , System.Diagnostics.Process.GetCurrentProcess().Id
                                                , "_"
                                                , GetDateTimeString()
                                                , ".txt");
        if (!Directory.Exists(Path.GetDirectoryName(_fileName)))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_fileName));
        }
        // File.Create truncates any existing file of that name. The stream is closed at once
        // because WriteFile reopens the file for each message.
        FileStream fs = File.Create(_fileName);
        fs.Close();

        // write the newst logs file path to the tmp file
        WriteNeweastLogFilePathToTmpFile();
    }

    private void WriteFile(string message)
    {
        using (StreamWriter writer = new StreamWriter(_fileName, true))
        {
            writer.WriteLine(message);
            writer.Flush();
        }
    }

    /// <summary>
    /// Counts only files directly in the folder, not in subfolders, and returns 0 when the folder
    /// is missing.
    /// </summary>
    private long GetDirSize()
    {
        long size = 0;

        if (Directory.Exists(path))
        {
            DirectoryInfo di = new DirectoryInfo(path);
            FileInfo[] fiArr = di.GetFiles();

            foreach (FileInfo item in fiArr)
            {
                size += item.Length;
            }
        }

        return size;
    }

    /// <summary>
    /// Each pass deletes the oldest file and measures the folder again, until it is at or below 50
    /// MiB. A delete that fails with IOException is traced and stops the trimming.
    /// </summary>
    private void RemoveOldestFile()
    {
        while (GetDirSize() > DIR_MAX_SIZE)
        {
            string fileName = GetOldestFile();
            if (fileName.Length != 0)
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (IOException e)
                {
                    Trace.WriteLine("RemoveOldestFile failed, exception description: " + e.Message);
                    break;
                }
            }
        }

    }

    /// <summary>
    /// Starts from the current UTC time and keeps the file with the earliest last-write time, so
    /// only files written before now qualify. Returns an empty string when no file qualifies, as
    /// with an empty folder.
    /// </summary>
    private string GetOldestFile()
    {
        DateTime date = DateTime.UtcNow;
        FileInfo oldestFile = null;

        DirectoryInfo di = new DirectoryInfo(path);
        FileInfo[] fiArr = di.GetFiles();
        foreach (FileInfo item in fiArr)
        {
            if (date > item.LastWriteTimeUtc)
            {
                date = item.LastWriteTimeUtc;
                oldestFile = item;
            }
        }

        if (oldestFile == null)
        {
            return string.Empty;
        }

        return oldestFile.FullName;
    }

    private string GetDateTimeString()
    {
        // Month and day have no zero padding, so the stamp is 12 to 14 characters long.
        string format = "yyyyMdHHmmss";
        return DateTime.Now.ToString(format);
    }

    /// <summary>
    /// Does nothing if the download folder is missing. Otherwise it overwrites the tracking file
    /// with just the current log file's full path, with no newline.
    /// </summary>
    public void WriteNeweastLogFilePathToTmpFile()
    {
        if (!Directory.Exists(B1Client.downloadedUpdatePath))
        {
            return;
        }
        string logFileName = Path.Combine(B1Client.downloadedUpdatePath, ClientUpgradeConsts.LOG_PATH_FILE);
        if (!File.Exists(logFileName))
        {
            FileStream fs = File.Create(logFileName);
            fs.Close();
        }

        using (StreamWriter writer = new StreamWriter(logFileName, false))
        {
            writer.Write(_fileName);
            writer.Flush();
        }
    }
}


public class PatternLayout : ILayout
{
    /// <summary>
    /// Produces "&lt;time&gt;\t&lt;severity&gt;\t&lt;message&gt;". The time is month/day/year with
    /// four fractional-second digits, and the severity is the enum member name, so Warn lines read
    /// "Warning".
    /// </summary>
    public string Format(Severity severity, string message)
    {
        //7/9/2013 9:29:32:791
        string dateTimeFormat = "M/d/yyyy HH:mm:ss:ffff";

        // severity is enum, toString() will return value as key in enum.
        return DateTime.Now.ToString(dateTimeFormat) + '\t' + severity.ToString() + '\t' + message;
    }
}

/// <summary>
/// Every Is*Enabled check returns true, so all levels are written. The per-instance lock keeps the
/// formatting and appending of one line together.
/// </summary>
public class Logger : ILog
{
    private IAppender _appender;
    private ILayout _layout;
    /// <summary>
    /// Guards the appender, which holds its current file name as mutable state.
    /// </summary>
    private object _syncObj;

    public Logger()
    {
        _appender = new FileAppender();
        _layout = new PatternLayout();
        _syncObj = new object();
    }

    public void Debug(string message)
    {
        if (IsDebugEnabled())
        {
            lock (_syncObj)
            {
                string logLine = _layout.Format(Severity.Debug, message);
                _appender.Append(logLine);
            }
        }
    }

    public void Error(string message)
    {
        if (IsErrorEnabled())
        {
            lock (_syncObj)
            {
                string logLine = _layout.Format(Severity.Error, message);
                _appender.Append(logLine);
            }
        }
    }

    public void Fatal(string message)
    {
        if (IsFatalEnabled())
        {
            lock (_syncObj)
            {
                string logLine = _layout.Format(Severity.Fatal, message);
                _appender.Append(logLine);
            }
        }
    }

    public void Info(string message)
    {
        if (IsInfoEnabled())
        {
            lock (_syncObj)
            {
                string logLine = _layout.Format(Severity.Info, message);
                _appender.Append(logLine);
            }
        }
    }

    public void Warn(string message)
    {
        if (IsWarnEnabled())
        {
            lock (_syncObj)
            {
                string logLine = _layout.Format(Severity.Warning, message);
                _appender.Append(logLine);
            }
        }
    }
    public IAppender GetAppender()
    {
        return _appender;
    }

    private bool IsDebugEnabled()
    {
        return true;
    }

    private bool IsErrorEnabled()
    {
        return true;
    }

    private bool IsFatalEnabled()
    {
        return true;
    }

    private bool IsInfoEnabled()
    {
        return true;
    }

    private bool IsWarnEnabled()
    {
        return true;
    }
}

public class LogManager
{
    private static object _syncObj = new object();
    private ILog logger;

    private static LogManager _instance;

    /// <summary>
    /// The unlocked null check avoids taking the lock once the instance exists. The second check
    /// inside the lock stops two threads that both saw null from building two instances.
    /// </summary>
    public static LogManager Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (_syncObj)
                {
                    if (_instance == null)
                    {
                        _instance = new LogManager();
                    }
                }
            }
            return _instance;

        }
    }

    private LogManager()
    {
        // The single Logger is created here, so every GetLogger call returns the same instance and
        // shares its lock.
        logger = new Logger();
    }

    public ILog GetLogger()
    {
        return logger;
    }
}
