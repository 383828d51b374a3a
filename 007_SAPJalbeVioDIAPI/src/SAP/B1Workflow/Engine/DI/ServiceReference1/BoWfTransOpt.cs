namespace Sap.B1Workflow.Engine.DI.ServiceReference1 {
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BoWfTransOpt", Namespace="http://schemas.datacontract.org/2004/07/WorkingProcessInterface.DataContract")]
    public enum BoWfTransOpt : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wf_Commit = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        wf_RollBack = 1,
    }
}
