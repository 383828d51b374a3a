using System;
using SAPbouiCOM;
using System.Windows.Forms;

namespace UDOFormManagement.CommonUtility
{
    /// <summary>
    /// Logger type.
    /// </summary>
    internal enum UDOLogType
    {
        /// <summary>
        /// Log file
        /// </summary>
        ULT_File,

        /// <summary>
        /// Log in console
        /// </summary>
        ULT_Console,

        /// <summary>
        /// log in message box.
        /// </summary>
        ULT_MsgBox,

        /// <summary>
        /// log in main wndow
        /// </summary>
        ULT_Main
    }

    /// <summary>
    /// The log manager provide a way to get a logger according to 
    /// </summary>
    internal abstract class UDOLogManager
    {

        /// <summary>
        /// Gets the logger. refer to the input type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="logParam">The log param.(used to specify the location of logging file)</param>
        /// <returns></returns>
        internal static IUDOLogger GetLogger(UDOLogType type, object logParam)
        {
            // Unknown types fall through to the file logger, so a logger is always returned.
            IUDOLogger result = null;
            switch (type)
            {
                case UDOLogType.ULT_Console:
                    // The console logger wraps a file logger so every message is also written to
                    // the default log file.
                    result = new UDOConsoleLogger(new UDOFileLogger(null), logParam);
                    break;
                case UDOLogType.ULT_MsgBox:
                    result = new UDOBoxLogger();
                    break;
                case UDOLogType.ULT_File:
                default:
                    result = new UDOFileLogger(logParam);
                    break;
            }
            return result;
        }

    }

    /// <summary>
    /// Console logger
    /// </summary>
    internal class UDOConsoleLogger : IUDOLogger
    {
        IUDOLogger m_Logger;
        SAPbouiCOM.Application m_app;

        /// <summary>
        /// Initializes a new instance of the <see cref="UDOConsoleLogger"/> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="param">The param.</param>
        internal UDOConsoleLogger(IUDOLogger logger, object param)
        {
            m_Logger = logger;
            // Any parameter other than an Application object leaves the status bar output off, and
            // only the inner logger writes.
            m_app = param as SAPbouiCOM.Application;
        }

        public void TraceError(string text, string detailInfo)
        {
            if (m_app != null)
            {
                try
                {
                    // A failure to show the status bar message is logged as its own entry and the
                    // original message is still passed on.
                    m_app.SetStatusBarMessage(text, BoMessageTime.bmt_Long, true);
                }
                catch (Exception exp)
                {
                    if (m_Logger != null)
                    {
                        m_Logger.TraceError(UDOResourceManager.FailToDisplayMessage, exp.ToString());
                    }
                }
            }

            if (m_Logger != null)
            {
                m_Logger.TraceError(text, detailInfo);
            }
        }
    }

    /// <summary>
    /// File logger
    /// </summary>
    internal class UDOFileLogger : IUDOLogger
    {
        

        /// <summary>
        /// Gets or sets the file path.
        /// </summary>
        /// <value>The file path.</value>
        string m_filePath;

        /// <summary>
        /// Initializes a new instance of the <see cref="UDOFileLogger"/> class.
        /// </summary>
        /// <param name="param">The param.</param>
        internal UDOFileLogger(object param)
        {
            if (param != null)
            {
                // A non-string parameter yields a null path, and the file name is then appended to
                // an empty prefix, relative to the working directory.
                string tmpPath = param as string;
                m_filePath =tmpPath;
            }
            else
            {
                m_filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.UserProfile, System.Environment.SpecialFolderOption.None);
            }

            // The file name carries the process ID so several client processes on one machine
            // write separate logs.
            m_filePath += "\\B1-UDO-trace-log_pid{0}.txt";
            m_filePath = string.Format(m_filePath, System.Diagnostics.Process.GetCurrentProcess().Id);
        }

        public void TraceError(string text, string detailInfo)
        {
            // The header is written only when the file is first created; later calls just append.
            if (CheckFileExist())
            {
                try
                {
                    // This text is added only once to the file. 
                    // Create a file to write to.
                    using (System.IO.StreamWriter sw = System.IO.File.AppendText(m_filePath))
                    {
                        sw.WriteLine(UDOResourceManager.LogTimePrefix + System.DateTime.Now.ToString());
                        sw.WriteLine(UDOResourceManager.LogIssuePrefix + text + detailInfo);
                        sw.Flush();
                    }
                }
                catch (Exception exp)
                {
                    // Write failures are shown in a message box, since logging them would recurse
                    // into the same failing file.
                    System.Windows.Forms.MessageBox.Show(UDOResourceManager.FailToWriteLog
                        + exp.ToString());
                }
            }
            
        }

        private bool CheckFileExist()
        {
            // Returns true when the file already exists without checking that it is writable.
            bool result = true;
            if (!System.IO.File.Exists(m_filePath))
            {
                // Create a file to write to.
                try
                {
                    using (System.IO.StreamWriter sw = System.IO.File.CreateText(m_filePath))
                    {
                        sw.WriteLine(UDOResourceManager.LogHeaderInfo);
                        sw.WriteLine(UDOResourceManager.LogSpltLine);
                        sw.Flush();
                    }
                }
                catch (Exception exp)
                {
                    System.Windows.Forms.MessageBox.Show(UDOResourceManager.FailToCreateLogFile + exp.ToString());
                    result = false;
                }
                

            }
            return result;
        }
    }

    /// <summary>
    /// Message box logger
    /// </summary>
    internal class UDOBoxLogger : IUDOLogger
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UDOBoxLogger"/> class.
        /// </summary>
        internal UDOBoxLogger()
        {

        }
        public void TraceError(string text, string detailInfo)
        {
            MessageBox.Show(text + detailInfo);
        }
    }
}
