/*
 * Appends timestamped messages to one log file through a single shared instance created on first
 * access. The first LogInfo call opens the file and keeps the stream open for later calls. If
 * FilePath is unset it chooses a per-process default path, and if OverWrite is true it deletes any
 * old file first. Each entry is a header line with the current time and the name of the method
 * that called LogInfo, followed by the message lines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Diagnostics;

namespace AlteNix.Util
{
    /// <summary>
    /// 日志类，单例模式
    /// </summary>
    public class Log
    {
        private static Log m_instance;
        private string m_filePath;
        private bool m_overWrite;
        private FileStream m_fStream;
        private bool m_bIsInited;

        private Log()
        {
            m_overWrite = false;
        }


        public static Log Instance
        {
            get 
            { 
                if(m_instance ==null)
                    m_instance = new Log();
                return m_instance;
            }
        }

        /// <summary>
        /// 日志文件的路径
        /// </summary>
        public string FilePath
        {
            get { return m_filePath; }
            set { m_filePath = value; }
        }


        /// <summary>
        /// 是否覆盖之前的日志记录，如果为真，则在Init时对以存在的日志文件执行覆盖
        /// </summary>
        public bool OverWrite
        {
            get { return m_overWrite; }
            set { m_overWrite = value; }
        }


        /// <summary>
        /// Returns true once a stream is open, so FilePath and OverWrite only take effect if set
        /// before the first LogInfo call.
        /// </summary>
        private bool Init()
        {
            if (m_bIsInited)
                return true;
            // Set before the file is opened and cleared again if opening fails, so a later call
            // tries to open the file again.
            m_bIsInited = true;
            if (FilePath == null || FilePath.Length == 0)
            {
                int pid = Process.GetCurrentProcess().Id;
                // For example, process 1234 logs to UserFolder\P1234_AlteNixEngine.log, so
                // separate processes write separate files.
                FilePath = IEPMain.UserFolder+"\\"+ "P" + pid.ToString() + "_AlteNixEngine.log";
            }
            //判断是否需要覆盖
            try
            {
                if (OverWrite)
                    File.Delete(FilePath);
                if(File.Exists(FilePath))
                    m_fStream = new FileStream(FilePath, FileMode.Append);
                else
                   m_fStream = new FileStream(FilePath,  FileMode.Append);
            }
            catch (Exception)
            {
                m_bIsInited = false;
                return false;
            }
            return true;
        }

        public bool LogInfo(string msg)
        {
            if (!Init())
                return false;
            // Ensures the message ends with CRLF so the next header starts on its own line.
            if(!msg.EndsWith("\r\n"))
                msg = msg + "\r\n";
            string str = GetInternalHeader()+"\r\n";
            byte[] buf = Encoding.Default.GetBytes(str);
            m_fStream.Write(buf, 0, buf.Length);
            buf = Encoding.Default.GetBytes(msg);
            m_fStream.Write(buf, 0, buf.Length);
            // Flushed on every call so each entry reaches the file while the stream stays open.
            m_fStream.Flush();
            return true;
        }

        public bool LogInfo(string headerInfo, List<string> msgList)
        {
            if (!Init())
                return false;
            string msg = GetInternalHeader();
            if (headerInfo != null)
                msg+=headerInfo;
            msg+="\r\n";
            byte[] buf = Encoding.Default.GetBytes(msg);
            m_fStream.Write(buf, 0, buf.Length);
            foreach (string str in msgList)
            {
                msg = str;
                // Each list item is written as its own line, with CRLF added where missing.
                if (!msg.EndsWith("\r\n"))
                    msg = msg +"\r\n";
                buf = Encoding.Default.GetBytes(msg);
                m_fStream.Write(buf, 0, buf.Length);
                m_fStream.Flush();  
            }
            return true;
        }

        private string GetInternalHeader()
        {
            string msg = System.DateTime.Now.ToString() + " ";
            // Frame 0 is this method and frame 1 is LogInfo, so frame 2 is LogInfo's caller, such
            // as DispathItemEvent when it logs a caught exception.
            StackFrame sf = new StackFrame(2);
            msg += sf.GetMethod().Name;
            return msg;
        }

    }
}
