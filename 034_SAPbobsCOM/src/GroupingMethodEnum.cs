/*
 * Three grouping choices cross COM as integers: gmPerInvoice is 0, gmPerDunningLevel is 1 and
 * gmPerBP is 2.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("CD4D72FB-877D-4F1C-903B-5EF96BAC2910")]
    public enum GroupingMethodEnum
    {
        gmPerInvoice,
        gmPerDunningLevel,
        gmPerBP
    }
}
