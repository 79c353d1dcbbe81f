namespace BrateTro.p6ws.projects {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectStatus {
        
        Planned,
        
        Active,
        
        Inactive,
        
        [System.Xml.Serialization.XmlEnumAttribute("What-If")]
        WhatIf,
        
        Requested,
        
        Template,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectSummaryLevel {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        [System.Xml.Serialization.XmlEnumAttribute("WBS Level")]
        WBSLevel,
        
        [System.Xml.Serialization.XmlEnumAttribute("Assignment Level")]
        AssignmentLevel,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectProjectScheduleType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        Duration,
        
        Resource,
        
        Cost,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectPublishLevel {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        [System.Xml.Serialization.XmlEnumAttribute("WBS Level")]
        WBSLevel,
        
        [System.Xml.Serialization.XmlEnumAttribute("Assignment Level")]
        AssignmentLevel,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectPropertyType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        ApplyActuals,
        
        Scheduling,
        
        ScheduleCheck,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectRelationshipLagCalendar {
        
        [System.Xml.Serialization.XmlEnumAttribute("Predecessor Activity Calendar")]
        PredecessorActivityCalendar,
        
        [System.Xml.Serialization.XmlEnumAttribute("Successor Activity Calendar")]
        SuccessorActivityCalendar,
        
        [System.Xml.Serialization.XmlEnumAttribute("24 Hour Calendar")]
        Item24HourCalendar,
        
        [System.Xml.Serialization.XmlEnumAttribute("Project Default Calendar")]
        ProjectDefaultCalendar,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectRiskLevel {
        
        [System.Xml.Serialization.XmlEnumAttribute("Very High")]
        VeryHigh,
        
        High,
        
        Medium,
        
        Low,
        
        [System.Xml.Serialization.XmlEnumAttribute("Very Low")]
        VeryLow,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public enum ProjectScheduleWBSHierarchyType {
        
        Complete,
        
        Partial,
        
        Levels,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2", ConfigurationName="p6ws.projects.ProjectPortType")]
    public interface ProjectPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateProjects", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CreateProjects", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CreateProjectsResponse CreateProjects(BrateTro.p6ws.projects.CreateProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateProjectsResponse> CreateProjectsAsync(BrateTro.p6ws.projects.CreateProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadProjects", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="ReadProjects", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.ReadProjectsResponse ReadProjects(BrateTro.p6ws.projects.ReadProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.ReadProjectsResponse> ReadProjectsAsync(BrateTro.p6ws.projects.ReadProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateProjects", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="UpdateProjects", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.UpdateProjectsResponse1 UpdateProjects(BrateTro.p6ws.projects.UpdateProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.UpdateProjectsResponse1> UpdateProjectsAsync(BrateTro.p6ws.projects.UpdateProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteProjects", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="DeleteProjects", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.DeleteProjectsResponse1 DeleteProjects(BrateTro.p6ws.projects.DeleteProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteProjects", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.DeleteProjectsResponse1> DeleteProjectsAsync(BrateTro.p6ws.projects.DeleteProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getFieldLengthProject", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="getFieldLengthProject", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.getFieldLengthProjectResponse1 getFieldLengthProject(BrateTro.p6ws.projects.getFieldLengthProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getFieldLengthProject", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.getFieldLengthProjectResponse1> getFieldLengthProjectAsync(BrateTro.p6ws.projects.getFieldLengthProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyBaseline", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CopyBaseline", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CopyBaselineResponse1 CopyBaseline(BrateTro.p6ws.projects.CopyBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyBaseline", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyBaselineResponse1> CopyBaselineAsync(BrateTro.p6ws.projects.CopyBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyProject", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CopyProject", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CopyProjectResponse1 CopyProject(BrateTro.p6ws.projects.CopyProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyProject", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectResponse1> CopyProjectAsync(BrateTro.p6ws.projects.CopyProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyProjectAsBaseline", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CopyProjectAsBaseline", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CopyProjectAsBaselineResponse1 CopyProjectAsBaseline(BrateTro.p6ws.projects.CopyProjectAsBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyProjectAsBaseline", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectAsBaselineResponse1> CopyProjectAsBaselineAsync(BrateTro.p6ws.projects.CopyProjectAsBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyProjectAsReflection", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CopyProjectAsReflection", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CopyProjectAsReflectionResponse1 CopyProjectAsReflection(BrateTro.p6ws.projects.CopyProjectAsReflectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyProjectAsReflection", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyProjectAsReflectionResponse1> CopyProjectAsReflectionAsync(BrateTro.p6ws.projects.CopyProjectAsReflectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ConvertProjectToBaseline", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="ConvertProjectToBaseline", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.ConvertProjectToBaselineResponse1 ConvertProjectToBaseline(BrateTro.p6ws.projects.ConvertProjectToBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ConvertProjectToBaseline", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.ConvertProjectToBaselineResponse1> ConvertProjectToBaselineAsync(BrateTro.p6ws.projects.ConvertProjectToBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CalculateProjectScore", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CalculateProjectScore", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CalculateProjectScoreResponse1 CalculateProjectScore(BrateTro.p6ws.projects.CalculateProjectScoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CalculateProjectScore", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CalculateProjectScoreResponse1> CalculateProjectScoreAsync(BrateTro.p6ws.projects.CalculateProjectScoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateCopyAsTemplate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CreateCopyAsTemplate", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CreateCopyAsTemplateResponse1 CreateCopyAsTemplate(BrateTro.p6ws.projects.CreateCopyAsTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateCopyAsTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateCopyAsTemplateResponse1> CreateCopyAsTemplateAsync(BrateTro.p6ws.projects.CreateCopyAsTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateProjectFromTemplate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CreateProjectFromTemplate", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CreateProjectFromTemplateResponse1 CreateProjectFromTemplate(BrateTro.p6ws.projects.CreateProjectFromTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateProjectFromTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CreateProjectFromTemplateResponse1> CreateProjectFromTemplateAsync(BrateTro.p6ws.projects.CreateProjectFromTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateProjectPreferences", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="UpdateProjectPreferences", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.UpdateProjectPreferencesResponse1 UpdateProjectPreferences(BrateTro.p6ws.projects.UpdateProjectPreferencesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateProjectPreferences", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.UpdateProjectPreferencesResponse1> UpdateProjectPreferencesAsync(BrateTro.p6ws.projects.UpdateProjectPreferencesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyWBSFromTemplate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="CopyWBSFromTemplate", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.CopyWBSFromTemplateResponse1 CopyWBSFromTemplate(BrateTro.p6ws.projects.CopyWBSFromTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyWBSFromTemplate", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.CopyWBSFromTemplateResponse1> CopyWBSFromTemplateAsync(BrateTro.p6ws.projects.CopyWBSFromTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PublishProject", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="PublishProject", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.PublishProjectResponse1 PublishProject(BrateTro.p6ws.projects.PublishProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PublishProject", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.PublishProjectResponse1> PublishProjectAsync(BrateTro.p6ws.projects.PublishProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AssignProjectAsBaseline", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="AssignProjectAsBaseline", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.AssignProjectAsBaselineResponse1 AssignProjectAsBaseline(BrateTro.p6ws.projects.AssignProjectAsBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="AssignProjectAsBaseline", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.AssignProjectAsBaselineResponse1> AssignProjectAsBaselineAsync(BrateTro.p6ws.projects.AssignProjectAsBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="IsProjectLocked", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="IsProjectLocked", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.IsProjectLockedResponse1 IsProjectLocked(BrateTro.p6ws.projects.IsProjectLockedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="IsProjectLocked", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.IsProjectLockedResponse1> IsProjectLockedAsync(BrateTro.p6ws.projects.IsProjectLockedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadActivitiesNewerThanBaseline", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="LoadActivitiesNewerThanBaseline", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineResponse LoadActivitiesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadActivitiesNewerThanBaseline", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineResponse> LoadActivitiesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivitiesNewerThanBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadActivityUDFValuesNewerThanBaseline", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="LoadActivityUDFValuesNewerThanBaseline", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineResponse LoadActivityUDFValuesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadActivityUDFValuesNewerThanBaseline", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineResponse> LoadActivityUDFValuesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivityUDFValuesNewerThanBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadActivityCodesNewerThanBaseline", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="LoadActivityCodesNewerThanBaseline", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineResponse LoadActivityCodesNewerThanBaseline(BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadActivityCodesNewerThanBaseline", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineResponse> LoadActivityCodesNewerThanBaselineAsync(BrateTro.p6ws.projects.LoadActivityCodesNewerThanBaselineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadAllResources", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.projects.IntegrationFaultType), Action="LoadAllResources", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BrateTro.p6ws.projects.LoadAllResourcesResponse LoadAllResources(BrateTro.p6ws.projects.LoadAllResourcesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="LoadAllResources", ReplyAction="*")]
        System.Threading.Tasks.Task<BrateTro.p6ws.projects.LoadAllResourcesResponse> LoadAllResourcesAsync(BrateTro.p6ws.projects.LoadAllResourcesRequest request);
    }
}
