/*
 * Lets log4net file paths in configuration use environment variables such as %AppData%.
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
          // Sets AppData to the roaming application data folder when the process lacks it; a null
          // path leaves base.File unset.
          if (Environment.GetEnvironmentVariable("AppData") == null)
          {
            Environment.SetEnvironmentVariable("AppData", Environment.GetFolderPath(global::System.Environment.SpecialFolder.ApplicationData));
          }
          base.File = Environment.ExpandEnvironmentVariables(value);
        }
      }
    }
  }
}
