namespace BrateTro.p6ws.eps {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public enum IntegrationFaultCodeType {
        
        /// <remarks/>
        General,
        
        /// <remarks/>
        Presentation,
        
        /// <remarks/>
        Network,
        
        /// <remarks/>
        Server,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Business Rules")]
        BusinessRules,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/EPS/V1")]
    public enum EPSFieldType {
        
        /// <remarks/>
        AnticipatedFinishDate,
        
        /// <remarks/>
        AnticipatedStartDate,
        
        /// <remarks/>
        CreateDate,
        
        /// <remarks/>
        CreateUser,
        
        /// <remarks/>
        CurrentBudget,
        
        /// <remarks/>
        CurrentVariance,
        
        /// <remarks/>
        DistributedCurrentBudget,
        
        /// <remarks/>
        FinishDate,
        
        /// <remarks/>
        GUID,
        
        /// <remarks/>
        Id,
        
        /// <remarks/>
        IndependentETCLaborUnits,
        
        /// <remarks/>
        IndependentETCTotalCost,
        
        /// <remarks/>
        LastSummarizedDate,
        
        /// <remarks/>
        LastUpdateDate,
        
        /// <remarks/>
        LastUpdateUser,
        
        /// <remarks/>
        Name,
        
        /// <remarks/>
        OBSName,
        
        /// <remarks/>
        OBSObjectId,
        
        /// <remarks/>
        ObjectId,
        
        /// <remarks/>
        OriginalBudget,
        
        /// <remarks/>
        ParentObjectId,
        
        /// <remarks/>
        PlannedStartDate,
        
        /// <remarks/>
        ProjectObjectId,
        
        /// <remarks/>
        ProposedBudget,
        
        /// <remarks/>
        SequenceNumber,
        
        /// <remarks/>
        StartDate,
        
        /// <remarks/>
        SummaryAccountingVarianceByCost,
        
        /// <remarks/>
        SummaryAccountingVarianceByLaborUnits,
        
        /// <remarks/>
        SummaryActivityCount,
        
        /// <remarks/>
        SummaryActualDuration,
        
        /// <remarks/>
        SummaryActualExpenseCost,
        
        /// <remarks/>
        SummaryActualFinishDate,
        
        /// <remarks/>
        SummaryActualLaborCost,
        
        /// <remarks/>
        SummaryActualLaborUnits,
        
        /// <remarks/>
        SummaryActualMaterialCost,
        
        /// <remarks/>
        SummaryActualNonLaborCost,
        
        /// <remarks/>
        SummaryActualNonLaborUnits,
        
        /// <remarks/>
        SummaryActualStartDate,
        
        /// <remarks/>
        SummaryActualThisPeriodCost,
        
        /// <remarks/>
        SummaryActualThisPeriodLaborCost,
        
        /// <remarks/>
        SummaryActualThisPeriodLaborUnits,
        
        /// <remarks/>
        SummaryActualThisPeriodMaterialCost,
        
        /// <remarks/>
        SummaryActualThisPeriodNonLaborCost,
        
        /// <remarks/>
        SummaryActualThisPeriodNonLaborUnits,
        
        /// <remarks/>
        SummaryActualTotalCost,
        
        /// <remarks/>
        SummaryActualValueByCost,
        
        /// <remarks/>
        SummaryActualValueByLaborUnits,
        
        /// <remarks/>
        SummaryAtCompletionDuration,
        
        /// <remarks/>
        SummaryAtCompletionExpenseCost,
        
        /// <remarks/>
        SummaryAtCompletionLaborCost,
        
        /// <remarks/>
        SummaryAtCompletionLaborUnits,
        
        /// <remarks/>
        SummaryAtCompletionMaterialCost,
        
        /// <remarks/>
        SummaryAtCompletionNonLaborCost,
        
        /// <remarks/>
        SummaryAtCompletionNonLaborUnits,
        
        /// <remarks/>
        SummaryAtCompletionTotalCost,
        
        /// <remarks/>
        SummaryAtCompletionTotalCostVariance,
        
        /// <remarks/>
        SummaryBaselineCompletedActivityCount,
        
        /// <remarks/>
        SummaryBaselineDuration,
        
        /// <remarks/>
        SummaryBaselineExpenseCost,
        
        /// <remarks/>
        SummaryBaselineFinishDate,
        
        /// <remarks/>
        SummaryBaselineInProgressActivityCount,
        
        /// <remarks/>
        SummaryBaselineLaborCost,
        
