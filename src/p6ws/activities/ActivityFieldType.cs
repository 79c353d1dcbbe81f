#pragma warning disable 1591

namespace BrateTro.p6ws.activities {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityFieldType {
        
        /// <remarks/>
        AccountingVariance,
        
        /// <remarks/>
        AccountingVarianceLaborUnits,
        
        /// <remarks/>
        ActivityOwnerUserId,
        
        /// <remarks/>
        ActualDuration,
        
        /// <remarks/>
        ActualExpenseCost,
        
        /// <remarks/>
        ActualFinishDate,
        
        /// <remarks/>
        ActualLaborCost,
        
        /// <remarks/>
        ActualLaborUnits,
        
        /// <remarks/>
        ActualMaterialCost,
        
        /// <remarks/>
        ActualNonLaborCost,
        
        /// <remarks/>
        ActualNonLaborUnits,
        
        /// <remarks/>
        ActualStartDate,
        
        /// <remarks/>
        ActualThisPeriodLaborCost,
        
        /// <remarks/>
        ActualThisPeriodLaborUnits,
        
        /// <remarks/>
        ActualThisPeriodMaterialCost,
        
        /// <remarks/>
        ActualThisPeriodNonLaborCost,
        
        /// <remarks/>
        ActualThisPeriodNonLaborUnits,
        
        /// <remarks/>
        ActualTotalCost,
        
        /// <remarks/>
        ActualTotalUnits,
        
        /// <remarks/>
        AtCompletionDuration,
        
        /// <remarks/>
        AtCompletionExpenseCost,
        
        /// <remarks/>
        AtCompletionLaborCost,
        
        /// <remarks/>
        AtCompletionLaborUnits,
        
        /// <remarks/>
        AtCompletionLaborUnitsVariance,
        
        /// <remarks/>
        AtCompletionMaterialCost,
        
        /// <remarks/>
        AtCompletionNonLaborCost,
        
        /// <remarks/>
        AtCompletionNonLaborUnits,
        
        /// <remarks/>
        AtCompletionTotalCost,
        
        /// <remarks/>
        AtCompletionTotalUnits,
        
        /// <remarks/>
        AtCompletionVariance,
        
        /// <remarks/>
        AutoComputeActuals,
        
        /// <remarks/>
        Baseline1Duration,
        
        /// <remarks/>
        Baseline1FinishDate,
        
        /// <remarks/>
        Baseline1PlannedDuration,
        
        /// <remarks/>
        Baseline1PlannedExpenseCost,
        
        /// <remarks/>
        Baseline1PlannedLaborCost,
        
        /// <remarks/>
        Baseline1PlannedLaborUnits,
        
        /// <remarks/>
        Baseline1PlannedMaterialCost,
        
        /// <remarks/>
        Baseline1PlannedNonLaborCost,
        
        /// <remarks/>
        Baseline1PlannedNonLaborUnits,
        
        /// <remarks/>
        Baseline1PlannedTotalCost,
        
        /// <remarks/>
        Baseline1StartDate,
        
        /// <remarks/>
        BaselineDuration,
        
        /// <remarks/>
        BaselineFinishDate,
        
        /// <remarks/>
        BaselinePlannedDuration,
        
        /// <remarks/>
        BaselinePlannedExpenseCost,
        
        /// <remarks/>
        BaselinePlannedLaborCost,
        
        /// <remarks/>
        BaselinePlannedLaborUnits,
        
        /// <remarks/>
        BaselinePlannedMaterialCost,
        
        /// <remarks/>
        BaselinePlannedNonLaborCost,
        
        /// <remarks/>
        BaselinePlannedNonLaborUnits,
        
        /// <remarks/>
        BaselinePlannedTotalCost,
        
        /// <remarks/>
        BaselineStartDate,
        
        /// <remarks/>
        BudgetAtCompletion,
        
        /// <remarks/>
        CBSCode,
        
        /// <remarks/>
        CBSId,
        
        /// <remarks/>
        CBSObjectId,
        
        /// <remarks/>
        CalendarName,
        
        /// <remarks/>
        CalendarObjectId,
        
        /// <remarks/>
        CostPercentComplete,
        
        /// <remarks/>
        CostPercentOfPlanned,
        
        /// <remarks/>
        CostPerformanceIndex,
        
        /// <remarks/>
        CostPerformanceIndexLaborUnits,
        
        /// <remarks/>
        CostVariance,
        
        /// <remarks/>
        CostVarianceIndex,
        
        /// <remarks/>
        CostVarianceIndexLaborUnits,
        
