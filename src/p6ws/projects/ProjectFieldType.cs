namespace BrateTro.p6ws.projects
{
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    public enum ProjectFieldType
    {
        /// <remarks/>
        ActivityDefaultActivityType,

        /// <remarks/>
        ActivityDefaultCalendarName,

        /// <remarks/>
        ActivityDefaultCalendarObjectId,

        /// <remarks/>
        ActivityDefaultCostAccountObjectId,

        /// <remarks/>
        ActivityDefaultDurationType,

        /// <remarks/>
        ActivityDefaultPercentCompleteType,

        /// <remarks/>
        ActivityDefaultPricePerUnit,

        /// <remarks/>
        ActivityDefaultReviewRequired,

        /// <remarks/>
        ActivityIdBasedOnSelectedActivity,

        /// <remarks/>
        ActivityIdIncrement,

        /// <remarks/>
        ActivityIdPrefix,

        /// <remarks/>
        ActivityIdSuffix,

        /// <remarks/>
        ActivityPercentCompleteBasedOnActivitySteps,

        /// <remarks/>
        AddActualToRemaining,

        /// <remarks/>
        AddedBy,

        /// <remarks/>
        AllowNegativeActualUnitsFlag,

        /// <remarks/>
        AllowStatusReview,

        /// <remarks/>
        AnnualDiscountRate,

        /// <remarks/>
        AnticipatedFinishDate,

        /// <remarks/>
        AnticipatedStartDate,

        /// <remarks/>
        AssignmentDefaultDrivingFlag,

        /// <remarks/>
        AssignmentDefaultRateType,

        /// <remarks/>
        CalculateFloatBasedOnFinishDate,

        /// <remarks/>
        CheckOutDate,

        /// <remarks/>
        CheckOutStatus,

        /// <remarks/>
        CheckOutUserObjectId,

        /// <remarks/>
        ComputeTotalFloatType,

        /// <remarks/>
        ContainsSummaryData,

        /// <remarks/>
        ContractManagementGroupName,

        /// <remarks/>
        ContractManagementProjectName,

        /// <remarks/>
        CostQuantityRecalculateFlag,

        /// <remarks/>
        CreateDate,

        /// <remarks/>
        CreateUser,

        /// <remarks/>
        CriticalActivityFloatLimit,

        /// <remarks/>
        CriticalActivityFloatThreshold,

        /// <remarks/>
        CriticalActivityPathType,

        /// <remarks/>
        CriticalFloatThreshold,

        /// <remarks/>
        CurrentBaselineProjectObjectId,

        /// <remarks/>
        CurrentBudget,

        /// <remarks/>
        CurrentVariance,

        /// <remarks/>
        DataDate,

        /// <remarks/>
        DateAdded,

        /// <remarks/>
        DefaultPriceTimeUnits,

        /// <remarks/>
        Description,

        /// <remarks/>
        DiscountApplicationPeriod,

        /// <remarks/>
        DistributedCurrentBudget,

        /// <remarks/>
        EarnedValueComputeType,

        /// <remarks/>
        EarnedValueETCComputeType,

        /// <remarks/>
        EarnedValueETCUserValue,

        /// <remarks/>
        EarnedValueUserPercent,

        /// <remarks/>
        EnablePrimeSycFlag,

        /// <remarks/>
        EnablePublication,

        /// <remarks/>
        EnableSummarization,

        /// <remarks/>
        EtlInterval,

        /// <remarks/>
        FinishDate,

        /// <remarks/>
        FiscalYearStartMonth,

        /// <remarks/>
        ForecastFinishDate,

        /// <remarks/>
        ForecastStartDate,

        /// <remarks/>
        GUID,

        /// <remarks/>
        HasFutureBucketData,

        /// <remarks/>
        HistoryInterval,

        /// <remarks/>
        HistoryLevel,

        /// <remarks/>
        Id,

        /// <remarks/>
        IgnoreOtherProjectRelationships,

        /// <remarks/>
        IndependentETCLaborUnits,

        /// <remarks/>
        IndependentETCTotalCost,

        /// <remarks/>
        IntegratedType,

        /// <remarks/>
        IsTemplate,

        /// <remarks/>
        LastApplyActualsDate,

        /// <remarks/>
        LastFinancialPeriodObjectId,

        /// <remarks/>
        LastLevelDate,

        /// <remarks/>
        LastPublishedOn,

        /// <remarks/>
        LastScheduleDate,

        /// <remarks/>
        LastSummarizedDate,

        /// <remarks/>
        LastUpdateDate,

        /// <remarks/>
        LastUpdateUser,

        /// <remarks/>
        Latitude,

        /// <remarks/>
        LevelAllResources,

        /// <remarks/>
        LevelDateFlag,

        /// <remarks/>
        LevelFloatThresholdCount,

        /// <remarks/>
        LevelOuterAssign,

        /// <remarks/>
        LevelOuterAssignPriority,

        /// <remarks/>
        LevelOverAllocationPercent,

        /// <remarks/>
        LevelPriorityList,

        /// <remarks/>
        LevelResourceList,

        /// <remarks/>
        LevelWithinFloat,

        /// <remarks/>
        LevelingPriority,

        /// <remarks/>
        LimitMultipleFloatPaths,

        /// <remarks/>
        LinkActualToActualThisPeriod,

        /// <remarks/>
        LinkPercentCompleteWithActual,

        /// <remarks/>
        LinkPlannedAndAtCompletionFlag,

        /// <remarks/>
        LocationName,

        /// <remarks/>
        LocationObjectId,

        /// <remarks/>
        Longitude,

        /// <remarks/>
        MakeOpenEndedActivitiesCritical,

        /// <remarks/>
        MaximumMultipleFloatPaths,

        /// <remarks/>
        MultipleFloatPathsEnabled,

        /// <remarks/>
        MultipleFloatPathsEndingActivityObjectId,

        /// <remarks/>
        MultipleFloatPathsUseTotalFloat,

        /// <remarks/>
        MustFinishByDate,

        /// <remarks/>
        Name,

        /// <remarks/>
        NetPresentValue,

        /// <remarks/>
        OBSName,

        /// <remarks/>
        OBSObjectId,

        /// <remarks/>
        ObjectId,

        /// <remarks/>
        OriginalBudget,

        /// <remarks/>
        OutOfSequenceScheduleType,

        /// <remarks/>
        OverallProjectScore,

        /// <remarks/>
        OwnerResourceObjectId,

        /// <remarks/>
        ParentEPSObjectId,

        /// <remarks/>
        PaybackPeriod,

        /// <remarks/>
        PerformancePercentCompleteByLaborUnits,

        /// <remarks/>
        PlannedStartDate,

        /// <remarks/>
        PrimaryResourcesCanMarkActivitiesAsCompleted,

        /// <remarks/>
        ProjectForecastStartDate,

        /// <remarks/>
        ProjectScheduleType,

        /// <remarks/>
        PropertyType,

        /// <remarks/>
        ProposedBudget,

        /// <remarks/>
        PublicationPriority,

        /// <remarks/>
        PublishLevel,

        /// <remarks/>
        RelationshipLagCalendar,

        /// <remarks/>
        ResetPlannedToRemainingFlag,

        /// <remarks/>
        ResourceCanBeAssignedToSameActivityMoreThanOnce,

        /// <remarks/>
        ResourcesCanAssignThemselvesToActivities,

        /// <remarks/>
        ResourcesCanAssignThemselvesToActivitiesOutsideOBSAccess,

        /// <remarks/>
        ResourcesCanEditAssignmentPercentComplete,

        /// <remarks/>
        ResourcesCanMarkAssignmentAsCompleted,

        /// <remarks/>
        ResourcesCanViewInactiveActivities,

        /// <remarks/>
        ReturnOnInvestment,

        /// <remarks/>
        RiskExposure,

        /// <remarks/>
        RiskLevel,

        /// <remarks/>
        RiskMatrixName,

        /// <remarks/>
        RiskMatrixObjectId,

        /// <remarks/>
        RiskScore,

        /// <remarks/>
        ScheduleWBSHierarchyType,

        /// <remarks/>
        ScheduledFinishDate,

        /// <remarks/>
        SourceProjectObjectId,

        /// <remarks/>
        StartDate,

        /// <remarks/>
        StartToStartLagCalculationType,

        /// <remarks/>
        Status,

        /// <remarks/>
        StatusReviewerName,

        /// <remarks/>
        StatusReviewerObjectId,

        /// <remarks/>
        StrategicPriority,

        /// <remarks/>
        SummarizeResourcesRolesByWBS,

        /// <remarks/>
        SummarizeToWBSLevel,

        /// <remarks/>
        SummarizedDataDate,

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
        SummaryLevel,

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
        SyncWbsHierarchyFlag,

        /// <remarks/>
        TeamMemberActivityFields,

        /// <remarks/>
        TeamMemberAddNewActualUnits,

        /// <remarks/>
        TeamMemberAssignmentOption,

        /// <remarks/>
        TeamMemberCanStatusOtherResources,

        /// <remarks/>
        TeamMemberCanUpdateNotebooks,

        /// <remarks/>
        TeamMemberDisplayPlannedUnits,

        /// <remarks/>
        TeamMemberIncludePrimaryResources,

        /// <remarks/>
        TeamMemberResourceAssignmentFields,

        /// <remarks/>
        TeamMemberStepsAddDeletable,

        /// <remarks/>
        TeamMemberViewableFields,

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

        /// <remarks/>
        UnifierCBSTasksOnlyFlag,

        /// <remarks/>
        UnifierDataMappingName,

        /// <remarks/>
        UnifierDeleteActivitiesFlag,

        /// <remarks/>
        UnifierEnabledFlag,

        /// <remarks/>
        UnifierProjectName,

        /// <remarks/>
        UnifierProjectNumber,

        /// <remarks/>
        UnifierScheduleSheetName,

        /// <remarks/>
        UseExpectedFinishDates,

        /// <remarks/>
        UseProjectBaselineForEarnedValue,

        /// <remarks/>
        WBSCodeSeparator,

        /// <remarks/>
        WBSHierarchyLevels,

        /// <remarks/>
        WBSMilestonePercentComplete,

        /// <remarks/>
        WBSObjectId,

        /// <remarks/>
        WebSiteRootDirectory,

        /// <remarks/>
        WebSiteURL,
    }
}
