using System;
using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class Params {
    
    private Param[] paramField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Param")]
    public Param[] Param {
        get {
            return this.paramField;
        }
        set {
            this.paramField = value;
        }
    }
}
