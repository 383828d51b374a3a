/*
 * Round-trips a folder tree through DotNetZip.Compress and Extract, and checks that Extract
 * reports a file that is not a zip archive.
 */
using System.IO;
using VALBETRO.Zipper;
using Xunit;

namespace VALBETRO.Tests
{
    public class DotNetZipTests
    {
        [Fact]
        public void CompressAndExtract_KeepFolderTreeAndPutFilesAtRoot()
        {
            // A random folder under the temp path, removed with everything in it in finally.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string from = Path.Combine(root, "from");
            Directory.CreateDirectory(Path.Combine(from, "report", "img"));
            File.WriteAllText(Path.Combine(from, "addon.xml"), "<addon/>");
            File.WriteAllText(Path.Combine(from, "report", "img", "logo.txt"), "logo");
            string archive = Path.Combine(root, "package.zip");
            string to = Path.Combine(root, "to");
            try
            {
                // Entries are relative to the source folder; a folder entry brings its subfolders,
                // and 0 means success.
                Assert.Equal(0, DotNetZip.Compress(from, new[] { "addon.xml", "report" }, archive));
                Assert.Equal(0, DotNetZip.Extract(archive, to));

                Assert.Equal("<addon/>", File.ReadAllText(Path.Combine(to, "addon.xml")));
                Assert.Equal("logo", File.ReadAllText(Path.Combine(to, "report", "img", "logo.txt")));

                File.WriteAllText(Path.Combine(root, "broken.zip"), "not a zip");
                // Extract returns -1 instead of throwing on a broken archive.
                Assert.Equal(-1, DotNetZip.Extract(Path.Combine(root, "broken.zip"), to));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
