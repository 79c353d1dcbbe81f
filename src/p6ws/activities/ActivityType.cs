#pragma warning disable 1591

namespace BrateTro.p6ws.activities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Task Dependent")]
        TaskDependent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Resource Dependent")]
        ResourceDependent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Level of Effort")]
        LevelofEffort,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start Milestone")]
        StartMilestone,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish Milestone")]
        FinishMilestone,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WBS Summary")]
        WBSSummary,
    }
}

#pragma warning restore 1591
