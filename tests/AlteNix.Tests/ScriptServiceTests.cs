/*
 * Takes one script through its whole life on the landscape server via AccessHelper: imported
 * through AddOnFixture.Store, read back from the script view, updated, read for its content and
 * for execution, deleted, and then deleted a second time.
 */
using System.Collections.Generic;
using AlteNix.Util;
using Xunit;

namespace AlteNix.Tests
{
    [Collection("AddOn")]
    public class ScriptServiceTests
    {
        public ScriptServiceTests(AddOnFixture fixture)
        {
        }

        [Fact]
        public void ScriptsAreListedAddedUpdatedReadAndDeletedOnTheLandscapeServer()
        {
            // The content contains markup characters, and the next assertion requires them to come
            // back unchanged.
            string code = AddOnFixture.Store("139", "var a = '<1 & 2>';");
            DataEntity stored = AccessHelper.GetScriptView()["0"].Find(s => s.Code == code);
            Assert.Equal(new[] { "Tests", "139", "1.0", "Enable", "var a = '<1 & 2>';" }, new[] { stored.PartnerName, stored.StartingForm, stored.Version, stored.Status, stored.Content });

            stored.Version = "1.1";
            stored.Status = "Disable";
            stored.Content = "var a = 2;";
            Assert.Empty(AccessHelper.UpdateScript(new Dictionary<DataEntity, bool> { { stored, true } }));
            DataEntity updated = AccessHelper.GetScriptView()["0"].Find(s => s.Code == code);
            Assert.Equal(new[] { "1.1", "Disable" }, new[] { updated.Version, updated.Status });
            Assert.Equal("var a = 2;", AccessHelper.GetScriptContent(new List<string> { code })[code]);
            // Once disabled, the script is left out of the scripts GetExecuteContent returns for
            // form type 139.
            Assert.DoesNotContain(AccessHelper.GetExecuteContent("139"), s => s.Code == code);

            Assert.Empty(AccessHelper.DeleteScript(new List<string> { code }));
            Assert.DoesNotContain(AccessHelper.GetScriptView()["0"], s => s.Code == code);
            // Deleting a code that no longer exists gives a result keyed by that code with the
            // value 404, not an empty result.
            Assert.Equal("404", AccessHelper.DeleteScript(new List<string> { code })[code]);
        }
    }
}
