#pragma warning disable 1591

namespace BrateTro.p6ws.activities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityTaskStatusDates {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        /// <remarks/>
        AT_LEAST_ONE_OUTSIDE,
        
        /// <remarks/>
        ALL_WITHIN,
        
        /// <remarks/>
        NO_TASK_DATES,
    }
}

#pragma warning restore 1591
