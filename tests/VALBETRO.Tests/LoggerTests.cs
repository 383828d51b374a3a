/*
 * Checks that Logger writes only messages at or above its level, into a file under the user
 * profile. It also checks that Logger rolls to a numbered next file once the size limit is
 * reached.
 */
using System;
using System.Diagnostics;
using System.IO;
using VALBETRO.Addon;
using Xunit;

namespace VALBETRO.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void Logger_WritesLinesAtOrAboveItsLevelToTheAddonLogFile()
        {
            string profile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // Pointing userprofile at a temp folder keeps the log out of the real profile and lets
            // the test find it.
            Environment.SetEnvironmentVariable("userprofile", profile);
            try
            {
                Assert.Null(Logger.GetLogger());
                Logger.Initialize("VTEST");
                Logger log = Logger.GetLogger();

                log.Error("Posting of {0} failed", "INV-42");
                log.Info("dropped at the default Error level");
                log.SetMaxLogLevel(TraceLevel.Verbose);
                log.Debug("now written");
                // Flushes the trace listeners so the file holds every line before it is read.
                Trace.Flush();

                string file = Path.Combine(profile, "Local Settings", "Application Data", "SAP", "SAP JalbeVio", "Log", "Addon", "Addon_VTEST_01.txt");
                string text = File.ReadAllText(file);
                Assert.Contains("\tError\t: Posting of INV-42 failed", text);
                Assert.Contains("\tVerbose\t: now written", text);
                Assert.DoesNotContain("dropped", text);

                // A limit of 1 is below the current file's size, so the next line goes to _02.
                log.SetMaxLogFileSize(1);
                log.Error("into the next file");
                Trace.Flush();
                Assert.Contains("\tError\t: into the next file", File.ReadAllText(file.Replace("_01.txt", "_02.txt")));
            }
            finally
            {
                Trace.Listeners.Clear();
                Directory.Delete(profile, true);
            }
        }
    }
}
