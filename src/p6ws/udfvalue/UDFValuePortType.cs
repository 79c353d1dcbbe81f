namespace BrateTro.p6ws.udfvalue {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1")]
    public enum CalculatedUDFValueFieldType {
        
        ConditionalIndicator,
        
        Cost,
        
        Double,
        
        FinishDate,
        
        Integer,
        
        ProjectObjectId,
        
        StartDate,
        
        UDFTypeDataType,
        
        UDFTypeObjectId,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public enum IntegrationFaultCodeType {
        
        General,
        
        Presentation,
        
        Network,
        
        Server,
        
        [System.Xml.Serialization.XmlEnumAttribute("Business Rules")]
        BusinessRules,
    }
}
