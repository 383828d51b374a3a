/*
 * COM-visible signing contracts: a manager returns a SignatureInstance for a chosen
 * SignatureMethod, which is given a certificate by hash plus a currentUser flag and then signs a
 * MappingInstance.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace BELLERIA.Runtime
{
    /// <summary>
    /// SPAIN_FACTURAE has the same underlying value, 0, as SPANISH_ELECTRONIC_INVOICE, so the two
    /// names compare equal.
    /// </summary>
    public enum SignatureMethod
    {
        SPANISH_ELECTRONIC_INVOICE,
        COSTA_RICA_ELECTRONIC_INVOICE,
        CZECH_ELECTRONIC_INVOICE,
        /// <summary>
        /// The Spanish scheme under the name of its Facturae format.
        /// </summary>
        SPAIN_FACTURAE = SPANISH_ELECTRONIC_INVOICE,

    }

    [ComVisible(true)]
    [Guid("59DDA447-7CD0-4BF6-8785-843C9791DD01")]
    public interface ISignatureManager
    {
        SignatureInstance GetInstance(SignatureMethod method);
    }

    [ComVisible(true)]
    [Guid("993CD44A-A7E9-444C-A1DC-7749A5ACCEE0")]
    public interface ISignatureInstance
    {
        void SetSignatureCertificate(String certHash, bool currentUser);
        void Sign(MappingInstance instance);
    }
}
