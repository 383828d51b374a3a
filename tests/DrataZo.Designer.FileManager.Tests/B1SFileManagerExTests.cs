/*
 * Round-trips a package through two B1SFileManagerEx instances and pins down how Initialize treats
 * unreadable files. The first test fills a writer with a project, a form file, its content and its
 * metadata, and saves. A fresh reader on the same path then reads everything back, so only what
 * SaveAllFiles wrote can satisfy it. The theory writes a broken or foreign package and checks that
 * Initialize fails unless RebuildOnInitializeFailed is set, in which case it succeeds with no
 * projects.
 */
using System.Collections.Generic;
using System.IO;
using DrataZo.Designer.FileManager;
using Xunit;

namespace DrataZo.Designer.FileManager.Tests
{
    public class B1SFileManagerExTests
    {
        [Fact]
        public void SaveAllFiles_WritesPackageThatInitializeReadsBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // The packages folder is not created here, so the writer's Initialize must succeed on
            // a missing package and SaveAllFiles must write into a folder that does not exist yet.
            string package = dir + @"\packages\Sales.b1s";
            try
            {
                B1SFileManagerEx writer = new B1SFileManagerEx { B1sPackageName = package };
                Assert.True(writer.Initialize());
                Assert.True(writer.CreateNewProject("Sales's forms", "FormProject"));
                // A second project with a name already taken is refused, even with a different
                // type.
                Assert.False(writer.CreateNewProject("Sales's forms", "Other"));
                Assert.True(writer.CreateNewFile("Sales's forms", "Order.srf", "form"));
                Assert.True(writer.SetFileContent("Sales's forms", "Order.srf", "<Application><forms/></Application>"));
                Assert.True(writer.SetFileMetaData("Sales's forms", "Order.srf", "formtype", "139"));
                Assert.False(writer.CreateNewFile("No such project", "X.srf", "form"));
                Assert.True(writer.SaveAllFiles());

                B1SFileManagerEx reader = new B1SFileManagerEx { B1sPackageName = package };
                Assert.True(reader.Initialize());
                reader.GetProjectList(out List<string> names, out List<string> types);
                Assert.Equal(new[] { "Sales's forms" }, names);
                Assert.Equal(new[] { "FormProject" }, types);
                reader.GetFileList("Sales's forms", out List<string> files, out List<string> fileTypes);
                Assert.Equal(new[] { "Order.srf" }, files);
                Assert.Equal(new[] { "form" }, fileTypes);
                // Unlike the other calls, GetFileContent takes project and file as one
                // backslash-joined path.
                Assert.True(reader.GetFileContent(@"Sales's forms\Order.srf", out string content));
                Assert.Equal("<Application><forms/></Application>", content);
                Assert.True(reader.GetFileMetaData("Sales's forms", "Order.srf", "formtype", out string formType));
                Assert.Equal("139", formType);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Theory]
        [InlineData("<projects><project")]
        [InlineData("<solution><project name=\"Sales\" type=\"FormProject\" /></solution>")]
        public void Initialize_RebuildsUnreadablePackageOnlyWhenAsked(string content)
        {
            // GetTempFileName creates an empty file, which the next step overwrites with the
            // case's content.
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, content);
                Assert.False(new B1SFileManagerEx { B1sPackageName = file }.Initialize());

                B1SFileManagerEx manager = new B1SFileManagerEx { B1sPackageName = file, RebuildOnInitializeFailed = true };
                Assert.True(manager.Initialize());
                Assert.True(manager.GetProjectList(out List<string> names, out _));
                Assert.Empty(names);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
