namespace BrateTro.p6ws.eps {
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/EPS/V1")]
    public class EPS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> anticipatedFinishDateField;
        
        private bool anticipatedFinishDateFieldSpecified;
        
        private System.Nullable<System.DateTime> anticipatedStartDateField;
        
        private bool anticipatedStartDateFieldSpecified;
        
        private System.Nullable<System.DateTime> createDateField;
        
        private bool createDateFieldSpecified;
        
        private string createUserField;
        
        private System.Nullable<double> currentBudgetField;
        
        private bool currentBudgetFieldSpecified;
        
        private System.Nullable<double> currentVarianceField;
        
        private bool currentVarianceFieldSpecified;
        
        private System.Nullable<double> distributedCurrentBudgetField;
        
        private bool distributedCurrentBudgetFieldSpecified;
        
        private System.Nullable<System.DateTime> finishDateField;
        
        private bool finishDateFieldSpecified;
        
        private string gUIDField;
        
        private string idField;
        
        private System.Nullable<double> independentETCLaborUnitsField;
        
        private bool independentETCLaborUnitsFieldSpecified;
        
        private System.Nullable<double> independentETCTotalCostField;
        
        private bool independentETCTotalCostFieldSpecified;
        
        private System.Nullable<System.DateTime> lastSummarizedDateField;
        
        private bool lastSummarizedDateFieldSpecified;
        
        private System.Nullable<System.DateTime> lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        private string lastUpdateUserField;
        
        private string nameField;
        
        private string oBSNameField;
        
        private int oBSObjectIdField;
        
        private bool oBSObjectIdFieldSpecified;
        
        private int objectIdField;
        
        private bool objectIdFieldSpecified;
        
        private System.Nullable<double> originalBudgetField;
        
        private bool originalBudgetFieldSpecified;
        
        private System.Nullable<int> parentObjectIdField;
        
        private bool parentObjectIdFieldSpecified;
        
        private System.Nullable<System.DateTime> plannedStartDateField;
        
        private bool plannedStartDateFieldSpecified;
        
        private System.Nullable<int> projectObjectIdField;
        
        private bool projectObjectIdFieldSpecified;
        
        private System.Nullable<double> proposedBudgetField;
        
        private bool proposedBudgetFieldSpecified;
        
        private int sequenceNumberField;
        
        private bool sequenceNumberFieldSpecified;
        
        private System.Nullable<System.DateTime> startDateField;
        
