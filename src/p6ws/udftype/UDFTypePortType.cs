namespace BrateTro.p6ws.udftype {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFType/V1")]
    public enum UDFTypeDataType {
        
        Text,
        
        [System.Xml.Serialization.XmlEnumAttribute("Start Date")]
        StartDate,
        
        [System.Xml.Serialization.XmlEnumAttribute("Finish Date")]
        FinishDate,
        
        Cost,
        
        Double,
        
        Integer,
        
        Indicator,
        
        Code,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFType/V1")]
    public enum UDFTypeSubjectArea {
        
        Activity,
        
        [System.Xml.Serialization.XmlEnumAttribute("Activity Expense")]
        ActivityExpense,
        
        [System.Xml.Serialization.XmlEnumAttribute("Activity Step")]
        ActivityStep,
        
        Project,
        
        [System.Xml.Serialization.XmlEnumAttribute("Project Issue")]
        ProjectIssue,
        
        [System.Xml.Serialization.XmlEnumAttribute("Project Risk")]
        ProjectRisk,
        
        Resource,
        
        [System.Xml.Serialization.XmlEnumAttribute("Resource Assignment")]
        ResourceAssignment,
        
        WBS,
        
        [System.Xml.Serialization.XmlEnumAttribute("Work Products and Documents")]
        WorkProductsandDocuments,
        
        [System.Xml.Serialization.XmlEnumAttribute("Activity Step Template Item")]
        ActivityStepTemplateItem,
        
        [System.Xml.Serialization.XmlEnumAttribute("Lean Task")]
        LeanTask,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFType/V1")]
    public enum UDFTypeFieldType {
        
        CreateDate,
        
        CreateUser,
        
        DataType,
        
        Formula,
        
        IsCalculated,
        
        IsConditional,
        
        IsSecureCode,
        
        LastUpdateDate,
        
        LastUpdateUser,
        
        ObjectId,
        
        SubjectArea,
        
        SummaryMethod,
        
        Title,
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFType/V1", ConfigurationName="p6ws.udftype.UDFTypePortType")]
    public interface UDFTypePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateUDFTypes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.udftype.IntegrationFaultType), Action="CreateUDFTypes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.udftype.CreateUDFTypesResponse CreateUDFTypes(BrateTro.p6ws.udftype.CreateUDFTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateUDFTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.udftype.CreateUDFTypesResponse> CreateUDFTypesAsync(BrateTro.p6ws.udftype.CreateUDFTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadUDFTypes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.udftype.IntegrationFaultType), Action="ReadUDFTypes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.udftype.ReadUDFTypesResponse ReadUDFTypes(BrateTro.p6ws.udftype.ReadUDFTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadUDFTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.udftype.ReadUDFTypesResponse> ReadUDFTypesAsync(BrateTro.p6ws.udftype.ReadUDFTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateUDFTypes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.udftype.IntegrationFaultType), Action="UpdateUDFTypes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.udftype.UpdateUDFTypesResponse1 UpdateUDFTypes(BrateTro.p6ws.udftype.UpdateUDFTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateUDFTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.udftype.UpdateUDFTypesResponse1> UpdateUDFTypesAsync(BrateTro.p6ws.udftype.UpdateUDFTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteUDFTypes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.udftype.IntegrationFaultType), Action="DeleteUDFTypes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.udftype.DeleteUDFTypesResponse1 DeleteUDFTypes(BrateTro.p6ws.udftype.DeleteUDFTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteUDFTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.udftype.DeleteUDFTypesResponse1> DeleteUDFTypesAsync(BrateTro.p6ws.udftype.DeleteUDFTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getFieldLengthUDFType", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.udftype.IntegrationFaultType), Action="getFieldLengthUDFType", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.udftype.getFieldLengthUDFTypeResponse1 getFieldLengthUDFType(BrateTro.p6ws.udftype.getFieldLengthUDFTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getFieldLengthUDFType", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.udftype.getFieldLengthUDFTypeResponse1> getFieldLengthUDFTypeAsync(BrateTro.p6ws.udftype.getFieldLengthUDFTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUDFFieldName", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.udftype.IntegrationFaultType), Action="GetUDFFieldName", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.udftype.GetUDFFieldNameResponse1 GetUDFFieldName(BrateTro.p6ws.udftype.GetUDFFieldNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetUDFFieldName", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.udftype.GetUDFFieldNameResponse1> GetUDFFieldNameAsync(BrateTro.p6ws.udftype.GetUDFFieldNameRequest request);
    }
}
