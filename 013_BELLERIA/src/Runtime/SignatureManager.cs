/*
 * COM-visible factory that maps a SignatureMethod to a signer. The Spain, Costa Rica and Czech
 * methods each get a new instance on every call, and any other value throws
 * SignatureMethodNotFound. The manager keeps no reference to the instances it returns.
 */
namespace BELLERIA.Runtime
{
	using System;
	using System.Runtime.InteropServices;

    /// <summary>
    /// API for XML signing ad hoc from Add-on. (Implementation for holding data.)
    /// </summary>
    /// <threadsafety static="true" instance="false" />

	[Guid("009DCFC0-DC5E-4FC7-9950-71B4610C7CA9")]
    [ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
    [ProgId("BELLERIA.Runtime.SignatureManager.1")]
	public class SignatureManager : ISignatureManager
	{
		public SignatureInstance GetInstance(SignatureMethod method)
		{
			SignatureInstance instance = null;

			if (method == SignatureMethod.SPAIN_FACTURAE)
			{
				instance = new SignatureInstanceES();
			}
			else if (method == SignatureMethod.COSTA_RICA_ELECTRONIC_INVOICE)
			{
				instance = new SignatureInstanceCR();
			}
            else if (method == SignatureMethod.CZECH_ELECTRONIC_INVOICE)
            {
                instance = new SignatureInstanceCZ();
            }
			else
			{
				throw new SignatureMethodNotFound(method );
			}

			return instance;
		}
	}
}
