/*
 * Holds the settings of one report layout: naming text, page size and margins, grid options, font
 * conversion for preview and email, the query behind the report, printer choices, and two nested
 * sets for its items and translation lines. Every property follows one pattern: the setter passes
 * the property's name as a string to RegisterChangedField, inherited from DIData, and then writes
 * the backing field. As a result, the base class receives the name of each property that is
 * assigned, in the order they are set. Yes/no options and the other fixed choices use nested enums
 * declared at the end of the class.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    using System.Xml.Serialization;

    using System;

    /// <summary>
    /// No field is initialised here, so a new ReportLayout has null strings, 0 for each long, and
    /// the first member of each enum (tNO for the yes/no options, ortVertical, gtCombination,
    /// qtRegular, eeaStop, rlcPLD). ReportLayoutItems and ReportLayout_TranslationLines keep their
    /// type's default until assigned.
    /// </summary>
    public class ReportLayout : DIData
    {
        private string NameField;

        private string AuthorField;

        private string RemarksField;

        /// <summary>
        /// Width, Height and the four margins are plain long values with no unit or bounds set
        /// here, and nothing checks that the margins fit; for example, LeftMargin 600 and
        /// RightMargin 600 on Width 1000 are stored as given.
        /// </summary>
        private long WidthField;

        private long HeightField;

        private long LeftMarginField;

        private long RightMarginField;

        private long TopMarginField;

        private long BottomMarginField;

        /// <summary>
        /// Editable uses its own two-member enum; tNO is 0, so a layout never given a value reads
        /// tNO.
        /// </summary>
        private ReportLayout.EditableType EditableField;

        /// <summary>
        /// PaperSize is free text rather than an enum, so any string is accepted and nothing here
        /// relates it to Width and Height.
        /// </summary>
        private string PaperSizeField;

        private ReportLayout.OrientationType OrientationField;

        /// <summary>
        /// GridSize, GridType, ShowGrid and SnapToGrid are independent fields; setting one neither
        /// registers nor changes the others.
        /// </summary>
        private long GridSizeField;

        private ReportLayout.GridTypeType GridTypeField;

        private ReportLayout.ShowGridType ShowGridField;

        private ReportLayout.SnapToGridType SnapToGridField;

        /// <summary>
        /// Picture is held as a string; this class doesn't read or convert its contents.
        /// </summary>
        private string PictureField;

        /// <summary>
        /// TypeCode and TypeDetail are strings stored as given; neither is derived from or checked
        /// against the other here.
        /// </summary>
        private string TypeCodeField;

        private ReportLayout.ForeignLanguageReportType ForeignLanguageReportField;

        private ReportLayout.SortableType SortableField;

        /// <summary>
        /// LeaderReport and FollowUpReport are strings stored as given; no lookup or check happens
        /// in this class.
        /// </summary>
        private string LeaderReportField;

        private string FollowUpReportField;

        /// <summary>
        /// Each font conversion group (preview and email) has a switch, a font name and a size
        /// change as a long. The three are stored separately, so a font name set while the switch
        /// is tNO is kept and registered all the same.
        /// </summary>
        private ReportLayout.ConvertFontInPrintPreviewType ConvertFontInPrintPreviewField;

        private string PreviewPrintingFontField;

        private long ChangeFontSizeInPreviewField;

        private ReportLayout.ConvertFontForEMailType ConvertFontForEMailField;

        private string EMailFontField;

        private long ChangeFontSizeForEMailField;

        /// <summary>
        /// Query holds the text, and QueryType, defaulting to qtRegular, is a separate field; this
        /// class doesn't check that the two agree.
        /// </summary>
        private string QueryField;

        private ReportLayout.QueryTypeType QueryTypeField;

        /// <summary>
        /// The backing field and the property are lowercase, and the setter registers the name in
        /// that same lowercase form, unlike the capitalised names elsewhere.
        /// </summary>
        private long languageField;

        /// <summary>
        /// ImpExpObjCode is a long that defaults to 0 and is stored without any check here.
        /// </summary>
        private long ImpExpObjCodeField;

        private string ExtensionNameField;

        /// <summary>
        /// ExtensionName and ExtensionErrorAction are kept apart; with no ExtensionName set,
        /// ExtensionErrorAction still holds eeaStop by default.
        /// </summary>
        private ReportLayout.ExtensionErrorActionType ExtensionErrorActionField;

        /// <summary>
        /// RepetitiveAreasNumber is a long with no range applied here, so 0 or negative numbers are
        /// stored unchanged.
        /// </summary>
        private long RepetitiveAreasNumberField;

        private ReportLayout.AllignFooterToBottomType AllignFooterToBottomField;

        /// <summary>
        /// LayoutCode is a string separate from Name, TypeCode and TypeDetail; none of them is
        /// derived from another here.
        /// </summary>
        private string LayoutCodeField;

        /// <summary>
        /// Category has four declared members, but a C# enum field can still hold any other number
        /// through a cast, and this setter doesn't test for that.
        /// </summary>
        private ReportLayout.CategoryType CategoryField;

        /// <summary>
        /// Printer and PrinterFirstPage are separate strings, and UseFirstPrinter is its own
        /// tNO/tYES enum; this class stores the three without relating them.
        /// </summary>
        private string PrinterField;

        private string PrinterFirstPageField;

        /// <summary>
        /// NumberOfCopies is a long that defaults to 0 and is not checked for a minimum here.
        /// </summary>
        private long NumberOfCopiesField;

        private string LocalizationField;

        private ReportLayout.UseFirstPrinterType UseFirstPrinterField;

        /// <summary>
        /// B1Version and CRVersion are free-form strings, stored as text and never compared or
        /// parsed here.
        /// </summary>
        private string B1VersionField;

        private string CRVersionField;

        private string TypeDetailField;

        /// <summary>
        /// Only assigning a new value through ReportLayoutItems calls RegisterChangedField.
        /// Changing the contents of the object already held runs no code in this class, so
        /// ReportLayout registers nothing for such edits.
        /// </summary>
        private ReportLayoutItems ReportLayoutItemsField;

        /// <summary>
        /// The same holds for ReportLayout_TranslationLines: edits made inside it don't pass
        /// through this class's setter.
        /// </summary>
        private ReportLayout_TranslationLines ReportLayout_TranslationLinesField;

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                // Registering comes first and has no equality check, so assigning the same Name
                // twice calls RegisterChangedField twice.
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        public string Author
        {
            get
            {
                return this.AuthorField;
            }
            set
            {
                this.RegisterChangedField("Author");
                this.AuthorField = value;
            }
        }

        public string Remarks
        {
            get
            {
                return this.RemarksField;
            }
            set
            {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }

        public long Width
        {
            get
            {
                return this.WidthField;
            }
            set
            {
                // Width is stored without conversion, and a negative value is accepted.
                this.RegisterChangedField("Width");
                this.WidthField = value;
            }
        }

        public long Height
        {
            get
            {
                return this.HeightField;
            }
            set
            {
                this.RegisterChangedField("Height");
                this.HeightField = value;
            }
        }

        public long LeftMargin
        {
            get
            {
                return this.LeftMarginField;
            }
            set
            {
                this.RegisterChangedField("LeftMargin");
                this.LeftMarginField = value;
            }
        }

        public long RightMargin
        {
            get
            {
                return this.RightMarginField;
            }
            set
            {
                this.RegisterChangedField("RightMargin");
                this.RightMarginField = value;
            }
        }

        public long TopMargin
        {
            get
            {
                return this.TopMarginField;
            }
            set
            {
                this.RegisterChangedField("TopMargin");
                this.TopMarginField = value;
            }
        }

        public long BottomMargin
        {
            get
            {
                return this.BottomMarginField;
            }
            set
            {
                this.RegisterChangedField("BottomMargin");
                this.BottomMarginField = value;
            }
        }

        public ReportLayout.EditableType Editable
        {
            get
            {
                return this.EditableField;
            }
            set
            {
                this.RegisterChangedField("Editable");
                this.EditableField = value;
            }
        }

        public string PaperSize
        {
            get
            {
                return this.PaperSizeField;
            }
            set
            {
                this.RegisterChangedField("PaperSize");
                this.PaperSizeField = value;
            }
        }

        public ReportLayout.OrientationType Orientation
        {
            get
            {
                return this.OrientationField;
            }
            set
            {
                this.RegisterChangedField("Orientation");
                this.OrientationField = value;
            }
        }

        public long GridSize
        {
            get
            {
                return this.GridSizeField;
            }
            set
            {
                this.RegisterChangedField("GridSize");
                this.GridSizeField = value;
            }
        }

        public ReportLayout.GridTypeType GridType
        {
            get
            {
                return this.GridTypeField;
            }
            set
            {
                this.RegisterChangedField("GridType");
                this.GridTypeField = value;
            }
        }

        public ReportLayout.ShowGridType ShowGrid
        {
            get
            {
                return this.ShowGridField;
            }
            set
            {
                this.RegisterChangedField("ShowGrid");
                this.ShowGridField = value;
            }
        }

        public ReportLayout.SnapToGridType SnapToGrid
        {
            get
            {
                return this.SnapToGridField;
            }
            set
            {
                this.RegisterChangedField("SnapToGrid");
                this.SnapToGridField = value;
            }
        }

        public string Picture
        {
            get
            {
                return this.PictureField;
            }
            set
            {
                this.RegisterChangedField("Picture");
                this.PictureField = value;
            }
        }

        public string TypeCode
        {
            get
            {
                return this.TypeCodeField;
            }
            set
            {
                this.RegisterChangedField("TypeCode");
                this.TypeCodeField = value;
            }
        }

        public ReportLayout.ForeignLanguageReportType ForeignLanguageReport
        {
            get
            {
                return this.ForeignLanguageReportField;
            }
            set
            {
                this.RegisterChangedField("ForeignLanguageReport");
                this.ForeignLanguageReportField = value;
            }
        }

        public ReportLayout.SortableType Sortable
        {
            get
            {
                return this.SortableField;
            }
            set
            {
                this.RegisterChangedField("Sortable");
                this.SortableField = value;
            }
        }

        public string LeaderReport
        {
            get
            {
                return this.LeaderReportField;
            }
            set
            {
                this.RegisterChangedField("LeaderReport");
                this.LeaderReportField = value;
            }
        }

        public string FollowUpReport
        {
            get
            {
                return this.FollowUpReportField;
            }
            set
            {
                this.RegisterChangedField("FollowUpReport");
                this.FollowUpReportField = value;
            }
        }

        public ReportLayout.ConvertFontInPrintPreviewType ConvertFontInPrintPreview
        {
            get
            {
                return this.ConvertFontInPrintPreviewField;
            }
            set
            {
                this.RegisterChangedField("ConvertFontInPrintPreview");
                this.ConvertFontInPrintPreviewField = value;
            }
        }

        public string PreviewPrintingFont
        {
            get
            {
                return this.PreviewPrintingFontField;
            }
            set
            {
                this.RegisterChangedField("PreviewPrintingFont");
                this.PreviewPrintingFontField = value;
            }
        }

        public long ChangeFontSizeInPreview
        {
            get
            {
                return this.ChangeFontSizeInPreviewField;
            }
            set
            {
                this.RegisterChangedField("ChangeFontSizeInPreview");
                this.ChangeFontSizeInPreviewField = value;
            }
        }

        public ReportLayout.ConvertFontForEMailType ConvertFontForEMail
        {
            get
            {
                return this.ConvertFontForEMailField;
            }
            set
            {
                this.RegisterChangedField("ConvertFontForEMail");
                this.ConvertFontForEMailField = value;
            }
        }

        public string EMailFont
        {
            get
            {
                return this.EMailFontField;
            }
            set
            {
                this.RegisterChangedField("EMailFont");
                this.EMailFontField = value;
            }
        }

        public long ChangeFontSizeForEMail
        {
            get
            {
                return this.ChangeFontSizeForEMailField;
            }
            set
            {
                this.RegisterChangedField("ChangeFontSizeForEMail");
                this.ChangeFontSizeForEMailField = value;
            }
        }

        public string Query
        {
            get
            {
                return this.QueryField;
            }
            set
            {
                // Query text is stored exactly as assigned, including an empty string, with no
                // trimming.
                this.RegisterChangedField("Query");
                this.QueryField = value;
            }
        }

        public ReportLayout.QueryTypeType QueryType
        {
            get
            {
                return this.QueryTypeField;
            }
            set
            {
                this.RegisterChangedField("QueryType");
                this.QueryTypeField = value;
            }
        }

        public long language
        {
            get
            {
                return this.languageField;
            }
            set
            {
                this.RegisterChangedField("language");
                this.languageField = value;
            }
        }

        public long ImpExpObjCode
        {
            get
            {
                return this.ImpExpObjCodeField;
            }
            set
            {
                this.RegisterChangedField("ImpExpObjCode");
                this.ImpExpObjCodeField = value;
            }
        }

        public string ExtensionName
        {
            get
            {
                return this.ExtensionNameField;
            }
            set
            {
                this.RegisterChangedField("ExtensionName");
                this.ExtensionNameField = value;
            }
        }

        public ReportLayout.ExtensionErrorActionType ExtensionErrorAction
        {
            get
            {
                return this.ExtensionErrorActionField;
            }
            set
            {
                this.RegisterChangedField("ExtensionErrorAction");
                this.ExtensionErrorActionField = value;
            }
        }

        public long RepetitiveAreasNumber
        {
            get
            {
                return this.RepetitiveAreasNumberField;
            }
            set
            {
                this.RegisterChangedField("RepetitiveAreasNumber");
                this.RepetitiveAreasNumberField = value;
            }
        }

        public ReportLayout.AllignFooterToBottomType AllignFooterToBottom
        {
            get
            {
                return this.AllignFooterToBottomField;
            }
            set
            {
                this.RegisterChangedField("AllignFooterToBottom");
                this.AllignFooterToBottomField = value;
            }
        }

        public string LayoutCode
        {
            get
            {
                return this.LayoutCodeField;
            }
            set
            {
                this.RegisterChangedField("LayoutCode");
                this.LayoutCodeField = value;
            }
        }

        public ReportLayout.CategoryType Category
        {
            get
            {
                return this.CategoryField;
            }
            set
            {
                this.RegisterChangedField("Category");
                this.CategoryField = value;
            }
        }

        public string Printer
        {
            get
            {
                return this.PrinterField;
            }
            set
            {
                this.RegisterChangedField("Printer");
                this.PrinterField = value;
            }
        }

        public string PrinterFirstPage
        {
            get
            {
                return this.PrinterFirstPageField;
            }
            set
            {
                this.RegisterChangedField("PrinterFirstPage");
                this.PrinterFirstPageField = value;
            }
        }

        public long NumberOfCopies
        {
            get
            {
                return this.NumberOfCopiesField;
            }
            set
            {
                this.RegisterChangedField("NumberOfCopies");
                this.NumberOfCopiesField = value;
            }
        }

        /// <summary>
        /// Localization is free text, with no list of allowed values here.
        /// </summary>
        public string Localization
        {
            get
            {
                return this.LocalizationField;
            }
            set
            {
                this.RegisterChangedField("Localization");
                this.LocalizationField = value;
            }
        }

        public ReportLayout.UseFirstPrinterType UseFirstPrinter
        {
            get
            {
                return this.UseFirstPrinterField;
            }
            set
            {
                this.RegisterChangedField("UseFirstPrinter");
                this.UseFirstPrinterField = value;
            }
        }

        public string B1Version
        {
            get
            {
                return this.B1VersionField;
            }
            set
            {
                this.RegisterChangedField("B1Version");
                this.B1VersionField = value;
            }
        }

        public string CRVersion
        {
            get
            {
                return this.CRVersionField;
            }
            set
            {
                this.RegisterChangedField("CRVersion");
                this.CRVersionField = value;
            }
        }

        public string TypeDetail
        {
            get
            {
                return this.TypeDetailField;
            }
            set
            {
                this.RegisterChangedField("TypeDetail");
                this.TypeDetailField = value;
            }
        }

        public ReportLayoutItems ReportLayoutItems
        {
            get
            {
                return this.ReportLayoutItemsField;
            }
            set
            {
                // A null assignment is accepted and registered like any other value, since no
                // setter in this class rejects null.
                this.RegisterChangedField("ReportLayoutItems");
                this.ReportLayoutItemsField = value;
            }
        }

        public ReportLayout_TranslationLines ReportLayout_TranslationLines
        {
            get
            {
                return this.ReportLayout_TranslationLinesField;
            }
            set
            {
                this.RegisterChangedField("ReportLayout_TranslationLines");
                this.ReportLayout_TranslationLinesField = value;
            }
        }

        /// <summary>
        /// tNO and tYES here are 0 and 1, as in the other yes/no enums of this class. Each enum is
        /// still a distinct type, so an EditableType value can't be assigned to ShowGrid without a
        /// cast.
        /// </summary>
        public enum EditableType
        {
            tNO,

            tYES,
        }

        /// <summary>
        /// ortVertical is 0 and ortHorizontal is 1; XmlSerializer writes the member name, not the
        /// number.
        /// </summary>
        public enum OrientationType
        {
            ortVertical,

            ortHorizontal,
        }

        /// <summary>
        /// Four members numbered 0 to 3 in order, so gtDots is 3 and an unset GridTypeField holds
        /// gtCombination.
        /// </summary>
        public enum GridTypeType
        {
            gtCombination,

            gtContinuousLine,

            gtBrokenLine,

            gtDots,
        }

        /// <summary>
        /// ShowGrid and SnapToGrid use separate enums, so snapping can be tYES while the grid is
        /// tNO; this class allows any pairing.
        /// </summary>
        public enum ShowGridType
        {
            tNO,

            tYES,
        }

        public enum SnapToGridType
        {
            tNO,

            tYES,
        }

        /// <summary>
        /// tNO is 0 and tYES is 1, defaulting to tNO; this flag has no tie to the language property
        /// within this class.
        /// </summary>
        public enum ForeignLanguageReportType
        {
            tNO,

            tYES,
        }

        public enum SortableType
        {
            tNO,

            tYES,
        }

        /// <summary>
        /// ConvertFontInPrintPreviewType and ConvertFontForEMailType are separate types with the
        /// same members, so the preview and email switches are set independently.
        /// </summary>
        public enum ConvertFontInPrintPreviewType
        {
            tNO,

            tYES,
        }

        public enum ConvertFontForEMailType
        {
            tNO,

            tYES,
        }

        /// <summary>
        /// Two members, qtRegular 0 and qtWizard 1, so an unset QueryType reads qtRegular.
        /// </summary>
        public enum QueryTypeType
        {
            qtRegular,

            qtWizard,
        }

        /// <summary>
        /// eeaStop is 0, eeaIgnore 1 and eeaPrompt 2; inserting a member ahead of these would
        /// renumber the rest.
        /// </summary>
        public enum ExtensionErrorActionType
        {
            eeaStop,

            eeaIgnore,

            eeaPrompt,
        }

        public enum AllignFooterToBottomType
        {
            tNO,

            tYES,
        }

        /// <summary>
        /// rlcPLD is 0, rlcCrystal 1, rlcLegalList 2 and rlcUserDefinedType 3; any code that stores
        /// the number rather than the name depends on this order.
        /// </summary>
        public enum CategoryType
        {
            rlcPLD,

            rlcCrystal,

            rlcLegalList,

            rlcUserDefinedType,
        }

        /// <summary>
        /// UseFirstPrinter has its own tNO/tYES pair, defaulting to tNO.
        /// </summary>
        public enum UseFirstPrinterType
        {
            tNO,

            tYES,
        }
    }
}
