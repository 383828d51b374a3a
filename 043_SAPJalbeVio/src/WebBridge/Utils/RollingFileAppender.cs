/*
 * Expands environment variables in the configured log file path before handing it to the log4net
 * appender, setting AppData to the user's application data folder if missing; a null path is
 * ignored.
 */
using System;
using log4net.Appender;

namespace SAP.JalbeVio.WebBridge.Utils
{
    public class RollingFileAppender : log4net.Appender.RollingFileAppender
    {
        public override string File
        {
            set
            {
                if (value != null)
                {
                    if (Environment.GetEnvironmentVariable("AppData") == null)
                    {
                        // Without this, ExpandEnvironmentVariables would leave an unset %AppData%
                        // token in the path unchanged.
                        Environment.SetEnvironmentVariable("AppData", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                    }
                    base.File = Environment.ExpandEnvironmentVariables(value);
                }
            }
        }
    }
}
