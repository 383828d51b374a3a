// Example: what an add-on does with the tax connector - log in, send one invoice, print the tax lines.
using System;
using SAP.B1.TaaSConnector;

class Program
{
    static int Main(string[] args)
    {
        // Exactly four arguments are needed; any other count prints the usage and exits with 2,
        // which keeps it apart from the 1 used for login and service failures.
        if (args.Length != 4)
        {
            Console.WriteLine("usage: TaaSConnectorExample.exe <oauth url> <rates url> <user> <password>");
            return 2;
        }

        Client client = new Client();
        // Login takes the OAuth URL, the user and the password; the rates URL in args[1] is used
        // only by GetRates.
        if (!client.Login(args[0], args[2], args[3]))
        {
            Console.WriteLine("login refused");
            return 1;
        }

        TSRequest invoice = new TSRequest();
        invoice.Locations.Add(new TSRequestLocation { addressLine1 = "1 Market St", city = "San Francisco", state = "CA", zipCode = "94105", country = "US" });
        invoice.Items.Add(new TSRequestItem { itemCode = "A0001", productDescription = "Printer", quantity = 2, unitPrice = 150 });
        // The second line is sent as a service through the Maps.ItemType lookup; the first leaves
        // itemType unset.
        invoice.Items.Add(new TSRequestItem { itemCode = "S0001", productDescription = "Installation", quantity = 1, unitPrice = 80, itemType = Maps.ItemType[TItemType.SERVICE] });

        client.GetRates(args[1], invoice, out TSResponse response, out TSResponseError error);
        // The error is checked before response is read; the tax lines are printed only when it is
        // null.
        if (error != null)
        {
            Console.WriteLine("tax service error: {0} - {1}", error.title, error.description);
            return 1;
        }

        // Each tax line can carry several tax values, one row each. P2 multiplies by 100, so a
        // rate of 0.0725 prints as 7.25 percent.
        foreach (TSResponseTaxLine line in response.taxLines)
            foreach (TSReponseTaxValues tax in line.taxValues)
                Console.WriteLine("{0}\t{1}\t{2}\t{3:P2}\t{4:F2}", line.id, tax.code, tax.name, tax.rate, tax.value);
        Console.WriteLine("subtotal {0:F2}  tax {1:F2}  total {2:F2}", response.subTotal, response.totalTax, response.total);
        return 0;
    }
}
