using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using SAPbouiCOM;
using Xunit;

namespace UDOFormManagement.Tests
{
    public class UDOFormTests : IClassFixture<ClientFixture>
    {
        private readonly ClientFixture m_Fixture;
        private readonly ApplicationClass m_Client;

        public UDOFormTests(ClientFixture fixture)
        {
            m_Fixture = fixture;
            m_Client = fixture.Client;
        }

        /// <summary>
        /// Builds the form XML from the table definition and opens it with the given key. An empty
        /// key gives a form in add mode; a DocEntry gives one in OK mode showing that repair. The
        /// newly opened form is taken to be the active one.
        /// </summary>
        private Form OpenRepair(string objectKey)
        {
            string srf = m_Client.RaiseUDOFormBuild("REPAIR", 3, ClientFixture.RepairSchema);
            m_Client.RaiseUDOFormOpen("REPAIR", 3, srf, objectKey);
            return m_Client.Forms.ActiveForm;
        }

        private static EditText Edit(Form form, string uid)
        {
            return (EditText)form.Items.Item(uid).Specific;
        }

        private static Matrix Lines(Form form)
        {
            // 0_U_G is the matrix that holds the child table lines.
            return (Matrix)form.Items.Item("0_U_G").Specific;
        }

        [Fact]
        public void FormBuildEventReturnsTheFormOfTheTableDefinition()
        {
            string srf = m_Client.RaiseUDOFormBuild("REPAIR", 3, ClientFixture.RepairSchema);

            XmlDocument document = new XmlDocument();
            document.LoadXml(srf);
            XmlElement form = (XmlElement)document.SelectSingleNode("/Application/forms/action[@type='add']/form");
            Assert.Equal("UDO_F_REPAIR", form.GetAttribute("uid"));
            Assert.Equal("UDO_FT_REPAIR", form.GetAttribute("FormType"));
            // Header table first, then the child table, in document order.
            Assert.Equal(new[] { "@REPAIR", "@REPAIRLINE" }, Attributes(form, "datasources/dbdatasources/action[@type='add']/datasource", "tablename"));
            Assert.Equal("U_CardCode", form.SelectSingleNode("items/action[@type='add']/item[@uid='2_U_E']/specific/databind/@alias").Value);
            Assert.Equal("2_U_E", form.SelectSingleNode("items/action/item[@uid='2_U_S']/@linkto").Value);
            Assert.Equal("Lines", form.SelectSingleNode("items/action/item[@uid='0_U_FD']/specific/@caption").Value);
            Assert.Equal(new[] { "#", "C_0_1", "C_0_2", "C_0_3" }, Attributes(form, "items/action/item[@uid='0_U_G']/specific/columns/action[@type='add']/column", "uid"));
            Assert.Equal("OK", form.SelectSingleNode("items/action/item[@uid='1']/specific/@caption").Value);
            // Browsing is by 0_U_E, the field the other tests read as the document number.
            Assert.Equal("0_U_E", form.SelectSingleNode("DataBrowser/@BrowseBy").Value);
        }

        [Fact]
        public void FormBuildOfAUDOWithoutChildTablesPlacesTheButtons()
        {
            // Singleline lets '.' cross line breaks, and the greedy match removes everything from
            // the first <ChildTableMDs> to the last closing tag.
            string schema = Regex.Replace(ClientFixture.RepairSchema, "<ChildTableMDs>.*</ChildTableMDs>", "", RegexOptions.Singleline);
            string srf = m_Client.RaiseUDOFormBuild("REPAIR", 3, schema);

            XmlDocument document = new XmlDocument();
            document.LoadXml(srf);
            XmlElement form = (XmlElement)document.SelectSingleNode("/Application/forms/action[@type='add']/form");
            Assert.Equal("U_CardCode", form.SelectSingleNode("items/action[@type='add']/item[@uid='2_U_E']/specific/databind/@alias").Value);
            Assert.Equal("OK", form.SelectSingleNode("items/action/item[@uid='1']/specific/@caption").Value);
            // Without child tables no lines matrix is generated.
            Assert.Null(form.SelectSingleNode("items/action/item[@uid='0_U_G']"));
        }

        /// <summary>
        /// Collects one attribute from each node the path selects, in document order; a node
        /// without it yields an empty string.
        /// </summary>
        private static string[] Attributes(XmlElement form, string path, string attribute)
        {
            XmlNodeList nodes = form.SelectNodes(path);
            string[] values = new string[nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                values[i] = ((XmlElement)nodes[i]).GetAttribute(attribute);
            }
            return values;
        }