        /// <remarks/>
        CostVarianceLaborUnits,
        
        /// <remarks/>
        CreateDate,
        
        /// <remarks/>
        CreateUser,
        
        /// <remarks/>
        DataDate,
        
        /// <remarks/>
        Duration1Variance,
        
        /// <remarks/>
        DurationPercentComplete,
        
        /// <remarks/>
        DurationPercentOfPlanned,
        
        /// <remarks/>
        DurationType,
        
        /// <remarks/>
        DurationVariance,
        
        /// <remarks/>
        EarlyFinishDate,
        
        /// <remarks/>
        EarlyStartDate,
        
        /// <remarks/>
        EarnedValueCost,
        
        /// <remarks/>
        EarnedValueLaborUnits,
        
        /// <remarks/>
        EstimateAtCompletionCost,
        
        /// <remarks/>
        EstimateAtCompletionLaborUnits,
        
        /// <remarks/>
        EstimateToComplete,
        
        /// <remarks/>
        EstimateToCompleteLaborUnits,
        
        /// <remarks/>
        EstimatedWeight,
        
        /// <remarks/>
        ExpectedFinishDate,
        
        /// <remarks/>
        ExpenseCost1Variance,
        
        /// <remarks/>
        ExpenseCostPercentComplete,
        
        /// <remarks/>
        ExpenseCostVariance,
        
        /// <remarks/>
        ExternalEarlyStartDate,
        
        /// <remarks/>
        ExternalLateFinishDate,
        
        /// <remarks/>
        Feedback,
        
        /// <remarks/>
        FinishDate,
        
        /// <remarks/>
        FinishDate1Variance,
        
        /// <remarks/>
        FinishDateVariance,
        
        /// <remarks/>
        FloatPath,
        
        /// <remarks/>
        FloatPathOrder,
        
        /// <remarks/>
        FreeFloat,
        
        /// <remarks/>
        GUID,
        
        /// <remarks/>
        HasFutureBucketData,
        
        /// <remarks/>
        Id,
        
        /// <remarks/>
        IsBaseline,
        
        /// <remarks/>
        IsCritical,
        
        /// <remarks/>
        IsLongestPath,
        
        /// <remarks/>
        IsNewFeedback,
        
        /// <remarks/>
        IsStarred,
        
        /// <remarks/>
        IsTemplate,
        
        /// <remarks/>
        IsWorkPackage,
        
        /// <remarks/>
        LaborCost1Variance,
        
        /// <remarks/>
        LaborCostPercentComplete,
        
        /// <remarks/>
        LaborCostVariance,
        
        /// <remarks/>
        LaborUnits1Variance,
        
        /// <remarks/>
        LaborUnitsPercentComplete,
        
        /// <remarks/>
        LaborUnitsVariance,
        
        /// <remarks/>
        LastUpdateDate,
        
        /// <remarks/>
        LastUpdateUser,
        
        /// <remarks/>
        LateFinishDate,
        
        /// <remarks/>
        LateStartDate,
        
        /// <remarks/>
        LevelingPriority,
        
        /// <remarks/>
        LocationName,
        
        /// <remarks/>
        LocationObjectId,
        
        /// <remarks/>
        MaterialCost1Variance,
        
        /// <remarks/>
        MaterialCostPercentComplete,
        
        /// <remarks/>
        MaterialCostVariance,
        
        /// <remarks/>
        MaximumDuration,
        
        /// <remarks/>
        MinimumDuration,
        
        /// <remarks/>
        MostLikelyDuration,
        
        /// <remarks/>
        Name,
        
        /// <remarks/>
        NonLaborCost1Variance,
        
        /// <remarks/>
        NonLaborCostPercentComplete,
        
        /// <remarks/>
        NonLaborCostVariance,
        
        /// <remarks/>
        NonLaborUnits1Variance,
        
        /// <remarks/>
        NonLaborUnitsPercentComplete,
        
        /// <remarks/>
        NonLaborUnitsVariance,
        
        /// <remarks/>
        NotesToResources,
        
        /// <remarks/>
        ObjectId,
        
        /// <remarks/>
        OwnerIDArray,
        
        /// <remarks/>
        OwnerNamesArray,
        
        /// <remarks/>
        PercentComplete,
        
        /// <remarks/>
        PercentCompleteType,
        
        /// <remarks/>
        PerformancePercentComplete,
        
        /// <remarks/>
        PerformancePercentCompleteByLaborUnits,
        
        /// <remarks/>
        PhysicalPercentComplete,
        
