/*
 * Defines plain data records that derive from DIData. Each record exposes properties whose setters
 * first pass the property's own name to RegisterChangedField and then store the value in a private
 * backing field. Parent records such as AlertManagement, ApprovalRequest, ApprovalStage,
 * ApprovalTemplate and AssetClass hold child rows through properties typed as List<T> subclasses,
 * and each of those list classes carries an XmlRoot name for XML serialization. No constructor,
 * validation or conversion appears here: reference fields start null, numeric fields start at 0,
 * and enum fields start at their 0 member. Nested enums give each record its own option sets, some
 * numbered explicitly and some numbered implicitly from 0.
 */
namespace SAP.JalbeVio.DIAPI.DataObject
{
    /// <summary>
    /// Alert record made of scalar settings plus two child lists, recipients and documents. Because
    /// no constructor initializes the list fields, a new instance returns null from both list
    /// properties until a list is assigned through the setter. That assignment is the only point
    /// where a list change is passed to RegisterChangedField.
    /// </summary>
    public class AlertManagement : DIData
    {
        private long CodeField;

        private string NameField;

        /// <summary>
        /// Enum fields start at their 0 member. A new alert therefore reads Type att_User, Priority
        /// atp_Low, Active tNO, FrequencyType atfi_Minutes and SaveHistory tNO until set. None of
        /// these defaults is ever registered as changed, because only the setters register.
        /// </summary>
        private AlertManagement.TypeType TypeField;

        private AlertManagement.PriorityType PriorityField;

        private AlertManagement.ActiveType ActiveField;

        private string ParamField;

        private long QueryIDField;

        /// <summary>
        /// FrequencyType, FrequencyInterval and DayOfExecution are stored independently. Nothing
        /// here checks that an interval or day fits the chosen unit, so for example
        /// FrequencyInterval 0 with atfi_Hours, or DayOfExecution 40 with atfi_Weeks, is kept
        /// exactly as assigned.
        /// </summary>
        private AlertManagement.FrequencyTypeType FrequencyTypeField;

        private long DayOfExecutionField;

        /// <summary>
        /// The schedule values have mixed types. ExecutionTime, LastExecutionDate,
        /// NextExecutionDate and NextExecutionTime are strings, while LastExecutionTime is a long.
        /// This class does no parsing, formatting or conversion between them, so any format rule
        /// lives outside it.
        /// </summary>
        private string ExecutionTimeField;

        private string LastExecutionDateField;

        private long LastExecutionTimeField;

        private string NextExecutionDateField;

        private string NextExecutionTimeField;

        private AlertManagement.SaveHistoryType SaveHistoryField;

        private long FrequencyIntervalField;

        private AlertManagementRecipients AlertManagementRecipientsField;

        private AlertManagementDocuments AlertManagementDocumentsField;

