namespace BrateTro.p6ws.activities
{
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", ConfigurationName = "p6ws.activities.ActivityPortType")]
    public interface ActivityPortType
    {

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "CreateActivities", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "CreateActivities", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        CreateActivitiesResponse CreateActivities(CreateActivitiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "CreateActivities", ReplyAction = "*")]
        System.Threading.Tasks.Task<CreateActivitiesResponse> CreateActivitiesAsync(CreateActivitiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "ReadActivities", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "ReadActivities", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        ReadActivitiesResponse ReadActivities(ReadActivitiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "ReadActivities", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReadActivitiesResponse> ReadActivitiesAsync(ReadActivitiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "UpdateActivities", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "UpdateActivities", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        UpdateActivitiesResponse1 UpdateActivities(UpdateActivitiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "UpdateActivities", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateActivitiesResponse1> UpdateActivitiesAsync(UpdateActivitiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "DeleteActivities", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "DeleteActivities", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        DeleteActivitiesResponse1 DeleteActivities(DeleteActivitiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "DeleteActivities", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteActivitiesResponse1> DeleteActivitiesAsync(DeleteActivitiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "getFieldLengthActivity", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "getFieldLengthActivity", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        getFieldLengthActivityResponse1 getFieldLengthActivity(getFieldLengthActivityRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "getFieldLengthActivity", ReplyAction = "*")]
        System.Threading.Tasks.Task<getFieldLengthActivityResponse1> getFieldLengthActivityAsync(getFieldLengthActivityRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "CopyActivity", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "CopyActivity", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        CopyActivityResponse1 CopyActivity(CopyActivityRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "CopyActivity", ReplyAction = "*")]
        System.Threading.Tasks.Task<CopyActivityResponse1> CopyActivityAsync(CopyActivityRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "ReadAllActivitiesByWBS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "ReadAllActivitiesByWBS", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        ReadAllActivitiesByWBSResponse ReadAllActivitiesByWBS(ReadAllActivitiesByWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "ReadAllActivitiesByWBS", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReadAllActivitiesByWBSResponse> ReadAllActivitiesByWBSAsync(ReadAllActivitiesByWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "DissolveActivity", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "DissolveActivity", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        DissolveActivityResponse1 DissolveActivity(DissolveActivityRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "DissolveActivity", ReplyAction = "*")]
        System.Threading.Tasks.Task<DissolveActivityResponse1> DissolveActivityAsync(DissolveActivityRequest request);
    }
}
