using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

// The tests share the process's environment, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BELLERIA.Runtime.Tests
{
    /// <summary>
    /// Builds format packages as the designer exports them: Flow.xml, Format.Manifest and
    /// Translation.xml zipped, then encrypted with the key and IV of the test's settings.
    /// </summary>
    static class Packages
    {
        public const string Ns = "urn:SAPJalbeVio:schemas:formatdefinition";

        public static string Folder;

        /// <summary>
        /// The host's part: one folder for the runtime's temp files, application data, and the
        /// user's certificate store and key containers (kept under XDG_CONFIG_HOME by Mono).
        /// </summary>
        public static void UseTempFolder()
        {
            Folder = Path.Combine(Path.GetTempPath(), "efm-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            foreach (string name in new[] { "temp", "TEMP", "TMPDIR", "XDG_CONFIG_HOME", "XDG_DATA_HOME" })
                Environment.SetEnvironmentVariable(name, Folder);
        }

        public static byte[] Encrypted(string flow, string translation)
        {
            string content = Path.Combine(Folder, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(content);
            File.WriteAllText(Path.Combine(content, "Flow.xml"), flow);
            File.WriteAllText(Path.Combine(content, "Format.Manifest"), "<Manifest />");
            File.WriteAllText(Path.Combine(content, "Translation.xml"), translation ?? "<root />", Encoding.Unicode);
            string zip = content + ".zip";
            VALBETRO.Zipper.DotNetZip.Compress(content, new[] { "Flow.xml", "Format.Manifest", "Translation.xml" }, zip);

            using (TripleDES des = TripleDES.Create())
            {
                des.Key = Convert.FromBase64String(ConfigurationManager.AppSettings["BELLERIA.Runtime.PackageKey"]);
                des.IV = Convert.FromBase64String(ConfigurationManager.AppSettings["BELLERIA.Runtime.PackageIV"]);
                byte[] plain = File.ReadAllBytes(zip);
                return des.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            }
        }

        /// <summary>
        /// One mapping from XML input 1 to output 2 of the given type; rule is the output's
        /// validation.rule.
        /// </summary>
        public static string Flow(string outputType, string mapping, string rule)
        {
            return "<FormatDefinition xmlns='" + Ns + "' name='Invoices' category='GENERAL' version='3' schema_version='2.52'>"
                + "<property name='description'>Invoice export</property>"
                + "<flow><mapping id='1'><source><input type='XML' id='1'><property name='name'>Invoice</property></input></source>"
                + "<target><output type='" + outputType + "' id='2'><property name='name'>Result</property>"
                + "<property name='filename'>result.xml</property><property name='encoding'>65001</property>"
                + (rule == null ? "" : "<property name='validation.rule'>" + rule + "</property>")
                + "<rule type='xslt' version='1.0'><parameters><parameter name='invoice' refID='1' /></parameters><content>"
                + "<xsl:stylesheet version='1.0' xmlns='' xmlns:xsl='http://www.w3.org/1999/XSL/Transform' xmlns:ext='urn:SAPJalbeVio:formatdefinition:extension' exclude-result-prefixes='ext'>"
                + mapping + "</xsl:stylesheet></content></rule></output></target></mapping></flow></FormatDefinition>";
        }
    }
}
