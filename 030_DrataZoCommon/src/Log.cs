namespace DrataZo.Common
{
    using System;
    using System.IO;

    /// <summary>
    /// The program's log: each message is appended, with the time, to DrataZo.log in the temp
    /// folder.
    /// </summary>
    public class Log
    {
        private static Log m_instance;

        private Log()
        {
        }

        public static Log Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new Log();
                }

                return m_instance;
            }
        }

        public bool LogInfo(string msg)
        {
            try
            {
                File.AppendAllText(Path.Combine(Path.GetTempPath(), "DrataZo.log"), DateTime.Now + " " + msg + Environment.NewLine);
            }
            catch (IOException)
            {
                return false;
            }

            return true;
        }
    }
}