        [Fact]
        public void RepairIsAddedFoundAndUpdatedThroughTheForm()
        {
            Form form = OpenRepair("");
            Assert.Equal(BoFormMode.fm_ADD_MODE, form.Mode);
            // The next document number, shown before saving, is the key used to find the saved
            // row.
            int docNum = int.Parse(Edit(form, "0_U_E").Value);
            Assert.Equal(1, Lines(form).RowCount);
            Edit(form, "2_U_E").Value = "C001";
            ((EditText)Lines(form).GetCellSpecific("C_0_2", 1)).Value = "HAMMER";
            form.Items.Item("1").Click();

            // Scalar returns null when no row matches, which NotNull catches.
            string docEntry = m_Fixture.Scalar("SELECT \"DocEntry\" FROM \"@REPAIR\" WHERE \"DocNum\" = " + docNum + " AND \"U_CardCode\" = 'C001'");
            Assert.NotNull(docEntry);
            Assert.Equal("HAMMER", m_Fixture.Scalar("SELECT \"U_ItemCode\" FROM \"@REPAIRLINE\" WHERE \"DocEntry\" = " + docEntry + " AND \"LineId\" = 1"));
            // The add-on gets the form ready for the next document.
            Assert.Equal(BoFormMode.fm_ADD_MODE, form.Mode);
            // After an add the form is reset with the following number and a single empty line.
            Assert.Equal((docNum + 1).ToString(), Edit(form, "0_U_E").Value);
            Assert.Equal(1, Lines(form).RowCount);

            Form found = OpenRepair(docEntry);
            // Opening by DocEntry makes a second form rather than reusing the add form.
            Assert.NotEqual(form.UniqueID, found.UniqueID);
            Assert.Equal(BoFormMode.fm_OK_MODE, found.Mode);
            Assert.Equal("C001", Edit(found, "2_U_E").Value);
            Assert.Equal("HAMMER", ((EditText)Lines(found).GetCellSpecific("C_0_2", 1)).Value);

            Edit(found, "3_U_E").Value = "urgent";
            // Typing into a loaded document switches it to update mode; clicking 1 saves it and
            // returns to OK mode.
            Assert.Equal(BoFormMode.fm_UPDATE_MODE, found.Mode);
            found.Items.Item("1").Click();
            Assert.Equal(BoFormMode.fm_OK_MODE, found.Mode);
            Assert.Equal("urgent", m_Fixture.Scalar("SELECT \"U_Remarks\" FROM \"@REPAIR\" WHERE \"DocEntry\" = " + docEntry));
            // The header update leaves the line's item as it was.
            Assert.Equal("HAMMER", m_Fixture.Scalar("SELECT \"U_ItemCode\" FROM \"@REPAIRLINE\" WHERE \"DocEntry\" = " + docEntry));
        }

        [Fact]
        public void TheClientsAddRowGivesTheNewLineTheNextLineNumber()
        {
            Form form = OpenRepair("");
            string docNum = Edit(form, "0_U_E").Value;
            Edit(form, "2_U_E").Value = "C001";
            ((EditText)Lines(form).GetCellSpecific("C_0_2", 1)).Value = "SAW";
            // After menu 1292 the matrix has a second row, which is saved with LineId 2.
            m_Client.ActivateMenuItem("1292");
            ((EditText)Lines(form).GetCellSpecific("C_0_2", 2)).Value = "DRILL";
            form.Items.Item("1").Click();

            // The line is found through the header's DocNum, since its DocEntry is not read here.
            Assert.Equal("DRILL", m_Fixture.Scalar("SELECT \"U_ItemCode\" FROM \"@REPAIRLINE\" WHERE \"LineId\" = 2 AND \"DocEntry\" = (SELECT \"DocEntry\" FROM \"@REPAIR\" WHERE \"DocNum\" = " + docNum + ")"));
        }

        [Fact]
        public void RepairWithoutCustomerIsNotAdded()
        {
            Form form = OpenRepair("");
            string docNum = Edit(form, "0_U_E").Value;
            Edit(form, "3_U_E").Value = "no customer";
            form.Items.Item("1").Click();

            // No header row carries the remark, so nothing was stored.
            Assert.Null(m_Fixture.Scalar("SELECT \"DocEntry\" FROM \"@REPAIR\" WHERE \"U_Remarks\" = 'no customer'"));
            Assert.True(m_Client.StatusBarIsError);
            // The error text names the missing field.
            Assert.Contains("U_CardCode", m_Client.StatusBarText);
            // The form keeps what was typed and the document number it had.
            Assert.Equal(BoFormMode.fm_ADD_MODE, form.Mode);
            Assert.Equal("no customer", Edit(form, "3_U_E").Value);
            Assert.Equal(docNum, Edit(form, "0_U_E").Value);
        }

        [Fact]
        public void LanguageChangeRebuildsTheOpenForms()
        {
            // Both the client language and the thread's UI culture are put back in finally, so
            // later tests in the class still run in English.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Form before = OpenRepair("");
                m_Client.ChangeLanguage(BoLanguages.ln_Dutch);
                // The language change is seen in the thread's UI culture.
                Assert.Equal("nl-NL", Thread.CurrentThread.CurrentUICulture.Name);

                // The add-on let go of the form it had: after an add it no longer prepares a line.
                Edit(before, "2_U_E").Value = "C002";
                before.Items.Item("1").Click();
                // The client still saves the document from the old form.
                Assert.Equal("C002", m_Fixture.Scalar("SELECT \"U_CardCode\" FROM \"@REPAIR\" WHERE \"U_CardCode\" = 'C002'"));
                Assert.Equal(0, Lines(before).RowCount);

                // A form opened now is the add-on's again.
                Form after = OpenRepair("");
                Assert.Equal(1, Lines(after).RowCount);
                Edit(after, "2_U_E").Value = "C003";
                after.Items.Item("1").Click();
                // The add-on resets this form after the add, leaving one line again.
                Assert.Equal(1, Lines(after).RowCount);
            }
            finally
            {
                m_Client.ChangeLanguage(BoLanguages.ln_English);
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
