/*
 * Forwards log calls to four optional handlers, one per level, installed through write-only
 * properties. Until a handler is set, calls at that level do nothing. The format string and
 * arguments are passed through unformatted, so the handler decides how to apply them. RPTAdapter
 * logs only through Info, including its error messages.
 */
using System;

namespace BELLERIA.Data.Adapter
{
    public delegate void OutputMessageDelegate(string strMsg, params object[] args);
    public static class RptLogger
    {
        private static OutputMessageDelegate m_info;
        private static OutputMessageDelegate m_warning;
        private static OutputMessageDelegate m_error;
        private static OutputMessageDelegate m_debug;
        /// <summary>
        /// Assigning null silences the level again.
        /// </summary>
        public static OutputMessageDelegate InfoMethod
        {
            set { m_info = value; }
        }
        public static OutputMessageDelegate WarningMethod
        {
            set { m_warning = value; }
        }
        public static OutputMessageDelegate ErrorMethod
        {
            set { m_error = value; }
        }

        public static OutputMessageDelegate DebugMethod
        {
            set { m_debug = value; }
        }

        /// <summary>
        /// The arguments array is handed over as is, so a handler receiving an empty array gets the
        /// format string as the whole message.
        /// </summary>
        public static void Info(string strFormat, params Object[] arguments)
        {
            if (m_info != null)
                m_info(strFormat, arguments);
        }
        public static void Warning(string strFormat, params Object[] arguments)
        {
            if (m_warning != null)
                m_warning(strFormat, arguments);
        }
        public static void Error(string strFormat, params Object[] arguments)
        {
            if (m_error != null)
                m_error(strFormat, arguments);
        }
        public static void Debug(string strFormat, params Object[] arguments)
        {
            if (m_debug != null)
                m_debug(strFormat, arguments);
        }
    }
}
