/*
 * Exposes to COM one method that takes a base64 string and an integer field type and returns a
 * string.
 */
using System;
using System.Runtime.InteropServices;

namespace CRUFL_SAP_B1
{

    /// <summary>
    /// Dual interface lets COM callers use either IDispatch late binding or direct vtable calls.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("29bfc4b6-471c-4b75-aa58-4a411c7787f2")]
    [ComVisible(true)]
    public interface ICRDecryptAndMask
    {
        string Generate(string b64Input, Int32 fieldType);
    }
}
