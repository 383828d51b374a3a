using System;
using Sap.B1Workflow.Engine.DI.RemoteUtility;
using Sap.B1Workflow.Engine.DI.ServiceReference1;
using SAP.JalbeVio.DIAPI.DataObject;
using SAP.JalbeVio.DIAPI.Service;

/// <summary>
/// A caller of the remote DI API: logs in to a company (database, user and password from the
/// arguments) on the server named by the client's settings, adds a business partner inside a
/// transaction, reads it back with a query and logs out.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        ClientFactory.WebkitServer = "127.0.0.1";
        ClientFactory.EnableSSL = false;

        var company = new Company { DatabaseName = args[0], CompanyUsername = args[1], CompanyPassword = args[2] };
        int result = company.Connect();
        if (result != 0)
        {
            Console.WriteLine("Login refused: " + result);
            return 1;
        }
        Console.WriteLine("Connected to " + args[0] + "; server date " + company.GetDBServerDate().ToString("yyyy-MM-dd") + " " + company.GetDBServerTime());

        var partners = company.GetBusinessService<BusinessPartnersService>();
        company.StartTransaction();
        partners.Add(new BusinessPartner { CardCode = "C20000", CardName = "Example Customer" });
        company.EndTransaction(BoWfTransOpt.wf_Commit);

        Recordset recordset = company.GetRecordset();
        recordset.DoQuery("SELECT CardCode, CardName FROM BusinessPartner");
        for (; !recordset.EoF; recordset.MoveNext())
            Console.WriteLine(recordset.GetValue("CardCode") + "  " + recordset.GetValue("CardName"));

        company.Disconnect();
        return 0;
    }
}
