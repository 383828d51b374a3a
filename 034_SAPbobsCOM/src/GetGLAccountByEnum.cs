/*
 * Defines three values that cross COM as integers numbered implicitly from 0: gglab_General is 0,
 * gglab_Warehouse is 1 and gglab_ItemGroup is 2.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("06E346DA-9D04-409B-8798-A275767325F3")]
    public enum GetGLAccountByEnum
    {
        gglab_General,
        gglab_Warehouse,
        gglab_ItemGroup
    }
}
