/*
 * Exposes one report parameter definition to COM clients through ICRParameter, turning the
 * engine's definition into plain names, flags, integers and strings. Each property reads the
 * wrapped ParameterFieldDefinition on demand, so values reflect the definition at the time of the
 * call. The value type is translated into the bridge's own parameter type enumeration. The list of
 * default values is offered as a count plus an indexed getter that yields a key and description
 * for discrete entries.
 */
using System;
using B1CrystalReportsViewer;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Runtime.InteropServices;

namespace B1CrystalReportsBridge
{
    [Guid("1BB3A273-F0DF-434C-9848-70C715CB7AA0")]
    [ProgId("B1CrystalReportsBridge.CRParameter")]
    [ClassInterface( ClassInterfaceType.AutoDual)]
    public class CRParameter : ICRParameter
    {
        /// <summary>
        /// ParamName and PromptText check this definition for null; the other members read it
        /// directly.
        /// </summary>
        ParameterFieldDefinition paramFieldDefinition = null;

        public CRParameter(ParameterFieldDefinition paramField)
        {
            Logger.LogInfo("CRParameter::CRParameter()");
            paramFieldDefinition = paramField;                          
        }
        string ICRParameter.ParamName
        {
            get
            {
                Logger.LogInfo("CRParameter::GetParamName");
                // A missing definition gives an empty name rather than null.
                if (paramFieldDefinition != null)
                    return paramFieldDefinition.Name;

                else
                    return string.Empty;
            }
        }

        string ICRParameter.PromptText
        {
            get
            {
                Logger.LogInfo("CRParameter::GetPromptText");
                if (paramFieldDefinition != null)
                    return paramFieldDefinition.PromptText;

                else
                    return string.Empty;
            }
        }
        
        int ICRParameter.DataType
        {
            get
            {
                Logger.LogInfo("CRParameter::GetDataType");
                // The engine's FieldValueType is mapped through CRParamType2B1ParamType and then
                // cast to int for COM callers; a DateTimeField, for example, becomes dtDate.
                return (int)CRParamType2B1ParamType(paramFieldDefinition.ValueType);
            }
        }

        bool ICRParameter.AllowMultipleValues
        {
            get
            {
                Logger.LogInfo("CRParameter::GetAllowMultipleValues");
                return paramFieldDefinition.EnableAllowMultipleValue;
            }
        }

        bool ICRParameter.AllowUserValue
        {
            get
            {
                Logger.LogInfo("CRParameter::GetAllowUserValue");
                return paramFieldDefinition.EnableAllowEditingDefaultValue;
            }
        }

        int ICRParameter.DiscreteOrRangeKind
        {
            get
            {
                Logger.LogInfo("CRParameter::GetDiscreteOrRangeKind");
                // The engine enumeration is passed as its underlying integer, so callers compare
                // against the numeric values of DiscreteOrRangeKind.
                return (int)paramFieldDefinition.DiscreteOrRangeKind;
            }
        }

        string ICRParameter.EditMask
        {
            get
            {
                Logger.LogInfo("CRParameter::GetEditMask");
                return paramFieldDefinition.EditMask;
            }
        }

        string ICRParameter.DefaultValue
        {
            get
            {
                Logger.LogInfo("CRParameter::GetDefaultValue");
                // This is always empty, whatever the definition holds; its defaults are reached
                // through ValidValueCount and GetValidValue.
                return string.Empty;
            }
        }

        bool ICRParameter.IsOptionalPrompt
        {
            get
            {
                Logger.LogInfo("CRParameter::GetIsOptionalPrompt");
                return paramFieldDefinition.IsOptionalPrompt;
            }
        }

        object ICRParameter.MaxValue
        {
            get
            {
                Logger.LogInfo("CRParameter::GetMaxValue");
                return paramFieldDefinition.MaximumValue;
            }
        }

        object ICRParameter.MinValue
        {
            get
            {
                Logger.LogInfo("CRParameter::GetMinValue");
                return paramFieldDefinition.MinimumValue;
            }
        }

        int ICRParameter.ValidValueCount
        {
            get
            {
                Logger.LogInfo("CRParameter::ValidValueCount");
                // Every entry in DefaultValues is counted, range entries included, so the count
                // can exceed the number of entries GetValidValue fills.
                return paramFieldDefinition.DefaultValues.Count;
            }
        }

        void ICRParameter.GetValidValue(int index, ref string key, ref string description)
        {
            Logger.LogInfo("CRParameter::GetValidValue()");
            // Out-of-range indexes throw; with three default values, the valid indexes are 0
            // through 2.
            if (index < 0 || index >= paramFieldDefinition.DefaultValues.Count)
            {
                throw new Exception("@4");
            }

            // Range entries are skipped, leaving key and description with whatever the caller
            // passed in.
            if (!paramFieldDefinition.DefaultValues[index].IsRange)
            {
                // The discrete value arrives as text produced by its ToString.
                key = ((ParameterDiscreteValue)paramFieldDefinition.DefaultValues[index]).Value.ToString();
                description = ((ParameterDiscreteValue)paramFieldDefinition.DefaultValues[index]).Description;
            }
        }
        private B1ParameterType CRParamType2B1ParamType(FieldValueType type)
        {
            Logger.LogInfo("CRParameter::CRParamType2B1ParamType()");
            
            B1ParameterType typeReturn = B1ParameterType.dtUnknown;
            switch (type)
            {
                // Number fields map to dtInteger and currency fields to dtFloat. Both date types
                // become dtDate, and any other type gives dtUnknown.
                case FieldValueType.NumberField:
                    typeReturn = B1ParameterType.dtInteger;
                    break;
                case FieldValueType.CurrencyField:
                    typeReturn = B1ParameterType.dtFloat;
                    break;
                case FieldValueType.StringField:
                    typeReturn = B1ParameterType.dtString;
                    break;
                case FieldValueType.BooleanField:
                    typeReturn = B1ParameterType.dtBoolean;
                    break;
                case FieldValueType.DateField:
                case FieldValueType.DateTimeField:
                    typeReturn = B1ParameterType.dtDate;
                    break;
                default:
                    typeReturn = B1ParameterType.dtUnknown;
                    break;
            }
            return typeReturn;
        }
    }    
}
