#pragma warning disable 1591

namespace BrateTro.p6ws.activities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityTaskStatusCompletion {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        /// <remarks/>
        BOTH_NOT_COMPLETE,
        
        /// <remarks/>
        TASKS_COMPLETE_ACTIVITY_NOT,
        
        /// <remarks/>
        ACTIVITY_COMPLETE_TASKS_NOT,
        
        /// <remarks/>
        BOTH_COMPLETE,
        
        /// <remarks/>
        NO_TASKS,
    }
}

#pragma warning restore 1591
