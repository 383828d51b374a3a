/*
 * Models a stock transfer document header: numbering, dates, business partner, warehouses,
 * references, authorization and electronic status, plus nested lines, approval requests and a tax
 * extension. Every setter passes the property's name to RegisterChangedField, inherited from
 * DIData, and then stores the value; the getters only read. User-defined fields come through the
 * inherited LazyGetFields rather than a field of this class. The lines sit in StockTransferLines,
 * and each StockTransferLine holds serial, batch and bin allocation lists. The shown line and bin
 * allocation classes each register their own set calls.
 */
using System;
using System.Xml.Serialization;
using SAP.JalbeVio.DIAPI.DataObject.Search;

namespace SAP.JalbeVio.DIAPI.DataObject
{    public class StockTransfer : DIData
    {         
        #region Filed Details

        /// <summary>
        /// Numeric identifiers are longs that start at 0, so a document whose DocEntry or DocNum
        /// was never set reads 0 for both. No setter here rejects 0 or negative values.
        /// </summary>
        private long DocEntryField;
        
        private long SeriesField;
        
        private PrintedType PrintedField;
        
        /// <summary>
        /// DocDate, DueDate, TaxDate, CreationDate and UpdateDate are all strings with no parsing.
        /// This class checks neither their format nor their order, so DueDate may fall before
        /// DocDate.
        /// </summary>
        private string DocDateField;
        
        private string DueDateField;
        
        /// <summary>
        /// CardCode and CardName are stored separately, so setting one leaves the other as it was.
        /// Nothing here fills the name from the code.
        /// </summary>
        private string CardCodeField;
        
        private string CardNameField;
        
        private string AddressField;
        
        private string Reference1Field;
        
        private string Reference2Field;
        
        private string CommentsField;
        
        private string JournalMemoField;

        private long PriceListField;

        private long SalesPersonCodeField;
        
        /// <summary>
        /// FromWarehouse and ToWarehouse are independent strings. Nothing here stops them from
        /// being equal, null or empty.
        /// </summary>
        private string FromWarehouseField;
        
        private string ToWarehouseField;
        
        private string CreationDateField;
        
        private string UpdateDateField;
        
        private long FinancialPeriodField;
        
        private long TransNumField;
        
        private long DocNumField;
        
        private string TaxDateField;
        
        private long ContactPersonField;
        
        private string FolioPrefixStringField;
        
        private long FolioNumberField;
        
        private string DocObjectCodeField;
        
        /// <summary>
        /// Enum fields start at their first member, so Printed reads tNO and AuthorizationStatus
        /// reads sasWithout until a setter assigns them.
        /// </summary>
        private AuthorizationStatusType AuthorizationStatusField;
        
        private long BPLIDField;
        
        private string BPLNameField;
        
        private string VATRegNumField;
        
        private string AuthorizationCodeField;
        
        private string StartDeliveryDateField;
        
        /// <summary>
        /// Delivery start and end times are kept as strings apart from their dates. This class
        /// never joins a date with its time or compares start against end.
        /// </summary>
        private string StartDeliveryTimeField;
        
        private string EndDeliveryDateField;
        
        private string EndDeliveryTimeField;
        
        private string VehiclePlateField;
        
        private string ATDocumentTypeField;
        
        /// <summary>
        /// EDocExportFormat is a plain long with no enum, so any number is accepted.
        /// </summary>
        private long EDocExportFormatField;
        
        private ElecCommStatusType ElecCommStatusField;
        
        private string ElecCommMessageField;
        
        /// <summary>
        /// The three nested objects below default to null, and reading one before it is set returns
        /// null rather than an empty object. Callers must create and assign one first.
        /// </summary>
        private StockTransfer_ApprovalRequests StockTransfer_ApprovalRequestsField;

        private StockTransferLines StockTransferLinesField;

        private StockTransferTaxExtension StockTransferTaxExtensionField;
        #endregion
        
        #region Properties

        /// <summary>
        /// UserFields has a getter only and does not call RegisterChangedField. Its value comes
        /// from the inherited LazyGetFields on every read.
        /// </summary>
        public UserFields UserFields
        {
			get
			{
				return this.LazyGetFields();
			} 
        }

        public long DocEntry
        {
			get 
			{
				return this.DocEntryField;
			}
			set 
			{
                // The name is reported before the value is stored, and on every call even when the
                // new value equals the old one. The string must match the property name exactly.
                this.RegisterChangedField("DocEntry");
				this.DocEntryField = value;
			}
        }
        
        public long Series
        {
			get 
			{
				return this.SeriesField;
			}
			set 
			{
                this.RegisterChangedField("Series");
				this.SeriesField = value;
			}
        }
        
        public PrintedType Printed
        {
			get 
			{
				return this.PrintedField;
			}
			set 
			{
                // The setter does no range check. An undefined number cast to PrintedType, such as
                // (PrintedType)5, is stored without complaint.
                this.RegisterChangedField("Printed");
				this.PrintedField = value;
			}
        }
        
        public string DocDate
        {
			get 
			{
				return this.DocDateField;
			}
			set 
			{
                this.RegisterChangedField("DocDate");
				this.DocDateField = value;
			}
        }
        
        public string DueDate
        {
			get 
			{
				return this.DueDateField;
			}
			set 
			{
                this.RegisterChangedField("DueDate");
				this.DueDateField = value;
			}
        }
        
        public string CardCode
        {
			get 
			{
				return this.CardCodeField;
			}
			set 
			{
                this.RegisterChangedField("CardCode");
				this.CardCodeField = value;
			}
        }
        
        public string CardName
        {
			get 
			{
				return this.CardNameField;
			}
			set 
			{
                this.RegisterChangedField("CardName");
				this.CardNameField = value;
			}
        }
        
        public string Address
        {
			get 
			{
				return this.AddressField;
			}
			set 
			{
                this.RegisterChangedField("Address");
				this.AddressField = value;
			}
        }
        
        public string Reference1
        {
			get 
			{
				return this.Reference1Field;
			}
			set 
			{
                this.RegisterChangedField("Reference1");
				this.Reference1Field = value;
			}
        }
        
        public string Reference2
        {
			get 
			{
				return this.Reference2Field;
			}
			set 
			{
                this.RegisterChangedField("Reference2");
				this.Reference2Field = value;
			}
        }
        
        public string Comments
        {
			get 
			{
				return this.CommentsField;
			}
			set 
			{
                this.RegisterChangedField("Comments");
				this.CommentsField = value;
			}
        }
        
        public string JournalMemo
        {
			get 
			{
				return this.JournalMemoField;
			}
			set 
			{
                this.RegisterChangedField("JournalMemo");
				this.JournalMemoField = value;
			}
        }
        
        public long PriceList
        {
			get 
			{
				return this.PriceListField;
			}
			set 
			{
                this.RegisterChangedField("PriceList");
				this.PriceListField = value;
			}
        }
        
        public long SalesPersonCode
        {
			get 
			{
				return this.SalesPersonCodeField;
			}
			set 
			{
                this.RegisterChangedField("SalesPersonCode");
				this.SalesPersonCodeField = value;
			}
        }
        
        public string FromWarehouse
        {
			get 
			{
				return this.FromWarehouseField;
			}
			set 
			{
                this.RegisterChangedField("FromWarehouse");
				this.FromWarehouseField = value;
			}
        }
        
        public string ToWarehouse
        {
			get 
			{
				return this.ToWarehouseField;
			}
			set 
			{
                this.RegisterChangedField("ToWarehouse");
				this.ToWarehouseField = value;
			}
        }
        
        public string CreationDate
        {
			get 
			{
				return this.CreationDateField;
			}
			set 
			{
                this.RegisterChangedField("CreationDate");
				this.CreationDateField = value;
			}
        }
        
        public string UpdateDate
        {
			get 
			{
				return this.UpdateDateField;
			}
			set 
			{
                this.RegisterChangedField("UpdateDate");
				this.UpdateDateField = value;
			}
        }
        
        public long FinancialPeriod
        {
			get 
			{
				return this.FinancialPeriodField;
			}
			set 
			{
                this.RegisterChangedField("FinancialPeriod");
				this.FinancialPeriodField = value;
			}
        }
        
        public long TransNum
        {
			get 
			{
				return this.TransNumField;
			}
			set 
			{
                this.RegisterChangedField("TransNum");
				this.TransNumField = value;
			}
        }
        
        public long DocNum
        {
			get 
			{
				return this.DocNumField;
			}
			set 
			{
                this.RegisterChangedField("DocNum");
				this.DocNumField = value;
			}
        }
        
        public string TaxDate
        {
			get 
			{
				return this.TaxDateField;
			}
			set 
			{
                this.RegisterChangedField("TaxDate");
				this.TaxDateField = value;
			}
        }
        
        public long ContactPerson
        {
			get 
			{
				return this.ContactPersonField;
			}
			set 
			{
                this.RegisterChangedField("ContactPerson");
				this.ContactPersonField = value;
			}
        }
        
        /// <summary>
        /// FolioPrefixString and FolioNumber are independent, so setting one neither sets nor
        /// clears the other.
        /// </summary>
        public string FolioPrefixString
        {
			get 
			{
				return this.FolioPrefixStringField;
			}
			set 
			{
                this.RegisterChangedField("FolioPrefixString");
				this.FolioPrefixStringField = value;
			}
        }
        
        public long FolioNumber
        {
			get 
			{
				return this.FolioNumberField;
			}
			set 
			{
                this.RegisterChangedField("FolioNumber");
				this.FolioNumberField = value;
			}
        }
        
        public string DocObjectCode
        {
			get 
			{
				return this.DocObjectCodeField;
			}
			set 
			{
                this.RegisterChangedField("DocObjectCode");
				this.DocObjectCodeField = value;
			}
        }
        
        public AuthorizationStatusType AuthorizationStatus
        {
			get 
			{
				return this.AuthorizationStatusField;
			}
			set 
			{
                this.RegisterChangedField("AuthorizationStatus");
				this.AuthorizationStatusField = value;
			}
        }
        
        public long BPLID
        {
			get 
			{
				return this.BPLIDField;
			}
			set 
			{
                this.RegisterChangedField("BPLID");
				this.BPLIDField = value;
			}
        }
        
        public string BPLName
        {
			get 
			{
				return this.BPLNameField;
			}
			set 
			{
                this.RegisterChangedField("BPLName");
				this.BPLNameField = value;
			}
        }
        
        public string VATRegNum
        {
			get 
			{
				return this.VATRegNumField;
			}
			set 
			{
                this.RegisterChangedField("VATRegNum");
				this.VATRegNumField = value;
			}
        }
        
        public string AuthorizationCode
        {
			get 
			{
				return this.AuthorizationCodeField;
			}
			set 
			{
                this.RegisterChangedField("AuthorizationCode");
				this.AuthorizationCodeField = value;
			}
        }
        
        public string StartDeliveryDate
        {
			get 
			{
				return this.StartDeliveryDateField;
			}
			set 
			{
                this.RegisterChangedField("StartDeliveryDate");
				this.StartDeliveryDateField = value;
			}
        }
        
        public string StartDeliveryTime
        {
			get 
			{
				return this.StartDeliveryTimeField;
			}
			set 
			{
                this.RegisterChangedField("StartDeliveryTime");
				this.StartDeliveryTimeField = value;
			}
        }
        
        public string EndDeliveryDate
        {
			get 
			{
				return this.EndDeliveryDateField;
			}
			set 
			{
                this.RegisterChangedField("EndDeliveryDate");
				this.EndDeliveryDateField = value;
			}
        }
        
        public string EndDeliveryTime
        {
			get 
			{
				return this.EndDeliveryTimeField;
			}
			set 
			{
                this.RegisterChangedField("EndDeliveryTime");
				this.EndDeliveryTimeField = value;
			}
        }
        
        public string VehiclePlate
        {
			get 
			{
				return this.VehiclePlateField;
			}
			set 
			{
                this.RegisterChangedField("VehiclePlate");
				this.VehiclePlateField = value;
			}
        }
        
        public string ATDocumentType
        {
			get 
			{
				return this.ATDocumentTypeField;
			}
			set 
			{
                this.RegisterChangedField("ATDocumentType");
				this.ATDocumentTypeField = value;
			}
        }
        
        public long EDocExportFormat
        {
			get 
			{
				return this.EDocExportFormatField;
			}
			set 
			{
                this.RegisterChangedField("EDocExportFormat");
				this.EDocExportFormatField = value;
			}
        }
        
        public ElecCommStatusType ElecCommStatus
        {
			get 
			{
				return this.ElecCommStatusField;
			}
			set 
			{
                this.RegisterChangedField("ElecCommStatus");
				this.ElecCommStatusField = value;
			}
        }
        
        public string ElecCommMessage
        {
			get 
			{
				return this.ElecCommMessageField;
			}
			set 
			{
                this.RegisterChangedField("ElecCommMessage");
				this.ElecCommMessageField = value;
			}
        }
        
        /// <summary>
        /// Assigning a new StockTransfer_ApprovalRequests object registers this property. Changes
        /// made inside the object already held do not go through this setter.
        /// </summary>
        public StockTransfer_ApprovalRequests StockTransfer_ApprovalRequests
        {
			get 
			{
				return this.StockTransfer_ApprovalRequestsField;
			}
			set 
			{
                this.RegisterChangedField("StockTransfer_ApprovalRequests");
				this.StockTransfer_ApprovalRequestsField = value;
			}

        }

        /// <summary>
        /// The setter stores the list reference as given, so the caller and this document share one
        /// StockTransferLines object. Lines added to it afterwards are not reported by this class,
        /// though each StockTransferLine reports its own set calls.
        /// </summary>
        public StockTransferLines StockTransferLines
        {
			get 
			{
				return this.StockTransferLinesField;
			}
			set 
			{
                this.RegisterChangedField("StockTransferLines");
				this.StockTransferLinesField = value;
			}

        }
        
        /// <summary>
        /// The same reference rule applies here: only replacing the whole StockTransferTaxExtension
        /// is registered by this class.
        /// </summary>
        public StockTransferTaxExtension StockTransferTaxExtension
        {
			get 
			{
				return this.StockTransferTaxExtensionField;
			}
			set 
			{
                this.RegisterChangedField("StockTransferTaxExtension");
				this.StockTransferTaxExtensionField = value;
			}

        }
        #endregion
        
        #region Enum

		/// <summary>
		/// tNO is 0 and tYES is 1. This nested type is distinct from the other tNO and tYES enums
		/// in the namespace, so values do not convert between them without a cast.
		/// </summary>
		public enum PrintedType{ 
			tNO,
			tYES
		}
		
		/// <summary>
		/// Members are numbered in declaration order, from sasWithout at 0 to sasCancelled at 6.
		/// Inserting a member in the middle would shift every later number.
		/// </summary>
		public enum AuthorizationStatusType{ 
			sasWithout,
			sasPending,
			sasApproved,
			sasRejected,
			sasGenerated,
			sasGeneratedbyAuthorizer,
			sasCancelled
		}
		
		/// <summary>
		/// ecsApproved is 0, so it is also the default, and ElecCommStatus reads ecsApproved before
		/// anything assigns it.
		/// </summary>
		public enum ElecCommStatusType{ 
			ecsApproved,
			ecsPendingApproval,
			ecsRejected
        }
        #endregion
    }
}
