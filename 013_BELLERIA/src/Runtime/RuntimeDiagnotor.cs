/*
 * Holds process-wide diagnostic settings. The static constructor loads them once from an optional
 * encrypted trace config, then pushes them to CRAdapterConfiguration. The config takes effect only
 * inside its time window and only on the machine it names; it can turn on intermediate-file output
 * and set the log level, maximum log file size and file count. The Output and Copy helpers write
 * streams, text, bytes or files into TempStorage when output is on, and they ignore any write
 * errors.
 */
using System;
using System.IO;
using System.Xml.Linq;
using VALBETRO.XBRL;
using System.Linq;
using System.Text;

namespace BELLERIA.Runtime
{
    public static class RuntimeDiagnotor
    {
        //Config Area
        private static bool m_bOutputIntermediateFiles = false;


        private static void loadConfig()
        {
            LoggerHelper.GetLogger().Debug("Enter RuntimeDiagnotor.loadConfig()");
            AppDomain _current = AppDomain.CurrentDomain;

            string AppDirectory = AppDomain.CurrentDomain.BaseDirectory;
            LoggerHelper.GetLogger().Debug("BaseDictory={0}", AppDirectory);

            // The extension is stripped, so a domain named "App.exe" gives "App".
            string sFriendlyName = FileSystemHelper.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName);
            LoggerHelper.GetLogger().Debug("FriendlyName={0}", sFriendlyName);

            // A generic "DefaultDomain" name carries no application name, so the process name is
            // used instead.
            if (string.Equals(sFriendlyName, "DefaultDomain", StringComparison.OrdinalIgnoreCase))
            {
                sFriendlyName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                LoggerHelper.GetLogger().Debug("Process Name={0}", sFriendlyName);
            }

            // Strips the last extension, so "App.vshost" becomes "App" and the same config file is
            // found.
            if (sFriendlyName != null && sFriendlyName.EndsWith(".vshost"))
            {
                sFriendlyName = FileSystemHelper.GetFileNameWithoutExtension(sFriendlyName);
            }

            // For "App", this looks for App.efmtrace.config in the application's base directory.
            string traceConfigName = FileSystemHelper.ConcatToPath(AppDirectory, sFriendlyName + ".efmtrace.config");

            LoggerHelper.GetLogger().Debug("Searching for traceConfigName={0}", traceConfigName);
            StringBuilder configContent = new StringBuilder();

