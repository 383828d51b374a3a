namespace Sap.B1Workflow.Engine.DI.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IDIWebKitServer")]
    public interface IDIWebKitServer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/doCommand", ReplyAction="http://tempuri.org/IDIWebKitServer/doCommandResponse")]
        DIOperationResult doCommand(CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/login", ReplyAction="http://tempuri.org/IDIWebKitServer/loginResponse")]
        DIOperationResult login(CompanyInfo companyConnectInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/logout", ReplyAction="http://tempuri.org/IDIWebKitServer/logoutResponse")]
        DIOperationResult logout(CompanyInfo companyConnectInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/endTransaction", ReplyAction="http://tempuri.org/IDIWebKitServer/endTransactionResponse")]
        DIOperationResult endTransaction(BoWfTransOpt endTransType, CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/startTransaction", ReplyAction="http://tempuri.org/IDIWebKitServer/startTransactionResponse")]
        DIOperationResult startTransaction(CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/doQuery", ReplyAction="http://tempuri.org/IDIWebKitServer/doQueryResponse")]
        DIOperationResult doQuery(CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/getDBServerDate", ReplyAction="http://tempuri.org/IDIWebKitServer/getDBServerDateResponse")]
        DIOperationResult getDBServerDate(CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/getDBServerTime", ReplyAction="http://tempuri.org/IDIWebKitServer/getDBServerTimeResponse")]
        DIOperationResult getDBServerTime(CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/getCompanyDate", ReplyAction="http://tempuri.org/IDIWebKitServer/getCompanyDateResponse")]
        DIOperationResult getCompanyDate(CommandInfo commandInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDIWebKitServer/getCompanyTime", ReplyAction="http://tempuri.org/IDIWebKitServer/getCompanyTimeResponse")]
        DIOperationResult getCompanyTime(CommandInfo commandInfo);
    }
}
