/*
 * Dual COM interface describing one report parameter: name, prompt, integer data type and
 * discrete-or-range kind, edit mask, default, limits, optional flag and whether multiple or user
 * values are allowed. Valid values are read one at a time by index through GetValidValue, which
 * fills key and description through its ref arguments, and ValidValueCount gives how many there
 * are.
 */
using System;

namespace B1CrystalReportsBridge
{
    [System.Runtime.InteropServices.Guid("CB8E5CD7-4DD5-472C-9FE1-F048A1A41685")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICRParameter
    {
        string ParamName { get; }
        string PromptText { get; }
        int DataType { get; }
        bool AllowMultipleValues { get; }
        bool AllowUserValue { get; }
        int DiscreteOrRangeKind { get; }
        string EditMask { get; }
        string DefaultValue { get; }
        bool IsOptionalPrompt { get; }
        object MaxValue { get; }
        object MinValue { get; }
        int ValidValueCount { get; }
        void GetValidValue(int index, ref string key, ref string description);
    }
}