        /// <remarks/>
        SummaryBaselineLaborUnits,
        
        /// <remarks/>
        SummaryBaselineMaterialCost,
        
        /// <remarks/>
        SummaryBaselineNonLaborCost,
        
        /// <remarks/>
        SummaryBaselineNonLaborUnits,
        
        /// <remarks/>
        SummaryBaselineNotStartedActivityCount,
        
        /// <remarks/>
        SummaryBaselineStartDate,
        
        /// <remarks/>
        SummaryBaselineTotalCost,
        
        /// <remarks/>
        SummaryBudgetAtCompletionByCost,
        
        /// <remarks/>
        SummaryBudgetAtCompletionByLaborUnits,
        
        /// <remarks/>
        SummaryCompletedActivityCount,
        
        /// <remarks/>
        SummaryCostPercentComplete,
        
        /// <remarks/>
        SummaryCostPercentOfPlanned,
        
        /// <remarks/>
        SummaryCostPerformanceIndexByCost,
        
        /// <remarks/>
        SummaryCostPerformanceIndexByLaborUnits,
        
        /// <remarks/>
        SummaryCostVarianceByCost,
        
        /// <remarks/>
        SummaryCostVarianceByLaborUnits,
        
        /// <remarks/>
        SummaryCostVarianceIndex,
        
        /// <remarks/>
        SummaryCostVarianceIndexByCost,
        
        /// <remarks/>
        SummaryCostVarianceIndexByLaborUnits,
        
        /// <remarks/>
        SummaryDurationPercentComplete,
        
        /// <remarks/>
        SummaryDurationPercentOfPlanned,
        
        /// <remarks/>
        SummaryDurationVariance,
        
        /// <remarks/>
        SummaryEarnedValueByCost,
        
        /// <remarks/>
        SummaryEarnedValueByLaborUnits,
        
        /// <remarks/>
        SummaryEstimateAtCompletionByCost,
        
        /// <remarks/>
        SummaryEstimateAtCompletionByLaborUnits,
        
        /// <remarks/>
        SummaryEstimateAtCompletionHighPercentByLaborUnits,
        
        /// <remarks/>
        SummaryEstimateAtCompletionLowPercentByLaborUnits,
        
        /// <remarks/>
        SummaryEstimateToCompleteByCost,
        
        /// <remarks/>
        SummaryEstimateToCompleteByLaborUnits,
        
        /// <remarks/>
        SummaryExpenseCostPercentComplete,
        
        /// <remarks/>
        SummaryExpenseCostVariance,
        
        /// <remarks/>
        SummaryFinishDateVariance,
        
        /// <remarks/>
        SummaryInProgressActivityCount,
        
        /// <remarks/>
        SummaryLaborCostPercentComplete,
        
        /// <remarks/>
        SummaryLaborCostVariance,
        
        /// <remarks/>
        SummaryLaborUnitsPercentComplete,
        
        /// <remarks/>
        SummaryLaborUnitsVariance,
        
        /// <remarks/>
        SummaryMaterialCostPercentComplete,
        
        /// <remarks/>
        SummaryMaterialCostVariance,
        
        /// <remarks/>
        SummaryNonLaborCostPercentComplete,
        
        /// <remarks/>
        SummaryNonLaborCostVariance,
        
        /// <remarks/>
        SummaryNonLaborUnitsPercentComplete,
        
        /// <remarks/>
        SummaryNonLaborUnitsVariance,
        
        /// <remarks/>
        SummaryNotStartedActivityCount,
        
        /// <remarks/>
        SummaryPerformancePercentCompleteByCost,
        
        /// <remarks/>
        SummaryPerformancePercentCompleteByLaborUnits,
        
        /// <remarks/>
        SummaryPlannedCost,
        
        /// <remarks/>
        SummaryPlannedDuration,
        
        /// <remarks/>
        SummaryPlannedExpenseCost,
        
        /// <remarks/>
        SummaryPlannedFinishDate,
        
        /// <remarks/>
        SummaryPlannedLaborCost,
        
        /// <remarks/>
        SummaryPlannedLaborUnits,
        
        /// <remarks/>
        SummaryPlannedMaterialCost,
        
        /// <remarks/>
        SummaryPlannedNonLaborCost,
        
        /// <remarks/>
        SummaryPlannedNonLaborUnits,
        
        /// <remarks/>
        SummaryPlannedStartDate,
        
        /// <remarks/>
        SummaryPlannedValueByCost,
        
