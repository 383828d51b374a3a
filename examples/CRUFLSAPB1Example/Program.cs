// Example: what the report engine does with the UFL - hand an encrypted, base64 field value and its
// field type (0, 1 SL, 2 LM, 3 CC) to ICRDecryptAndMask.Generate and show the masked text.
using System;
using CRUFL_SAP_B1;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.WriteLine("usage: CRUFLSAPB1Example.exe <base64 value> <field type>");
            return 2;
        }

        ICRDecryptAndMask ufl = new CRDecryptAndMask();
        try
        {
            Console.WriteLine(ufl.Generate(args[0], int.Parse(args[1])));
            return 0;
        }
        catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
        {
            // Decryption calls Windows CryptoAPI (advapi32, kernel32), which Mono does not have.
            Console.WriteLine("Windows CryptoAPI is not available here: " + e.Message);
            return 1;
        }
    }
}
