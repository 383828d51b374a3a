namespace Sap.B1Workflow.Engine.DI.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommandInfo", Namespace="http://schemas.datacontract.org/2004/07/WorkingProcessInterface.DataContract" +
        "")]
    [System.SerializableAttribute()]
    public class CommandInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientStubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CommandCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommandDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CommandNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientStub {
            get {
                return this.ClientStubField;
            }
            set {
                if ((this.ClientStubField.Equals(value) != true)) {
                    this.ClientStubField = value;
                    this.RaisePropertyChanged("ClientStub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CommandCode {
            get {
                return this.CommandCodeField;
            }
            set {
                if ((this.CommandCodeField.Equals(value) != true)) {
                    this.CommandCodeField = value;
                    this.RaisePropertyChanged("CommandCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CommandData {
            get {
                return this.CommandDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CommandDataField, value) != true)) {
                    this.CommandDataField = value;
                    this.RaisePropertyChanged("CommandData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CommandName {
            get {
                return this.CommandNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CommandNameField, value) != true)) {
                    this.CommandNameField = value;
                    this.RaisePropertyChanged("CommandName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceName {
            get {
                return this.ServiceNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceNameField, value) != true)) {
                    this.ServiceNameField = value;
                    this.RaisePropertyChanged("ServiceName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DIOperationResult", Namespace="http://schemas.datacontract.org/2004/07/WorkingProcessInterface.DataContract" +
        "")]
    [System.SerializableAttribute()]
    public class DIOperationResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ResultCodeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Result {
            get {
                return this.ResultField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultField, value) != true)) {
                    this.ResultField = value;
                    this.RaisePropertyChanged("Result");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ResultCode {
            get {
                return this.ResultCodeField;
            }
            set {
                if ((this.ResultCodeField.Equals(value) != true)) {
                    this.ResultCodeField = value;
                    this.RaisePropertyChanged("ResultCode");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompanyInfo", Namespace="http://schemas.datacontract.org/2004/07/WorkingProcessInterface.DataContract" +
        "")]
    [System.SerializableAttribute()]
    public class CompanyInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddonIdentifierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientStubField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyUsernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabasePasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseServerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DatabaseUsernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LicenseServerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SLDServerField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddonIdentifier {
            get {
                return this.AddonIdentifierField;
            }
            set {
                if ((object.ReferenceEquals(this.AddonIdentifierField, value) != true)) {
                    this.AddonIdentifierField = value;
                    this.RaisePropertyChanged("AddonIdentifier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientStub {
            get {
                return this.ClientStubField;
            }
            set {
                if ((this.ClientStubField.Equals(value) != true)) {
                    this.ClientStubField = value;
                    this.RaisePropertyChanged("ClientStub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyPassword {
            get {
                return this.CompanyPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyPasswordField, value) != true)) {
                    this.CompanyPasswordField = value;
                    this.RaisePropertyChanged("CompanyPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyUsername {
            get {
                return this.CompanyUsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyUsernameField, value) != true)) {
                    this.CompanyUsernameField = value;
                    this.RaisePropertyChanged("CompanyUsername");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseName {
            get {
                return this.DatabaseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseNameField, value) != true)) {
                    this.DatabaseNameField = value;
                    this.RaisePropertyChanged("DatabaseName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabasePassword {
            get {
                return this.DatabasePasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabasePasswordField, value) != true)) {
                    this.DatabasePasswordField = value;
                    this.RaisePropertyChanged("DatabasePassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseServer {
            get {
                return this.DatabaseServerField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseServerField, value) != true)) {
                    this.DatabaseServerField = value;
                    this.RaisePropertyChanged("DatabaseServer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseType {
            get {
                return this.DatabaseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseTypeField, value) != true)) {
                    this.DatabaseTypeField = value;
                    this.RaisePropertyChanged("DatabaseType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseUsername {
            get {
                return this.DatabaseUsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.DatabaseUsernameField, value) != true)) {
                    this.DatabaseUsernameField = value;
                    this.RaisePropertyChanged("DatabaseUsername");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicenseServer {
            get {
                return this.LicenseServerField;
            }
            set {
                if ((object.ReferenceEquals(this.LicenseServerField, value) != true)) {
                    this.LicenseServerField = value;
                    this.RaisePropertyChanged("LicenseServer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SLDServer {
            get {
                return this.SLDServerField;
            }
            set {
                if ((object.ReferenceEquals(this.SLDServerField, value) != true)) {
                    this.SLDServerField = value;
                    this.RaisePropertyChanged("SLDServer");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IDIWebKitServer")]
    public interface IDIWebKitServer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/doCommand", ReplyAction="http://tempuri.org/IDIWebKitServer/doCommandResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult doCommand(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/login", ReplyAction="http://tempuri.org/IDIWebKitServer/loginResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult login(Sap.B1Workflow.Engine.DI.ServiceReference1.CompanyInfo companyConnectInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/logout", ReplyAction="http://tempuri.org/IDIWebKitServer/logoutResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult logout(Sap.B1Workflow.Engine.DI.ServiceReference1.CompanyInfo companyConnectInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/endTransaction", ReplyAction="http://tempuri.org/IDIWebKitServer/endTransactionResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult endTransaction(Sap.B1Workflow.Engine.DI.ServiceReference1.BoWfTransOpt endTransType, Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/startTransaction", ReplyAction="http://tempuri.org/IDIWebKitServer/startTransactionResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult startTransaction(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/doQuery", ReplyAction="http://tempuri.org/IDIWebKitServer/doQueryResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult doQuery(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/getDBServerDate", ReplyAction="http://tempuri.org/IDIWebKitServer/getDBServerDateResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult getDBServerDate(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/getDBServerTime", ReplyAction="http://tempuri.org/IDIWebKitServer/getDBServerTimeResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult getDBServerTime(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/getCompanyDate", ReplyAction="http://tempuri.org/IDIWebKitServer/getCompanyDateResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult getCompanyDate(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/getCompanyTime", ReplyAction="http://tempuri.org/IDIWebKitServer/getCompanyTimeResponse")]
        Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult getCompanyTime(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IDIWebKitServerChannel : Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DIWebKitServerClient : System.ServiceModel.ClientBase<Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer>, Sap.B1Workflow.Engine.DI.ServiceReference1.IDIWebKitServer {
        
        public DIWebKitServerClient() {
        }
        
        public DIWebKitServerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DIWebKitServerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DIWebKitServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DIWebKitServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult doCommand(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo) {
            return base.Channel.doCommand(commandInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult login(Sap.B1Workflow.Engine.DI.ServiceReference1.CompanyInfo companyConnectInfo) {
            return base.Channel.login(companyConnectInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult logout(Sap.B1Workflow.Engine.DI.ServiceReference1.CompanyInfo companyConnectInfo) {
            return base.Channel.logout(companyConnectInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult endTransaction(Sap.B1Workflow.Engine.DI.ServiceReference1.BoWfTransOpt endTransType, Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo) {
            return base.Channel.endTransaction(endTransType, commandInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult startTransaction(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo) {
            return base.Channel.startTransaction(commandInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult doQuery(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo) {
            return base.Channel.doQuery(commandInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult getDBServerDate(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo) {
            return base.Channel.getDBServerDate(commandInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult getDBServerTime(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo) {
            return base.Channel.getDBServerTime(commandInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult getCompanyDate(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo) {
            return base.Channel.getCompanyDate(commandInfo);
        }
        
        public Sap.B1Workflow.Engine.DI.ServiceReference1.DIOperationResult getCompanyTime(Sap.B1Workflow.Engine.DI.ServiceReference1.CommandInfo commandInfo) {
            return base.Channel.getCompanyTime(commandInfo);
        }
    }
}