        /// <remarks/>
        PlannedDuration,
        
        /// <remarks/>
        PlannedExpenseCost,
        
        /// <remarks/>
        PlannedFinishDate,
        
        /// <remarks/>
        PlannedLaborCost,
        
        /// <remarks/>
        PlannedLaborUnits,
        
        /// <remarks/>
        PlannedMaterialCost,
        
        /// <remarks/>
        PlannedNonLaborCost,
        
        /// <remarks/>
        PlannedNonLaborUnits,
        
        /// <remarks/>
        PlannedStartDate,
        
        /// <remarks/>
        PlannedTotalCost,
        
        /// <remarks/>
        PlannedTotalUnits,
        
        /// <remarks/>
        PlannedValueCost,
        
        /// <remarks/>
        PlannedValueLaborUnits,
        
        /// <remarks/>
        PostResponsePessimisticFinish,
        
        /// <remarks/>
        PostResponsePessimisticStart,
        
        /// <remarks/>
        PreResponsePessimisticFinish,
        
        /// <remarks/>
        PreResponsePessimisticStart,
        
        /// <remarks/>
        PrimaryConstraintDate,
        
        /// <remarks/>
        PrimaryConstraintType,
        
        /// <remarks/>
        PrimaryResourceId,
        
        /// <remarks/>
        PrimaryResourceName,
        
        /// <remarks/>
        PrimaryResourceObjectId,
        
        /// <remarks/>
        ProjectFlag,
        
        /// <remarks/>
        ProjectId,
        
        /// <remarks/>
        ProjectName,
        
        /// <remarks/>
        ProjectObjectId,
        
        /// <remarks/>
        ProjectProjectFlag,
        
        /// <remarks/>
        RemainingDuration,
        
        /// <remarks/>
        RemainingEarlyFinishDate,
        
        /// <remarks/>
        RemainingEarlyStartDate,
        
        /// <remarks/>
        RemainingExpenseCost,
        
        /// <remarks/>
        RemainingFloat,
        
        /// <remarks/>
        RemainingLaborCost,
        
        /// <remarks/>
        RemainingLaborUnits,
        
        /// <remarks/>
        RemainingLateFinishDate,
        
        /// <remarks/>
        RemainingLateStartDate,
        
        /// <remarks/>
        RemainingMaterialCost,
        
        /// <remarks/>
        RemainingNonLaborCost,
        
        /// <remarks/>
        RemainingNonLaborUnits,
        
        /// <remarks/>
        RemainingTotalCost,
        
        /// <remarks/>
        RemainingTotalUnits,
        
        /// <remarks/>
        ResumeDate,
        
        /// <remarks/>
        ReviewFinishDate,
        
        /// <remarks/>
        ReviewRequired,
        
        /// <remarks/>
        ReviewStatus,
        
        /// <remarks/>
        SchedulePercentComplete,
        
        /// <remarks/>
        SchedulePerformanceIndex,
        
        /// <remarks/>
        SchedulePerformanceIndexLaborUnits,
        
        /// <remarks/>
        ScheduleVariance,
        
        /// <remarks/>
        ScheduleVarianceIndex,
        
        /// <remarks/>
        ScheduleVarianceIndexLaborUnits,
        
        /// <remarks/>
        ScheduleVarianceLaborUnits,
        
        /// <remarks/>
        SecondaryConstraintDate,
        
        /// <remarks/>
        SecondaryConstraintType,
        
        /// <remarks/>
        StartDate,
        
        /// <remarks/>
        StartDate1Variance,
        
        /// <remarks/>
        StartDateVariance,
        
        /// <remarks/>
        Status,
        
        /// <remarks/>
        StatusCode,
        
        /// <remarks/>
        SuspendDate,
        
        /// <remarks/>
        TaskStatusCompletion,
        
        /// <remarks/>
        TaskStatusDates,
        
        /// <remarks/>
        TaskStatusIndicator,
        
        /// <remarks/>
        ToCompletePerformanceIndex,
        
        /// <remarks/>
        TotalCost1Variance,
        
        /// <remarks/>
        TotalCostVariance,
        
        /// <remarks/>
        TotalFloat,
        
        /// <remarks/>
        Type,
        
        /// <remarks/>
        UnitsPercentComplete,
        
        /// <remarks/>
        UnreadCommentCount,
        
        /// <remarks/>
        WBSCode,
        
        /// <remarks/>
        WBSName,
        
        /// <remarks/>
        WBSObjectId,
        
        /// <remarks/>
        WBSPath,
    }
}

#pragma warning restore 1591
