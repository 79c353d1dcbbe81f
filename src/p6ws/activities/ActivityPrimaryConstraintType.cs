#pragma warning disable 1591

namespace BrateTro.p6ws.activities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityPrimaryConstraintType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start On")]
        StartOn,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start On or Before")]
        StartOnorBefore,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start On or After")]
        StartOnorAfter,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish On")]
        FinishOn,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish On or Before")]
        FinishOnorBefore,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish On or After")]
        FinishOnorAfter,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("As Late As Possible")]
        AsLateAsPossible,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mandatory Start")]
        MandatoryStart,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mandatory Finish")]
        MandatoryFinish,
    }
}

#pragma warning restore 1591
