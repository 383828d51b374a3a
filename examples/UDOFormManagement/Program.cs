/*
 * Drives the add-on through one session against a company database, in a fixed order: connection,
 * then client, then add-on, then form events, so the add-on is connected before any form is built
 * or opened. One built form XML serves two opens: a blank one for adding, and one on the newest
 * DocEntry for updating. Each change is committed by clicking item "1" and checked through the
 * status bar and a Recordset query.
 */
using System;
using System.IO;
using SAPbobsCOM;
using SAPbouiCOM;

namespace UDOFormManagementExample
{
    /// <summary>
    /// Plays the ERP client for the UDO form manager add-on: connects to the company database
    /// (B1_DB_SERVER, B1_DB_NAME, B1_DB_USER, B1_DB_PASSWORD; by default 127.0.0.1:3306, SBODEMO,
    /// b1, b1, with stubs/SAPbobsCOM/company.sql loaded), starts the add-on as the client does, has
    /// it build and open the form of the document UDO REPAIR, and adds, finds and updates a repair
    /// through that form.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Read once, no later than its first use in Main; a missing REPAIR.xml beside the program
        /// throws there instead of returning an exit code.
        /// </summary>
        static readonly string RepairSchema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "REPAIR.xml"));

        static int Main()
        {
            SAPbobsCOM.Company company = new CompanyClass
            {
                Server = Setting("B1_DB_SERVER", "127.0.0.1:3306"),
                CompanyDB = Setting("B1_DB_NAME", "SBODEMO"),
                DbUserName = Setting("B1_DB_USER", "b1"),
                DbPassword = Setting("B1_DB_PASSWORD", "b1")
            };
            // Connect returns 0 on success; any other value ends the run with exit code 1 and the
            // database's own error text.
            if (company.Connect() != 0)
            {
                Console.WriteLine("Cannot connect to the company database: " + company.GetLastErrorDescription());
                return 1;
            }
            ApplicationClass client = new ApplicationClass(company);
            new UDOFormManagement.B1UDOConnector().Connect(client.ConnectionString);

            string srf = client.RaiseUDOFormBuild("REPAIR", 3, RepairSchema);
            Console.WriteLine("Form XML built by the add-on: " + srf.Length + " characters");
            // The empty last argument opens the form with no record loaded; the open further down
            // passes a DocEntry instead.
            client.RaiseUDOFormOpen("REPAIR", 3, srf, "");
            Form form = client.Forms.ActiveForm;
            Console.WriteLine("Opened " + form.UniqueID + " in " + form.Mode + ", document number " + Edit(form, "0_U_E").Value);

            Edit(form, "2_U_E").Value = "C100";
            Matrix lines = (Matrix)form.Items.Item("0_U_G").Specific;
            ((EditText)lines.GetCellSpecific("C_0_2", 1)).Value = "HAMMER";
            ((EditText)lines.GetCellSpecific("C_0_3", 1)).Value = "2";
            // Item "1" commits the form in its current mode; here that adds the repair, and the
            // document number field is read again afterwards.
            form.Items.Item("1").Click();
            Console.WriteLine("Add: " + client.StatusBarText + "; next document number " + Edit(form, "0_U_E").Value);

            Recordset recordset = (Recordset)company.GetBusinessObject(BoObjectTypes.BoRecordset);
            // The highest DocEntry is taken as the repair just added, and the form is reopened on
            // it.
            recordset.DoQuery("SELECT TOP 1 \"DocEntry\" FROM \"@REPAIR\" ORDER BY \"DocEntry\" DESC");
            string docEntry = recordset.Fields.Item(0).Value.ToString();
            client.RaiseUDOFormOpen("REPAIR", 3, srf, docEntry);
            Form found = client.Forms.ActiveForm;
            Console.WriteLine("Opened " + found.UniqueID + " on DocEntry " + docEntry + " in " + found.Mode + ": customer " + Edit(found, "2_U_E").Value +
                              ", line 1 " + ((EditText)((Matrix)found.Items.Item("0_U_G").Specific).GetCellSpecific("C_0_2", 1)).Value);

            Edit(found, "3_U_E").Value = "urgent";
            // The same button, on the form opened on a record, saves the remark; the query then
            // reads U_Remarks back for that DocEntry.
            found.Items.Item("1").Click();
            recordset.DoQuery("SELECT \"U_Remarks\" FROM \"@REPAIR\" WHERE \"DocEntry\" = " + docEntry);
            Console.WriteLine("Update: " + client.StatusBarText + "; remarks in the database: " + recordset.Fields.Item(0).Value);
            return 0;
        }

        /// <summary>
        /// Casts the item's Specific to EditText, so a uid naming another kind of item throws
        /// InvalidCastException.
        /// </summary>
        static EditText Edit(Form form, string uid)
        {
            return (EditText)form.Items.Item(uid).Specific;
        }

        static string Setting(string name, string defaultValue)
        {
            return Environment.GetEnvironmentVariable(name) ?? defaultValue;
        }
    }
}