        public long Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                // Every setter in this file follows this order: it calls RegisterChangedField with
                // a literal equal to the property name, then writes the backing field. There is no
                // comparison with the old value, so assigning the same value again still registers
                // the name. If either the property or the literal is renamed, the other has to be
                // changed with it to keep them equal.
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        public AlertManagement.TypeType Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                this.RegisterChangedField("Type");
                this.TypeField = value;
            }
        }

        public AlertManagement.PriorityType Priority
        {
            get
            {
                return this.PriorityField;
            }
            set
            {
                this.RegisterChangedField("Priority");
                this.PriorityField = value;
            }
        }

        public AlertManagement.ActiveType Active
        {
            get
            {
                return this.ActiveField;
            }
            set
            {
                this.RegisterChangedField("Active");
                this.ActiveField = value;
            }
        }

        public string Param
        {
            get
            {
                return this.ParamField;
            }
            set
            {
                this.RegisterChangedField("Param");
                this.ParamField = value;
            }
        }

        /// <summary>
        /// QueryID is a plain long whose unset value is 0. Nothing in this class checks it against
        /// any other record.
        /// </summary>
        public long QueryID
        {
            get
            {
                return this.QueryIDField;
            }
            set
            {
                this.RegisterChangedField("QueryID");
                this.QueryIDField = value;
            }
        }

        public AlertManagement.FrequencyTypeType FrequencyType
        {
            get
            {
                return this.FrequencyTypeField;
            }
            set
            {
                this.RegisterChangedField("FrequencyType");
                this.FrequencyTypeField = value;
            }
        }

        public long DayOfExecution
        {
            get
            {
                return this.DayOfExecutionField;
            }
            set
            {
                this.RegisterChangedField("DayOfExecution");
                this.DayOfExecutionField = value;
            }
        }

        public string ExecutionTime
        {
            get
            {
                return this.ExecutionTimeField;
            }
            set
            {
                this.RegisterChangedField("ExecutionTime");
                this.ExecutionTimeField = value;
            }
        }

        public string LastExecutionDate
        {
            get
            {
                return this.LastExecutionDateField;
            }
            set
            {
                this.RegisterChangedField("LastExecutionDate");
                this.LastExecutionDateField = value;
            }
        }

        public long LastExecutionTime
        {
            get
            {
                return this.LastExecutionTimeField;
            }
            set
            {
                this.RegisterChangedField("LastExecutionTime");
                this.LastExecutionTimeField = value;
            }
        }

        public string NextExecutionDate
        {
            get
            {
                return this.NextExecutionDateField;
            }
            set
            {
                this.RegisterChangedField("NextExecutionDate");
                this.NextExecutionDateField = value;
            }
        }

        public string NextExecutionTime
        {
            get
            {
                return this.NextExecutionTimeField;
            }
            set
            {
                this.RegisterChangedField("NextExecutionTime");
                this.NextExecutionTimeField = value;
            }
        }

        public AlertManagement.SaveHistoryType SaveHistory
        {
            get
            {
                return this.SaveHistoryField;
            }
            set
            {
                this.RegisterChangedField("SaveHistory");
                this.SaveHistoryField = value;
            }
        }

        public long FrequencyInterval
        {
            get
            {
                return this.FrequencyIntervalField;
            }
            set
            {
                this.RegisterChangedField("FrequencyInterval");
                this.FrequencyIntervalField = value;
            }
        }

        /// <summary>
        /// Setting this property registers the change. Adding or removing recipients on the list it
        /// returns goes straight to List&lt;T&gt; and calls no setter, so this class passes no such
        /// edit to RegisterChangedField.
        /// </summary>
        public AlertManagementRecipients AlertManagementRecipients
        {
            get
            {
                return this.AlertManagementRecipientsField;
            }
            set
            {
                this.RegisterChangedField("AlertManagementRecipients");
                this.AlertManagementRecipientsField = value;
            }
        }

        /// <summary>
        /// Behaves like AlertManagementRecipients. Replacing the whole list registers a change, but
        /// editing its items in place does not.
        /// </summary>
        public AlertManagementDocuments AlertManagementDocuments
        {
            get
            {
                return this.AlertManagementDocumentsField;
            }
            set
            {
                this.RegisterChangedField("AlertManagementDocuments");
                this.AlertManagementDocumentsField = value;
            }
        }
        /// <summary>
        /// Flag enums of this shape map tNO to 0 and tYES to 1, so default(ActiveType) is tNO. The
        /// same pair is declared separately in several classes, and each declaration is its own
        /// type. For example, AlertManagement.ActiveType needs an explicit cast, which keeps the
        /// number, to become AlertManagementDocument.ActiveType.
        /// </summary>
        public enum ActiveType
        {
            tNO = 0,
            tYES = 1
        }

        /// <summary>
        /// Values run from 0 to 4 in the listed order. The setter does no range check, so a cast
        /// value such as (FrequencyTypeType)9 is stored and returned unchanged.
        /// </summary>
        public enum FrequencyTypeType
        {
            atfi_Minutes = 0,
            atfi_Hours = 1,
            atfi_Days = 2,
            atfi_Weeks = 3,
            atfi_Monthly = 4
        }

        /// <summary>
        /// atp_Low is 0, so an alert whose Priority was never set reads as low priority.
        /// </summary>
        public enum PriorityType
        {
            atp_Low = 0,
            atp_Normal = 1,
            atp_High = 2
        }

        public enum SaveHistoryType
        {
            tNO = 0,
            tYES = 1
        }

        /// <summary>
        /// Has the same two members and numbers as AlertManagementParams.TypeType, but it is a
        /// separate type. Converting between the two needs an explicit enum cast, which keeps the
        /// number; for example, att_System is 1 in both.
        /// </summary>
        public enum TypeType
        {
            att_User = 0,
            att_System = 1
        }
    }

    /// <summary>
    /// One document-type entry for an alert, pairing a DocumentType with an Active flag. A new
    /// instance reads atd_NOB and tNO, because both enums start at 0.
    /// </summary>
    public class AlertManagementDocument : DIData
    {
        private AlertManagementDocument.DocumentType DocumentField;

        private AlertManagementDocument.ActiveType ActiveField;

        public AlertManagementDocument.DocumentType Document
        {
            get
            {
                return this.DocumentField;
            }
            set
            {
                this.RegisterChangedField("Document");
                this.DocumentField = value;
            }
        }

        public AlertManagementDocument.ActiveType Active
        {
            get
            {
                return this.ActiveField;
            }
            set
            {
                this.RegisterChangedField("Active");
                this.ActiveField = value;
            }
        }
        public enum ActiveType
        {
            tNO = 0,
            tYES = 1
        }

        /// <summary>
        /// Every member carries an explicit number from 0 to 16, so reordering the lines does not
        /// change any value. A new member needs a number outside that range, because C# accepts
        /// duplicate enum values without a warning.
        /// </summary>
        public enum DocumentType
        {
            atd_NOB = 0,
            atd_Invoices = 1,
            atd_RevertInvoice = 2,
            atd_DeliveryNotes = 3,
            atd_Returns = 4,
            atd_Orders = 5,
            atd_PurchaseInvoices = 6,
            atd_PurchaseDeliveryNotes = 7,
            atd_PurchaseOrders = 8,
            atd_Quotations = 9,
            atd_IncomingPayments = 10,
            atd_JournalEntries = 11,
            atd_OutgoingPayments = 12,
            atd_ChecksForPayment = 13,
            atd_CorrectionInvoice = 14,
            atd_DownPaymentIncoming = 15,
            atd_DownPaymentOutgoing = 16
        }
    }

    /// <summary>
    /// List subclass whose only addition is the XmlRoot name. When XmlSerializer writes an instance
    /// as the document root, the element is named AlertManagementDocuments. The items follow normal
    /// List&lt;T&gt; behaviour, which accepts both duplicates and null entries.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("AlertManagementDocuments")]
    public class AlertManagementDocuments : System.Collections.Generic.List<AlertManagementDocument> {
    }

    /// <summary>
    /// A smaller record holding only Code, Type and Name. It shares property names with
    /// AlertManagement but is a separate class with its own TypeType, so values are copied between
    /// the two only by hand.
    /// </summary>
    public class AlertManagementParams : DIData
    {
        private long CodeField;

        private AlertManagementParams.TypeType TypeField;

        private string NameField;

        public long Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        public AlertManagementParams.TypeType Type
        {
            get
            {
                return this.TypeField;
            }
            set
            {
                this.RegisterChangedField("Type");
                this.TypeField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }

        public enum TypeType
        {
            att_User = 0,
            att_System = 1
        }
    }

    /// <summary>
    /// The root element name here equals the class name. The items are AlertManagementParams
    /// records.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("AlertManagementParamsCollection")]
    public class AlertManagementParamsCollection : System.Collections.Generic.List<AlertManagementParams> {
    }

    /// <summary>
    /// One recipient row, identified by UserCode, with four independent channel flags. Each flag
    /// has its own enum type, so a SendEMail value cannot be assigned to SendSMS without a cast.
    /// All four flags start as tNO.
    /// </summary>
    public class AlertManagementRecipient : DIData
    {
        private long UserCodeField;

        private AlertManagementRecipient.SendEMailType SendEMailField;

        private AlertManagementRecipient.SendSMSType SendSMSField;

        private AlertManagementRecipient.SendFaxType SendFaxField;

        private AlertManagementRecipient.SendInternalType SendInternalField;

        public long UserCode
        {
            get
            {
                return this.UserCodeField;
            }
            set
            {
                this.RegisterChangedField("UserCode");
                this.UserCodeField = value;
            }
        }

        public AlertManagementRecipient.SendEMailType SendEMail
        {
            get
            {
                return this.SendEMailField;
            }
            set
            {
                this.RegisterChangedField("SendEMail");
                this.SendEMailField = value;
            }
        }

        public AlertManagementRecipient.SendSMSType SendSMS
        {
            get
            {
                return this.SendSMSField;
            }
            set
            {
                this.RegisterChangedField("SendSMS");
                this.SendSMSField = value;
            }
        }

        public AlertManagementRecipient.SendFaxType SendFax
        {
            get
            {
                return this.SendFaxField;
            }
            set
            {
                this.RegisterChangedField("SendFax");
                this.SendFaxField = value;
            }
        }

        public AlertManagementRecipient.SendInternalType SendInternal
        {
            get
            {
                return this.SendInternalField;
            }
            set
            {
                this.RegisterChangedField("SendInternal");
                this.SendInternalField = value;
            }
        }
        public enum SendEMailType
        {
            tNO = 0,
            tYES = 1
        }

        public enum SendFaxType
        {
            tNO = 0,
            tYES = 1
        }

        public enum SendInternalType
        {
            tNO = 0,
            tYES = 1
        }

        public enum SendSMSType
        {
            tNO = 0,
            tYES = 1
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("AlertManagementRecipients")]
    public class AlertManagementRecipients : System.Collections.Generic.List<AlertManagementRecipient> {
    }

    /// <summary>
    /// Row holding an alternative item code, a MatchFactor and free-text Remarks. MatchFactor is a
    /// double with no range check, so values such as -1, 250 or NaN are stored exactly as assigned.
    /// </summary>
    public class AlternativeItem : DIData {
        
        private string AlternativeItemCodeField;
        
        private double MatchFactorField;
        
        private string RemarksField;
        
        public string AlternativeItemCode {
            get {
                return this.AlternativeItemCodeField;
            }
            set {
                this.RegisterChangedField("AlternativeItemCode");
                this.AlternativeItemCodeField = value;
            }
        }
        
        public double MatchFactor {
            get {
                return this.MatchFactorField;
            }
            set {
                this.RegisterChangedField("MatchFactor");
                this.MatchFactorField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("AlternativeItems")]
    public class AlternativeItems : System.Collections.Generic.List<AlternativeItem> {
    }

    /// <summary>
    /// Approval request header with two child lists, ApprovalRequestLines and
    /// ApprovalRequestDecisions, which start null like the other list properties here. ObjectType
    /// and IsDraft are strings rather than enums, so any text or null is accepted. ObjectEntry,
    /// CurrentStage and OriginatorID are plain longs that default to 0.
    /// </summary>
    public class ApprovalRequest : DIData
    {

        private long CodeField;
        private string ObjectTypeField;
        private string IsDraftField;
        private long ObjectEntryField;

        private ApprovalRequest.StatusType StatusField;

        private string RemarksField;

        private long CurrentStageField;
        private long OriginatorIDField;

        private ApprovalRequestLines ApprovalRequestLinesField;

        private ApprovalRequestDecisions ApprovalRequestDecisionsField;

        public long Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }

        public string ObjectType
        {
            get
            {
                return this.ObjectTypeField;
            }
            set
            {
                this.RegisterChangedField("ObjectType");
                this.ObjectTypeField = value;
            }
        }

        public string IsDraft
        {
            get
            {
                return this.IsDraftField;
            }
            set
            {
                this.RegisterChangedField("IsDraft");
                this.IsDraftField = value;
            }
        }

        public long ObjectEntry
        {
            get
            {
                return this.ObjectEntryField;
            }
            set
            {
                this.RegisterChangedField("ObjectEntry");
                this.ObjectEntryField = value;
            }
        }

        public ApprovalRequest.StatusType Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                this.RegisterChangedField("Status");
                this.StatusField = value;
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

        public long CurrentStage
        {
            get
            {
                return this.CurrentStageField;
            }
            set
            {
                this.RegisterChangedField("CurrentStage");
                this.CurrentStageField = value;
            }
        }

        public long OriginatorID
        {
            get
            {
                return this.OriginatorIDField;
            }
            set
            {
                this.RegisterChangedField("OriginatorID");
                this.OriginatorIDField = value;
            }
        }

        /// <summary>
        /// Replacing either child list registers a change under that list's name. Adding lines or
        /// decisions to the returned list calls no setter, so no change is registered for those
        /// edits.
        /// </summary>
        public ApprovalRequestLines ApprovalRequestLines
        {
            get
            {
                return this.ApprovalRequestLinesField;
            }
            set
            {
                this.RegisterChangedField("ApprovalRequestLines");
                this.ApprovalRequestLinesField = value;
            }
        }

        public ApprovalRequestDecisions ApprovalRequestDecisions
        {
            get
            {
                return this.ApprovalRequestDecisionsField;
            }
            set
            {
                this.RegisterChangedField("ApprovalRequestDecisions");
                this.ApprovalRequestDecisionsField = value;
            }
        }

        /// <summary>
        /// Explicit numbers from 0 to 5. ApprovalRequestParams.StatusType lists the same names
        /// implicitly and so gets the same numbers; for example, arsCancelled is 5 in both. That
        /// match holds only while the implicit list keeps this order.
        /// </summary>
        public enum StatusType
        {
            arsPending = 0,
            arsApproved = 1,
            arsNotApproved = 2,
            arsGenerated = 3,
            arsGeneratedByAuthorizer = 4,
            arsCancelled = 5
        }
    }

    /// <summary>
    /// Decision entry with approver user name and password strings, a decision Status and Remarks.
    /// Its StatusType has only three states, unlike the six-state ApprovalRequest.StatusType. Both
    /// string fields are stored as given, with no check.
    /// </summary>
    public class ApprovalRequestDecision : DIData
    {

        private string ApproverUserNameField;

        private string ApproverPasswordField;

        private ApprovalRequestDecision.StatusType StatusField;

        private string RemarksField;

        public string ApproverUserName
        {
            get
            {
                return this.ApproverUserNameField;
            }
            set
            {
                this.RegisterChangedField("ApproverUserName");
                this.ApproverUserNameField = value;
            }
        }

        public string ApproverPassword
        {
            get
            {
                return this.ApproverPasswordField;
            }
            set
            {
                this.RegisterChangedField("ApproverPassword");
                this.ApproverPasswordField = value;
            }
        }

        public ApprovalRequestDecision.StatusType Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                this.RegisterChangedField("Status");
                this.StatusField = value;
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

        /// <summary>
        /// ardPending is 0, so a decision created without setting Status reads as pending.
        /// </summary>
        public enum StatusType
        {
            ardPending = 0,
            ardApproved = 1,
            ardNotApproved = 2
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalRequestDecisions")]
    public class ApprovalRequestDecisions : System.Collections.Generic.List<ApprovalRequestDecision> {
    }

    /// <summary>
    /// One line of a request, holding a StageCode, a UserID, a Status and Remarks. Its StatusType
    /// has the same names and numbers as ApprovalRequestDecision.StatusType but is a distinct type.
    /// Copying a line status into a decision therefore needs an explicit enum cast, which keeps the
    /// number.
    /// </summary>
    public class ApprovalRequestLine : DIData
    {

        private long StageCodeField;

        private long UserIDField;

        private ApprovalRequestLine.StatusType StatusField;

        private string RemarksField;

        public long StageCode
        {
            get
            {
                return this.StageCodeField;
            }
            set
            {
                this.RegisterChangedField("StageCode");
                this.StageCodeField = value;
            }
        }

        public long UserID
        {
            get
            {
                return this.UserIDField;
            }
            set
            {
                this.RegisterChangedField("UserID");
                this.UserIDField = value;
            }
        }

        public ApprovalRequestLine.StatusType Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                this.RegisterChangedField("Status");
                this.StatusField = value;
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

        public enum StatusType
        {
            ardPending = 0,
            ardApproved = 1,
            ardNotApproved = 2
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalRequestLines")]
    public class ApprovalRequestLines : System.Collections.Generic.List<ApprovalRequestLine> {
    }

    /// <summary>
    /// Record holding only Code, Remarks and Status. Code is a long that defaults to 0 and Remarks
    /// defaults to null.
    /// </summary>
    public class ApprovalRequestParams : DIData {
        
        private long CodeField;
        
        private string RemarksField;
        
        private ApprovalRequestParams.StatusType StatusField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
        
        public ApprovalRequestParams.StatusType Status {
            get {
                return this.StatusField;
            }
            set {
                this.RegisterChangedField("Status");
                this.StatusField = value;
            }
        }
        
        /// <summary>
        /// Members have no explicit numbers, so C# assigns them 0 upward in order: arsPending is 0
        /// and arsCancelled is 5. Moving or inserting a line renumbers every member after it and
        /// breaks the match with ApprovalRequest.StatusType.
        /// </summary>
        public enum StatusType {
            
            arsPending,
            
            arsApproved,
            
            arsNotApproved,
            
            arsGenerated,
            
            arsGeneratedByAuthorizer,
            
            arsCancelled,
        }
    }

    /// <summary>
    /// The XmlRoot name matches this class's name, which uses the plural "Requests", while the item
    /// class is ApprovalRequestParams. The attribute fixes the root element name independent of the
    /// item type.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ApprovalRequestsParams")]
    public class ApprovalRequestsParams : System.Collections.Generic.List<ApprovalRequestParams> {
    }

    /// <summary>
    /// Stage definition with a required-approver count and a list of approvers.
    /// NoOfApproversRequired is never compared with the number of entries in
    /// ApprovalStageApprovers. A count of 3 with one approver listed, or a negative count, is
    /// stored as assigned.
    /// </summary>
    public class ApprovalStage : DIData {
        
        private long CodeField;
        
        private string NameField;
        
        private long NoOfApproversRequiredField;
        
        private string RemarksField;
        
        private ApprovalStageApprovers ApprovalStageApproversField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }
        
        public long NoOfApproversRequired {
            get {
                return this.NoOfApproversRequiredField;
            }
            set {
                this.RegisterChangedField("NoOfApproversRequired");
                this.NoOfApproversRequiredField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
        
        /// <summary>
        /// Replacing the approver list registers a change. Adding approvers to the existing list
        /// does not, and a new stage returns null here until a list is assigned.
        /// </summary>
        public ApprovalStageApprovers ApprovalStageApprovers {
            get {
                return this.ApprovalStageApproversField;
            }
            set {
                this.RegisterChangedField("ApprovalStageApprovers");
                this.ApprovalStageApproversField = value;
            }
        }
    }

    /// <summary>
    /// Single-field row holding an approver's UserID. The value 0 is what an unset row reads.
    /// </summary>
    public class ApprovalStageApprover : DIData {
        
        private long UserIDField;
        
        public long UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.RegisterChangedField("UserID");
                this.UserIDField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalStageApprovers")]
    public class ApprovalStageApprovers : System.Collections.Generic.List<ApprovalStageApprover> {
    }

    /// <summary>
    /// Holds only Code and Name for a stage, with no approver list and no required count.
    /// </summary>
    public class ApprovalStageParams : DIData {
        
        private long CodeField;
        
        private string NameField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalStages")]
    public class ApprovalStages : System.Collections.Generic.List<ApprovalStage> {
    }

    /// <summary>
    /// ApprovalStages holds full stage records, while ApprovalStagesParams holds only Code and Name
    /// pairs. Each has its own XmlRoot name, so the two serialize under different root elements.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("ApprovalStagesParams")]
    public class ApprovalStagesParams : System.Collections.Generic.List<ApprovalStageParams> {
    }

    /// <summary>
    /// Template record that ties together five child lists: users, stages, documents, terms and
    /// queries. All five start null and are registered only when replaced through their setters.
    /// UseTerms and IsActive are independent flags; nothing here clears or ignores
    /// ApprovalTemplateTerms when UseTerms is tNO.
    /// </summary>
    public class ApprovalTemplate : DIData {
        
        private long CodeField;
        
        private string NameField;
        
        private string RemarksField;
        
        private ApprovalTemplate.UseTermsType UseTermsField;
        
        private ApprovalTemplate.IsActiveType IsActiveField;
        
        private ApprovalTemplateUsers ApprovalTemplateUsersField;
        
        private ApprovalTemplateStages ApprovalTemplateStagesField;
        
        private ApprovalTemplateDocuments ApprovalTemplateDocumentsField;
        
        private ApprovalTemplateTerms ApprovalTemplateTermsField;
        
        private ApprovalTemplateQueries ApprovalTemplateQueriesField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
        
        public ApprovalTemplate.UseTermsType UseTerms {
            get {
                return this.UseTermsField;
            }
            set {
                this.RegisterChangedField("UseTerms");
                this.UseTermsField = value;
            }
        }
        
        public ApprovalTemplate.IsActiveType IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                this.RegisterChangedField("IsActive");
                this.IsActiveField = value;
            }
        }
        
        public ApprovalTemplateUsers ApprovalTemplateUsers {
            get {
                return this.ApprovalTemplateUsersField;
            }
            set {
                this.RegisterChangedField("ApprovalTemplateUsers");
                this.ApprovalTemplateUsersField = value;
            }
        }
        
        public ApprovalTemplateStages ApprovalTemplateStages {
            get {
                return this.ApprovalTemplateStagesField;
            }
            set {
                this.RegisterChangedField("ApprovalTemplateStages");
                this.ApprovalTemplateStagesField = value;
            }
        }
        
        public ApprovalTemplateDocuments ApprovalTemplateDocuments {
            get {
                return this.ApprovalTemplateDocumentsField;
            }
            set {
                this.RegisterChangedField("ApprovalTemplateDocuments");
                this.ApprovalTemplateDocumentsField = value;
            }
        }
        
        public ApprovalTemplateTerms ApprovalTemplateTerms {
            get {
                return this.ApprovalTemplateTermsField;
            }
            set {
                this.RegisterChangedField("ApprovalTemplateTerms");
                this.ApprovalTemplateTermsField = value;
            }
        }
        
        public ApprovalTemplateQueries ApprovalTemplateQueries {
            get {
                return this.ApprovalTemplateQueriesField;
            }
            set {
                this.RegisterChangedField("ApprovalTemplateQueries");
                this.ApprovalTemplateQueriesField = value;
            }
        }
        
        /// <summary>
        /// Implicitly numbered, with tNO as 0 and tYES as 1. A new template therefore reads tNO
        /// until IsActive is set.
        /// </summary>
        public enum IsActiveType {
            
            tNO,
            
            tYES,
        }
        
        public enum UseTermsType {
            
            tNO,
            
            tYES,
        }
    }

    /// <summary>
    /// Row naming one document type that a template covers. A new row reads atdtQuotation, the 0
    /// member.
    /// </summary>
    public class ApprovalTemplateDocument : DIData {
        
        private ApprovalTemplateDocument.DocumentTypeType DocumentTypeField;
        
        public ApprovalTemplateDocument.DocumentTypeType DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.RegisterChangedField("DocumentType");
                this.DocumentTypeField = value;
            }
        }
        
        /// <summary>
        /// Explicit numbers from 0 to 22 in the listed order. They do not line up with
        /// AlertManagementDocument.DocumentType: there, 1 is atd_Invoices, while here 1 is
        /// atdtOrder. A numeric cast between the two enums therefore does not keep the meaning.
        /// </summary>
        public enum DocumentTypeType {
            
            atdtQuotation = 0,
            
            atdtOrder = 1,
            
            atdtDelivery = 2,
            
            atdtReturns = 3,
            
            atdtArDownPayment = 4,
            
            atdtArInvoice = 5,
            
            atdtArCreditMemo = 6,
            
            atdtCorrectionInvoice = 7,
            
            atdtPurchaseOrder = 8,
            
            atdtGoodsReceiptPO = 9,
            
            atdtGoodsReturns = 10,
            
            atdtApDownPayment = 11,
            
            atdtApInvoice = 12,
            
            atdtApCreditMemo = 13,
            
            atdtGoodsReceipt = 14,
            
            atdtGoodsIssue = 15,
            
            atdtInventoryTransfer = 16,
            
            atdtPurchaseQuotation = 17,
            
            atdtInventoryTransferRequest = 18,
            
            atdtOutgoingPayment = 19,
            
            atdtInventoryCounting = 20,
            
            atdtInventoryPosting = 21,
            
            atdtInventoryOpeningBalance = 22,
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalTemplateDocuments")]
    public class ApprovalTemplateDocuments : System.Collections.Generic.List<ApprovalTemplateDocument> {
    }

    /// <summary>
    /// Holds only Code and Name for a template, with none of its flags or child lists.
    /// </summary>
    public class ApprovalTemplateParams : DIData {
        
        private long CodeField;
        
        private string NameField;
        
        public long Code {
            get {
                return this.CodeField;
            }
            set {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.RegisterChangedField("Name");
                this.NameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalTemplateQueries")]
    public class ApprovalTemplateQueries : System.Collections.Generic.List<ApprovalTemplateQuery> {
    }

    public class ApprovalTemplateQuery : DIData {
        
        private long QueryIDField;
        
        public long QueryID {
            get {
                return this.QueryIDField;
            }
            set {
                this.RegisterChangedField("QueryID");
                this.QueryIDField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalTemplates")]
    public class ApprovalTemplates : System.Collections.Generic.List<ApprovalTemplate> {
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalTemplatesParams")]
    public class ApprovalTemplatesParams : System.Collections.Generic.List<ApprovalTemplateParams> {
    }

    /// <summary>
    /// SortID is stored as given. This class does not sort or renumber stages, and duplicate SortID
    /// values within one ApprovalTemplateStages list are accepted. ApprovalStageCode is a plain
    /// long that is not checked against any ApprovalStage.Code.
    /// </summary>
    public class ApprovalTemplateStage : DIData {
        
        private long SortIDField;
        
        private long ApprovalStageCodeField;
        
        private string RemarksField;
        
        public long SortID {
            get {
                return this.SortIDField;
            }
            set {
                this.RegisterChangedField("SortID");
                this.SortIDField = value;
            }
        }
        
        public long ApprovalStageCode {
            get {
                return this.ApprovalStageCodeField;
            }
            set {
                this.RegisterChangedField("ApprovalStageCode");
                this.ApprovalStageCodeField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                this.RegisterChangedField("Remarks");
                this.RemarksField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalTemplateStages")]
    public class ApprovalTemplateStages : System.Collections.Generic.List<ApprovalTemplateStage> {
    }

    /// <summary>
    /// Condition row combining a ConditionType, an OperationType and a Value string. Value is text
    /// for every operation, including opcodeInRange and opcodeNotInRange. Nothing here parses it or
    /// checks it against the chosen condition.
    /// </summary>
    public class ApprovalTemplateTerm : DIData {
        
        private ApprovalTemplateTerm.ConditionTypeType ConditionTypeField;
        
        private ApprovalTemplateTerm.OperationTypeType OperationTypeField;
        
        private string ValueField;
        
        public ApprovalTemplateTerm.ConditionTypeType ConditionType {
            get {
                return this.ConditionTypeField;
            }
            set {
                this.RegisterChangedField("ConditionType");
                this.ConditionTypeField = value;
            }
        }
        
        public ApprovalTemplateTerm.OperationTypeType OperationType {
            get {
                return this.OperationTypeField;
            }
            set {
                this.RegisterChangedField("OperationType");
                this.OperationTypeField = value;
            }
        }
        
        public string Value {
            get {
                return this.ValueField;
            }
            set {
                this.RegisterChangedField("Value");
                this.ValueField = value;
            }
        }
        
        /// <summary>
        /// Implicit numbers from 0: atctUndefined is 0, atctTotalDocument is 6 and
        /// atctVariancePercent is 12. A new term reads atctUndefined, and inserting a member shifts
        /// the numbers of all later members.
        /// </summary>
        public enum ConditionTypeType {
            
            atctUndefined,
            
            atctDeviationFromCreditLine,
            
            atctDeviationFromObligo,
            
            atctGrossProfitPercent,
            
            atctDiscountPercent,
            
            atctDeviationFromBudget,
            
            atctTotalDocument,
            
            atctItemCode,
            
            atctTotalLine,
            
            atctCountedQuantity,
            
            atctQuantity,
            
            atctVariance,
            
            atctVariancePercent,
        }
        
        /// <summary>
        /// Implicit numbers from 0: opcodeUndefined is 0, opcodeEqual is 5 and opcodeNotInRange is
        /// 8. A new term's OperationType stays opcodeUndefined until set.
        /// </summary>
        public enum OperationTypeType {
            
            opcodeUndefined,
            
            opcodeGreaterThan,
            
            opcodeGreaterOrEqual,
            
            opcodeLessThan,
            
            opcodeLessOrEqual,
            
            opcodeEqual,
            
            opcodeDoesNotEqual,
            
            opcodeInRange,
            
            opcodeNotInRange,
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalTemplateTerms")]
    public class ApprovalTemplateTerms : System.Collections.Generic.List<ApprovalTemplateTerm> {
    }

    /// <summary>
    /// Row holding one UserID for a template. It is a separate class from ApprovalStageApprover,
    /// even though it has the same single field.
    /// </summary>
    public class ApprovalTemplateUser : DIData {
        
        private long UserIDField;
        
        public long UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.RegisterChangedField("UserID");
                this.UserIDField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute("ApprovalTemplateUsers")]
    public class ApprovalTemplateUsers : System.Collections.Generic.List<ApprovalTemplateUser> {
    }

    /// <summary>
    /// Asset class header with value limits, BPLID, an attribute group and a list of lines in
    /// AssetClassCollection. ValueLimitFrom and ValueLimitTo are set independently, so a pair such
    /// as 500 and 100, or any negative value, is stored without a check.
    /// </summary>
    public class AssetClass : DIData {
        
        private string CodeField;
        
        private string DescriptionField;
        
        private AssetClass.AssetTypeType AssetTypeField;
        
        private double ValueLimitFromField;
        
        private double ValueLimitToField;
        
        private long BPLIDField;
        
        private long AttributeGroupField;
        
        private AssetClassCollection AssetClassCollectionField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
        
        public AssetClass.AssetTypeType AssetType {
            get {
                return this.AssetTypeField;
            }
            set {
                this.RegisterChangedField("AssetType");
                this.AssetTypeField = value;
            }
        }
        
        public double ValueLimitFrom {
            get {
                return this.ValueLimitFromField;
            }
            set {
                this.RegisterChangedField("ValueLimitFrom");
                this.ValueLimitFromField = value;
            }
        }
        
        public double ValueLimitTo {
            get {
                return this.ValueLimitToField;
            }
            set {
                this.RegisterChangedField("ValueLimitTo");
                this.ValueLimitToField = value;
            }
        }
        
        public long BPLID {
            get {
                return this.BPLIDField;
            }
            set {
                this.RegisterChangedField("BPLID");
                this.BPLIDField = value;
            }
        }
        
        public long AttributeGroup {
            get {
                return this.AttributeGroupField;
            }
            set {
                this.RegisterChangedField("AttributeGroup");
                this.AttributeGroupField = value;
            }
        }
        
        /// <summary>
        /// Replacing the line list registers a change; adding lines to it does not. A new asset
        /// class returns null here until a list is assigned.
        /// </summary>
        public AssetClassCollection AssetClassCollection {
            get {
                return this.AssetClassCollectionField;
            }
            set {
                this.RegisterChangedField("AssetClassCollection");
                this.AssetClassCollectionField = value;
            }
        }
        
        /// <summary>
        /// Implicit numbering makes atAssetTypeGeneral 0, so it is the AssetType of any asset class
        /// that never had AssetType set.
        /// </summary>
        public enum AssetTypeType {
            
            atAssetTypeGeneral,
            
            atAssetTypeLowValueAsset,
        }
    }

    /// <summary>
    /// The root element name equals this list's class name, while the items are AssetClassLine
    /// records.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("AssetClassCollection")]
    public class AssetClassCollection : System.Collections.Generic.List<AssetClassLine> {
    }

    /// <summary>
    /// One line of an asset class. It carries its own Code string alongside LineNumber, and nothing
    /// here ties that Code to the parent AssetClass.Code. UseLife is a long with no range check, so
    /// 0 or a negative value is stored as given.
    /// </summary>
    public class AssetClassLine : DIData {
        
        private string CodeField;
        
        private long LineNumberField;
        
        private string DepreciationAreaIDField;
        
        private AssetClassLine.ActiveStatusType ActiveStatusField;
        
        private string AccountDeterminationField;
        
        private string DepreciationTypeIDField;
        
        private long UseLifeField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public long LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                this.RegisterChangedField("LineNumber");
                this.LineNumberField = value;
            }
        }
        
        public string DepreciationAreaID {
            get {
                return this.DepreciationAreaIDField;
            }
            set {
                this.RegisterChangedField("DepreciationAreaID");
                this.DepreciationAreaIDField = value;
            }
        }
        
        public AssetClassLine.ActiveStatusType ActiveStatus {
            get {
                return this.ActiveStatusField;
            }
            set {
                this.RegisterChangedField("ActiveStatus");
                this.ActiveStatusField = value;
            }
        }
        
        public string AccountDetermination {
            get {
                return this.AccountDeterminationField;
            }
            set {
                this.RegisterChangedField("AccountDetermination");
                this.AccountDeterminationField = value;
            }
        }
        
        public string DepreciationTypeID {
            get {
                return this.DepreciationTypeIDField;
            }
            set {
                this.RegisterChangedField("DepreciationTypeID");
                this.DepreciationTypeIDField = value;
            }
        }
        
        public long UseLife {
            get {
                return this.UseLifeField;
            }
            set {
                this.RegisterChangedField("UseLife");
                this.UseLifeField = value;
            }
        }
        
        /// <summary>
        /// tNO is 0 and tYES is 1 by implicit numbering, so a new line's ActiveStatus is tNO.
        /// </summary>
        public enum ActiveStatusType {
            
            tNO,
            
            tYES,
        }
    }

    /// <summary>
    /// Holds a Code and Description pair. Code here is a string, unlike the long Code in
    /// AlertManagementParams, ApprovalStageParams and ApprovalTemplateParams.
    /// </summary>
    public class AssetClassParams : DIData {
        
        private string CodeField;
        
        private string DescriptionField;
        
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.RegisterChangedField("Code");
                this.CodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.RegisterChangedField("Description");
                this.DescriptionField = value;
            }
        }
    }
}
