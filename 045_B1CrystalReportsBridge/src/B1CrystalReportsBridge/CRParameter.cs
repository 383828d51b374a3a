/*
 * Wraps a Crystal Reports ParameterFieldDefinition and exposes its settings to COM callers through
 * ICRParameter. Only ParamName and PromptText check for a null definition. The other members read
 * the definition directly. DataType translates the Crystal value type into a B1ParameterType.
 * ValidValueCount and GetValidValue together let callers enumerate the definition's default values
 * by index.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace B1CrystalReportsBridge
{
	#region CRParameter
	/// <summary>
	/// Class for parameter field definition.
	/// </summary>
	[System.Runtime.InteropServices.Guid( "1BB3A273-F0DF-434C-9848-70C715CB7AA0" )]
	[System.Runtime.InteropServices.ProgId( "B1CrystalReportsBridge.CRParameter" )]
	[System.Runtime.InteropServices.ClassInterface( System.Runtime.InteropServices.ClassInterfaceType.AutoDual )]
	public class CRParameter : ICRParameter
	{

		#region Public methods

		/// <summary>
		/// Stores the reference without a null check.
		/// </summary>
		public CRParameter( ParameterFieldDefinition paramField )
		{
			Logger.LogInfo( "CRParameter::CRParameter()" );
			paramFieldDefinition = paramField;

		}

		#endregion

		#region ICRParameter Members

		/// <summary>
		/// Get the name.
		/// </summary>
		string ICRParameter.ParamName
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetParamName" );
				if ( paramFieldDefinition != null )
					return paramFieldDefinition.Name;
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Gets the prompt text.
		/// </summary>
		string ICRParameter.PromptText
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetPromptText" );
				if ( paramFieldDefinition != null )
					return paramFieldDefinition.PromptText;
				else
					return string.Empty;
            }
		}

		/// <summary>
		/// Gets the data type.
		/// </summary>
		int ICRParameter.DataType
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetDataType" );
				// Maps the Crystal type and returns the enum's integer value. For example, a
				// CurrencyField becomes dtFloat.
				return ( int )CRParamType2B1ParamType( paramFieldDefinition.ValueType );
			}
		}

		/// <summary>
		/// Wheter the parameter field allow multi values.
		/// </summary>
		bool ICRParameter.AllowMultipleValues
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetAllowMultipleValues" );
				return paramFieldDefinition.EnableAllowMultipleValue;
			}
		}

		bool ICRParameter.AllowUserValue
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetAllowUserValue" );
				return paramFieldDefinition.EnableAllowEditingDefaultValue;
			}
		}

		/// <summary>
		/// Gets the value kind. Discrete, None or Range.
		/// </summary>
		int ICRParameter.DiscreteOrRangeKind
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetDiscreteOrRangeKind" );
				// Returns the numeric value of the Crystal DiscreteOrRangeKind enum.
				return ( int )paramFieldDefinition.DiscreteOrRangeKind;
			}
		}

		/// <summary>
		/// Gets the edit mask.
		/// </summary>
		string ICRParameter.EditMask
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetEditMask" );
				return paramFieldDefinition.EditMask;
			}
		}

		/// <summary>
		/// Gets the default value.
		/// </summary>
		string ICRParameter.DefaultValue
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetDefaultValue" );
				// Always returns an empty string whatever the definition holds. The definition's
				// default values are reachable through ValidValueCount and GetValidValue.
				return string.Empty;
            }
		}

		/// <summary>
		/// Gets whether the prompt is optional.
		/// </summary>
		bool ICRParameter.IsOptionalPrompt
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetIsOptionalPrompt" );
				return paramFieldDefinition.IsOptionalPrompt;
			}
		}

		/// <summary>
		/// Gets the max value.
		/// </summary>
		object ICRParameter.MaxValue
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetMaxValue" );
				return paramFieldDefinition.MaximumValue;
			}
		}

		/// <summary>
		/// Gets the min value.
		/// </summary>
		object ICRParameter.MinValue
		{
			get
			{
				Logger.LogInfo( "CRParameter::GetMinValue" );
				return paramFieldDefinition.MinimumValue;
			}
		}

		/// <summary>
		/// Gets the valid value count.
		/// </summary>
		int ICRParameter.ValidValueCount
		{
			get
			{
				Logger.LogInfo( "CRParameter::ValidValueCount" );
				// Counts every entry in DefaultValues, discrete and range alike, so the upper
				// bound for GetValidValue is this count minus one.
				return ( paramFieldDefinition.DefaultValues as System.Collections.ArrayList ).Count;
			}
		}

		/// <summary>
		/// Gets the valid value.
		/// </summary>
		void ICRParameter.GetValidValue( int index, ref string key, ref string description )
		{
			Logger.LogInfo( "CRParameter::GetValidValue()" );
			// Valid indexes run from 0 to Count-1. With three default values, index 3 or -1
			// throws.
			if ( index < 0 || index >= ( paramFieldDefinition.DefaultValues as System.Collections.ArrayList ).Count )
				throw new Exception( "参数索引值超出范围" );

			// A range entry leaves key and description as the caller passed them. A discrete entry
			// gives the value's text form as key and its description.
			if ( !paramFieldDefinition.DefaultValues[index].IsRange ) {
				key = ( ( ParameterDiscreteValue )paramFieldDefinition.DefaultValues[index] ).Value.ToString();
				description = ( ( ParameterDiscreteValue )paramFieldDefinition.DefaultValues[index] ).Description;
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// DateField and DateTimeField both become dtDate. Any type not listed, such as TimeField,
		/// yields dtUnknown.
		/// </summary>
		private B1ParameterType CRParamType2B1ParamType( FieldValueType type )
		{
			Logger.LogInfo( "CRParameter::CRParamType2B1ParamType()" );
			B1ParameterType ptype = B1ParameterType.dtUnknown;
			switch ( type ) {
				case FieldValueType.NumberField:
					ptype = B1ParameterType.dtInteger;
					break;
				case FieldValueType.CurrencyField:
					ptype = B1ParameterType.dtFloat;
					break;
				case FieldValueType.StringField:
					ptype = B1ParameterType.dtString;
					break;
				case FieldValueType.BooleanField:
					ptype = B1ParameterType.dtBoolean;
					break;
				case FieldValueType.DateField:
				case FieldValueType.DateTimeField:
					ptype = B1ParameterType.dtDate;
					break;
				default:
					ptype = B1ParameterType.dtUnknown;
					break;
			}
			return ptype;
		}
		#endregion


		#region Private Members
		/// <summary>
		/// The wrapped definition, which may be null.
		/// </summary>
		private ParameterFieldDefinition paramFieldDefinition;
		#endregion
	}
    #endregion
}