        /// <remarks/>
        SummaryPlannedValueByLaborUnits,
        
        /// <remarks/>
        SummaryProgressFinishDate,
        
        /// <remarks/>
        SummaryRemainingDuration,
        
        /// <remarks/>
        SummaryRemainingExpenseCost,
        
        /// <remarks/>
        SummaryRemainingFinishDate,
        
        /// <remarks/>
        SummaryRemainingLaborCost,
        
        /// <remarks/>
        SummaryRemainingLaborUnits,
        
        /// <remarks/>
        SummaryRemainingMaterialCost,
        
        /// <remarks/>
        SummaryRemainingNonLaborCost,
        
        /// <remarks/>
        SummaryRemainingNonLaborUnits,
        
        /// <remarks/>
        SummaryRemainingStartDate,
        
        /// <remarks/>
        SummaryRemainingTotalCost,
        
        /// <remarks/>
        SummarySchedulePercentComplete,
        
        /// <remarks/>
        SummarySchedulePercentCompleteByLaborUnits,
        
        /// <remarks/>
        SummarySchedulePerformanceIndexByCost,
        
        /// <remarks/>
        SummarySchedulePerformanceIndexByLaborUnits,
        
        /// <remarks/>
        SummaryScheduleVarianceByCost,
        
        /// <remarks/>
        SummaryScheduleVarianceByLaborUnits,
        
        /// <remarks/>
        SummaryScheduleVarianceIndex,
        
        /// <remarks/>
        SummaryScheduleVarianceIndexByCost,
        
        /// <remarks/>
        SummaryScheduleVarianceIndexByLaborUnits,
        
        /// <remarks/>
        SummaryStartDateVariance,
        
        /// <remarks/>
        SummaryToCompletePerformanceIndexByCost,
        
        /// <remarks/>
        SummaryTotalCostVariance,
        
        /// <remarks/>
        SummaryTotalFloat,
        
        /// <remarks/>
        SummaryUnitsPercentComplete,
        
        /// <remarks/>
        SummaryVarianceAtCompletionByLaborUnits,
        
        /// <remarks/>
        TotalBenefitPlan,
        
        /// <remarks/>
        TotalBenefitPlanTally,
        
        /// <remarks/>
        TotalFunding,
        
        /// <remarks/>
        TotalSpendingPlan,
        
        /// <remarks/>
        TotalSpendingPlanTally,
        
        /// <remarks/>
        UnallocatedBudget,
        
        /// <remarks/>
        UndistributedCurrentVariance,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/EPS/V1", ConfigurationName="p6ws.eps.EPSPortType")]
    public interface EPSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateEPS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.eps.IntegrationFaultType), Action="CreateEPS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateEPSResponse CreateEPS(CreateEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateEPS", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateEPSResponse> CreateEPSAsync(CreateEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadEPS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.eps.IntegrationFaultType), Action="ReadEPS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadEPSResponse ReadEPS(ReadEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadEPS", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadEPSResponse> ReadEPSAsync(ReadEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateEPS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.eps.IntegrationFaultType), Action="UpdateEPS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateEPSResponse1 UpdateEPS(UpdateEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateEPS", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateEPSResponse1> UpdateEPSAsync(UpdateEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteEPS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.eps.IntegrationFaultType), Action="DeleteEPS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteEPSResponse1 DeleteEPS(DeleteEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteEPS", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteEPSResponse1> DeleteEPSAsync(DeleteEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getFieldLengthEPS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.eps.IntegrationFaultType), Action="getFieldLengthEPS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFieldLengthEPSResponse1 getFieldLengthEPS(getFieldLengthEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getFieldLengthEPS", ReplyAction="*")]
        System.Threading.Tasks.Task<getFieldLengthEPSResponse1> getFieldLengthEPSAsync(getFieldLengthEPSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadProjectEPSPath", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.eps.IntegrationFaultType), Action="ReadProjectEPSPath", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadProjectEPSPathResponse ReadProjectEPSPath(ReadProjectEPSPathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadProjectEPSPath", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadProjectEPSPathResponse> ReadProjectEPSPathAsync(ReadProjectEPSPathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadEPSPath", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(BrateTro.p6ws.eps.IntegrationFaultType), Action="ReadEPSPath", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadEPSPathResponse ReadEPSPath(ReadEPSPathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadEPSPath", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadEPSPathResponse> ReadEPSPathAsync(ReadEPSPathRequest request);
    }
}
