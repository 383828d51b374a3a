/*
 * Defines four periodicity values that cross COM as integers from 0: gpcpMonth is 0, gpcpQuarter
 * is 1, gpcpHalfMonth is 2 and gpcpTenDays is 3.
 */
namespace SAPbobsCOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E976985B-E125-40C7-8029-70494A9051E6")]
    public enum GovPayCodePeriodicityEnum
    {
        gpcpMonth,
        gpcpQuarter,
        gpcpHalfMonth,
        gpcpTenDays
    }
}
