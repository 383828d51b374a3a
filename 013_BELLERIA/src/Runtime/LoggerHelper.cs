/*
 * Fronts the VALBETRO.Addon logger. The first GetLogger call initializes it with a default id when
 * nobody has called Initialize, and initialization also points the four RptLogger delegates of
 * BELLERIA.Data.Adapter at the same logger. The class also turns exception chains into text for
 * log messages.
 */
using System;
using System.Security.Permissions;
using System.Text;
using VALBETRO.Addon;

namespace BELLERIA.Runtime
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class LoggerHelper
    {
        /// <summary>
        /// Set only by Initialize; GetLogger reads it to decide whether to initialize lazily.
        /// </summary>
        private static bool bInitialized = false;

        public static void Initialize(string id)
        {
            VALBETRO.Addon.Logger.Initialize(id);

            bInitialized = true;

            // Binds the adapter's delegates to methods of the logger instance that exists at this
            // moment, so adapter output goes to the same log.
            BELLERIA.Data.Adapter.RptLogger.DebugMethod = VALBETRO.Addon.Logger.GetLogger().Debug;

            BELLERIA.Data.Adapter.RptLogger.InfoMethod = VALBETRO.Addon.Logger.GetLogger().Info;

            BELLERIA.Data.Adapter.RptLogger.WarningMethod = VALBETRO.Addon.Logger.GetLogger().Warning;

            BELLERIA.Data.Adapter.RptLogger.ErrorMethod = VALBETRO.Addon.Logger.GetLogger().Error;
        }

        public static Logger GetLogger()
        {
            if (!bInitialized)
            {
                // The default id applies only when no caller has initialized the logger first.
                LoggerHelper.Initialize("EFMRT");
            }
            return Logger.GetLogger();
        }


        public static string GetInnerExceptionMessage(Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            Exception _ex = ex;

            try
            {
                // Walks the chain from the outer exception inward, appending each message and
                // stack trace; only inner exceptions get the " -> " marker.
                while (_ex != null)
                {
                    
                    String _str = _ex.Message;
                    _str = _str + "\r\n";
                    _str = _str + _ex.StackTrace + "\r\n";
                    if (_ex != ex)
                    {
                        _str = _str + " -> ";
                    }
                    _str = _str + "\r\n";
                    sb.Append(_str);
                    _ex = _ex.InnerException;

                }
            }
            catch (Exception e){
                // If building the text fails, the error is logged and whatever was gathered so far
                // is still returned.
                GetLogger().Error("LoggerHelper.GetInnerExceptionMessage failed, technical info: {0}",e.Message);
            }

            return sb.ToString();
        }


        public static string ExceptionToString(Exception e)
        {
            if (e == null) return null;

            // Only the innermost exception is reported, giving text such as
            // "System.IO.IOException:message"; a null argument returns null.
            Exception inner = e;
            while (inner.InnerException != null)
            {
                inner = inner.InnerException;
            }
            return String.Format("{0}:{1}", inner.GetType(), inner.Message);
        }


    }
}
