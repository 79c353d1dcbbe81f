namespace BrateTro.p6ws.projects {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V2")]
    public partial class Project : object, System.ComponentModel.INotifyPropertyChanged {
        private ProjectActivityDefaultActivityType activityDefaultActivityTypeField;
        
        private bool activityDefaultActivityTypeFieldSpecified;
        
        private string activityDefaultCalendarNameField;
        
        private System.Nullable<int> activityDefaultCalendarObjectIdField;
        
        private bool activityDefaultCalendarObjectIdFieldSpecified;
        
        private System.Nullable<int> activityDefaultCostAccountObjectIdField;
        
        private bool activityDefaultCostAccountObjectIdFieldSpecified;
        
        private ProjectActivityDefaultDurationType activityDefaultDurationTypeField;
        
        private bool activityDefaultDurationTypeFieldSpecified;
        
        private ProjectActivityDefaultPercentCompleteType activityDefaultPercentCompleteTypeField;
        
        private bool activityDefaultPercentCompleteTypeFieldSpecified;
        
        private System.Nullable<double> activityDefaultPricePerUnitField;
        
        private bool activityDefaultPricePerUnitFieldSpecified;
        
        private bool activityDefaultReviewRequiredField;
        
        private bool activityDefaultReviewRequiredFieldSpecified;
        
        private bool activityIdBasedOnSelectedActivityField;
        
        private bool activityIdBasedOnSelectedActivityFieldSpecified;
        
        private System.Nullable<int> activityIdIncrementField;
        
        private bool activityIdIncrementFieldSpecified;
        
        private string activityIdPrefixField;
        
        private System.Nullable<int> activityIdSuffixField;
        
        private bool activityIdSuffixFieldSpecified;
        
        private bool activityPercentCompleteBasedOnActivityStepsField;
        
        private bool activityPercentCompleteBasedOnActivityStepsFieldSpecified;
        
        private bool addActualToRemainingField;
        
        private bool addActualToRemainingFieldSpecified;
        
        private string addedByField;
        
        private bool allowNegativeActualUnitsFlagField;
        
        private bool allowNegativeActualUnitsFlagFieldSpecified;
        
        private bool allowStatusReviewField;
        
        private bool allowStatusReviewFieldSpecified;
        
        private System.Nullable<double> annualDiscountRateField;
        
        private bool annualDiscountRateFieldSpecified;
        
        private System.Nullable<System.DateTime> anticipatedFinishDateField;
        
        private bool anticipatedFinishDateFieldSpecified;
        
        private System.Nullable<System.DateTime> anticipatedStartDateField;
        
        private bool anticipatedStartDateFieldSpecified;
        
        private bool assignmentDefaultDrivingFlagField;
        
        private bool assignmentDefaultDrivingFlagFieldSpecified;
        
        private ProjectAssignmentDefaultRateType assignmentDefaultRateTypeField;
        
        private bool assignmentDefaultRateTypeFieldSpecified;
        
        private System.Nullable<bool> calculateFloatBasedOnFinishDateField;
        
        private bool calculateFloatBasedOnFinishDateFieldSpecified;
        
        private System.Nullable<System.DateTime> checkOutDateField;
        
        private bool checkOutDateFieldSpecified;
        
        private bool checkOutStatusField;
        
        private bool checkOutStatusFieldSpecified;
        
        private System.Nullable<int> checkOutUserObjectIdField;
        
        private bool checkOutUserObjectIdFieldSpecified;
        
        private ProjectComputeTotalFloatType computeTotalFloatTypeField;
        
        private bool computeTotalFloatTypeFieldSpecified;
        
        private bool containsSummaryDataField;
        
        private bool containsSummaryDataFieldSpecified;
        
        private string contractManagementGroupNameField;
        
        private string contractManagementProjectNameField;
        
        private bool costQuantityRecalculateFlagField;
        
        private bool costQuantityRecalculateFlagFieldSpecified;
        
        private System.Nullable<System.DateTime> createDateField;
        
        private bool createDateFieldSpecified;
        
        private string createUserField;
        
        private System.Nullable<double> criticalActivityFloatLimitField;
        
        private bool criticalActivityFloatLimitFieldSpecified;
        
        private System.Nullable<double> criticalActivityFloatThresholdField;
        
        private bool criticalActivityFloatThresholdFieldSpecified;
        
        private ProjectCriticalActivityPathType criticalActivityPathTypeField;
        
        private bool criticalActivityPathTypeFieldSpecified;
        
        private System.Nullable<double> criticalFloatThresholdField;
        
        private bool criticalFloatThresholdFieldSpecified;
        
        private System.Nullable<int> currentBaselineProjectObjectIdField;
        
        private bool currentBaselineProjectObjectIdFieldSpecified;
        
        private System.Nullable<double> currentBudgetField;
        
        private bool currentBudgetFieldSpecified;
        
        private System.Nullable<double> currentVarianceField;
        
        private bool currentVarianceFieldSpecified;
        
        private System.Nullable<System.DateTime> dataDateField;
        
        private bool dataDateFieldSpecified;
        
        private System.DateTime dateAddedField;
        
        private bool dateAddedFieldSpecified;
        
        private ProjectDefaultPriceTimeUnits defaultPriceTimeUnitsField;
        
        private bool defaultPriceTimeUnitsFieldSpecified;
        
        private string descriptionField;
        
        private ProjectDiscountApplicationPeriod discountApplicationPeriodField;
        
        private bool discountApplicationPeriodFieldSpecified;
        
        private System.Nullable<double> distributedCurrentBudgetField;
        
        private bool distributedCurrentBudgetFieldSpecified;
        
        private ProjectEarnedValueComputeType earnedValueComputeTypeField;
        
        private bool earnedValueComputeTypeFieldSpecified;
        
        private ProjectEarnedValueETCComputeType earnedValueETCComputeTypeField;
        
        private bool earnedValueETCComputeTypeFieldSpecified;
        
        private System.Nullable<double> earnedValueETCUserValueField;
        
        private bool earnedValueETCUserValueFieldSpecified;
        
        private System.Nullable<double> earnedValueUserPercentField;
        
        private bool earnedValueUserPercentFieldSpecified;
        
        private bool enablePrimeSycFlagField;
        
        private bool enablePrimeSycFlagFieldSpecified;
        
        private bool enablePublicationField;
        
        private bool enablePublicationFieldSpecified;
        
        private bool enableSummarizationField;
        
        private bool enableSummarizationFieldSpecified;
        
        private ProjectEtlInterval etlIntervalField;
        
        private bool etlIntervalFieldSpecified;
        
        private System.Nullable<System.DateTime> finishDateField;
        
        private bool finishDateFieldSpecified;
        
        private int fiscalYearStartMonthField;
        
        private bool fiscalYearStartMonthFieldSpecified;
        
        private System.Nullable<System.DateTime> forecastFinishDateField;
        
        private bool forecastFinishDateFieldSpecified;
        
        private System.Nullable<System.DateTime> forecastStartDateField;
        
        private bool forecastStartDateFieldSpecified;
        
        private string gUIDField;
        
        private System.Nullable<bool> hasFutureBucketDataField;
        
        private bool hasFutureBucketDataFieldSpecified;
        
        private ProjectHistoryInterval historyIntervalField;
        
        private bool historyIntervalFieldSpecified;
        
        private ProjectHistoryLevel historyLevelField;
        
        private bool historyLevelFieldSpecified;
        
        private string idField;
        
        private System.Nullable<bool> ignoreOtherProjectRelationshipsField;
        
        private bool ignoreOtherProjectRelationshipsFieldSpecified;
        
        private System.Nullable<double> independentETCLaborUnitsField;
        
        private bool independentETCLaborUnitsFieldSpecified;
        
        private System.Nullable<double> independentETCTotalCostField;
        
        private bool independentETCTotalCostFieldSpecified;
        
        private ProjectIntegratedType integratedTypeField;
        
        private bool integratedTypeFieldSpecified;
        
        private bool isTemplateField;
        
        private bool isTemplateFieldSpecified;
        
        private System.Nullable<System.DateTime> lastApplyActualsDateField;
        
        private bool lastApplyActualsDateFieldSpecified;
        
        private System.Nullable<int> lastFinancialPeriodObjectIdField;
        
        private bool lastFinancialPeriodObjectIdFieldSpecified;
        
        private System.Nullable<System.DateTime> lastLevelDateField;
        
        private bool lastLevelDateFieldSpecified;
        
        private System.Nullable<System.DateTime> lastPublishedOnField;
        
        private bool lastPublishedOnFieldSpecified;
        
        private System.Nullable<System.DateTime> lastScheduleDateField;
        
        private bool lastScheduleDateFieldSpecified;
        
        private System.Nullable<System.DateTime> lastSummarizedDateField;
        
        private bool lastSummarizedDateFieldSpecified;
        
        private System.Nullable<System.DateTime> lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        private string lastUpdateUserField;
        
        private System.Nullable<double> latitudeField;
        
        private bool latitudeFieldSpecified;
        
        private System.Nullable<bool> levelAllResourcesField;
        
        private bool levelAllResourcesFieldSpecified;
        
        private System.Nullable<bool> levelDateFlagField;
        
        private bool levelDateFlagFieldSpecified;
        
        private System.Nullable<int> levelFloatThresholdCountField;
        
        private bool levelFloatThresholdCountFieldSpecified;
        
        private System.Nullable<bool> levelOuterAssignField;
        
        private bool levelOuterAssignFieldSpecified;
        
        private System.Nullable<int> levelOuterAssignPriorityField;
        
        private bool levelOuterAssignPriorityFieldSpecified;
        
        private System.Nullable<double> levelOverAllocationPercentField;
        
        private bool levelOverAllocationPercentFieldSpecified;
        
        private string levelPriorityListField;
        
        private string levelResourceListField;
        
        private System.Nullable<bool> levelWithinFloatField;
        
        private bool levelWithinFloatFieldSpecified;
        
        private int levelingPriorityField;
        
        private bool levelingPriorityFieldSpecified;
        
        private System.Nullable<bool> limitMultipleFloatPathsField;
        
        private bool limitMultipleFloatPathsFieldSpecified;
        
        private bool linkActualToActualThisPeriodField;
        
        private bool linkActualToActualThisPeriodFieldSpecified;
        
        private bool linkPercentCompleteWithActualField;
        
        private bool linkPercentCompleteWithActualFieldSpecified;
        
        private bool linkPlannedAndAtCompletionFlagField;
        
        private bool linkPlannedAndAtCompletionFlagFieldSpecified;
        
        private string locationNameField;
        
        private System.Nullable<int> locationObjectIdField;
        
        private bool locationObjectIdFieldSpecified;
        
        private System.Nullable<double> longitudeField;
        
        private bool longitudeFieldSpecified;
        
        private System.Nullable<bool> makeOpenEndedActivitiesCriticalField;
        
        private bool makeOpenEndedActivitiesCriticalFieldSpecified;
        
        private System.Nullable<int> maximumMultipleFloatPathsField;
        
        private bool maximumMultipleFloatPathsFieldSpecified;
        
        private System.Nullable<bool> multipleFloatPathsEnabledField;
        
        private bool multipleFloatPathsEnabledFieldSpecified;
        
        private System.Nullable<int> multipleFloatPathsEndingActivityObjectIdField;
        
        private bool multipleFloatPathsEndingActivityObjectIdFieldSpecified;
        
        private System.Nullable<bool> multipleFloatPathsUseTotalFloatField;
        
        private bool multipleFloatPathsUseTotalFloatFieldSpecified;
        
        private System.Nullable<System.DateTime> mustFinishByDateField;
        
        private bool mustFinishByDateFieldSpecified;
        
        private string nameField;
        
        private System.Nullable<double> netPresentValueField;
        
        private bool netPresentValueFieldSpecified;
        
        private string oBSNameField;
        
        private int oBSObjectIdField;
        
        private bool oBSObjectIdFieldSpecified;
        
        private int objectIdField;
        
        private bool objectIdFieldSpecified;
        
        private System.Nullable<double> originalBudgetField;
        
        private bool originalBudgetFieldSpecified;
        
        private ProjectOutOfSequenceScheduleType outOfSequenceScheduleTypeField;
        
        private bool outOfSequenceScheduleTypeFieldSpecified;
        
        private System.Nullable<int> overallProjectScoreField;
        
        private bool overallProjectScoreFieldSpecified;
        
        private System.Nullable<int> ownerResourceObjectIdField;
        
        private bool ownerResourceObjectIdFieldSpecified;
        
        private int parentEPSObjectIdField;
        
        private bool parentEPSObjectIdFieldSpecified;
        
        private System.Nullable<int> paybackPeriodField;
        
        private bool paybackPeriodFieldSpecified;
        
        private System.Nullable<double> performancePercentCompleteByLaborUnitsField;
        
        private bool performancePercentCompleteByLaborUnitsFieldSpecified;
        
        private System.DateTime plannedStartDateField;
        
        private bool plannedStartDateFieldSpecified;
        
        private bool primaryResourcesCanMarkActivitiesAsCompletedField;
        
        private bool primaryResourcesCanMarkActivitiesAsCompletedFieldSpecified;
        
        private System.Nullable<System.DateTime> projectForecastStartDateField;
        
        private bool projectForecastStartDateFieldSpecified;
        
        private ProjectProjectScheduleType projectScheduleTypeField;
        
        private bool projectScheduleTypeFieldSpecified;
        
        private ProjectPropertyType propertyTypeField;
        
        private bool propertyTypeFieldSpecified;
        
        private System.Nullable<double> proposedBudgetField;
        
        private bool proposedBudgetFieldSpecified;
        
        private int publicationPriorityField;
        
        private bool publicationPriorityFieldSpecified;
        
        private ProjectPublishLevel publishLevelField;
        
        private bool publishLevelFieldSpecified;
        
        private ProjectRelationshipLagCalendar relationshipLagCalendarField;
        
        private bool relationshipLagCalendarFieldSpecified;
        
        private bool resetPlannedToRemainingFlagField;
        
        private bool resetPlannedToRemainingFlagFieldSpecified;
        
        private bool resourceCanBeAssignedToSameActivityMoreThanOnceField;
        
        private bool resourceCanBeAssignedToSameActivityMoreThanOnceFieldSpecified;
        
        private bool resourcesCanAssignThemselvesToActivitiesField;
        
        private bool resourcesCanAssignThemselvesToActivitiesFieldSpecified;
        
        private bool resourcesCanAssignThemselvesToActivitiesOutsideOBSAccessField;
        
        private bool resourcesCanAssignThemselvesToActivitiesOutsideOBSAccessFieldSpecified;
        
        private bool resourcesCanEditAssignmentPercentCompleteField;
        
        private bool resourcesCanEditAssignmentPercentCompleteFieldSpecified;
        
        private bool resourcesCanMarkAssignmentAsCompletedField;
        
        private bool resourcesCanMarkAssignmentAsCompletedFieldSpecified;
        
        private bool resourcesCanViewInactiveActivitiesField;
        
        private bool resourcesCanViewInactiveActivitiesFieldSpecified;
        
        private System.Nullable<double> returnOnInvestmentField;
        
        private bool returnOnInvestmentFieldSpecified;
        
        private System.Nullable<double> riskExposureField;
        
        private bool riskExposureFieldSpecified;
        
        private ProjectRiskLevel riskLevelField;
        
        private bool riskLevelFieldSpecified;
        
        private string riskMatrixNameField;
        
        private System.Nullable<int> riskMatrixObjectIdField;
        
        private bool riskMatrixObjectIdFieldSpecified;
        
        private System.Nullable<int> riskScoreField;
        
        private bool riskScoreFieldSpecified;
        
        private ProjectScheduleWBSHierarchyType scheduleWBSHierarchyTypeField;
        
        private bool scheduleWBSHierarchyTypeFieldSpecified;
        
        private System.Nullable<System.DateTime> scheduledFinishDateField;
        
        private bool scheduledFinishDateFieldSpecified;
        
        private System.Nullable<int> sourceProjectObjectIdField;
        
        private bool sourceProjectObjectIdFieldSpecified;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private bool startDateFieldSpecified;
        
        private System.Nullable<bool> startToStartLagCalculationTypeField;
        
        private bool startToStartLagCalculationTypeFieldSpecified;
        
        private ProjectStatus statusField;
        
        private bool statusFieldSpecified;
        
        private string statusReviewerNameField;
        
        private System.Nullable<int> statusReviewerObjectIdField;
        
        private bool statusReviewerObjectIdFieldSpecified;
        
        private System.Nullable<int> strategicPriorityField;
        
        private bool strategicPriorityFieldSpecified;
        
        private bool summarizeResourcesRolesByWBSField;
        
        private bool summarizeResourcesRolesByWBSFieldSpecified;
        
        private System.Nullable<int> summarizeToWBSLevelField;
        
        private bool summarizeToWBSLevelFieldSpecified;
        
        private System.Nullable<System.DateTime> summarizedDataDateField;
        
        private bool summarizedDataDateFieldSpecified;
        
        private System.Nullable<double> summaryAccountingVarianceByCostField;
        
        private bool summaryAccountingVarianceByCostFieldSpecified;
        
        private System.Nullable<double> summaryAccountingVarianceByLaborUnitsField;
        
        private bool summaryAccountingVarianceByLaborUnitsFieldSpecified;
        
        private System.Nullable<int> summaryActivityCountField;
        
        private bool summaryActivityCountFieldSpecified;
        
        private System.Nullable<double> summaryActualDurationField;
        
        private bool summaryActualDurationFieldSpecified;
        
        private System.Nullable<double> summaryActualExpenseCostField;
        
        private bool summaryActualExpenseCostFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryActualFinishDateField;
        
        private bool summaryActualFinishDateFieldSpecified;
        
        private System.Nullable<double> summaryActualLaborCostField;
        
        private bool summaryActualLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryActualLaborUnitsField;
        
        private bool summaryActualLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryActualMaterialCostField;
        
        private bool summaryActualMaterialCostFieldSpecified;
        
        private System.Nullable<double> summaryActualNonLaborCostField;
        
        private bool summaryActualNonLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryActualNonLaborUnitsField;
        
        private bool summaryActualNonLaborUnitsFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryActualStartDateField;
        
        private bool summaryActualStartDateFieldSpecified;
        
        private System.Nullable<double> summaryActualThisPeriodCostField;
        
        private bool summaryActualThisPeriodCostFieldSpecified;
        
        private System.Nullable<double> summaryActualThisPeriodLaborCostField;
        
        private bool summaryActualThisPeriodLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryActualThisPeriodLaborUnitsField;
        
        private bool summaryActualThisPeriodLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryActualThisPeriodMaterialCostField;
        
        private bool summaryActualThisPeriodMaterialCostFieldSpecified;
        
        private System.Nullable<double> summaryActualThisPeriodNonLaborCostField;
        
        private bool summaryActualThisPeriodNonLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryActualThisPeriodNonLaborUnitsField;
        
        private bool summaryActualThisPeriodNonLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryActualTotalCostField;
        
        private bool summaryActualTotalCostFieldSpecified;
        
        private System.Nullable<double> summaryActualValueByCostField;
        
        private bool summaryActualValueByCostFieldSpecified;
        
        private System.Nullable<double> summaryActualValueByLaborUnitsField;
        
        private bool summaryActualValueByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionDurationField;
        
        private bool summaryAtCompletionDurationFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionExpenseCostField;
        
        private bool summaryAtCompletionExpenseCostFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionLaborCostField;
        
        private bool summaryAtCompletionLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionLaborUnitsField;
        
        private bool summaryAtCompletionLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionMaterialCostField;
        
        private bool summaryAtCompletionMaterialCostFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionNonLaborCostField;
        
        private bool summaryAtCompletionNonLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionNonLaborUnitsField;
        
        private bool summaryAtCompletionNonLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionTotalCostField;
        
        private bool summaryAtCompletionTotalCostFieldSpecified;
        
        private System.Nullable<double> summaryAtCompletionTotalCostVarianceField;
        
        private bool summaryAtCompletionTotalCostVarianceFieldSpecified;
        
        private System.Nullable<int> summaryBaselineCompletedActivityCountField;
        
        private bool summaryBaselineCompletedActivityCountFieldSpecified;
        
        private System.Nullable<double> summaryBaselineDurationField;
        
        private bool summaryBaselineDurationFieldSpecified;
        
        private System.Nullable<double> summaryBaselineExpenseCostField;
        
        private bool summaryBaselineExpenseCostFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryBaselineFinishDateField;
        
        private bool summaryBaselineFinishDateFieldSpecified;
        
        private System.Nullable<int> summaryBaselineInProgressActivityCountField;
        
        private bool summaryBaselineInProgressActivityCountFieldSpecified;
        
        private System.Nullable<double> summaryBaselineLaborCostField;
        
        private bool summaryBaselineLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryBaselineLaborUnitsField;
        
        private bool summaryBaselineLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryBaselineMaterialCostField;
        
        private bool summaryBaselineMaterialCostFieldSpecified;
        
        private System.Nullable<double> summaryBaselineNonLaborCostField;
        
        private bool summaryBaselineNonLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryBaselineNonLaborUnitsField;
        
        private bool summaryBaselineNonLaborUnitsFieldSpecified;
        
        private System.Nullable<int> summaryBaselineNotStartedActivityCountField;
        
        private bool summaryBaselineNotStartedActivityCountFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryBaselineStartDateField;
        
        private bool summaryBaselineStartDateFieldSpecified;
        
        private System.Nullable<double> summaryBaselineTotalCostField;
        
        private bool summaryBaselineTotalCostFieldSpecified;
        
        private System.Nullable<double> summaryBudgetAtCompletionByCostField;
        
        private bool summaryBudgetAtCompletionByCostFieldSpecified;
        
        private System.Nullable<double> summaryBudgetAtCompletionByLaborUnitsField;
        
        private bool summaryBudgetAtCompletionByLaborUnitsFieldSpecified;
        
        private System.Nullable<int> summaryCompletedActivityCountField;
        
        private bool summaryCompletedActivityCountFieldSpecified;
        
        private System.Nullable<double> summaryCostPercentCompleteField;
        
        private bool summaryCostPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryCostPercentOfPlannedField;
        
        private bool summaryCostPercentOfPlannedFieldSpecified;
        
        private System.Nullable<double> summaryCostPerformanceIndexByCostField;
        
        private bool summaryCostPerformanceIndexByCostFieldSpecified;
        
        private System.Nullable<double> summaryCostPerformanceIndexByLaborUnitsField;
        
        private bool summaryCostPerformanceIndexByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryCostVarianceByCostField;
        
        private bool summaryCostVarianceByCostFieldSpecified;
        
        private System.Nullable<double> summaryCostVarianceByLaborUnitsField;
        
        private bool summaryCostVarianceByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryCostVarianceIndexField;
        
        private bool summaryCostVarianceIndexFieldSpecified;
        
        private System.Nullable<double> summaryCostVarianceIndexByCostField;
        
        private bool summaryCostVarianceIndexByCostFieldSpecified;
        
        private System.Nullable<double> summaryCostVarianceIndexByLaborUnitsField;
        
        private bool summaryCostVarianceIndexByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryDurationPercentCompleteField;
        
        private bool summaryDurationPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryDurationPercentOfPlannedField;
        
        private bool summaryDurationPercentOfPlannedFieldSpecified;
        
        private System.Nullable<double> summaryDurationVarianceField;
        
        private bool summaryDurationVarianceFieldSpecified;
        
        private System.Nullable<double> summaryEarnedValueByCostField;
        
        private bool summaryEarnedValueByCostFieldSpecified;
        
        private System.Nullable<double> summaryEarnedValueByLaborUnitsField;
        
        private bool summaryEarnedValueByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryEstimateAtCompletionByCostField;
        
        private bool summaryEstimateAtCompletionByCostFieldSpecified;
        
        private System.Nullable<double> summaryEstimateAtCompletionByLaborUnitsField;
        
        private bool summaryEstimateAtCompletionByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryEstimateAtCompletionHighPercentByLaborUnitsField;
        
        private bool summaryEstimateAtCompletionHighPercentByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryEstimateAtCompletionLowPercentByLaborUnitsField;
        
        private bool summaryEstimateAtCompletionLowPercentByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryEstimateToCompleteByCostField;
        
        private bool summaryEstimateToCompleteByCostFieldSpecified;
        
        private System.Nullable<double> summaryEstimateToCompleteByLaborUnitsField;
        
        private bool summaryEstimateToCompleteByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryExpenseCostPercentCompleteField;
        
        private bool summaryExpenseCostPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryExpenseCostVarianceField;
        
        private bool summaryExpenseCostVarianceFieldSpecified;
        
        private System.Nullable<double> summaryFinishDateVarianceField;
        
        private bool summaryFinishDateVarianceFieldSpecified;
        
        private System.Nullable<int> summaryInProgressActivityCountField;
        
        private bool summaryInProgressActivityCountFieldSpecified;
        
        private System.Nullable<double> summaryLaborCostPercentCompleteField;
        
        private bool summaryLaborCostPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryLaborCostVarianceField;
        
        private bool summaryLaborCostVarianceFieldSpecified;
        
        private System.Nullable<double> summaryLaborUnitsPercentCompleteField;
        
        private bool summaryLaborUnitsPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryLaborUnitsVarianceField;
        
        private bool summaryLaborUnitsVarianceFieldSpecified;
        
        private ProjectSummaryLevel summaryLevelField;
        
        private bool summaryLevelFieldSpecified;
        
        private System.Nullable<double> summaryMaterialCostPercentCompleteField;
        
        private bool summaryMaterialCostPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryMaterialCostVarianceField;
        
        private bool summaryMaterialCostVarianceFieldSpecified;
        
        private System.Nullable<double> summaryNonLaborCostPercentCompleteField;
        
        private bool summaryNonLaborCostPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryNonLaborCostVarianceField;
        
        private bool summaryNonLaborCostVarianceFieldSpecified;
        
        private System.Nullable<double> summaryNonLaborUnitsPercentCompleteField;
        
        private bool summaryNonLaborUnitsPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryNonLaborUnitsVarianceField;
        
        private bool summaryNonLaborUnitsVarianceFieldSpecified;
        
        private System.Nullable<int> summaryNotStartedActivityCountField;
        
        private bool summaryNotStartedActivityCountFieldSpecified;
        
        private System.Nullable<double> summaryPerformancePercentCompleteByCostField;
        
        private bool summaryPerformancePercentCompleteByCostFieldSpecified;
        
        private System.Nullable<double> summaryPerformancePercentCompleteByLaborUnitsField;
        
        private bool summaryPerformancePercentCompleteByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryPlannedCostField;
        
        private bool summaryPlannedCostFieldSpecified;
        
        private System.Nullable<double> summaryPlannedDurationField;
        
        private bool summaryPlannedDurationFieldSpecified;
        
        private System.Nullable<double> summaryPlannedExpenseCostField;
        
        private bool summaryPlannedExpenseCostFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryPlannedFinishDateField;
        
        private bool summaryPlannedFinishDateFieldSpecified;
        
        private System.Nullable<double> summaryPlannedLaborCostField;
        
        private bool summaryPlannedLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryPlannedLaborUnitsField;
        
        private bool summaryPlannedLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryPlannedMaterialCostField;
        
        private bool summaryPlannedMaterialCostFieldSpecified;
        
        private System.Nullable<double> summaryPlannedNonLaborCostField;
        
        private bool summaryPlannedNonLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryPlannedNonLaborUnitsField;
        
        private bool summaryPlannedNonLaborUnitsFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryPlannedStartDateField;
        
        private bool summaryPlannedStartDateFieldSpecified;
        
        private System.Nullable<double> summaryPlannedValueByCostField;
        
        private bool summaryPlannedValueByCostFieldSpecified;
        
        private System.Nullable<double> summaryPlannedValueByLaborUnitsField;
        
        private bool summaryPlannedValueByLaborUnitsFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryProgressFinishDateField;
        
        private bool summaryProgressFinishDateFieldSpecified;
        
        private System.Nullable<double> summaryRemainingDurationField;
        
        private bool summaryRemainingDurationFieldSpecified;
        
        private System.Nullable<double> summaryRemainingExpenseCostField;
        
        private bool summaryRemainingExpenseCostFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryRemainingFinishDateField;
        
        private bool summaryRemainingFinishDateFieldSpecified;
        
        private System.Nullable<double> summaryRemainingLaborCostField;
        
        private bool summaryRemainingLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryRemainingLaborUnitsField;
        
        private bool summaryRemainingLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryRemainingMaterialCostField;
        
        private bool summaryRemainingMaterialCostFieldSpecified;
        
        private System.Nullable<double> summaryRemainingNonLaborCostField;
        
        private bool summaryRemainingNonLaborCostFieldSpecified;
        
        private System.Nullable<double> summaryRemainingNonLaborUnitsField;
        
        private bool summaryRemainingNonLaborUnitsFieldSpecified;
        
        private System.Nullable<System.DateTime> summaryRemainingStartDateField;
        
        private bool summaryRemainingStartDateFieldSpecified;
        
        private System.Nullable<double> summaryRemainingTotalCostField;
        
        private bool summaryRemainingTotalCostFieldSpecified;
        
        private System.Nullable<double> summarySchedulePercentCompleteField;
        
        private bool summarySchedulePercentCompleteFieldSpecified;
        
        private System.Nullable<double> summarySchedulePercentCompleteByLaborUnitsField;
        
        private bool summarySchedulePercentCompleteByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summarySchedulePerformanceIndexByCostField;
        
        private bool summarySchedulePerformanceIndexByCostFieldSpecified;
        
        private System.Nullable<double> summarySchedulePerformanceIndexByLaborUnitsField;
        
        private bool summarySchedulePerformanceIndexByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryScheduleVarianceByCostField;
        
        private bool summaryScheduleVarianceByCostFieldSpecified;
        
        private System.Nullable<double> summaryScheduleVarianceByLaborUnitsField;
        
        private bool summaryScheduleVarianceByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryScheduleVarianceIndexField;
        
        private bool summaryScheduleVarianceIndexFieldSpecified;
        
        private System.Nullable<double> summaryScheduleVarianceIndexByCostField;
        
        private bool summaryScheduleVarianceIndexByCostFieldSpecified;
        
        private System.Nullable<double> summaryScheduleVarianceIndexByLaborUnitsField;
        
        private bool summaryScheduleVarianceIndexByLaborUnitsFieldSpecified;
        
        private System.Nullable<double> summaryStartDateVarianceField;
        
        private bool summaryStartDateVarianceFieldSpecified;
        
        private System.Nullable<double> summaryToCompletePerformanceIndexByCostField;
        
        private bool summaryToCompletePerformanceIndexByCostFieldSpecified;
        
        private System.Nullable<double> summaryTotalCostVarianceField;
        
        private bool summaryTotalCostVarianceFieldSpecified;
        
        private System.Nullable<double> summaryTotalFloatField;
        
        private bool summaryTotalFloatFieldSpecified;
        
        private System.Nullable<double> summaryUnitsPercentCompleteField;
        
        private bool summaryUnitsPercentCompleteFieldSpecified;
        
        private System.Nullable<double> summaryVarianceAtCompletionByLaborUnitsField;
        
        private bool summaryVarianceAtCompletionByLaborUnitsFieldSpecified;
        
        private System.Nullable<bool> syncWbsHierarchyFlagField;
        
        private bool syncWbsHierarchyFlagFieldSpecified;
        
        private string teamMemberActivityFieldsField;
        
        private bool teamMemberAddNewActualUnitsField;
        
        private bool teamMemberAddNewActualUnitsFieldSpecified;
        
        private string teamMemberAssignmentOptionField;
        
        private bool teamMemberCanStatusOtherResourcesField;
        
        private bool teamMemberCanStatusOtherResourcesFieldSpecified;
        
        private bool teamMemberCanUpdateNotebooksField;
        
        private bool teamMemberCanUpdateNotebooksFieldSpecified;
        
        private bool teamMemberDisplayPlannedUnitsField;
        
        private bool teamMemberDisplayPlannedUnitsFieldSpecified;
        
        private bool teamMemberIncludePrimaryResourcesField;
        
        private bool teamMemberIncludePrimaryResourcesFieldSpecified;
        
        private string teamMemberResourceAssignmentFieldsField;
        
        private bool teamMemberStepsAddDeletableField;
        
        private bool teamMemberStepsAddDeletableFieldSpecified;
        
        private string teamMemberViewableFieldsField;
        
        private System.Nullable<double> totalBenefitPlanField;
        
        private bool totalBenefitPlanFieldSpecified;
        
        private System.Nullable<double> totalBenefitPlanTallyField;
        
        private bool totalBenefitPlanTallyFieldSpecified;
        
        private System.Nullable<double> totalFundingField;
        
        private bool totalFundingFieldSpecified;
        
        private System.Nullable<double> totalSpendingPlanField;
        
        private bool totalSpendingPlanFieldSpecified;
        
        private System.Nullable<double> totalSpendingPlanTallyField;
        
        private bool totalSpendingPlanTallyFieldSpecified;
        
        private System.Nullable<double> unallocatedBudgetField;
        
        private bool unallocatedBudgetFieldSpecified;
        
        private System.Nullable<double> undistributedCurrentVarianceField;
        
        private bool undistributedCurrentVarianceFieldSpecified;
        
        private System.Nullable<bool> unifierCBSTasksOnlyFlagField;
        
        private bool unifierCBSTasksOnlyFlagFieldSpecified;
        
        private string unifierDataMappingNameField;
        
        private System.Nullable<bool> unifierDeleteActivitiesFlagField;
        
        private bool unifierDeleteActivitiesFlagFieldSpecified;
        
        private System.Nullable<bool> unifierEnabledFlagField;
        
        private bool unifierEnabledFlagFieldSpecified;
        
        private string unifierProjectNameField;
        
        private string unifierProjectNumberField;
        
        private string unifierScheduleSheetNameField;
        
        private System.Nullable<bool> useExpectedFinishDatesField;
        
        private bool useExpectedFinishDatesFieldSpecified;
        
        private bool useProjectBaselineForEarnedValueField;
        
        private bool useProjectBaselineForEarnedValueFieldSpecified;
        
        private string wBSCodeSeparatorField;
        
        private System.Nullable<int> wBSHierarchyLevelsField;
        
        private bool wBSHierarchyLevelsFieldSpecified;
        
        private System.Nullable<double> wBSMilestonePercentCompleteField;
        
        private bool wBSMilestonePercentCompleteFieldSpecified;
        
        private System.Nullable<int> wBSObjectIdField;
        
        private bool wBSObjectIdFieldSpecified;
        
        private string webSiteRootDirectoryField;
        
        private string webSiteURLField;
        
        private bool externalField;

        private bool externalFieldSpecified;
    }
}
