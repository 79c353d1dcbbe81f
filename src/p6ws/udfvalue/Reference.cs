#pragma warning disable 1591

namespace BrateTro.p6ws.udfvalue {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1")]
    public enum UDFValueFieldType {
        
        /// <remarks/>
        CodeValue,
        
        /// <remarks/>
        ConditionalIndicator,
        
        /// <remarks/>
        Cost,
        
        /// <remarks/>
        CreateDate,
        
        /// <remarks/>
        CreateUser,
        
        /// <remarks/>
        Description,
        
        /// <remarks/>
        Double,
        
        /// <remarks/>
        FinishDate,
        
        /// <remarks/>
        ForeignObjectId,
        
        /// <remarks/>
        Indicator,
        
        /// <remarks/>
        Integer,
        
        /// <remarks/>
        IsBaseline,
        
        /// <remarks/>
        IsTemplate,
        
        /// <remarks/>
        IsUDFTypeCalculated,
        
        /// <remarks/>
        IsUDFTypeConditional,
        
        /// <remarks/>
        LastUpdateDate,
        
        /// <remarks/>
        LastUpdateUser,
        
        /// <remarks/>
        ProjectObjectId,
        
        /// <remarks/>
        StartDate,
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        UDFCodeObjectId,
        
        /// <remarks/>
        UDFTypeDataType,
        
        /// <remarks/>
        UDFTypeObjectId,
        
        /// <remarks/>
        UDFTypeSubjectArea,
        
        /// <remarks/>
        UDFTypeTitle,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1")]
    public enum UDFValueIndicator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Red,
        
        /// <remarks/>
        Yellow,
        
        /// <remarks/>
        Green,
        
        /// <remarks/>
        Blue,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1")]
    public enum ReadCalculatedUDFValuesResponseCalculatedUDFValueCalculatedUDFTypeDataType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start Date")]
        StartDate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish Date")]
        FinishDate,
        
        /// <remarks/>
        Cost,
        
        /// <remarks/>
        Double,
        
        /// <remarks/>
        Integer,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1")]
    public enum UDFValueUDFTypeDataType {
        
        /// <remarks/>
        Text,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start Date")]
        StartDate,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish Date")]
        FinishDate,
        
        /// <remarks/>
        Cost,
        
        /// <remarks/>
        Double,
        
        /// <remarks/>
        Integer,
        
        /// <remarks/>
        Indicator,
        
        /// <remarks/>
        Code,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1")]
    public enum UDFValueUDFTypeSubjectArea {
        
        /// <remarks/>
        Activity,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Activity Expense")]
        ActivityExpense,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Activity Step")]
        ActivityStep,
        
        /// <remarks/>
        Project,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Project Issue")]
        ProjectIssue,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Project Risk")]
        ProjectRisk,
        
        /// <remarks/>
        Resource,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Resource Assignment")]
        ResourceAssignment,
        
        /// <remarks/>
        WBS,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Work Products and Documents")]
        WorkProductsandDocuments,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Activity Step Template Item")]
        ActivityStepTemplateItem,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Lean Task")]
        LeanTask,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1", ConfigurationName="p6ws.udfvalue.UDFValuePortType")]
    public interface UDFValuePortType {
        
        // CODEGEN: Generating message contract since element name NumberOfRows from XmlNamespace http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1 is not marked nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="CreateUDFValues", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CreateUDFValues", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateUDFValuesResponse CreateUDFValues(CreateUDFValuesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="CreateUDFValues", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateUDFValuesResponse> CreateUDFValuesAsync(CreateUDFValuesRequest request);
        
        // CODEGEN: Generating message contract since element name Filter from XmlNamespace http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1 is not marked nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadUDFValues", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadUDFValues", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadUDFValuesResponse ReadUDFValues(ReadUDFValuesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadUDFValues", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadUDFValuesResponse> ReadUDFValuesAsync(ReadUDFValuesRequest request);
        
        // CODEGEN: Generating message contract since element name UDFValue from XmlNamespace http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1 is not marked nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="UpdateUDFValues", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="UpdateUDFValues", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUDFValuesResponse1 UpdateUDFValues(UpdateUDFValuesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="UpdateUDFValues", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateUDFValuesResponse1> UpdateUDFValuesAsync(UpdateUDFValuesRequest request);
        
        // CODEGEN: Generating message contract since element name Filter from XmlNamespace http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1 is not marked nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="DeleteUDFValues", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DeleteUDFValues", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteUDFValuesResponse1 DeleteUDFValues(DeleteUDFValuesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="DeleteUDFValues", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteUDFValuesResponse1> DeleteUDFValuesAsync(DeleteUDFValuesRequest request);
        
        // CODEGEN: Generating message contract since element name Fieldname from XmlNamespace  is not marked nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getFieldLengthUDFValue", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="getFieldLengthUDFValue", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFieldLengthUDFValueResponse1 getFieldLengthUDFValue(getFieldLengthUDFValueRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="getFieldLengthUDFValue", ReplyAction="*")]
        System.Threading.Tasks.Task<getFieldLengthUDFValueResponse1> getFieldLengthUDFValueAsync(getFieldLengthUDFValueRequest request);
        
        // CODEGEN: Generating message contract since element name Filter from XmlNamespace http://xmlns.oracle.com/Primavera/P6/WS/UDFValue/V1 is not marked nillable
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadCalculatedUDFValues", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadCalculatedUDFValues", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadCalculatedUDFValuesResponse ReadCalculatedUDFValues(ReadCalculatedUDFValuesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadCalculatedUDFValues", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadCalculatedUDFValuesResponse> ReadCalculatedUDFValuesAsync(ReadCalculatedUDFValuesRequest request);
    }
}

#pragma warning restore 1591
