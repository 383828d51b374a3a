/*
 * Drives the report designer add-in end to end. Each test has a User whose Script callback
 * receives the forms the add-in shows and acts on them. A test calls doCommand with a command id
 * and the user's report, through Run. Results are checked through return codes, the dialog names
 * User records in order, the rows and files the company holds afterwards, and reads through
 * CompanyUtilImpl. Two tests call the encryption helpers of Utilities directly, and one runs
 * Preview against a client object with a form added for it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BusinessObjects.CrystalReports.DotNetExternalCommand;
using CrystalDecisions.CrystalReports.Engine;
using talsaFen.CrystalReport;
using Xunit;

namespace talsaFen.Tests
{
    /// <summary>
    /// The add-in's jobs as the report designer runs them: B1CommandDll.doCommand with the open
    /// report, the user answering the dialogs.
    /// </summary>
    public class AddInTests : IDisposable
    {
        private readonly User user = new User();
        /// <summary>
        /// A new add-in for every test, as xUnit builds the class anew for each one.
        /// </summary>
        private readonly B1CommandDll addIn = new B1CommandDll();

        public void Dispose()
        {
            addIn.terminate();
            user.Dispose();
        }

        private int Run(CommandID command)
        {
            // The report is the single element of the argument array, and the command id is passed
            // as its int value.
            return addIn.doCommand((int)command, new object[] { user.Report });
        }

        [Fact]
        public void LogsInAfterAWrongPasswordAndLogsOff()
        {
            // The queue now holds a wrong password ahead of the right one, so the first login
            // attempt fails.
            user.Passwords.Clear();
            user.Passwords.Enqueue("wrong");
            user.Passwords.Enqueue("manager");
            // Only the translation form is scripted, and it is simply closed; the login form and
            // the message box are left to User.
            user.Script = form => form is FormTranslate && Close(form);

            // The recorded dialogs show the login, a message box after the wrong password, and
            // then the translation form.
            Assert.Equal(5, Run(CommandID.ModifyTranslation));
            Assert.Equal(new[] { "FormB1LogIn", "MessageBoxForm", "FormTranslate" }, user.Dialogs);
            Assert.Equal(new[] { "manager" }, user.Passwords);

            // After LogOff the next command shows a message box and asks for a login again;
            // Skip(3) passes over the first run's dialogs.
            Run(CommandID.LogOff);
            Run(CommandID.ModifyTranslation);
            Assert.Equal(new[] { "MessageBoxForm", "FormB1LogIn", "FormTranslate" }, user.Dialogs.Skip(3));
        }

        [Fact]
        public void SavesALayoutAndSavesItAsAnotherOfAnotherType()
        {
            // Save As tries the name the report type has already: the warning keeps the dialog open.
            Queue<string[]> answers = new Queue<string[]>(new[] { new[] { "RCRI", "Sales" }, new[] { "RCRI", "Sales" }, new[] { "INV2", "Sales copy" } });
            // Each FormSaveAs answer gives a type and a name; RCRI selects the report radio, any
            // other type the layout radio, and the first list entry starting with the type is
            // chosen.
            user.Script = form =>
            {
                if (!(form is FormSaveAs))
                {
                    return false;
                }
                // Peek and then Dequeue read both parts of the same answer.
                string type = answers.Peek()[0], name = answers.Dequeue()[1];
                User.Find<RadioButton>(form, type == "RCRI" ? "radioReport" : "radioLayout").Checked = true;
                ListBox types = User.Find<ListBox>(form, "listBoxDocType");
                types.SelectedIndex = types.Items.Cast<string>().ToList().FindIndex(t => t.StartsWith(type));
                User.Find<TextBox>(form, "textBoxLayoutName").Text = name;
                User.Find<Button>(form, "buttonOK").PerformClick();
                return true;
            };

            Assert.Equal(0, Run(CommandID.Save));
            Assert.Equal(5, Run(CommandID.Save));
            Assert.Equal(0, Run(CommandID.SaveAs));

            // There is only one login, at the first command; the later commands reuse that
            // connection.
            Assert.Equal(new[] { "FormB1LogIn", "FormSaveAs", "MessageBoxForm", "MessageBoxForm", "FormSaveAs", "MessageBoxForm", "MessageBoxForm" }, user.Dialogs);
            // Two rows in RDOC: the report saved as Sales and its copy of another type.
            Assert.Equal("2", user.Scalar("SELECT COUNT(*) FROM \"RDOC\""));
            // CompanyUtilImpl is a single shared instance and needs the user's company before it
            // can read anything back.
            CompanyUtilImpl.Instance.SetCompany(user.Company);
            // The codes join the type with a sequence number, as in RCRI plus 0001; ExportReport
            // gives a file, and Title reads the report title from it.
            Assert.Equal("Sales", Title(CompanyUtilImpl.Instance.ExportReport("RCRI0001")));
            Assert.Equal("Sales copy", Title(CompanyUtilImpl.Instance.ExportReport("INV20001")));
            // GetReportList lists Sales only, not the INV2 copy.
            Assert.Equal(new[] { "Sales" }, CompanyUtilImpl.Instance.GetReportList().Select(r => r.name));
        }

        [Fact]
        public void TranslatesTheTextsAndExportsAndImportsThem()
        {
            // Saving first gives the translation form a report to list.
            user.Script = form => form is FormSaveAs && SaveAs(form);
            Run(CommandID.Save);
            string export = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            string exported = null;
            // step lets only the first FormTranslate be scripted; any later one gets false.
            int step = 0;
            user.Answer = DialogResult.Yes;
            user.Script = form =>
            {
                // Moves German from the available languages to the chosen side and confirms.
                if (form is FormLanguage)
                {
                    DataGridView available = User.Find<DataGridView>(form, "dgvAvailLang");
                    available.CurrentCell = available.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "German").Cells[0];
                    User.Find<Button>(form, "btnToRight").PerformClick();
                    User.Find<Button>(form, "btnOK").PerformClick();
                    return true;
                }
                // The file dialog is matched by its type name; ChooseFile types the same path for
                // the export and the import.
                if (form.GetType().Name == "DialogForm")
                {
                    ChooseFile(form, export);
                    return true;
                }
                if (!(form is FormTranslate) || step++ > 0)
                {
                    return false;
                }
                // Selects the first report, opens the language form, then edits the German cell of
                // the Heading row in the grid nested under elementHost1.
                User.Find<ListBox>(form, "lstReports").SelectedIndex = 0;
                User.Find<Button>(form, "btnLanguage").PerformClick();
                DataGridView texts = form.Controls.Find("elementHost1", true).Single().Controls.OfType<B1CRAddIn.Controls.TreeWithDataGrid>().Single().Controls.OfType<DataGridView>().Single();
                texts.Rows.Cast<DataGridViewRow>().Single(r => ((string)r.Cells[0].Value).Trim() == "Heading").Cells["German"].Value = "Rechnung";
                // Update stores the edit and export writes it out. The file is then changed from
                // Rechnung to Faktura before the import, so the export holds the edited text and
                // the report ends up with the imported one.
                User.Find<Button>(form, "btnUpdate").PerformClick();
                User.Find<Button>(form, "btnExport").PerformClick();
                exported = File.ReadAllText(export);
                File.WriteAllText(export, exported.Replace("Rechnung", "Faktura"));
                User.Find<Button>(form, "btnImport").PerformClick();
                Close(form);
                return true;
            };

            Run(CommandID.ModifyTranslation);

            // ToString lets an assertion failure show the text of any error User collected.
            Assert.Empty(user.Errors.Select(e => e.ToString()));
            XDocument file = XDocument.Parse(exported);
            Assert.Equal("German", (string)file.Root.Element("Languages").Element("Language").Attribute("Name"));
            Assert.Equal("Rechnung", file.Descendants("ObjectItem").Single(e => (string)e.Attribute("Name") == "Heading").Element("Language").Value);
            ReportModel model = ReportModel.Parse(CompanyUtilImpl.Instance.ExportReport("RCRI0001"));
            // The model's root gets the report's name before the stored translation is read into
            // it.
            model.Root.Name = "Sales";
            Assert.Equal(new[] { "German" }, CompanyUtilImpl.Instance.GetExtendedTranslation("RCRI0001", model));
            Assert.Equal("Faktura", model.GetNodeByName("Heading").GetTranslation("German"));
        }

        /// <summary>
        /// Types the file's path into the file dialog's name box and presses Open or Save.
        /// </summary>
        private static void ChooseFile(Form dialog, string path)
        {
            // The name box is the one of exactly type ComboBox whose text holds no *, which rules
            // out derived combo types and a box showing a pattern.
            dialog.Controls.OfType<ComboBox>().Single(c => !(c.Text.Contains("*") || c.GetType() != typeof(ComboBox))).Text = path;
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        [Fact]
        public void PreviewsTheReportInTheRunningClient()
        {
            // The client started for add-on development, with its report test form on menu 4873.
            SAPbouiCOM.ApplicationClass client = new SAPbouiCOM.ApplicationClass(user.Company, "0030002C0030002C00530041005000420044005F00440061007400650076002C0050004C006F006D0056004900490056");
            // Adds form CRTEST under menu 4873, with edit item 410000004, which the handler reads,
            // and items 410000001 and 410000002.
            client.AddMenuForm("4873", "Report test", "<Application><forms><action type=\"add\"><form uid=\"CRTEST\" FormType=\"410\" visible=\"1\"><items><action type=\"add\">"
                + "<item uid=\"410000004\" type=\"16\" /><item uid=\"410000001\" type=\"4\" /><item uid=\"410000002\" type=\"4\" /></action></items></form></action></forms></Application>");
            string previewed = null;
            // On the after-action event of 410000001 the edit's text is captured; bubble stays
            // true so the event carries on.
            client.ItemEvent += (string formUID, ref SAPbouiCOM.ItemEvent e, out bool bubble) =>
            {
                bubble = true;
                if (!e.BeforeAction && e.ItemUID == "410000001")
                {
                    previewed = ((SAPbouiCOM.EditText)client.Forms.Item(formUID).Items.Item("410000004").Specific).Value;
                }
            };
            // The add-in looks for the client's process by its name.
            string program = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "SAP JalbeVio");
            // Copies the sleep program under the name the add-in looks for and runs it for 60
            // seconds, so a process of that name exists during Preview.
            Directory.CreateDirectory(Path.GetDirectoryName(program));
            File.Copy("/bin/sleep", program);
            Process process = Process.Start(program, "60");
            try
            {
                // The final assert expects Preview to leave user.Report in the edit by the time
                // 410000001 fires.
                Run(CommandID.Preview);
            }
            catch (DotNetExternalCommandException)
            {
                // Bringing the client to the front is user32's, which Mono lacks.
            }
            finally
            {
                // Killed in finally, so the sleeping process does not outlive the test.
                process.Kill();
            }

            Assert.Equal(user.Report, previewed);
        }

        [Fact]
        public void KeepsThePasswordEncryptedUnderTheLoginsKey()
        {
            // The key is made from server, database and user name.
            string key = Utilities.MakeKey("127.0.0.1", "SBODEMO", "manager");
            string encrypted = Utilities.Encrypt("secret", key);

            Assert.NotEqual("secret", encrypted);
            Assert.Equal("secret", Utilities.Decrypt(encrypted, key));
            // A key made for another user must fail with a cryptographic exception instead of
            // producing some other text.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => Utilities.Decrypt(encrypted, Utilities.MakeKey("127.0.0.1", "SBODEMO", "clerk")));
        }

        [Fact]
        public void EncryptsRepeatedTextApartAndRefusesAChangedString()
        {
            string key = Utilities.MakeKey("127.0.0.1", "SBODEMO", "manager");
            // Sixteen characters: the same eight-character text twice.
            byte[] encrypted = Convert.FromBase64String(Utilities.Encrypt("secret12secret12", key));

            // Cuts the ciphertext into 8-byte blocks; all of them being distinct shows that the
            // repeated halves were not encrypted alike.
            List<string> blocks = Enumerable.Range(0, encrypted.Length / 8).Select(i => Convert.ToBase64String(encrypted, i * 8, 8)).ToList();
            Assert.Equal(blocks.Count, blocks.Distinct().Count());
            // Two encryptions of the same text with the same key differ.
            Assert.NotEqual(Utilities.Encrypt("secret12secret12", key), Utilities.Encrypt("secret12secret12", key));
            // Flipping the lowest bit of the first byte must make Decrypt throw instead of
            // returning altered text.
            encrypted[0] ^= 1;
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => Utilities.Decrypt(Convert.ToBase64String(encrypted), key));
        }

        /// <summary>
        /// Saves the report under the name Sales and returns true, as a Script does for a form it
        /// has handled.
        /// </summary>
        private static bool SaveAs(Form form)
        {
            User.Find<RadioButton>(form, "radioReport").Checked = true;
            User.Find<TextBox>(form, "textBoxLayoutName").Text = "Sales";
            User.Find<Button>(form, "buttonOK").PerformClick();
            return true;
        }

        /// <summary>
        /// Returns true so that it can end a Script expression written with &amp;&amp;.
        /// </summary>
        private static bool Close(Form form)
        {
            form.Close();
            return true;
        }

        /// <summary>
        /// Loads the exported report file and returns the title from its summary info.
        /// </summary>
        private static string Title(string reportFile)
        {
            ReportDocument report = new ReportDocument();
            report.Load(reportFile);
            return report.SummaryInfo.ReportTitle;
        }
    }
}
