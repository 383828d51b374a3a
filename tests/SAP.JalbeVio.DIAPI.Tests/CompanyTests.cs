using System;
using DIWebKit;
using Sap.B1Workflow.Engine.DI.RemoteUtility;
using Sap.B1Workflow.Engine.DI.ServiceReference1;
using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.DIAPI.Service;
using Xunit;

namespace SAP.JalbeVio.DIAPI.Tests
{
    /// <summary>
    /// Starts the DI WebKit stand-in on 127.0.0.1 once for the tests and points the client at it
    /// through its settings.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        /// <summary>
        /// One server for the whole test class: xUnit builds the fixture before the first test of
        /// CompanyTests and disposes it after the last.
        /// </summary>
        public readonly DIWebKitServer Server = new DIWebKitServer();

        public ServerFixture()
        {
            // These are static settings, so they hold for every Company the tests create
            // afterwards in this process.
            ClientFactory.WebkitServer = "127.0.0.1";
            ClientFactory.EnableSSL = false;
            Server.Start();
        }

        public void Dispose()
        {
            // Runs once, after the last test of the class.
            Server.Dispose();
        }
    }

    public class CompanyTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture fixture;

        /// <summary>
        /// xUnit passes the same fixture instance to every test's instance of this class.
        /// </summary>
        public CompanyTests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// A company of its own for each test, so the tests share no objects.
        /// </summary>
        Company Connect(string database)
        {
            // Registers the database with the user and password that the Company below uses; a
            // login with any other password is checked against these.
            fixture.Server.AddCompany(database, "manager", "secret");
            var company = new Company { DatabaseName = database, CompanyUsername = "manager", CompanyPassword = "secret" };
            // Connect returns 0 on success, so a failed login stops the test here instead of
            // surfacing later on a service call.
            Assert.Equal(0, company.Connect());
            return company;
        }

        static BusinessPartnerParams AddPartner(BusinessPartnersService partners, string code, string name)
        {
            // Every partner is added as a supplier; the returned params carry the key used later
            // to read, update or remove it.
            return partners.Add(new BusinessPartner { CardCode = code, CardName = name, CardType = BusinessPartner.CardTypeType.cSupplier });
        }

        [Fact]
        public void Connect_WrongPasswordIsRefusedAndServicesStayClosed()
        {
            // The first connect registers CONNECT with the right password, so the refusal below
            // comes from the password and not from an unknown database.
            Connect("CONNECT").Disconnect();

            var company = new Company { DatabaseName = "CONNECT", CompanyUsername = "manager", CompanyPassword = "wrong" };
            // A non-zero result means the login was refused and the company stays unconnected.
            Assert.NotEqual(0, company.Connect());
            // Either getting the service or calling it on the unconnected company must throw, with
            // a message naming the state.
            var error = Assert.Throws<SAPbobsException>(() => company.GetBusinessService<BusinessPartnersService>()
                .GetByParams(new BusinessPartnerParams { CardCode = "V1" }));
            Assert.Contains("Not connected", error.Message);
        }

        [Fact]
        public void Document_AddGetUpdateCancel()
        {
            Company company = Connect("DOCUMENTS");
            var invoices = company.GetBusinessService<InvoicesService>();
            var document = new Document { CardCode = "C1", DocDate = "20240131" };
            document.DocumentLines = new DocumentLines { new DocumentLine { ItemCode = "A1", Quantity = 2, Price = 9.5 } };

            // Add returns the key of the new invoice, reused for every later read, update and
            // cancel.
            DocumentParams key = invoices.Add(document);
            Document stored = invoices.GetByParams(key);
            Assert.Equal("C1", stored.CardCode);
            // The price is read from the nested line collection, which shows that lines survive
            // the round trip.
            Assert.Equal(9.5, stored.DocumentLines[0].Price);

            stored.Comments = "checked";
            // Update comes before Cancel; the read after both shows that the cancellation kept the
            // changed comment.
            invoices.Update(stored);
            invoices.Cancel(key);
            stored = invoices.GetByParams(key);
            Assert.Equal("checked", stored.Comments);
            Assert.Equal(Document.CancelledType.tYES, stored.Cancelled);
            // A second cancel of an already cancelled invoice is refused.
            Assert.Throws<SAPbobsException>(() => invoices.Cancel(key));
            company.Disconnect();
        }

        [Fact]
        public void Document_NestedAddressIsReadBack()
        {
            Company company = Connect("ADDRESSES");
            var invoices = company.GetBusinessService<InvoicesService>();
            var document = new Document { CardCode = "C1", AddressExtension = new AddressExtension { ShipToStreet = "Main Street 1" } };

            DocumentParams key = invoices.Add(document);
            // Checks that a nested object, not only the flat fields, is stored with the document
            // and read back.
            Assert.Equal("Main Street 1", invoices.GetByParams(key).AddressExtension.ShipToStreet);
            company.Disconnect();
        }

        [Fact]
        public void BusinessPartner_AddGetUpdateRemove()
        {
            Company company = Connect("PARTNERS");
            var partners = company.GetBusinessService<BusinessPartnersService>();
            BusinessPartnerParams key = AddPartner(partners, "V1", "Vendor");
            Assert.Equal("V1", key.CardCode);
            // A second Add with the same CardCode is refused, even with a different name.
            Assert.Throws<SAPbobsException>(() => AddPartner(partners, "V1", "Again"));

            // The update object carries only code and name; the read after it still shows the
            // supplier type set at Add.
            partners.Update(new BusinessPartner { CardCode = "V1", CardName = "Renamed" });
            BusinessPartner stored = partners.GetByParams(key);
            Assert.Equal("Renamed", stored.CardName);
            Assert.Equal(BusinessPartner.CardTypeType.cSupplier, stored.CardType);

            partners.Remove(key);
            // After Remove the key no longer resolves.
            Assert.Throws<SAPbobsException>(() => partners.GetByParams(key));
            company.Disconnect();
        }

        [Fact]
        public void UserDefinedObject_AddGetUpdateCancel()
        {
            Company company = Connect("UDO");
            // The general service is opened by the object's code, and its data is built from
            // name/value pairs instead of typed properties.
            GeneralService service = company.GetGeneralService("MYUDO");
            GeneralData data = service.GetGeneralData();
            data.Add("Code", "R1");
            data.Add("U_Color", "red");
            // Child opens the named child table and Add appends a row to it, whose fields are then
            // set the same way as the header's.
            GeneralData line = data.Child("MYLINES").Add();
            line.Add("U_Size", "10");

            GeneralDataParams key = service.Add(data);
            GeneralData stored = service.GetByParams(key);
            // Values come back as strings, the numeric size included.
            Assert.Equal("red", stored["U_Color"]);
            Assert.Equal("10", stored.Child("MYLINES")[0]["U_Size"]);

            stored["U_Color"] = "blue";
            service.Update(stored);
            service.Cancel(key);
            stored = service.GetByParams(key);
            Assert.Equal("blue", stored["U_Color"]);
            // After Cancel the Canceled field reads Y, while the color changed by Update stays
            // blue.
            Assert.Equal("Y", stored["Canceled"]);
            company.Disconnect();
        }

        [Fact]
        public void Recordset_QueryReadsMatchingRows()
        {
            Company company = Connect("QUERY");
            var partners = company.GetBusinessService<BusinessPartnersService>();
            AddPartner(partners, "V1", "First");
            AddPartner(partners, "V2", "Second");

            // The recordset queries the partners that the service added to the same database.
            Recordset recordset = company.GetRecordset();
            recordset.DoQuery("SELECT CardCode, CardName FROM BusinessPartner WHERE CardCode = 'V2'");
            // The WHERE clause matches only V2 of the two partners.
            Assert.Equal(1, recordset.RecordCount);
            Assert.Equal("Second", recordset.GetValue("CardName"));
            // Moving past the single row sets EoF.
            recordset.MoveNext();
            Assert.True(recordset.EoF);

            // DoQuery refuses a DELETE statement.
            Assert.Throws<SAPbobsException>(() => recordset.DoQuery("DELETE FROM BusinessPartner"));
            company.Disconnect();
        }

        [Fact]
        public void Transaction_CommitKeepsAndRollbackDrops()
        {
            Company company = Connect("TRANSACTIONS");
            var partners = company.GetBusinessService<BusinessPartnersService>();

            // Two transactions in turn: the first commits V1, the second rolls V2 back, so
            // afterwards only V1 can be read.
            company.StartTransaction();
            AddPartner(partners, "V1", "Kept");
            company.EndTransaction(BoWfTransOpt.wf_Commit);
            company.StartTransaction();
            AddPartner(partners, "V2", "Dropped");
            company.EndTransaction(BoWfTransOpt.wf_RollBack);

            Assert.Equal("Kept", partners.GetByParams(new BusinessPartnerParams { CardCode = "V1" }).CardName);
            Assert.Throws<SAPbobsException>(() => partners.GetByParams(new BusinessPartnerParams { CardCode = "V2" }));
            company.Disconnect();
        }

        [Fact]
        public void ServerDateAndTime()
        {
            Company company = Connect("CLOCK");
            // The server's date is compared with DateTime.Today on the test machine, as the server
            // runs on 127.0.0.1.
            Assert.Equal(DateTime.Today, company.GetDBServerDate());
            // The time comes back as text in the form hh:mm:ss, with two digits for each part.
            Assert.Matches(@"^\d\d:\d\d:\d\d$", company.GetDBServerTime());
        }
    }
}
