#pragma warning disable 1591

namespace BrateTro.p6ws.authenticate {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1")]
    public enum DatabaseTypeType {
        
        /// <remarks/>
        Oracle,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SQL Server")]
        SQLServer,
    }
}

#pragma warning restore 1591