            if (File.Exists(traceConfigName))
            {
                try
                {
                    // Blank lines and lines starting with "#" after trimming are dropped; the rest
                    // is joined into one Base64 string.
                    String[] lines = System.IO.File.ReadAllLines(traceConfigName).Where(x => !String.IsNullOrWhiteSpace(x) && !x.Trim().StartsWith("#")).ToArray();

                    foreach (var line in lines)
                        configContent.Append(line);

                    byte[] bytes = Convert.FromBase64String(configContent.ToString());

                    using (MemoryStream input = new MemoryStream(bytes))
                    {
                        // The decrypted bytes are read as UTF-8 XML.
                        byte[] outputBytes = TripleDESCryptoHelper.DecryptFromStream(input);

                        string xmlString = System.Text.Encoding.UTF8.GetString(outputBytes);

                        input.Dispose();

                        XDocument xmlDoc = XDocument.Parse(xmlString);

                        // StartTime and EndTime are required; if either is missing, the .Value
                        // call throws and the catch below abandons the config.
                        var StartTime = xmlDoc.Root.Element("StartTime").Value;
                        var EndTime = xmlDoc.Root.Element("EndTime").Value;

                        XbrlDateTime dtStart = DateTimeHelper.DateTimeFromISOString(StartTime);
                        XbrlDateTime dtEnd = DateTimeHelper.DateTimeFromISOString(EndTime);

                        LoggerHelper.GetLogger().Debug("This config file is value from {0} to {1}", dtStart.ToString(), dtEnd.ToString());

                        var now = DateTimeOffset.Now;

                        // Outside the validity window the method returns without applying
                        // anything.
                        if (dtStart.DateTimeOffset > now)
                        {
                            return;
                        }

                        if (dtEnd.DateTimeOffset < now)
                        {
                            return;
                        }

                        String ComputerName = xmlDoc.Root.Element("ComputerName").Value;

                        LoggerHelper.GetLogger().Debug("This config file is serve for '{0}' only", ComputerName);
                        // The machine name is compared case-insensitively, and a mismatch leaves
                        // every setting untouched.
                        if (!string.Equals(ComputerName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                        {
                            return;
                        }

                        bool bOutputIntermediateFile = m_bOutputIntermediateFiles;

                        if (xmlDoc.Root.Element("CreateIntermediateFile") != null)
                        {
                            // Boolean.Parse accepts only "true" or "false" in any case; a parse
                            // failure further down still leaves this value applied.
                            bOutputIntermediateFile = Boolean.Parse(xmlDoc.Root.Element("CreateIntermediateFile").Value);

                            m_bOutputIntermediateFiles = bOutputIntermediateFile;
                        }


                        if (xmlDoc.Root.Element("LogLevel") != null)
                        {
                            int loglevel = int.Parse(xmlDoc.Root.Element("LogLevel").Value);

                            // The integer is cast to System.Diagnostics.TraceLevel, where 0 is Off
                            // and 4 is Verbose.
                            LoggerHelper.GetLogger().SetMaxLogLevel((System.Diagnostics.TraceLevel)loglevel);
                        }

                        if (xmlDoc.Root.Element("LogFileSize") != null)
                        {
                            string sValue = xmlDoc.Root.Element("LogFileSize").Value;

                            long maxSizeInByte = 0;

                            // A trailing letter is a unit: "10K" gives 10240, "5M" gives 5242880,
                            // and any other letter leaves the number unscaled; plain digits are
                            // bytes, and an empty value throws.
                            if (!char.IsDigit(sValue[sValue.Length - 1]))
                            {
                                maxSizeInByte = long.Parse(sValue.Substring(0, sValue.Length - 1));
                                if (sValue.EndsWith("K", StringComparison.OrdinalIgnoreCase))
                                {
                                    maxSizeInByte = maxSizeInByte * 1024;
                                }
                                else if (sValue.EndsWith("M", StringComparison.OrdinalIgnoreCase))
                                {
                                    maxSizeInByte = maxSizeInByte * 1024 * 1024;
                                }
                                else if (sValue.EndsWith("G", StringComparison.OrdinalIgnoreCase))
                                {
                                    maxSizeInByte = maxSizeInByte * 1024 * 1024 * 1024;
                                }
                            }
                            else
                            {
                                maxSizeInByte = long.Parse(sValue);
                            }

                            LoggerHelper.GetLogger().SetMaxLogFileSize(maxSizeInByte);
                        }

                        if (xmlDoc.Root.Element("LogFileCount") != null)
                        {
                            string sValue = xmlDoc.Root.Element("LogFileCount").Value;

                            int nCount = int.Parse(sValue);

                            LoggerHelper.GetLogger().SetMaxLogFileCount(nCount);
                        }

                        LoggerHelper.GetLogger().Debug("This config file imported successfully");
                    }
                }
                catch (Exception e)
                {
                    // Every failure in reading or applying the config is logged only at Debug
                    // level, and the process continues with whatever was already set.
                    LoggerHelper.GetLogger().Debug("Can't import this config file, msg={0}, {1}", e.Message, e.StackTrace);

                }
            }
        }


        /// <summary>
        /// Runs once before the first use of the class, so loading the config and handing settings
        /// to the adapter happen automatically.
        /// </summary>
        static RuntimeDiagnotor()
        {
            try
            {
                loadConfig();
                // TempStorage is evaluated now, which creates the folder, and its string is
                // copied; OutputIntermediateFile is copied as a value, so later changes must go
                // through the setter.
                BELLERIA.Data.Adapter.CRAdapterConfiguration.TempStorage = TempStorage;
                BELLERIA.Data.Adapter.CRAdapterConfiguration.GenerateTempFileMethod = GenerateTempFile;
                BELLERIA.Data.Adapter.CRAdapterConfiguration.OutputIntermediateFile = OutputIntermediateFile;
            }
            catch (Exception e)
            {
                LoggerHelper.GetLogger().Error("Failed to init RuntimeDiagnotor static constructor,error type={0}, msg={1}, call stack={2}", e.GetType().ToString(), e.Message, e.StackTrace);
            }
        }

        /// <summary>
        /// Calling this empty method is enough to make the static constructor run.
        /// </summary>
        public static void InitStaticMembers() { /*just for lazy init*/}

        public static string TempStorage
        {
            get
            {
                // Only argument {1} appears in the format, so the folder is
                // <LocalApplicationData>\TempEFMData, created on any access where it is missing.
                string s = String.Format(@"{1}\TempEFMData", Environment.GetEnvironmentVariable("TEMP"), Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData));

                if (!Directory.Exists(s))
                {
                    Directory.CreateDirectory(s);
                }
                return s;
            }
        }

        public static string GenerateTempFile(string prefix, string extention)
        {
            string filePath;

            // A missing prefix is replaced by a new GUID so that names stay distinct.
            if (string.IsNullOrEmpty(prefix))
            {
                Guid g = Guid.NewGuid();
                prefix = g.ToString();
            }

            // "txt" becomes ".txt"; a null or empty extension adds nothing.
            if (!string.IsNullOrEmpty(extention) && !extention.StartsWith("."))
            {
                extention = "." + extention;
            }

            // Gives <TempStorage>\<timestamp>_<prefix><ext> with invalid characters removed from
            // the prefix and extension; only the path is built.
            filePath = string.Format(@"{0}\{1}_{2}{3}", TempStorage, DateTimeHelper.ToDateTimeString(DateTime.Now), PackageHelper.GetValidFileName(prefix), PackageHelper.GetValidFileName(string.IsNullOrEmpty(extention) ? "" : extention));

            return filePath;
        }

