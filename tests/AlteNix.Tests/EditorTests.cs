/*
 * Drives the running add-on client through its menus and forms to check the editor settings,
 * opening a script in an external editor or in the built-in editor form, and deleting scripts from
 * the manager. Scripts are stored first through AddOnFixture.Store, which returns each entry code.
 * Select finds a code's row in the manager matrix. Results are read back from the settings file or
 * through AccessHelper.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml;
using AlteNix.Util;
using SAPbouiCOM;
using Xunit;

namespace AlteNix.Tests
{
    [Collection("AddOn")]
    public class EditorTests
    {
        /// <summary>
        /// Shared through the "AddOn" collection, so these tests use one client and xUnit runs them
        /// one after another rather than in parallel.
        /// </summary>
        private readonly AddOnFixture fixture;

        public EditorTests(AddOnFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// The external editor is a shell script that copies the file it is given (a Windows path)
        /// aside. Mono's file watcher does not follow Windows paths, so what it saves is not read
        /// back here; the client's own editor form saves the second script.
        /// </summary>
        [Fact]
        public void TheEditorChosenInTheSettingsOpensAStoredScriptAndTheEditorFormSavesOne()
        {
            string folder = Path.Combine(Path.GetTempPath(), "AlteNix.Tests");
            string editor = Path.Combine(folder, "editor.sh");
            string opened = Path.Combine(folder, "opened.js");
            // The script turns the backslashes of its first argument into slashes and copies that
            // file to opened.js, so the test can see what the editor was handed.
            File.WriteAllText(editor, "#!/bin/sh\ncp \"$(printf '%s' \"$1\" | tr '\\\\' /)\" " + opened + "\n");
            Process.Start("chmod", "+x " + editor).WaitForExit();
            // The settings take a Windows-style path, so the same file is given with backslashes.
            string windowsPath = editor.Replace('/', '\\');

            fixture.Client.ActivateMenuItem("ScriptSet");
            Form settings = fixture.Client.Forms.Item("ScriptSetForm");
            settings.Items.Item("1000006").Click();
            ((EditText)settings.Items.Item("1000007").Specific).String = windowsPath;
            // Pressing item 1 writes the settings file, and the two checks below read the editor
            // type and path from it.
            settings.Items.Item("1").Click();
            XmlDocument saved = new XmlDocument();
            saved.Load(IEPMain.SettingConfigPath);
            Assert.Equal("otherEditor", saved.SelectSingleNode("Settings/Editor/@type").Value);
            Assert.Equal(windowsPath, saved.SelectSingleNode("Settings/Editor/@path").Value);

            string external = AddOnFixture.Store("EditedForm", "var external = 1;");
            string internalCode = AddOnFixture.Store("EditedForm", "var inForm = 1;");
            fixture.Client.ActivateMenuItem("ScriptMgr");
            Form manager = fixture.Client.Forms.Item("ScriptMgrForm");

            Select(manager, external);
            fixture.Client.ActivateMenuItem("editscript");
            // Polls up to 100 times at 100 ms, about ten seconds in all, for the copy to appear.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Equal("var external = 1;", File.ReadAllText(opened));

            Select(manager, internalCode);
            fixture.Client.ActivateMenuItem("doubleedit");
            // The built-in editor form opens as the active form, holding the selected script's
            // content.
            Form editorForm = fixture.Client.Forms.ActiveForm;
            Assert.Equal("var inForm = 1;", ((EditText)editorForm.Items.Item("editor").Specific).String);
            ((EditText)editorForm.Items.Item("editor").Specific).String = "var inForm = 2;";
            editorForm.Items.Item("1").Click();
            editorForm.Items.Item("2").Click();
            // The stored content is checked only after the editor form and then the manager have
            // been confirmed.
            manager.Items.Item("1").Click();
            Assert.Equal("var inForm = 2;", AccessHelper.GetScriptContent(new List<string> { internalCode })[internalCode]);
        }

        [Fact]
        public void DeletingAScriptInTheManagerDeletesThatScriptAlone()
        {
            string[] codes = { AddOnFixture.Store("DeleteForm", "var a = 1;"), AddOnFixture.Store("DeleteForm", "var b = 1;"), AddOnFixture.Store("DeleteForm", "var c = 1;") };
            fixture.Client.ActivateMenuItem("ScriptMgr");
            // A manager left open shows the scripts it loaded then: it is closed and opened again.
            fixture.Client.Forms.Item("ScriptMgrForm").Items.Item("2").Click();
            fixture.Client.ActivateMenuItem("ScriptMgr");
            Form manager = fixture.Client.Forms.Item("ScriptMgrForm");

            Select(manager, codes[1]);
            // Menu item 1293 removes the selected row from the matrix; items 1 and 2 of the
            // manager follow before storage is read.
            fixture.Client.ActivateMenuItem("1293");
            manager.Items.Item("1").Click();
            manager.Items.Item("2").Click();
            List<string> stored = AccessHelper.GetScriptView()["0"].ConvertAll(s => s.Code);
            // Maps each code to whether it is still in the view under key "0": only the middle one
            // must be gone.
            Assert.Equal(new[] { true, false, true }, System.Array.ConvertAll(codes, stored.Contains));
        }

        [Fact]
        public void DeletingAScriptAfterABlankRowDropsTheBlankRowAndThatScriptAlone()
        {
            string[] codes = { AddOnFixture.Store("BlankRowForm", "var a = 1;"), AddOnFixture.Store("BlankRowForm", "var b = 1;") };
            fixture.Client.ActivateMenuItem("ScriptMgr");
            fixture.Client.Forms.Item("ScriptMgrForm").Items.Item("2").Click();
            fixture.Client.ActivateMenuItem("ScriptMgr");
            Form manager = fixture.Client.Forms.Item("ScriptMgrForm");
            MatrixClass scripts = (MatrixClass)manager.Items.Item("myMatrix").Specific;
            int rows = scripts.RowCount;

            // A row without an entry code, as the client adds one, stands first.
            scripts.AddRow(1, 0);
            Select(manager, codes[0]);
            fixture.Client.ActivateMenuItem("1293");
            // Row count: rows plus the added blank row, less the blank row and the selected
            // script, gives rows - 1.
            Assert.Equal(rows - 1, scripts.RowCount);
            manager.Items.Item("1").Click();
            manager.Items.Item("2").Click();
            List<string> stored = AccessHelper.GetScriptView()["0"].ConvertAll(s => s.Code);
            Assert.Equal(new[] { false, true }, System.Array.ConvertAll(codes, stored.Contains));
        }

        /// <summary>
        /// Walks the matrix from row 1, comparing column V_4 with the code, then clicks the V_0
        /// cell of the matching row; the code must be present in the matrix.
        /// </summary>
        private static void Select(Form manager, string code)
        {
            MatrixClass scripts = (MatrixClass)manager.Items.Item("myMatrix").Specific;
            int row = 1;
            while (((EditText)scripts.GetCellSpecific("V_4", row)).Value != code)
            {
                row++;
            }
            scripts.ClickCell("V_0", row);
        }
    }
}
