#pragma warning disable 1591

namespace BrateTro.p6ws.activities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public enum IntegrationFaultCodeType {
        
        /// <remarks/>
        General,
        
        /// <remarks/>
        Presentation,
        
        /// <remarks/>
        Network,
        
        /// <remarks/>
        Server,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Business Rules")]
        BusinessRules,
    }
}

#pragma warning restore 1591
