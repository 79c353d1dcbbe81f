namespace BrateTro.p6ws.authenticate
{
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Authentication/V1", ConfigurationName = "p6ws.authenticate.AuthenticationServicePortType")]
    public interface AuthenticationServicePortType
    {

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:Login", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "urn:Login", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        LoginResponse1 Login(LoginRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:Login", ReplyAction = "*")]
        System.Threading.Tasks.Task<LoginResponse1> LoginAsync(LoginRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:Logout", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        LogoutResponse1 Logout(LogoutRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:Logout", ReplyAction = "*")]
        System.Threading.Tasks.Task<LogoutResponse1> LogoutAsync(LogoutRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReadDatabaseInstances", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "urn:ReadDatabaseInstances", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        ReadDatabaseInstancesResponse ReadDatabaseInstances(ReadDatabaseInstancesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReadDatabaseInstances", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReadDatabaseInstancesResponse> ReadDatabaseInstancesAsync(ReadDatabaseInstancesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReadSessionProperties", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action = "urn:ReadSessionProperties", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        ReadSessionPropertiesResponse1 ReadSessionProperties(ReadSessionPropertiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:ReadSessionProperties", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReadSessionPropertiesResponse1> ReadSessionPropertiesAsync(ReadSessionPropertiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:UpdateSessionProperties", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        UpdateSessionPropertiesResponse1 UpdateSessionProperties(UpdateSessionPropertiesRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "urn:UpdateSessionProperties", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateSessionPropertiesResponse1> UpdateSessionPropertiesAsync(UpdateSessionPropertiesRequest request);
    }
}