        public static bool OutputIntermediateFile
        {
            get
            {
                return m_bOutputIntermediateFiles;
            }

            set
            {
                m_bOutputIntermediateFiles = value;
                // Forwards the new value so that the adapter's copy stays in sync with this class.
                BELLERIA.Data.Adapter.CRAdapterConfiguration.OutputIntermediateFile = OutputIntermediateFile;
            }
        }

        /// <summary>
        /// Write all intermediate files to packageFolder
        /// </summary>
        /// <param name="stepInfo"></param>
        public static void OutputStreamToTempFolder(Stream stream, String stepInfo, String appendix)
        {
            OutputStreamToTempFolder(stream, stepInfo, appendix, "xml");
        }

        public static void OutputStreamToTempFolder(Stream stream, String stepInfo, String appendix, String fileExt)
        {
            OutputStreamToTempFolder(stream, stepInfo, appendix, fileExt, false);
        }

        /// <summary>
        /// The stream is rewound even when nothing is written; bForce writes regardless of the
        /// switch, for example stepInfo "BFP2Flow", appendix "Pay" and ext "xsl" give
        /// &lt;TempStorage&gt;\&lt;timestamp&gt;_BFP2Flow_Pay.xsl.
        /// </summary>
        public static void OutputStreamToTempFolder(Stream stream, String stepInfo, String appendix, String fileExt, bool bForce)
        {
            if (stream == null) return;

            try
            {
                stream.Seek(0, SeekOrigin.Begin);
                if (!OutputIntermediateFile && !bForce) return;

                String path = string.Format(@"{0}\{2}_{3}_{1}.{4}", TempStorage, PackageHelper.GetValidFileName (appendix),
                                    DateTimeHelper.ToDateTimeString(DateTime.Now), stepInfo, fileExt);
                StreamHelper.SaveToFile(stream, path);

                // Rewinds after saving so that the caller can read the stream again from its
                // start; a write that fails leaves the position wherever it stopped.
                stream.Seek(0, SeekOrigin.Begin);
            }
            catch
            {
            }
            return;
        }

        /// <summary>
        /// Write all intermediate files to packageFolder
        /// </summary>
        /// <param name="stepInfo"></param>
        public static void OutputStringToTempFolder(String text, String stepInfo, String appendix)
        {
            OutputStringToTempFolder(text, stepInfo, appendix, "xml");
        }

        public static void OutputStringToTempFolder(String text, String stepInfo, String appendix, String fileExt)
        {
            // The switch is checked before the null test, and unlike the stream version there is
            // no force option.
            if (!OutputIntermediateFile)
                return;

            if (text == null) return;

            try
            {
                String path = string.Format(@"{0}\{2}_{3}_{1}.{4}", TempStorage, PackageHelper.GetValidFileName(appendix),
                    DateTimeHelper.ToDateTimeString(DateTime.Now), stepInfo, fileExt);
                File.WriteAllText(path, text, Encoding.UTF8);
            }
            catch
            {
            }

            return;
        }

        internal static void OutputBytesToTempFolder(Byte[] bytes, String stepInfo, string appendix, String fileExt)
        {
            if (!OutputIntermediateFile)
                return;


            // A null or empty array writes no file.
            if (bytes == null || bytes.Length == 0) return;
            try
            {
                String path = string.Format(@"{0}\{2}_{3}_{1}.{4}", TempStorage, PackageHelper.GetValidFileName(appendix),
                      DateTimeHelper.ToDateTimeString(DateTime.Now), stepInfo, fileExt);
                System.IO.File.WriteAllBytes(path, bytes);
            }
            catch
            {
            }
            return;
        }

        internal static void CopyFileToTempFolder(String tempPath, String stepInfo, string appendix, String fileExt)
        {
            if (!OutputIntermediateFile)
                return;

            // Nothing is copied unless the source file exists; the name pattern matches the other
            // helpers.
            if (String.IsNullOrEmpty(tempPath) || !File.Exists(tempPath)) return;
            try
            {
                String path = string.Format(@"{0}\{2}_{3}_{1}.{4}", TempStorage, PackageHelper.GetValidFileName(appendix),
                     DateTimeHelper.ToDateTimeString(DateTime.Now), stepInfo, fileExt);
                FileSystemHelper.CopyFile(tempPath, path);
            }
            catch
            {
            }
            return;
        }

    }
}
