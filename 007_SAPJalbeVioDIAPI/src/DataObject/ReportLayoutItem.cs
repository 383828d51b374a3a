/*
 * Holds one layout element's settings as a flat property bag on top of DIData: position and size,
 * margins, border thicknesses, color channels, font, alignment, data source, sorting, bar code and
 * repetitive-area options. Each property has a private backing field, a plain getter, and a setter
 * that first passes the property's own name to the inherited RegisterChangedField and then stores
 * the value. Nothing is validated or derived, so every value is kept exactly as assigned. The
 * nested enums type the option properties, and their members take implicit values counting from 0
 * in declaration order, as their summaries list.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SAP.JalbeVio.DIAPI.DataObject
{
	/// <summary>
	/// In a new instance the string fields are null, the long fields are 0 and each enum field
	/// holds its member with value 0. For example, Type reads rlitPageHeader and Visible reads tNO.
	/// No setter has run yet, so RegisterChangedField has not been called for any of these
	/// defaults.
	/// </summary>
	public class ReportLayoutItem : SAP.JalbeVio.DIAPI.DataObject.DIData
	{
		
		/// <summary>
		/// String fields have no initializer, so they stay null until a setter runs. No
		/// empty-string default is supplied.
		/// </summary>
		private string FieldIdentifierField;
		
		/// <summary>
		/// ParentType is a bare long rather than a TypeType, so nothing ties its value to the
		/// TypeType members and any long is accepted.
		/// </summary>
		private long ParentTypeField;
		
		/// <summary>
		/// The default value 0 maps to rlitPageHeader, so an item whose Type was never set reads as
		/// a page header.
		/// </summary>
		private TypeType TypeField;
		
		private VisibleType VisibleField;
		
		private SuppressZerosType SuppressZerosField;
		
		/// <summary>
		/// Position and size are plain longs with no bounds check. A negative Width, or a Left
		/// beyond any page edge, is stored as given.
		/// </summary>
		private long LeftField;
		
		private long TopField;
		
		private long WidthField;
		
		private long HeightField;
		
		/// <summary>
		/// The margins are independent of Width and Height. The class does not check that
		/// LeftMargin plus RightMargin fits inside Width, so Width 100 with margins 60 and 60 is
		/// accepted unchanged.
		/// </summary>
		private long LeftMarginField;
		
		private long RightMarginField;
		
		private long TopMarginField;
		
		private long BottomMarginField;
		
		/// <summary>
		/// Each side's border thickness is stored separately, and ShadowThickness is also
		/// independent. Setting one side never changes the others.
		/// </summary>
		private long LeftBorderLineThicknessField;
		
		private long RightBorderLineThicknessField;
		
		private long TopBorderLineThicknessField;
		
		private long BottomBorderLineThicknessField;
		
		private long ShadowThicknessField;
		
		/// <summary>
		/// Each color is split into three long channels: background, text, highlight and border
		/// each have red, green and blue. Nothing combines the channels or limits them to a byte
		/// range, so a channel value of 300 or -1 is stored unchanged.
		/// </summary>
		private long BackgroundRedField;
		
		private long BackgroundGreenField;
		
		private long BackgroundBlueField;
		
		private long TextRedField;
		
		private long TextGreenField;
		
		private long TextBlueField;
		
		private long HighlightRedField;
		
		private long HighlightGreenField;
		
		private long HighlightBlueField;
		
		private long BorderRedField;
		
		private long BorderGreenField;
		
		private long BorderBlueField;
		
		/// <summary>
		/// GroupNumber is independent of SetAsGroup; setting one does not set or clear the other.
		/// </summary>
		private long GroupNumberField;
		
		/// <summary>
		/// FontName is null until assigned. FontSize and TextStyle are plain longs with no range or
		/// flag checking.
		/// </summary>
		private string FontNameField;
		
		private long FontSizeField;
		
		/// <summary>
		/// TextStyle is a long rather than one of the nested enums, so any numeric combination is
		/// accepted.
		/// </summary>
		private long TextStyleField;
		
		private HorizontalAlignmentType HorizontalAlignmentField;
		
		private LineBreakType LineBreakField;
		
		private PictureSizeType PictureSizeField;
		
		/// <summary>
		/// Changing DataSource does not clear or check String, VariableNumber, TableName or
		/// FieldName. All of them keep their values whichever source is chosen.
		/// </summary>
		private DataSourceType DataSourceField;
		
		private string StringField;
		
		private long VariableNumberField;
		
		private string TableNameField;
		
		private string FieldNameField;
		
		private DisplayDescriptionType DisplayDescriptionField;
		
		/// <summary>
		/// Editable is stored as a long, unlike the tNO/tYES enums used for the other on/off
		/// options, so values other than 0 and 1 are accepted.
		/// </summary>
		private long EditableField;
		
		/// <summary>
		/// ItemNumber is a long, while NextSegmentItemNumber further down is a string. The class
		/// does not compare them or convert between them.
		/// </summary>
		private long ItemNumberField;
		
		private VerticalAlignmentType VerticalAlignmentField;
		
		private long SortLevelField;
		
		private ReverseSortType ReverseSortField;
		
		private SortTypeType SortTypeField;
		
		private UniqueType UniqueField;
		
		private SetAsGroupType SetAsGroupField;
		
		private NewPageType NewPageField;
		
		private PrintAsBarCodeType PrintAsBarCodeField;
		
		private string LinkToFieldField;
		
		private BarCodeStandardType BarCodeStandardField;
		
		private DisplayTotalAsAWordType DisplayTotalAsAWordField;
		
		private BlockFontChangeType BlockFontChangeField;
		
		/// <summary>
		/// ParentIndex and ItemIndex are plain longs, and nothing checks that ParentIndex refers to
		/// an existing item.
		/// </summary>
		private long ParentIndexField;
		
		private long ItemIndexField;
		
		/// <summary>
		/// StringLength and StringFiller are stored independently. No padding or truncation of
		/// String is done here.
		/// </summary>
		private long StringLengthField;
		
		private string StringFillerField;
		
		private string RelateToFieldField;
		
		/// <summary>
		/// This is a string, not a long like ItemNumber, so any text is accepted.
		/// </summary>
		private string NextSegmentItemNumberField;
		
		private HeightAdjustmentsType HeightAdjustmentsField;
		
		private DuplicateRepetitiveAreaType DuplicateRepetitiveAreaField;
		
		/// <summary>
		/// The repetitive-area count and distance are unchecked longs. A value of 0 or below is
		/// stored as given, whatever DuplicateRepetitiveArea holds.
		/// </summary>
		private long NumberOfLinesInRepetitiveAreaField;
		
		private long DistanceToRepetitiveDuplicateField;
		
		private HideRepetitiveAreaIfEmptyType HideRepetitiveAreaIfEmptyField;
		
		private DisplayRepetitiveAreaFooterOnAllPagesType DisplayRepetitiveAreaFooterOnAllPagesField;

		/// <summary>
		/// The members have no explicit values, so each one takes its position counting from 0. The
		/// summary numbers only mirror that order: inserting or reordering a member shifts the
		/// underlying value of every member after it.
		/// </summary>
		public enum TypeType
		{
			/// <summary>
			/// 0
			/// </summary>
			rlitPageHeader,
			
			/// <summary>
			/// 1
			/// </summary>
			rlitStartOfReport,
			
			/// <summary>
			/// 2
			/// </summary>
			rlitRepetitiveAreaHeader,
			
			/// <summary>
			/// 3
			/// </summary>
			rlitRepetitiveArea,
			
			/// <summary>
			/// 4
			/// </summary>
			rlitRepetitiveAreaFooter,
			
			/// <summary>
			/// 5
			/// </summary>
			rlitEndOfReport,
			
			/// <summary>
			/// 6
			/// </summary>
			rlitPageFooter,
			
			/// <summary>
			/// 7
			/// </summary>
			rlitTextField,
			
			/// <summary>
			/// 8
			/// </summary>
			rlitPictureField,
			
			/// <summary>
			/// 9
			/// </summary>
			rlitUserField,
		}
		
		/// <summary>
		/// This and the other tNO/tYES enums in the class are separate types with the same two
		/// members. A VisibleType cannot be assigned to a SuppressZerosType without a cast, and a
		/// cast maps by value, so tYES (1) becomes tYES.
		/// </summary>
		public enum VisibleType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum SuppressZerosType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		/// <summary>
		/// rlhjRight holds value 0, so it is what HorizontalAlignment reads until it is set.
		/// </summary>
		public enum HorizontalAlignmentType
		{
			/// <summary>
			/// 0
			/// </summary>
			rlhjRight,
			
			/// <summary>
			/// 1
			/// </summary>
			rlhjLeft,
			
			/// <summary>
			/// 2
			/// </summary>
			rlhjCentralized,
			
			/// <summary>
			/// 3
			/// </summary>
			rlhjLanguageDependent,
		}
		
		/// <summary>
		/// rlsAllowOverflow holds value 0 and is the default for LineBreak.
		/// </summary>
		public enum LineBreakType
		{
			/// <summary>
			/// 0
			/// </summary>
			rlsAllowOverflow,
			
			/// <summary>
			/// 1
			/// </summary>
			rlsAdjustToCell,
			
			/// <summary>
			/// 2
			/// </summary>
			rlsDivideIntoRows,
		}
		
		/// <summary>
		/// rlpsOriginalSize holds value 0 and is the default for PictureSize.
		/// </summary>
		public enum PictureSizeType
		{
			/// <summary>
			/// 0
			/// </summary>
			rlpsOriginalSize,
			
			/// <summary>
			/// 1
			/// </summary>
			rlpsFitFieldSizeNonProportionally,
			
			/// <summary>
			/// 2
			/// </summary>
			rlpsFitFieldSizeProportionally,
			
			/// <summary>
			/// 3
			/// </summary>
			rlpsFitFieldHeight,
			
			/// <summary>
			/// 4
			/// </summary>
			rlpsFitFieldWidth,
		}
		
		/// <summary>
		/// rldsFreeText holds value 0, so an item reads as free text until DataSource is set.
		/// </summary>
		public enum DataSourceType
		{
			/// <summary>
			/// 0
			/// </summary>
			rldsFreeText,
			
			/// <summary>
			/// 1
			/// </summary>
			rldsSystemVariable,
			
			/// <summary>
			/// 2
			/// </summary>
			rldsDatabase,
			
			/// <summary>
			/// 3
			/// </summary>
			rldsFormula,
		}
		
		public enum DisplayDescriptionType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		/// <summary>
		/// rlvaTop holds value 0 and is the default for VerticalAlignment.
		/// </summary>
		public enum VerticalAlignmentType
		{
			/// <summary>
			/// 0
			/// </summary>
			rlvaTop,
			
			/// <summary>
			/// 1
			/// </summary>
			rlvaBottom,
			
			/// <summary>
			/// 2
			/// </summary>
			rlvaCentralized,
		}
		
		public enum ReverseSortType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		/// <summary>
		/// rlstAlpha holds value 0 and is the default for SortType.
		/// </summary>
		public enum SortTypeType
		{
			/// <summary>
			/// 0
			/// </summary>
			rlstAlpha,
			
			/// <summary>
			/// 1
			/// </summary>
			rlstNumeric,
			
			/// <summary>
			/// 2
			/// </summary>
			rlstMoney,
			
			/// <summary>
			/// 3
			/// </summary>
			rlstDate,
		}
		
		public enum UniqueType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum SetAsGroupType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum NewPageType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum PrintAsBarCodeType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		/// <summary>
		/// rlbsan13 holds value 0 and is the default for BarCodeStandard, even while PrintAsBarCode
		/// is tNO.
		/// </summary>
		public enum BarCodeStandardType
		{
			/// <summary>
			/// 0
			/// </summary>
			rlbsan13,
			
			/// <summary>
			/// 1
			/// </summary>
			rlbsCode39,
			
			/// <summary>
			/// 2
			/// </summary>
			rlbsCode128,
		}
		
		public enum DisplayTotalAsAWordType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum BlockFontChangeType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum HeightAdjustmentsType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum DuplicateRepetitiveAreaType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum HideRepetitiveAreaIfEmptyType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		public enum DisplayRepetitiveAreaFooterOnAllPagesType
		{
			/// <summary>
			/// 0
			/// </summary>
			tNO,
			
			/// <summary>
			/// 1
			/// </summary>
			tYES,
		}
		
		
		/// <summary>
		/// Every setter in this class follows this shape. It calls RegisterChangedField with the
		/// property name as a string literal, then assigns the field, so the name is reported even
		/// when the new value equals the old one. The literal is typed by hand: renaming the
		/// property without changing the literal leaves the old name being reported.
		/// </summary>
		public string FieldIdentifier
		{
			// Reading does not call RegisterChangedField; only assignments pass a name to it.
			get { return  FieldIdentifierField; }
			set
			{
				RegisterChangedField("FieldIdentifier");
				FieldIdentifierField = value;
			}
		}
		
		public long ParentType
		{
			get { return  ParentTypeField; }
			set
			{
				RegisterChangedField("ParentType");
				ParentTypeField = value;
			}
		}
		
		/// <summary>
		/// Enums do not range-check, so any TypeType value is stored, including one made by casting
		/// an undefined number such as 42.
		/// </summary>
		public TypeType Type
		{
			get { return  TypeField; }
			set
			{
				RegisterChangedField("Type");
				TypeField = value;
			}
		}
		
		public VisibleType Visible
		{
			get { return  VisibleField; }
			set
			{
				RegisterChangedField("Visible");
				VisibleField = value;
			}
		}
		
		public SuppressZerosType SuppressZeros
		{
			get { return  SuppressZerosField; }
			set
			{
				RegisterChangedField("SuppressZeros");
				SuppressZerosField = value;
			}
		}
		
		/// <summary>
		/// Left and Top are stored without any check against Width, Height or the margins.
		/// </summary>
		public long Left
		{
			get { return  LeftField; }
			set
			{
				RegisterChangedField("Left");
				LeftField = value;
			}
		}
		
		public long Top
		{
			get { return  TopField; }
			set
			{
				RegisterChangedField("Top");
				TopField = value;
			}
		}
		
		public long Width
		{
			get { return  WidthField; }
			set
			{
				RegisterChangedField("Width");
				WidthField = value;
			}
		}
		
		public long Height
		{
			get { return  HeightField; }
			set
			{
				RegisterChangedField("Height");
				HeightField = value;
			}
		}
		
		public long LeftMargin
		{
			get { return  LeftMarginField; }
			set
			{
				RegisterChangedField("LeftMargin");
				LeftMarginField = value;
			}
		}
		
		public long RightMargin
		{
			get { return  RightMarginField; }
			set
			{
				RegisterChangedField("RightMargin");
				RightMarginField = value;
			}
		}
		
		public long TopMargin
		{
			get { return  TopMarginField; }
			set
			{
				RegisterChangedField("TopMargin");
				TopMarginField = value;
			}
		}
		
		public long BottomMargin
		{
			get { return  BottomMarginField; }
			set
			{
				RegisterChangedField("BottomMargin");
				BottomMarginField = value;
			}
		}
		
		public long LeftBorderLineThickness
		{
			get { return  LeftBorderLineThicknessField; }
			set
			{
				RegisterChangedField("LeftBorderLineThickness");
				LeftBorderLineThicknessField = value;
			}
		}
		
		public long RightBorderLineThickness
		{
			get { return  RightBorderLineThicknessField; }
			set
			{
				RegisterChangedField("RightBorderLineThickness");
				RightBorderLineThicknessField = value;
			}
		}
		
		public long TopBorderLineThickness
		{
			get { return  TopBorderLineThicknessField; }
			set
			{
				RegisterChangedField("TopBorderLineThickness");
				TopBorderLineThicknessField = value;
			}
		}
		
		public long BottomBorderLineThickness
		{
			get { return  BottomBorderLineThicknessField; }
			set
			{
				RegisterChangedField("BottomBorderLineThickness");
				BottomBorderLineThicknessField = value;
			}
		}
		
		public long ShadowThickness
		{
			get { return  ShadowThicknessField; }
			set
			{
				RegisterChangedField("ShadowThickness");
				ShadowThicknessField = value;
			}
		}
		
		/// <summary>
		/// Each color channel setter reports only its own name. Changing a whole color therefore
		/// takes three assignments and passes three names, for example BackgroundRed,
		/// BackgroundGreen and BackgroundBlue.
		/// </summary>
		public long BackgroundRed
		{
			get { return  BackgroundRedField; }
			set
			{
				RegisterChangedField("BackgroundRed");
				BackgroundRedField = value;
			}
		}
		
		public long BackgroundGreen
		{
			get { return  BackgroundGreenField; }
			set
			{
				RegisterChangedField("BackgroundGreen");
				BackgroundGreenField = value;
			}
		}
		
		public long BackgroundBlue
		{
			get { return  BackgroundBlueField; }
			set
			{
				RegisterChangedField("BackgroundBlue");
				BackgroundBlueField = value;
			}
		}
		
		public long TextRed
		{
			get { return  TextRedField; }
			set
			{
				RegisterChangedField("TextRed");
				TextRedField = value;
			}
		}
		
		public long TextGreen
		{
			get { return  TextGreenField; }
			set
			{
				RegisterChangedField("TextGreen");
				TextGreenField = value;
			}
		}
		
		public long TextBlue
		{
			get { return  TextBlueField; }
			set
			{
				RegisterChangedField("TextBlue");
				TextBlueField = value;
			}
		}
		
		public long HighlightRed
		{
			get { return  HighlightRedField; }
			set
			{
				RegisterChangedField("HighlightRed");
				HighlightRedField = value;
			}
		}
		
		public long HighlightGreen
		{
			get { return  HighlightGreenField; }
			set
			{
				RegisterChangedField("HighlightGreen");
				HighlightGreenField = value;
			}
		}
		
		public long HighlightBlue
		{
			get { return  HighlightBlueField; }
			set
			{
				RegisterChangedField("HighlightBlue");
				HighlightBlueField = value;
			}
		}
		
		public long BorderRed
		{
			get { return  BorderRedField; }
			set
			{
				RegisterChangedField("BorderRed");
				BorderRedField = value;
			}
		}
		
		public long BorderGreen
		{
			get { return  BorderGreenField; }
			set
			{
				RegisterChangedField("BorderGreen");
				BorderGreenField = value;
			}
		}
		
		public long BorderBlue
		{
			get { return  BorderBlueField; }
			set
			{
				RegisterChangedField("BorderBlue");
				BorderBlueField = value;
			}
		}
		
		public long GroupNumber
		{
			get { return  GroupNumberField; }
			set
			{
				RegisterChangedField("GroupNumber");
				GroupNumberField = value;
			}
		}
		
		public string FontName
		{
			get { return  FontNameField; }
			set
			{
				RegisterChangedField("FontName");
				FontNameField = value;
			}
		}
		
		public long FontSize
		{
			get { return  FontSizeField; }
			set
			{
				RegisterChangedField("FontSize");
				FontSizeField = value;
			}
		}
		
		public long TextStyle
		{
			get { return  TextStyleField; }
			set
			{
				RegisterChangedField("TextStyle");
				TextStyleField = value;
			}
		}
		
		public HorizontalAlignmentType HorizontalAlignment
		{
			get { return  HorizontalAlignmentField; }
			set
			{
				RegisterChangedField("HorizontalAlignment");
				HorizontalAlignmentField = value;
			}
		}
		
		public LineBreakType LineBreak
		{
			get { return  LineBreakField; }
			set
			{
				RegisterChangedField("LineBreak");
				LineBreakField = value;
			}
		}
		
		public PictureSizeType PictureSize
		{
			get { return  PictureSizeField; }
			set
			{
				RegisterChangedField("PictureSize");
				PictureSizeField = value;
			}
		}
		
		/// <summary>
		/// Only DataSource is recorded by this setter. The source-specific properties below keep
		/// their own values and their own change records.
		/// </summary>
		public DataSourceType DataSource
		{
			get { return  DataSourceField; }
			set
			{
				RegisterChangedField("DataSource");
				DataSourceField = value;
			}
		}
		
		/// <summary>
		/// Because this property is named String, the bare identifier String inside this class
		/// resolves to the property rather than System.String. The keyword string is unaffected,
		/// which is why the field and other declarations use it.
		/// </summary>
		public string String
		{
			get { return  StringField; }
			set
			{
				RegisterChangedField("String");
				StringField = value;
			}
		}
		
		public long VariableNumber
		{
			get { return  VariableNumberField; }
			set
			{
				RegisterChangedField("VariableNumber");
				VariableNumberField = value;
			}
		}
		
		public string TableName
		{
			get { return  TableNameField; }
			set
			{
				RegisterChangedField("TableName");
				TableNameField = value;
			}
		}
		
		public string FieldName
		{
			get { return  FieldNameField; }
			set
			{
				RegisterChangedField("FieldName");
				FieldNameField = value;
			}
		}
		
		public DisplayDescriptionType DisplayDescription
		{
			get { return  DisplayDescriptionField; }
			set
			{
				RegisterChangedField("DisplayDescription");
				DisplayDescriptionField = value;
			}
		}
		
		public long Editable
		{
			get { return  EditableField; }
			set
			{
				RegisterChangedField("Editable");
				EditableField = value;
			}
		}
		
		public long ItemNumber
		{
			get { return  ItemNumberField; }
			set
			{
				RegisterChangedField("ItemNumber");
				ItemNumberField = value;
			}
		}
		
		public VerticalAlignmentType VerticalAlignment
		{
			get { return  VerticalAlignmentField; }
			set
			{
				RegisterChangedField("VerticalAlignment");
				VerticalAlignmentField = value;
			}
		}
		
		public long SortLevel
		{
			get { return  SortLevelField; }
			set
			{
				RegisterChangedField("SortLevel");
				SortLevelField = value;
			}
		}
		
		public ReverseSortType ReverseSort
		{
			get { return  ReverseSortField; }
			set
			{
				RegisterChangedField("ReverseSort");
				ReverseSortField = value;
			}
		}
		
		public SortTypeType SortType
		{
			get { return  SortTypeField; }
			set
			{
				RegisterChangedField("SortType");
				SortTypeField = value;
			}
		}
		
		public UniqueType Unique
		{
			get { return  UniqueField; }
			set
			{
				RegisterChangedField("Unique");
				UniqueField = value;
			}
		}
		
		/// <summary>
		/// SetAsGroup and GroupNumber are set and recorded separately; assigning one does not touch
		/// the other.
		/// </summary>
		public SetAsGroupType SetAsGroup
		{
			get { return  SetAsGroupField; }
			set
			{
				RegisterChangedField("SetAsGroup");
				SetAsGroupField = value;
			}
		}
		
		public NewPageType NewPage
		{
			get { return  NewPageField; }
			set
			{
				RegisterChangedField("NewPage");
				NewPageField = value;
			}
		}
		
		/// <summary>
		/// PrintAsBarCode and BarCodeStandard are independent. Setting PrintAsBarCode to tYES does
		/// not change or record BarCodeStandard, which stays at its default unless assigned.
		/// </summary>
		public PrintAsBarCodeType PrintAsBarCode
		{
			get { return  PrintAsBarCodeField; }
			set
			{
				RegisterChangedField("PrintAsBarCode");
				PrintAsBarCodeField = value;
			}
		}
		
		public string LinkToField
		{
			get { return  LinkToFieldField; }
			set
			{
				RegisterChangedField("LinkToField");
				LinkToFieldField = value;
			}
		}
		
		public BarCodeStandardType BarCodeStandard
		{
			get { return  BarCodeStandardField; }
			set
			{
				RegisterChangedField("BarCodeStandard");
				BarCodeStandardField = value;
			}
		}
		
		public DisplayTotalAsAWordType DisplayTotalAsAWord
		{
			get { return  DisplayTotalAsAWordField; }
			set
			{
				RegisterChangedField("DisplayTotalAsAWord");
				DisplayTotalAsAWordField = value;
			}
		}
		
		public BlockFontChangeType BlockFontChange
		{
			get { return  BlockFontChangeField; }
			set
			{
				RegisterChangedField("BlockFontChange");
				BlockFontChangeField = value;
			}
		}
		
		public long ParentIndex
		{
			get { return  ParentIndexField; }
			set
			{
				RegisterChangedField("ParentIndex");
				ParentIndexField = value;
			}
		}
		
		public long ItemIndex
		{
			get { return  ItemIndexField; }
			set
			{
				RegisterChangedField("ItemIndex");
				ItemIndexField = value;
			}
		}
		
		public long StringLength
		{
			get { return  StringLengthField; }
			set
			{
				RegisterChangedField("StringLength");
				StringLengthField = value;
			}
		}
		
		public string StringFiller
		{
			get { return  StringFillerField; }
			set
			{
				RegisterChangedField("StringFiller");
				StringFillerField = value;
			}
		}
		
		public string RelateToField
		{
			get { return  RelateToFieldField; }
			set
			{
				RegisterChangedField("RelateToField");
				RelateToFieldField = value;
			}
		}
		
		public string NextSegmentItemNumber
		{
			get { return  NextSegmentItemNumberField; }
			set
			{
				RegisterChangedField("NextSegmentItemNumber");
				NextSegmentItemNumberField = value;
			}
		}
		
		public HeightAdjustmentsType HeightAdjustments
		{
			get { return  HeightAdjustmentsField; }
			set
			{
				RegisterChangedField("HeightAdjustments");
				HeightAdjustmentsField = value;
			}
		}
		
		/// <summary>
		/// DuplicateRepetitiveArea does not drive NumberOfLinesInRepetitiveArea or
		/// DistanceToRepetitiveDuplicate; each of the three is assigned and recorded on its own.
		/// </summary>
		public DuplicateRepetitiveAreaType DuplicateRepetitiveArea
		{
			get { return  DuplicateRepetitiveAreaField; }
			set
			{
				RegisterChangedField("DuplicateRepetitiveArea");
				DuplicateRepetitiveAreaField = value;
			}
		}
		
		public long NumberOfLinesInRepetitiveArea
		{
			get { return  NumberOfLinesInRepetitiveAreaField; }
			set
			{
				RegisterChangedField("NumberOfLinesInRepetitiveArea");
				NumberOfLinesInRepetitiveAreaField = value;
			}
		}
		
		public long DistanceToRepetitiveDuplicate
		{
			get { return  DistanceToRepetitiveDuplicateField; }
			set
			{
				RegisterChangedField("DistanceToRepetitiveDuplicate");
				DistanceToRepetitiveDuplicateField = value;
			}
		}
		
		public HideRepetitiveAreaIfEmptyType HideRepetitiveAreaIfEmpty
		{
			get { return  HideRepetitiveAreaIfEmptyField; }
			set
			{
				RegisterChangedField("HideRepetitiveAreaIfEmpty");
				HideRepetitiveAreaIfEmptyField = value;
			}
		}
		
		public DisplayRepetitiveAreaFooterOnAllPagesType DisplayRepetitiveAreaFooterOnAllPages
		{
			get { return  DisplayRepetitiveAreaFooterOnAllPagesField; }
			set
			{
				RegisterChangedField("DisplayRepetitiveAreaFooterOnAllPages");
				DisplayRepetitiveAreaFooterOnAllPagesField = value;
			}
		}
	}
}