        private bool startDateFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> AnticipatedFinishDate {
            get {
                return this.anticipatedFinishDateField;
            }
            set {
                this.anticipatedFinishDateField = value;
                this.RaisePropertyChanged("AnticipatedFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnticipatedFinishDateSpecified {
            get {
                return this.anticipatedFinishDateFieldSpecified;
            }
            set {
                this.anticipatedFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("AnticipatedFinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> AnticipatedStartDate {
            get {
                return this.anticipatedStartDateField;
            }
            set {
                this.anticipatedStartDateField = value;
                this.RaisePropertyChanged("AnticipatedStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AnticipatedStartDateSpecified {
            get {
                return this.anticipatedStartDateFieldSpecified;
            }
            set {
                this.anticipatedStartDateFieldSpecified = value;
                this.RaisePropertyChanged("AnticipatedStartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<double> CurrentBudget {
            get {
                return this.currentBudgetField;
            }
            set {
                this.currentBudgetField = value;
                this.RaisePropertyChanged("CurrentBudget");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentBudgetSpecified {
            get {
                return this.currentBudgetFieldSpecified;
            }
            set {
                this.currentBudgetFieldSpecified = value;
                this.RaisePropertyChanged("CurrentBudgetSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<double> CurrentVariance {
            get {
                return this.currentVarianceField;
            }
            set {
                this.currentVarianceField = value;
                this.RaisePropertyChanged("CurrentVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentVarianceSpecified {
            get {
                return this.currentVarianceFieldSpecified;
            }
            set {
                this.currentVarianceFieldSpecified = value;
                this.RaisePropertyChanged("CurrentVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<double> DistributedCurrentBudget {
            get {
                return this.distributedCurrentBudgetField;
            }
            set {
                this.distributedCurrentBudgetField = value;
                this.RaisePropertyChanged("DistributedCurrentBudget");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistributedCurrentBudgetSpecified {
            get {
                return this.distributedCurrentBudgetFieldSpecified;
            }
            set {
                this.distributedCurrentBudgetFieldSpecified = value;
                this.RaisePropertyChanged("DistributedCurrentBudgetSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> FinishDate {
            get {
                return this.finishDateField;
            }
            set {
                this.finishDateField = value;
                this.RaisePropertyChanged("FinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinishDateSpecified {
            get {
                return this.finishDateFieldSpecified;
            }
            set {
                this.finishDateFieldSpecified = value;
                this.RaisePropertyChanged("FinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
                this.RaisePropertyChanged("GUID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<double> IndependentETCLaborUnits {
            get {
                return this.independentETCLaborUnitsField;
            }
            set {
                this.independentETCLaborUnitsField = value;
                this.RaisePropertyChanged("IndependentETCLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndependentETCLaborUnitsSpecified {
            get {
                return this.independentETCLaborUnitsFieldSpecified;
            }
            set {
                this.independentETCLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("IndependentETCLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<double> IndependentETCTotalCost {
            get {
                return this.independentETCTotalCostField;
            }
            set {
                this.independentETCTotalCostField = value;
                this.RaisePropertyChanged("IndependentETCTotalCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IndependentETCTotalCostSpecified {
            get {
                return this.independentETCTotalCostFieldSpecified;
            }
            set {
                this.independentETCTotalCostFieldSpecified = value;
                this.RaisePropertyChanged("IndependentETCTotalCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> LastSummarizedDate {
            get {
                return this.lastSummarizedDateField;
            }
            set {
                this.lastSummarizedDateField = value;
                this.RaisePropertyChanged("LastSummarizedDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastSummarizedDateSpecified {
            get {
                return this.lastSummarizedDateFieldSpecified;
            }
            set {
                this.lastSummarizedDateFieldSpecified = value;
                this.RaisePropertyChanged("LastSummarizedDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<System.DateTime> LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
                this.RaisePropertyChanged("LastUpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateDateSpecified {
            get {
                return this.lastUpdateDateFieldSpecified;
            }
            set {
                this.lastUpdateDateFieldSpecified = value;
                this.RaisePropertyChanged("LastUpdateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string LastUpdateUser {
            get {
                return this.lastUpdateUserField;
            }
            set {
                this.lastUpdateUserField = value;
                this.RaisePropertyChanged("LastUpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string OBSName {
            get {
                return this.oBSNameField;
            }
            set {
                this.oBSNameField = value;
                this.RaisePropertyChanged("OBSName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int OBSObjectId {
            get {
                return this.oBSObjectIdField;
            }
            set {
                this.oBSObjectIdField = value;
                this.RaisePropertyChanged("OBSObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OBSObjectIdSpecified {
            get {
                return this.oBSObjectIdFieldSpecified;
            }
            set {
                this.oBSObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("OBSObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectIdSpecified {
            get {
                return this.objectIdFieldSpecified;
            }
            set {
                this.objectIdFieldSpecified = value;
                this.RaisePropertyChanged("ObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<double> OriginalBudget {
            get {
                return this.originalBudgetField;
            }
            set {
                this.originalBudgetField = value;
                this.RaisePropertyChanged("OriginalBudget");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalBudgetSpecified {
            get {
                return this.originalBudgetFieldSpecified;
            }
            set {
                this.originalBudgetFieldSpecified = value;
                this.RaisePropertyChanged("OriginalBudgetSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<int> ParentObjectId {
            get {
                return this.parentObjectIdField;
            }
            set {
                this.parentObjectIdField = value;
                this.RaisePropertyChanged("ParentObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentObjectIdSpecified {
            get {
                return this.parentObjectIdFieldSpecified;
            }
            set {
                this.parentObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ParentObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<System.DateTime> PlannedStartDate {
            get {
                return this.plannedStartDateField;
            }
            set {
                this.plannedStartDateField = value;
                this.RaisePropertyChanged("PlannedStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlannedStartDateSpecified {
            get {
                return this.plannedStartDateFieldSpecified;
            }
            set {
                this.plannedStartDateFieldSpecified = value;
                this.RaisePropertyChanged("PlannedStartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<int> ProjectObjectId {
            get {
                return this.projectObjectIdField;
            }
            set {
                this.projectObjectIdField = value;
                this.RaisePropertyChanged("ProjectObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectObjectIdSpecified {
            get {
                return this.projectObjectIdFieldSpecified;
            }
            set {
                this.projectObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ProjectObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<double> ProposedBudget {
            get {
                return this.proposedBudgetField;
            }
            set {
                this.proposedBudgetField = value;
                this.RaisePropertyChanged("ProposedBudget");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProposedBudgetSpecified {
            get {
                return this.proposedBudgetFieldSpecified;
            }
            set {
                this.proposedBudgetFieldSpecified = value;
                this.RaisePropertyChanged("ProposedBudgetSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int SequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
                this.RaisePropertyChanged("SequenceNumber");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNumberSpecified {
            get {
                return this.sequenceNumberFieldSpecified;
            }
            set {
                this.sequenceNumberFieldSpecified = value;
                this.RaisePropertyChanged("SequenceNumberSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateSpecified {
            get {
                return this.startDateFieldSpecified;
            }
            set {
                this.startDateFieldSpecified = value;
                this.RaisePropertyChanged("StartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<double> SummaryAccountingVarianceByCost {
            get {
                return this.summaryAccountingVarianceByCostField;
            }
            set {
                this.summaryAccountingVarianceByCostField = value;
                this.RaisePropertyChanged("SummaryAccountingVarianceByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAccountingVarianceByCostSpecified {
            get {
                return this.summaryAccountingVarianceByCostFieldSpecified;
            }
            set {
                this.summaryAccountingVarianceByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAccountingVarianceByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<double> SummaryAccountingVarianceByLaborUnits {
            get {
                return this.summaryAccountingVarianceByLaborUnitsField;
            }
            set {
                this.summaryAccountingVarianceByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryAccountingVarianceByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAccountingVarianceByLaborUnitsSpecified {
            get {
                return this.summaryAccountingVarianceByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryAccountingVarianceByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAccountingVarianceByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<int> SummaryActivityCount {
            get {
                return this.summaryActivityCountField;
            }
            set {
                this.summaryActivityCountField = value;
                this.RaisePropertyChanged("SummaryActivityCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActivityCountSpecified {
            get {
                return this.summaryActivityCountFieldSpecified;
            }
            set {
                this.summaryActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActivityCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<double> SummaryActualDuration {
            get {
                return this.summaryActualDurationField;
            }
            set {
                this.summaryActualDurationField = value;
                this.RaisePropertyChanged("SummaryActualDuration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualDurationSpecified {
            get {
                return this.summaryActualDurationFieldSpecified;
            }
            set {
                this.summaryActualDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualDurationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<double> SummaryActualExpenseCost {
            get {
                return this.summaryActualExpenseCostField;
            }
            set {
                this.summaryActualExpenseCostField = value;
                this.RaisePropertyChanged("SummaryActualExpenseCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualExpenseCostSpecified {
            get {
                return this.summaryActualExpenseCostFieldSpecified;
            }
            set {
                this.summaryActualExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualExpenseCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<System.DateTime> SummaryActualFinishDate {
            get {
                return this.summaryActualFinishDateField;
            }
            set {
                this.summaryActualFinishDateField = value;
                this.RaisePropertyChanged("SummaryActualFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualFinishDateSpecified {
            get {
                return this.summaryActualFinishDateFieldSpecified;
            }
            set {
                this.summaryActualFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualFinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<double> SummaryActualLaborCost {
            get {
                return this.summaryActualLaborCostField;
            }
            set {
                this.summaryActualLaborCostField = value;
                this.RaisePropertyChanged("SummaryActualLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualLaborCostSpecified {
            get {
                return this.summaryActualLaborCostFieldSpecified;
            }
            set {
                this.summaryActualLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<double> SummaryActualLaborUnits {
            get {
                return this.summaryActualLaborUnitsField;
            }
            set {
                this.summaryActualLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryActualLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualLaborUnitsSpecified {
            get {
                return this.summaryActualLaborUnitsFieldSpecified;
            }
            set {
                this.summaryActualLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<double> SummaryActualMaterialCost {
            get {
                return this.summaryActualMaterialCostField;
            }
            set {
                this.summaryActualMaterialCostField = value;
                this.RaisePropertyChanged("SummaryActualMaterialCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualMaterialCostSpecified {
            get {
                return this.summaryActualMaterialCostFieldSpecified;
            }
            set {
                this.summaryActualMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualMaterialCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<double> SummaryActualNonLaborCost {
            get {
                return this.summaryActualNonLaborCostField;
            }
            set {
                this.summaryActualNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryActualNonLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualNonLaborCostSpecified {
            get {
                return this.summaryActualNonLaborCostFieldSpecified;
            }
            set {
                this.summaryActualNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualNonLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public System.Nullable<double> SummaryActualNonLaborUnits {
            get {
                return this.summaryActualNonLaborUnitsField;
            }
            set {
                this.summaryActualNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryActualNonLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualNonLaborUnitsSpecified {
            get {
                return this.summaryActualNonLaborUnitsFieldSpecified;
            }
            set {
                this.summaryActualNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualNonLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public System.Nullable<System.DateTime> SummaryActualStartDate {
            get {
                return this.summaryActualStartDateField;
            }
            set {
                this.summaryActualStartDateField = value;
                this.RaisePropertyChanged("SummaryActualStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualStartDateSpecified {
            get {
                return this.summaryActualStartDateFieldSpecified;
            }
            set {
                this.summaryActualStartDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualStartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public System.Nullable<double> SummaryActualThisPeriodCost {
            get {
                return this.summaryActualThisPeriodCostField;
            }
            set {
                this.summaryActualThisPeriodCostField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodCostSpecified {
            get {
                return this.summaryActualThisPeriodCostFieldSpecified;
            }
            set {
                this.summaryActualThisPeriodCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public System.Nullable<double> SummaryActualThisPeriodLaborCost {
            get {
                return this.summaryActualThisPeriodLaborCostField;
            }
            set {
                this.summaryActualThisPeriodLaborCostField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodLaborCostSpecified {
            get {
                return this.summaryActualThisPeriodLaborCostFieldSpecified;
            }
            set {
                this.summaryActualThisPeriodLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public System.Nullable<double> SummaryActualThisPeriodLaborUnits {
            get {
                return this.summaryActualThisPeriodLaborUnitsField;
            }
            set {
                this.summaryActualThisPeriodLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodLaborUnitsSpecified {
            get {
                return this.summaryActualThisPeriodLaborUnitsFieldSpecified;
            }
            set {
                this.summaryActualThisPeriodLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public System.Nullable<double> SummaryActualThisPeriodMaterialCost {
            get {
                return this.summaryActualThisPeriodMaterialCostField;
            }
            set {
                this.summaryActualThisPeriodMaterialCostField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodMaterialCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodMaterialCostSpecified {
            get {
                return this.summaryActualThisPeriodMaterialCostFieldSpecified;
            }
            set {
                this.summaryActualThisPeriodMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodMaterialCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=42)]
        public System.Nullable<double> SummaryActualThisPeriodNonLaborCost {
            get {
                return this.summaryActualThisPeriodNonLaborCostField;
            }
            set {
                this.summaryActualThisPeriodNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodNonLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodNonLaborCostSpecified {
            get {
                return this.summaryActualThisPeriodNonLaborCostFieldSpecified;
            }
            set {
                this.summaryActualThisPeriodNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodNonLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public System.Nullable<double> SummaryActualThisPeriodNonLaborUnits {
            get {
                return this.summaryActualThisPeriodNonLaborUnitsField;
            }
            set {
                this.summaryActualThisPeriodNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodNonLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodNonLaborUnitsSpecified {
            get {
                return this.summaryActualThisPeriodNonLaborUnitsFieldSpecified;
            }
            set {
                this.summaryActualThisPeriodNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodNonLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=44)]
        public System.Nullable<double> SummaryActualTotalCost {
            get {
                return this.summaryActualTotalCostField;
            }
            set {
                this.summaryActualTotalCostField = value;
                this.RaisePropertyChanged("SummaryActualTotalCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualTotalCostSpecified {
            get {
                return this.summaryActualTotalCostFieldSpecified;
            }
            set {
                this.summaryActualTotalCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualTotalCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=45)]
        public System.Nullable<double> SummaryActualValueByCost {
            get {
                return this.summaryActualValueByCostField;
            }
            set {
                this.summaryActualValueByCostField = value;
                this.RaisePropertyChanged("SummaryActualValueByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualValueByCostSpecified {
            get {
                return this.summaryActualValueByCostFieldSpecified;
            }
            set {
                this.summaryActualValueByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualValueByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=46)]
        public System.Nullable<double> SummaryActualValueByLaborUnits {
            get {
                return this.summaryActualValueByLaborUnitsField;
            }
            set {
                this.summaryActualValueByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryActualValueByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualValueByLaborUnitsSpecified {
            get {
                return this.summaryActualValueByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryActualValueByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualValueByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=47)]
        public System.Nullable<double> SummaryAtCompletionDuration {
            get {
                return this.summaryAtCompletionDurationField;
            }
            set {
                this.summaryAtCompletionDurationField = value;
                this.RaisePropertyChanged("SummaryAtCompletionDuration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionDurationSpecified {
            get {
                return this.summaryAtCompletionDurationFieldSpecified;
            }
            set {
                this.summaryAtCompletionDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionDurationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=48)]
        public System.Nullable<double> SummaryAtCompletionExpenseCost {
            get {
                return this.summaryAtCompletionExpenseCostField;
            }
            set {
                this.summaryAtCompletionExpenseCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionExpenseCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionExpenseCostSpecified {
            get {
                return this.summaryAtCompletionExpenseCostFieldSpecified;
            }
            set {
                this.summaryAtCompletionExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionExpenseCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=49)]
        public System.Nullable<double> SummaryAtCompletionLaborCost {
            get {
                return this.summaryAtCompletionLaborCostField;
            }
            set {
                this.summaryAtCompletionLaborCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionLaborCostSpecified {
            get {
                return this.summaryAtCompletionLaborCostFieldSpecified;
            }
            set {
                this.summaryAtCompletionLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=50)]
        public System.Nullable<double> SummaryAtCompletionLaborUnits {
            get {
                return this.summaryAtCompletionLaborUnitsField;
            }
            set {
                this.summaryAtCompletionLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryAtCompletionLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionLaborUnitsSpecified {
            get {
                return this.summaryAtCompletionLaborUnitsFieldSpecified;
            }
            set {
                this.summaryAtCompletionLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=51)]
        public System.Nullable<double> SummaryAtCompletionMaterialCost {
            get {
                return this.summaryAtCompletionMaterialCostField;
            }
            set {
                this.summaryAtCompletionMaterialCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionMaterialCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionMaterialCostSpecified {
            get {
                return this.summaryAtCompletionMaterialCostFieldSpecified;
            }
            set {
                this.summaryAtCompletionMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionMaterialCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=52)]
        public System.Nullable<double> SummaryAtCompletionNonLaborCost {
            get {
                return this.summaryAtCompletionNonLaborCostField;
            }
            set {
                this.summaryAtCompletionNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionNonLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionNonLaborCostSpecified {
            get {
                return this.summaryAtCompletionNonLaborCostFieldSpecified;
            }
            set {
                this.summaryAtCompletionNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionNonLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=53)]
        public System.Nullable<double> SummaryAtCompletionNonLaborUnits {
            get {
                return this.summaryAtCompletionNonLaborUnitsField;
            }
            set {
                this.summaryAtCompletionNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryAtCompletionNonLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionNonLaborUnitsSpecified {
            get {
                return this.summaryAtCompletionNonLaborUnitsFieldSpecified;
            }
            set {
                this.summaryAtCompletionNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionNonLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public System.Nullable<double> SummaryAtCompletionTotalCost {
            get {
                return this.summaryAtCompletionTotalCostField;
            }
            set {
                this.summaryAtCompletionTotalCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionTotalCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionTotalCostSpecified {
            get {
                return this.summaryAtCompletionTotalCostFieldSpecified;
            }
            set {
                this.summaryAtCompletionTotalCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionTotalCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=55)]
        public System.Nullable<double> SummaryAtCompletionTotalCostVariance {
            get {
                return this.summaryAtCompletionTotalCostVarianceField;
            }
            set {
                this.summaryAtCompletionTotalCostVarianceField = value;
                this.RaisePropertyChanged("SummaryAtCompletionTotalCostVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionTotalCostVarianceSpecified {
            get {
                return this.summaryAtCompletionTotalCostVarianceFieldSpecified;
            }
            set {
                this.summaryAtCompletionTotalCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionTotalCostVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public System.Nullable<int> SummaryBaselineCompletedActivityCount {
            get {
                return this.summaryBaselineCompletedActivityCountField;
            }
            set {
                this.summaryBaselineCompletedActivityCountField = value;
                this.RaisePropertyChanged("SummaryBaselineCompletedActivityCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineCompletedActivityCountSpecified {
            get {
                return this.summaryBaselineCompletedActivityCountFieldSpecified;
            }
            set {
                this.summaryBaselineCompletedActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineCompletedActivityCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public System.Nullable<double> SummaryBaselineDuration {
            get {
                return this.summaryBaselineDurationField;
            }
            set {
                this.summaryBaselineDurationField = value;
                this.RaisePropertyChanged("SummaryBaselineDuration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineDurationSpecified {
            get {
                return this.summaryBaselineDurationFieldSpecified;
            }
            set {
                this.summaryBaselineDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineDurationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=58)]
        public System.Nullable<double> SummaryBaselineExpenseCost {
            get {
                return this.summaryBaselineExpenseCostField;
            }
            set {
                this.summaryBaselineExpenseCostField = value;
                this.RaisePropertyChanged("SummaryBaselineExpenseCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineExpenseCostSpecified {
            get {
                return this.summaryBaselineExpenseCostFieldSpecified;
            }
            set {
                this.summaryBaselineExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineExpenseCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public System.Nullable<System.DateTime> SummaryBaselineFinishDate {
            get {
                return this.summaryBaselineFinishDateField;
            }
            set {
                this.summaryBaselineFinishDateField = value;
                this.RaisePropertyChanged("SummaryBaselineFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineFinishDateSpecified {
            get {
                return this.summaryBaselineFinishDateFieldSpecified;
            }
            set {
                this.summaryBaselineFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineFinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=60)]
        public System.Nullable<int> SummaryBaselineInProgressActivityCount {
            get {
                return this.summaryBaselineInProgressActivityCountField;
            }
            set {
                this.summaryBaselineInProgressActivityCountField = value;
                this.RaisePropertyChanged("SummaryBaselineInProgressActivityCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineInProgressActivityCountSpecified {
            get {
                return this.summaryBaselineInProgressActivityCountFieldSpecified;
            }
            set {
                this.summaryBaselineInProgressActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineInProgressActivityCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=61)]
        public System.Nullable<double> SummaryBaselineLaborCost {
            get {
                return this.summaryBaselineLaborCostField;
            }
            set {
                this.summaryBaselineLaborCostField = value;
                this.RaisePropertyChanged("SummaryBaselineLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineLaborCostSpecified {
            get {
                return this.summaryBaselineLaborCostFieldSpecified;
            }
            set {
                this.summaryBaselineLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=62)]
        public System.Nullable<double> SummaryBaselineLaborUnits {
            get {
                return this.summaryBaselineLaborUnitsField;
            }
            set {
                this.summaryBaselineLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryBaselineLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineLaborUnitsSpecified {
            get {
                return this.summaryBaselineLaborUnitsFieldSpecified;
            }
            set {
                this.summaryBaselineLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public System.Nullable<double> SummaryBaselineMaterialCost {
            get {
                return this.summaryBaselineMaterialCostField;
            }
            set {
                this.summaryBaselineMaterialCostField = value;
                this.RaisePropertyChanged("SummaryBaselineMaterialCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineMaterialCostSpecified {
            get {
                return this.summaryBaselineMaterialCostFieldSpecified;
            }
            set {
                this.summaryBaselineMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineMaterialCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public System.Nullable<double> SummaryBaselineNonLaborCost {
            get {
                return this.summaryBaselineNonLaborCostField;
            }
            set {
                this.summaryBaselineNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryBaselineNonLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineNonLaborCostSpecified {
            get {
                return this.summaryBaselineNonLaborCostFieldSpecified;
            }
            set {
                this.summaryBaselineNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineNonLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public System.Nullable<double> SummaryBaselineNonLaborUnits {
            get {
                return this.summaryBaselineNonLaborUnitsField;
            }
            set {
                this.summaryBaselineNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryBaselineNonLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineNonLaborUnitsSpecified {
            get {
                return this.summaryBaselineNonLaborUnitsFieldSpecified;
            }
            set {
                this.summaryBaselineNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineNonLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public System.Nullable<int> SummaryBaselineNotStartedActivityCount {
            get {
                return this.summaryBaselineNotStartedActivityCountField;
            }
            set {
                this.summaryBaselineNotStartedActivityCountField = value;
                this.RaisePropertyChanged("SummaryBaselineNotStartedActivityCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineNotStartedActivityCountSpecified {
            get {
                return this.summaryBaselineNotStartedActivityCountFieldSpecified;
            }
            set {
                this.summaryBaselineNotStartedActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineNotStartedActivityCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public System.Nullable<System.DateTime> SummaryBaselineStartDate {
            get {
                return this.summaryBaselineStartDateField;
            }
            set {
                this.summaryBaselineStartDateField = value;
                this.RaisePropertyChanged("SummaryBaselineStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineStartDateSpecified {
            get {
                return this.summaryBaselineStartDateFieldSpecified;
            }
            set {
                this.summaryBaselineStartDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineStartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public System.Nullable<double> SummaryBaselineTotalCost {
            get {
                return this.summaryBaselineTotalCostField;
            }
            set {
                this.summaryBaselineTotalCostField = value;
                this.RaisePropertyChanged("SummaryBaselineTotalCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineTotalCostSpecified {
            get {
                return this.summaryBaselineTotalCostFieldSpecified;
            }
            set {
                this.summaryBaselineTotalCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineTotalCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public System.Nullable<double> SummaryBudgetAtCompletionByCost {
            get {
                return this.summaryBudgetAtCompletionByCostField;
            }
            set {
                this.summaryBudgetAtCompletionByCostField = value;
                this.RaisePropertyChanged("SummaryBudgetAtCompletionByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBudgetAtCompletionByCostSpecified {
            get {
                return this.summaryBudgetAtCompletionByCostFieldSpecified;
            }
            set {
                this.summaryBudgetAtCompletionByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBudgetAtCompletionByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public System.Nullable<double> SummaryBudgetAtCompletionByLaborUnits {
            get {
                return this.summaryBudgetAtCompletionByLaborUnitsField;
            }
            set {
                this.summaryBudgetAtCompletionByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryBudgetAtCompletionByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBudgetAtCompletionByLaborUnitsSpecified {
            get {
                return this.summaryBudgetAtCompletionByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryBudgetAtCompletionByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBudgetAtCompletionByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public System.Nullable<int> SummaryCompletedActivityCount {
            get {
                return this.summaryCompletedActivityCountField;
            }
            set {
                this.summaryCompletedActivityCountField = value;
                this.RaisePropertyChanged("SummaryCompletedActivityCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCompletedActivityCountSpecified {
            get {
                return this.summaryCompletedActivityCountFieldSpecified;
            }
            set {
                this.summaryCompletedActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCompletedActivityCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public System.Nullable<double> SummaryCostPercentComplete {
            get {
                return this.summaryCostPercentCompleteField;
            }
            set {
                this.summaryCostPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryCostPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostPercentCompleteSpecified {
            get {
                return this.summaryCostPercentCompleteFieldSpecified;
            }
            set {
                this.summaryCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        public System.Nullable<double> SummaryCostPercentOfPlanned {
            get {
                return this.summaryCostPercentOfPlannedField;
            }
            set {
                this.summaryCostPercentOfPlannedField = value;
                this.RaisePropertyChanged("SummaryCostPercentOfPlanned");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostPercentOfPlannedSpecified {
            get {
                return this.summaryCostPercentOfPlannedFieldSpecified;
            }
            set {
                this.summaryCostPercentOfPlannedFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostPercentOfPlannedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public System.Nullable<double> SummaryCostPerformanceIndexByCost {
            get {
                return this.summaryCostPerformanceIndexByCostField;
            }
            set {
                this.summaryCostPerformanceIndexByCostField = value;
                this.RaisePropertyChanged("SummaryCostPerformanceIndexByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostPerformanceIndexByCostSpecified {
            get {
                return this.summaryCostPerformanceIndexByCostFieldSpecified;
            }
            set {
                this.summaryCostPerformanceIndexByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostPerformanceIndexByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=75)]
        public System.Nullable<double> SummaryCostPerformanceIndexByLaborUnits {
            get {
                return this.summaryCostPerformanceIndexByLaborUnitsField;
            }
            set {
                this.summaryCostPerformanceIndexByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryCostPerformanceIndexByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostPerformanceIndexByLaborUnitsSpecified {
            get {
                return this.summaryCostPerformanceIndexByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryCostPerformanceIndexByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostPerformanceIndexByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public System.Nullable<double> SummaryCostVarianceByCost {
            get {
                return this.summaryCostVarianceByCostField;
            }
            set {
                this.summaryCostVarianceByCostField = value;
                this.RaisePropertyChanged("SummaryCostVarianceByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceByCostSpecified {
            get {
                return this.summaryCostVarianceByCostFieldSpecified;
            }
            set {
                this.summaryCostVarianceByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public System.Nullable<double> SummaryCostVarianceByLaborUnits {
            get {
                return this.summaryCostVarianceByLaborUnitsField;
            }
            set {
                this.summaryCostVarianceByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryCostVarianceByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceByLaborUnitsSpecified {
            get {
                return this.summaryCostVarianceByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryCostVarianceByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
        public System.Nullable<double> SummaryCostVarianceIndex {
            get {
                return this.summaryCostVarianceIndexField;
            }
            set {
                this.summaryCostVarianceIndexField = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndex");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceIndexSpecified {
            get {
                return this.summaryCostVarianceIndexFieldSpecified;
            }
            set {
                this.summaryCostVarianceIndexFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        public System.Nullable<double> SummaryCostVarianceIndexByCost {
            get {
                return this.summaryCostVarianceIndexByCostField;
            }
            set {
                this.summaryCostVarianceIndexByCostField = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceIndexByCostSpecified {
            get {
                return this.summaryCostVarianceIndexByCostFieldSpecified;
            }
            set {
                this.summaryCostVarianceIndexByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public System.Nullable<double> SummaryCostVarianceIndexByLaborUnits {
            get {
                return this.summaryCostVarianceIndexByLaborUnitsField;
            }
            set {
                this.summaryCostVarianceIndexByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceIndexByLaborUnitsSpecified {
            get {
                return this.summaryCostVarianceIndexByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryCostVarianceIndexByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=81)]
        public System.Nullable<double> SummaryDurationPercentComplete {
            get {
                return this.summaryDurationPercentCompleteField;
            }
            set {
                this.summaryDurationPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryDurationPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryDurationPercentCompleteSpecified {
            get {
                return this.summaryDurationPercentCompleteFieldSpecified;
            }
            set {
                this.summaryDurationPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryDurationPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        public System.Nullable<double> SummaryDurationPercentOfPlanned {
            get {
                return this.summaryDurationPercentOfPlannedField;
            }
            set {
                this.summaryDurationPercentOfPlannedField = value;
                this.RaisePropertyChanged("SummaryDurationPercentOfPlanned");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryDurationPercentOfPlannedSpecified {
            get {
                return this.summaryDurationPercentOfPlannedFieldSpecified;
            }
            set {
                this.summaryDurationPercentOfPlannedFieldSpecified = value;
                this.RaisePropertyChanged("SummaryDurationPercentOfPlannedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=83)]
        public System.Nullable<double> SummaryDurationVariance {
            get {
                return this.summaryDurationVarianceField;
            }
            set {
                this.summaryDurationVarianceField = value;
                this.RaisePropertyChanged("SummaryDurationVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryDurationVarianceSpecified {
            get {
                return this.summaryDurationVarianceFieldSpecified;
            }
            set {
                this.summaryDurationVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryDurationVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
        public System.Nullable<double> SummaryEarnedValueByCost {
            get {
                return this.summaryEarnedValueByCostField;
            }
            set {
                this.summaryEarnedValueByCostField = value;
                this.RaisePropertyChanged("SummaryEarnedValueByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEarnedValueByCostSpecified {
            get {
                return this.summaryEarnedValueByCostFieldSpecified;
            }
            set {
                this.summaryEarnedValueByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEarnedValueByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        public System.Nullable<double> SummaryEarnedValueByLaborUnits {
            get {
                return this.summaryEarnedValueByLaborUnitsField;
            }
            set {
                this.summaryEarnedValueByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryEarnedValueByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEarnedValueByLaborUnitsSpecified {
            get {
                return this.summaryEarnedValueByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryEarnedValueByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEarnedValueByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=86)]
        public System.Nullable<double> SummaryEstimateAtCompletionByCost {
            get {
                return this.summaryEstimateAtCompletionByCostField;
            }
            set {
                this.summaryEstimateAtCompletionByCostField = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEstimateAtCompletionByCostSpecified {
            get {
                return this.summaryEstimateAtCompletionByCostFieldSpecified;
            }
            set {
                this.summaryEstimateAtCompletionByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
        public System.Nullable<double> SummaryEstimateAtCompletionByLaborUnits {
            get {
                return this.summaryEstimateAtCompletionByLaborUnitsField;
            }
            set {
                this.summaryEstimateAtCompletionByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEstimateAtCompletionByLaborUnitsSpecified {
            get {
                return this.summaryEstimateAtCompletionByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryEstimateAtCompletionByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=88)]
        public System.Nullable<double> SummaryEstimateAtCompletionHighPercentByLaborUnits {
            get {
                return this.summaryEstimateAtCompletionHighPercentByLaborUnitsField;
            }
            set {
                this.summaryEstimateAtCompletionHighPercentByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionHighPercentByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEstimateAtCompletionHighPercentByLaborUnitsSpecified {
            get {
                return this.summaryEstimateAtCompletionHighPercentByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryEstimateAtCompletionHighPercentByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionHighPercentByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=89)]
        public System.Nullable<double> SummaryEstimateAtCompletionLowPercentByLaborUnits {
            get {
                return this.summaryEstimateAtCompletionLowPercentByLaborUnitsField;
            }
            set {
                this.summaryEstimateAtCompletionLowPercentByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionLowPercentByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEstimateAtCompletionLowPercentByLaborUnitsSpecified {
            get {
                return this.summaryEstimateAtCompletionLowPercentByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryEstimateAtCompletionLowPercentByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionLowPercentByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=90)]
        public System.Nullable<double> SummaryEstimateToCompleteByCost {
            get {
                return this.summaryEstimateToCompleteByCostField;
            }
            set {
                this.summaryEstimateToCompleteByCostField = value;
                this.RaisePropertyChanged("SummaryEstimateToCompleteByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEstimateToCompleteByCostSpecified {
            get {
                return this.summaryEstimateToCompleteByCostFieldSpecified;
            }
            set {
                this.summaryEstimateToCompleteByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateToCompleteByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=91)]
        public System.Nullable<double> SummaryEstimateToCompleteByLaborUnits {
            get {
                return this.summaryEstimateToCompleteByLaborUnitsField;
            }
            set {
                this.summaryEstimateToCompleteByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryEstimateToCompleteByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEstimateToCompleteByLaborUnitsSpecified {
            get {
                return this.summaryEstimateToCompleteByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryEstimateToCompleteByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateToCompleteByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
        public System.Nullable<double> SummaryExpenseCostPercentComplete {
            get {
                return this.summaryExpenseCostPercentCompleteField;
            }
            set {
                this.summaryExpenseCostPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryExpenseCostPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryExpenseCostPercentCompleteSpecified {
            get {
                return this.summaryExpenseCostPercentCompleteFieldSpecified;
            }
            set {
                this.summaryExpenseCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryExpenseCostPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=93)]
        public System.Nullable<double> SummaryExpenseCostVariance {
            get {
                return this.summaryExpenseCostVarianceField;
            }
            set {
                this.summaryExpenseCostVarianceField = value;
                this.RaisePropertyChanged("SummaryExpenseCostVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryExpenseCostVarianceSpecified {
            get {
                return this.summaryExpenseCostVarianceFieldSpecified;
            }
            set {
                this.summaryExpenseCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryExpenseCostVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
        public System.Nullable<double> SummaryFinishDateVariance {
            get {
                return this.summaryFinishDateVarianceField;
            }
            set {
                this.summaryFinishDateVarianceField = value;
                this.RaisePropertyChanged("SummaryFinishDateVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryFinishDateVarianceSpecified {
            get {
                return this.summaryFinishDateVarianceFieldSpecified;
            }
            set {
                this.summaryFinishDateVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryFinishDateVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=95)]
        public System.Nullable<int> SummaryInProgressActivityCount {
            get {
                return this.summaryInProgressActivityCountField;
            }
            set {
                this.summaryInProgressActivityCountField = value;
                this.RaisePropertyChanged("SummaryInProgressActivityCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryInProgressActivityCountSpecified {
            get {
                return this.summaryInProgressActivityCountFieldSpecified;
            }
            set {
                this.summaryInProgressActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryInProgressActivityCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=96)]
        public System.Nullable<double> SummaryLaborCostPercentComplete {
            get {
                return this.summaryLaborCostPercentCompleteField;
            }
            set {
                this.summaryLaborCostPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryLaborCostPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryLaborCostPercentCompleteSpecified {
            get {
                return this.summaryLaborCostPercentCompleteFieldSpecified;
            }
            set {
                this.summaryLaborCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryLaborCostPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=97)]
        public System.Nullable<double> SummaryLaborCostVariance {
            get {
                return this.summaryLaborCostVarianceField;
            }
            set {
                this.summaryLaborCostVarianceField = value;
                this.RaisePropertyChanged("SummaryLaborCostVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryLaborCostVarianceSpecified {
            get {
                return this.summaryLaborCostVarianceFieldSpecified;
            }
            set {
                this.summaryLaborCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryLaborCostVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=98)]
        public System.Nullable<double> SummaryLaborUnitsPercentComplete {
            get {
                return this.summaryLaborUnitsPercentCompleteField;
            }
            set {
                this.summaryLaborUnitsPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryLaborUnitsPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryLaborUnitsPercentCompleteSpecified {
            get {
                return this.summaryLaborUnitsPercentCompleteFieldSpecified;
            }
            set {
                this.summaryLaborUnitsPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryLaborUnitsPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        public System.Nullable<double> SummaryLaborUnitsVariance {
            get {
                return this.summaryLaborUnitsVarianceField;
            }
            set {
                this.summaryLaborUnitsVarianceField = value;
                this.RaisePropertyChanged("SummaryLaborUnitsVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryLaborUnitsVarianceSpecified {
            get {
                return this.summaryLaborUnitsVarianceFieldSpecified;
            }
            set {
                this.summaryLaborUnitsVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryLaborUnitsVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=100)]
        public System.Nullable<double> SummaryMaterialCostPercentComplete {
            get {
                return this.summaryMaterialCostPercentCompleteField;
            }
            set {
                this.summaryMaterialCostPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryMaterialCostPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryMaterialCostPercentCompleteSpecified {
            get {
                return this.summaryMaterialCostPercentCompleteFieldSpecified;
            }
            set {
                this.summaryMaterialCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryMaterialCostPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=101)]
        public System.Nullable<double> SummaryMaterialCostVariance {
            get {
                return this.summaryMaterialCostVarianceField;
            }
            set {
                this.summaryMaterialCostVarianceField = value;
                this.RaisePropertyChanged("SummaryMaterialCostVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryMaterialCostVarianceSpecified {
            get {
                return this.summaryMaterialCostVarianceFieldSpecified;
            }
            set {
                this.summaryMaterialCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryMaterialCostVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=102)]
        public System.Nullable<double> SummaryNonLaborCostPercentComplete {
            get {
                return this.summaryNonLaborCostPercentCompleteField;
            }
            set {
                this.summaryNonLaborCostPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryNonLaborCostPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryNonLaborCostPercentCompleteSpecified {
            get {
                return this.summaryNonLaborCostPercentCompleteFieldSpecified;
            }
            set {
                this.summaryNonLaborCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNonLaborCostPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=103)]
        public System.Nullable<double> SummaryNonLaborCostVariance {
            get {
                return this.summaryNonLaborCostVarianceField;
            }
            set {
                this.summaryNonLaborCostVarianceField = value;
                this.RaisePropertyChanged("SummaryNonLaborCostVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryNonLaborCostVarianceSpecified {
            get {
                return this.summaryNonLaborCostVarianceFieldSpecified;
            }
            set {
                this.summaryNonLaborCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNonLaborCostVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=104)]
        public System.Nullable<double> SummaryNonLaborUnitsPercentComplete {
            get {
                return this.summaryNonLaborUnitsPercentCompleteField;
            }
            set {
                this.summaryNonLaborUnitsPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryNonLaborUnitsPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryNonLaborUnitsPercentCompleteSpecified {
            get {
                return this.summaryNonLaborUnitsPercentCompleteFieldSpecified;
            }
            set {
                this.summaryNonLaborUnitsPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNonLaborUnitsPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=105)]
        public System.Nullable<double> SummaryNonLaborUnitsVariance {
            get {
                return this.summaryNonLaborUnitsVarianceField;
            }
            set {
                this.summaryNonLaborUnitsVarianceField = value;
                this.RaisePropertyChanged("SummaryNonLaborUnitsVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryNonLaborUnitsVarianceSpecified {
            get {
                return this.summaryNonLaborUnitsVarianceFieldSpecified;
            }
            set {
                this.summaryNonLaborUnitsVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNonLaborUnitsVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=106)]
        public System.Nullable<int> SummaryNotStartedActivityCount {
            get {
                return this.summaryNotStartedActivityCountField;
            }
            set {
                this.summaryNotStartedActivityCountField = value;
                this.RaisePropertyChanged("SummaryNotStartedActivityCount");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryNotStartedActivityCountSpecified {
            get {
                return this.summaryNotStartedActivityCountFieldSpecified;
            }
            set {
                this.summaryNotStartedActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNotStartedActivityCountSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=107)]
        public System.Nullable<double> SummaryPerformancePercentCompleteByCost {
            get {
                return this.summaryPerformancePercentCompleteByCostField;
            }
            set {
                this.summaryPerformancePercentCompleteByCostField = value;
                this.RaisePropertyChanged("SummaryPerformancePercentCompleteByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPerformancePercentCompleteByCostSpecified {
            get {
                return this.summaryPerformancePercentCompleteByCostFieldSpecified;
            }
            set {
                this.summaryPerformancePercentCompleteByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPerformancePercentCompleteByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=108)]
        public System.Nullable<double> SummaryPerformancePercentCompleteByLaborUnits {
            get {
                return this.summaryPerformancePercentCompleteByLaborUnitsField;
            }
            set {
                this.summaryPerformancePercentCompleteByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryPerformancePercentCompleteByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPerformancePercentCompleteByLaborUnitsSpecified {
            get {
                return this.summaryPerformancePercentCompleteByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryPerformancePercentCompleteByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPerformancePercentCompleteByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=109)]
        public System.Nullable<double> SummaryPlannedCost {
            get {
                return this.summaryPlannedCostField;
            }
            set {
                this.summaryPlannedCostField = value;
                this.RaisePropertyChanged("SummaryPlannedCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedCostSpecified {
            get {
                return this.summaryPlannedCostFieldSpecified;
            }
            set {
                this.summaryPlannedCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=110)]
        public System.Nullable<double> SummaryPlannedDuration {
            get {
                return this.summaryPlannedDurationField;
            }
            set {
                this.summaryPlannedDurationField = value;
                this.RaisePropertyChanged("SummaryPlannedDuration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedDurationSpecified {
            get {
                return this.summaryPlannedDurationFieldSpecified;
            }
            set {
                this.summaryPlannedDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedDurationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=111)]
        public System.Nullable<double> SummaryPlannedExpenseCost {
            get {
                return this.summaryPlannedExpenseCostField;
            }
            set {
                this.summaryPlannedExpenseCostField = value;
                this.RaisePropertyChanged("SummaryPlannedExpenseCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedExpenseCostSpecified {
            get {
                return this.summaryPlannedExpenseCostFieldSpecified;
            }
            set {
                this.summaryPlannedExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedExpenseCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=112)]
        public System.Nullable<System.DateTime> SummaryPlannedFinishDate {
            get {
                return this.summaryPlannedFinishDateField;
            }
            set {
                this.summaryPlannedFinishDateField = value;
                this.RaisePropertyChanged("SummaryPlannedFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedFinishDateSpecified {
            get {
                return this.summaryPlannedFinishDateFieldSpecified;
            }
            set {
                this.summaryPlannedFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedFinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=113)]
        public System.Nullable<double> SummaryPlannedLaborCost {
            get {
                return this.summaryPlannedLaborCostField;
            }
            set {
                this.summaryPlannedLaborCostField = value;
                this.RaisePropertyChanged("SummaryPlannedLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedLaborCostSpecified {
            get {
                return this.summaryPlannedLaborCostFieldSpecified;
            }
            set {
                this.summaryPlannedLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=114)]
        public System.Nullable<double> SummaryPlannedLaborUnits {
            get {
                return this.summaryPlannedLaborUnitsField;
            }
            set {
                this.summaryPlannedLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryPlannedLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedLaborUnitsSpecified {
            get {
                return this.summaryPlannedLaborUnitsFieldSpecified;
            }
            set {
                this.summaryPlannedLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=115)]
        public System.Nullable<double> SummaryPlannedMaterialCost {
            get {
                return this.summaryPlannedMaterialCostField;
            }
            set {
                this.summaryPlannedMaterialCostField = value;
                this.RaisePropertyChanged("SummaryPlannedMaterialCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedMaterialCostSpecified {
            get {
                return this.summaryPlannedMaterialCostFieldSpecified;
            }
            set {
                this.summaryPlannedMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedMaterialCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=116)]
        public System.Nullable<double> SummaryPlannedNonLaborCost {
            get {
                return this.summaryPlannedNonLaborCostField;
            }
            set {
                this.summaryPlannedNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryPlannedNonLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedNonLaborCostSpecified {
            get {
                return this.summaryPlannedNonLaborCostFieldSpecified;
            }
            set {
                this.summaryPlannedNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedNonLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=117)]
        public System.Nullable<double> SummaryPlannedNonLaborUnits {
            get {
                return this.summaryPlannedNonLaborUnitsField;
            }
            set {
                this.summaryPlannedNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryPlannedNonLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedNonLaborUnitsSpecified {
            get {
                return this.summaryPlannedNonLaborUnitsFieldSpecified;
            }
            set {
                this.summaryPlannedNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedNonLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=118)]
        public System.Nullable<System.DateTime> SummaryPlannedStartDate {
            get {
                return this.summaryPlannedStartDateField;
            }
            set {
                this.summaryPlannedStartDateField = value;
                this.RaisePropertyChanged("SummaryPlannedStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedStartDateSpecified {
            get {
                return this.summaryPlannedStartDateFieldSpecified;
            }
            set {
                this.summaryPlannedStartDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedStartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=119)]
        public System.Nullable<double> SummaryPlannedValueByCost {
            get {
                return this.summaryPlannedValueByCostField;
            }
            set {
                this.summaryPlannedValueByCostField = value;
                this.RaisePropertyChanged("SummaryPlannedValueByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedValueByCostSpecified {
            get {
                return this.summaryPlannedValueByCostFieldSpecified;
            }
            set {
                this.summaryPlannedValueByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedValueByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=120)]
        public System.Nullable<double> SummaryPlannedValueByLaborUnits {
            get {
                return this.summaryPlannedValueByLaborUnitsField;
            }
            set {
                this.summaryPlannedValueByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryPlannedValueByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryPlannedValueByLaborUnitsSpecified {
            get {
                return this.summaryPlannedValueByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryPlannedValueByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedValueByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=121)]
        public System.Nullable<System.DateTime> SummaryProgressFinishDate {
            get {
                return this.summaryProgressFinishDateField;
            }
            set {
                this.summaryProgressFinishDateField = value;
                this.RaisePropertyChanged("SummaryProgressFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryProgressFinishDateSpecified {
            get {
                return this.summaryProgressFinishDateFieldSpecified;
            }
            set {
                this.summaryProgressFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryProgressFinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=122)]
        public System.Nullable<double> SummaryRemainingDuration {
            get {
                return this.summaryRemainingDurationField;
            }
            set {
                this.summaryRemainingDurationField = value;
                this.RaisePropertyChanged("SummaryRemainingDuration");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingDurationSpecified {
            get {
                return this.summaryRemainingDurationFieldSpecified;
            }
            set {
                this.summaryRemainingDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingDurationSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=123)]
        public System.Nullable<double> SummaryRemainingExpenseCost {
            get {
                return this.summaryRemainingExpenseCostField;
            }
            set {
                this.summaryRemainingExpenseCostField = value;
                this.RaisePropertyChanged("SummaryRemainingExpenseCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingExpenseCostSpecified {
            get {
                return this.summaryRemainingExpenseCostFieldSpecified;
            }
            set {
                this.summaryRemainingExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingExpenseCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=124)]
        public System.Nullable<System.DateTime> SummaryRemainingFinishDate {
            get {
                return this.summaryRemainingFinishDateField;
            }
            set {
                this.summaryRemainingFinishDateField = value;
                this.RaisePropertyChanged("SummaryRemainingFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingFinishDateSpecified {
            get {
                return this.summaryRemainingFinishDateFieldSpecified;
            }
            set {
                this.summaryRemainingFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingFinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=125)]
        public System.Nullable<double> SummaryRemainingLaborCost {
            get {
                return this.summaryRemainingLaborCostField;
            }
            set {
                this.summaryRemainingLaborCostField = value;
                this.RaisePropertyChanged("SummaryRemainingLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingLaborCostSpecified {
            get {
                return this.summaryRemainingLaborCostFieldSpecified;
            }
            set {
                this.summaryRemainingLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=126)]
        public System.Nullable<double> SummaryRemainingLaborUnits {
            get {
                return this.summaryRemainingLaborUnitsField;
            }
            set {
                this.summaryRemainingLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryRemainingLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingLaborUnitsSpecified {
            get {
                return this.summaryRemainingLaborUnitsFieldSpecified;
            }
            set {
                this.summaryRemainingLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=127)]
        public System.Nullable<double> SummaryRemainingMaterialCost {
            get {
                return this.summaryRemainingMaterialCostField;
            }
            set {
                this.summaryRemainingMaterialCostField = value;
                this.RaisePropertyChanged("SummaryRemainingMaterialCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingMaterialCostSpecified {
            get {
                return this.summaryRemainingMaterialCostFieldSpecified;
            }
            set {
                this.summaryRemainingMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingMaterialCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=128)]
        public System.Nullable<double> SummaryRemainingNonLaborCost {
            get {
                return this.summaryRemainingNonLaborCostField;
            }
            set {
                this.summaryRemainingNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryRemainingNonLaborCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingNonLaborCostSpecified {
            get {
                return this.summaryRemainingNonLaborCostFieldSpecified;
            }
            set {
                this.summaryRemainingNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingNonLaborCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=129)]
        public System.Nullable<double> SummaryRemainingNonLaborUnits {
            get {
                return this.summaryRemainingNonLaborUnitsField;
            }
            set {
                this.summaryRemainingNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryRemainingNonLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingNonLaborUnitsSpecified {
            get {
                return this.summaryRemainingNonLaborUnitsFieldSpecified;
            }
            set {
                this.summaryRemainingNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingNonLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=130)]
        public System.Nullable<System.DateTime> SummaryRemainingStartDate {
            get {
                return this.summaryRemainingStartDateField;
            }
            set {
                this.summaryRemainingStartDateField = value;
                this.RaisePropertyChanged("SummaryRemainingStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingStartDateSpecified {
            get {
                return this.summaryRemainingStartDateFieldSpecified;
            }
            set {
                this.summaryRemainingStartDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingStartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=131)]
        public System.Nullable<double> SummaryRemainingTotalCost {
            get {
                return this.summaryRemainingTotalCostField;
            }
            set {
                this.summaryRemainingTotalCostField = value;
                this.RaisePropertyChanged("SummaryRemainingTotalCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingTotalCostSpecified {
            get {
                return this.summaryRemainingTotalCostFieldSpecified;
            }
            set {
                this.summaryRemainingTotalCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingTotalCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=132)]
        public System.Nullable<double> SummarySchedulePercentComplete {
            get {
                return this.summarySchedulePercentCompleteField;
            }
            set {
                this.summarySchedulePercentCompleteField = value;
                this.RaisePropertyChanged("SummarySchedulePercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarySchedulePercentCompleteSpecified {
            get {
                return this.summarySchedulePercentCompleteFieldSpecified;
            }
            set {
                this.summarySchedulePercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummarySchedulePercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=133)]
        public System.Nullable<double> SummarySchedulePercentCompleteByLaborUnits {
            get {
                return this.summarySchedulePercentCompleteByLaborUnitsField;
            }
            set {
                this.summarySchedulePercentCompleteByLaborUnitsField = value;
                this.RaisePropertyChanged("SummarySchedulePercentCompleteByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarySchedulePercentCompleteByLaborUnitsSpecified {
            get {
                return this.summarySchedulePercentCompleteByLaborUnitsFieldSpecified;
            }
            set {
                this.summarySchedulePercentCompleteByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummarySchedulePercentCompleteByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=134)]
        public System.Nullable<double> SummarySchedulePerformanceIndexByCost {
            get {
                return this.summarySchedulePerformanceIndexByCostField;
            }
            set {
                this.summarySchedulePerformanceIndexByCostField = value;
                this.RaisePropertyChanged("SummarySchedulePerformanceIndexByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarySchedulePerformanceIndexByCostSpecified {
            get {
                return this.summarySchedulePerformanceIndexByCostFieldSpecified;
            }
            set {
                this.summarySchedulePerformanceIndexByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummarySchedulePerformanceIndexByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=135)]
        public System.Nullable<double> SummarySchedulePerformanceIndexByLaborUnits {
            get {
                return this.summarySchedulePerformanceIndexByLaborUnitsField;
            }
            set {
                this.summarySchedulePerformanceIndexByLaborUnitsField = value;
                this.RaisePropertyChanged("SummarySchedulePerformanceIndexByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarySchedulePerformanceIndexByLaborUnitsSpecified {
            get {
                return this.summarySchedulePerformanceIndexByLaborUnitsFieldSpecified;
            }
            set {
                this.summarySchedulePerformanceIndexByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummarySchedulePerformanceIndexByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=136)]
        public System.Nullable<double> SummaryScheduleVarianceByCost {
            get {
                return this.summaryScheduleVarianceByCostField;
            }
            set {
                this.summaryScheduleVarianceByCostField = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryScheduleVarianceByCostSpecified {
            get {
                return this.summaryScheduleVarianceByCostFieldSpecified;
            }
            set {
                this.summaryScheduleVarianceByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=137)]
        public System.Nullable<double> SummaryScheduleVarianceByLaborUnits {
            get {
                return this.summaryScheduleVarianceByLaborUnitsField;
            }
            set {
                this.summaryScheduleVarianceByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryScheduleVarianceByLaborUnitsSpecified {
            get {
                return this.summaryScheduleVarianceByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryScheduleVarianceByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=138)]
        public System.Nullable<double> SummaryScheduleVarianceIndex {
            get {
                return this.summaryScheduleVarianceIndexField;
            }
            set {
                this.summaryScheduleVarianceIndexField = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceIndex");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryScheduleVarianceIndexSpecified {
            get {
                return this.summaryScheduleVarianceIndexFieldSpecified;
            }
            set {
                this.summaryScheduleVarianceIndexFieldSpecified = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceIndexSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=139)]
        public System.Nullable<double> SummaryScheduleVarianceIndexByCost {
            get {
                return this.summaryScheduleVarianceIndexByCostField;
            }
            set {
                this.summaryScheduleVarianceIndexByCostField = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceIndexByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryScheduleVarianceIndexByCostSpecified {
            get {
                return this.summaryScheduleVarianceIndexByCostFieldSpecified;
            }
            set {
                this.summaryScheduleVarianceIndexByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceIndexByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=140)]
        public System.Nullable<double> SummaryScheduleVarianceIndexByLaborUnits {
            get {
                return this.summaryScheduleVarianceIndexByLaborUnitsField;
            }
            set {
                this.summaryScheduleVarianceIndexByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceIndexByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryScheduleVarianceIndexByLaborUnitsSpecified {
            get {
                return this.summaryScheduleVarianceIndexByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryScheduleVarianceIndexByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryScheduleVarianceIndexByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=141)]
        public System.Nullable<double> SummaryStartDateVariance {
            get {
                return this.summaryStartDateVarianceField;
            }
            set {
                this.summaryStartDateVarianceField = value;
                this.RaisePropertyChanged("SummaryStartDateVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryStartDateVarianceSpecified {
            get {
                return this.summaryStartDateVarianceFieldSpecified;
            }
            set {
                this.summaryStartDateVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryStartDateVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=142)]
        public System.Nullable<double> SummaryToCompletePerformanceIndexByCost {
            get {
                return this.summaryToCompletePerformanceIndexByCostField;
            }
            set {
                this.summaryToCompletePerformanceIndexByCostField = value;
                this.RaisePropertyChanged("SummaryToCompletePerformanceIndexByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryToCompletePerformanceIndexByCostSpecified {
            get {
                return this.summaryToCompletePerformanceIndexByCostFieldSpecified;
            }
            set {
                this.summaryToCompletePerformanceIndexByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryToCompletePerformanceIndexByCostSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=143)]
        public System.Nullable<double> SummaryTotalCostVariance {
            get {
                return this.summaryTotalCostVarianceField;
            }
            set {
                this.summaryTotalCostVarianceField = value;
                this.RaisePropertyChanged("SummaryTotalCostVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryTotalCostVarianceSpecified {
            get {
                return this.summaryTotalCostVarianceFieldSpecified;
            }
            set {
                this.summaryTotalCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryTotalCostVarianceSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=144)]
        public System.Nullable<double> SummaryTotalFloat {
            get {
                return this.summaryTotalFloatField;
            }
            set {
                this.summaryTotalFloatField = value;
                this.RaisePropertyChanged("SummaryTotalFloat");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryTotalFloatSpecified {
            get {
                return this.summaryTotalFloatFieldSpecified;
            }
            set {
                this.summaryTotalFloatFieldSpecified = value;
                this.RaisePropertyChanged("SummaryTotalFloatSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=145)]
        public System.Nullable<double> SummaryUnitsPercentComplete {
            get {
                return this.summaryUnitsPercentCompleteField;
            }
            set {
                this.summaryUnitsPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryUnitsPercentComplete");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryUnitsPercentCompleteSpecified {
            get {
                return this.summaryUnitsPercentCompleteFieldSpecified;
            }
            set {
                this.summaryUnitsPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryUnitsPercentCompleteSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=146)]
        public System.Nullable<double> SummaryVarianceAtCompletionByLaborUnits {
            get {
                return this.summaryVarianceAtCompletionByLaborUnitsField;
            }
            set {
                this.summaryVarianceAtCompletionByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryVarianceAtCompletionByLaborUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryVarianceAtCompletionByLaborUnitsSpecified {
            get {
                return this.summaryVarianceAtCompletionByLaborUnitsFieldSpecified;
            }
            set {
                this.summaryVarianceAtCompletionByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryVarianceAtCompletionByLaborUnitsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=147)]
        public System.Nullable<double> TotalBenefitPlan {
            get {
                return this.totalBenefitPlanField;
            }
            set {
                this.totalBenefitPlanField = value;
                this.RaisePropertyChanged("TotalBenefitPlan");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalBenefitPlanSpecified {
            get {
                return this.totalBenefitPlanFieldSpecified;
            }
            set {
                this.totalBenefitPlanFieldSpecified = value;
                this.RaisePropertyChanged("TotalBenefitPlanSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=148)]
        public System.Nullable<double> TotalBenefitPlanTally {
            get {
                return this.totalBenefitPlanTallyField;
            }
            set {
                this.totalBenefitPlanTallyField = value;
                this.RaisePropertyChanged("TotalBenefitPlanTally");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalBenefitPlanTallySpecified {
            get {
                return this.totalBenefitPlanTallyFieldSpecified;
            }
            set {
                this.totalBenefitPlanTallyFieldSpecified = value;
                this.RaisePropertyChanged("TotalBenefitPlanTallySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=149)]
        public System.Nullable<double> TotalFunding {
            get {
                return this.totalFundingField;
            }
            set {
                this.totalFundingField = value;
                this.RaisePropertyChanged("TotalFunding");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalFundingSpecified {
            get {
                return this.totalFundingFieldSpecified;
            }
            set {
                this.totalFundingFieldSpecified = value;
                this.RaisePropertyChanged("TotalFundingSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=150)]
        public System.Nullable<double> TotalSpendingPlan {
            get {
                return this.totalSpendingPlanField;
            }
            set {
                this.totalSpendingPlanField = value;
                this.RaisePropertyChanged("TotalSpendingPlan");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalSpendingPlanSpecified {
            get {
                return this.totalSpendingPlanFieldSpecified;
            }
            set {
                this.totalSpendingPlanFieldSpecified = value;
                this.RaisePropertyChanged("TotalSpendingPlanSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=151)]
        public System.Nullable<double> TotalSpendingPlanTally {
            get {
                return this.totalSpendingPlanTallyField;
            }
            set {
                this.totalSpendingPlanTallyField = value;
                this.RaisePropertyChanged("TotalSpendingPlanTally");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalSpendingPlanTallySpecified {
            get {
                return this.totalSpendingPlanTallyFieldSpecified;
            }
            set {
                this.totalSpendingPlanTallyFieldSpecified = value;
                this.RaisePropertyChanged("TotalSpendingPlanTallySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=152)]
        public System.Nullable<double> UnallocatedBudget {
            get {
                return this.unallocatedBudgetField;
            }
            set {
                this.unallocatedBudgetField = value;
                this.RaisePropertyChanged("UnallocatedBudget");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnallocatedBudgetSpecified {
            get {
                return this.unallocatedBudgetFieldSpecified;
            }
            set {
                this.unallocatedBudgetFieldSpecified = value;
                this.RaisePropertyChanged("UnallocatedBudgetSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=153)]
        public System.Nullable<double> UndistributedCurrentVariance {
            get {
                return this.undistributedCurrentVarianceField;
            }
            set {
                this.undistributedCurrentVarianceField = value;
                this.RaisePropertyChanged("UndistributedCurrentVariance");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UndistributedCurrentVarianceSpecified {
            get {
                return this.undistributedCurrentVarianceFieldSpecified;
            }
            set {
                this.undistributedCurrentVarianceFieldSpecified = value;
                this.RaisePropertyChanged("UndistributedCurrentVarianceSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
