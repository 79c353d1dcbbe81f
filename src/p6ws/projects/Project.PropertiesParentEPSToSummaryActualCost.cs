/*
 * Holds a run of project attributes as XML-serializable properties, each of which stores into a
 * backing field and then passes its own name to RaisePropertyChanged, so listeners hear of every
 * assignment. Most value properties are paired with an XmlIgnore'd Specified flag. XmlSerializer
 * checks that flag on write, where false drops the element, and sets it to true when it reads the
 * element. The Order numbers, 110 to 158 here, fix where each element sits in the serialized
 * Project. Setting a value never touches its flag, so code that fills a Project for output must
 * set both.
 */
namespace BrateTro.p6ws.projects {
    using System.Xml.Serialization;

    public partial class Project : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML itself. XmlSerializer finds it by the Specified
        /// naming pattern, reads it to decide whether to write the ParentEPSObjectId element, and
        /// sets it true when that element is read in.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentEPSObjectIdSpecified {
            get {
                return this.parentEPSObjectIdFieldSpecified;
            }
            set {
                // The flag change is announced under its own name, separately from the value's
                // notification, so a view can react when a member switches between being written
                // and being omitted.
                this.parentEPSObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ParentEPSObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// IsNullable=true changes what null means on write. If PaybackPeriod is null and
        /// PaybackPeriodSpecified is true, an empty PaybackPeriod element marked xsi:nil="true" is
        /// written instead of nothing. If the flag is false, the element is left out whatever the
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=110)]
        public System.Nullable<int> PaybackPeriod {
            get {
                return this.paybackPeriodField;
            }
            // The setter never compares against the stored value. Assigning 12 when the field
            // already holds 12 still raises PropertyChanged, and handlers must tolerate such
            // repeats.
            set {
                this.paybackPeriodField = value;
                // The string passed here must match the property name exactly, because listeners
                // that filter by name would otherwise miss the change. Renaming the property means
                // renaming this literal too.
                this.RaisePropertyChanged("PaybackPeriod");
            }
        }
        
        /// <summary>
        /// Assigning PaybackPeriod does not set this flag. A caller who sets PaybackPeriod to 12
        /// but leaves this false gets no PaybackPeriod element in the output at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaybackPeriodSpecified {
            get {
                return this.paybackPeriodFieldSpecified;
            }
            set {
                this.paybackPeriodFieldSpecified = value;
                this.RaisePropertyChanged("PaybackPeriodSpecified");
            }
        }
        
        /// <summary>
        /// XmlSerializer writes doubles through XmlConvert, which is culture-invariant. A value of
        /// 87.5 is emitted as 87.5 even when the current culture uses a comma as its decimal
        /// separator, and it is parsed back the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=111)]
        public System.Nullable<double> PerformancePercentCompleteByLaborUnits {
            get {
                return this.performancePercentCompleteByLaborUnitsField;
            }
            set {
                this.performancePercentCompleteByLaborUnitsField = value;
                this.RaisePropertyChanged("PerformancePercentCompleteByLaborUnits");
            }
        }
        
        /// <summary>
        /// Here the flag and the nullable value give three outcomes on write: omitted when false,
        /// xsi:nil when true with null, and the number when true with a value such as 40.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PerformancePercentCompleteByLaborUnitsSpecified {
            get {
                return this.performancePercentCompleteByLaborUnitsFieldSpecified;
            }
            set {
                this.performancePercentCompleteByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("PerformancePercentCompleteByLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// This date is a plain DateTime, so it can never be null. A field left at its default
        /// holds DateTime.MinValue. Only PlannedStartDateSpecified separates a date that was really
        /// read from one that was never supplied.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=112)]
        public System.DateTime PlannedStartDate {
            get {
                return this.plannedStartDateField;
            }
            // XmlSerializer writes a DateTime according to its Kind. Utc values get a Z suffix,
            // Local values get the machine's offset, and Unspecified values get neither. Keep the
            // Kind consistent when assigning.
            set {
                this.plannedStartDateField = value;
                this.RaisePropertyChanged("PlannedStartDate");
            }
        }
        
        /// <summary>
        /// With this flag true and no date ever assigned, the default DateTime.MinValue would be
        /// written out as if it were a real planned start.
        /// </summary>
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
        
        /// <summary>
        /// A plain bool cannot say "absent". False here is ambiguous until the Specified flag is
        /// checked: flag false means the element was not present, and flag true means false was
        /// actually sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=113)]
        public bool PrimaryResourcesCanMarkActivitiesAsCompleted {
            get {
                return this.primaryResourcesCanMarkActivitiesAsCompletedField;
            }
            set {
                this.primaryResourcesCanMarkActivitiesAsCompletedField = value;
                this.RaisePropertyChanged("PrimaryResourcesCanMarkActivitiesAsCompleted");
            }
        }
        
        /// <summary>
        /// On read, this becomes true only when the PrimaryResourcesCanMarkActivitiesAsCompleted
        /// element appears, even if its content is false. That lets a caller tell "disabled" apart
        /// from "not reported".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryResourcesCanMarkActivitiesAsCompletedSpecified {
            get {
                return this.primaryResourcesCanMarkActivitiesAsCompletedFieldSpecified;
            }
            set {
                this.primaryResourcesCanMarkActivitiesAsCompletedFieldSpecified = value;
                this.RaisePropertyChanged("PrimaryResourcesCanMarkActivitiesAsCompletedSpecified");
            }
        }
        
        /// <summary>
        /// A nullable DateTime with IsNullable. Null with the flag true is written as an xsi:nil
        /// element, and a null value read back from such an element leaves the flag true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=114)]
        public System.Nullable<System.DateTime> ProjectForecastStartDate {
            get {
                return this.projectForecastStartDateField;
            }
            set {
                this.projectForecastStartDateField = value;
                this.RaisePropertyChanged("ProjectForecastStartDate");
            }
        }
        
        /// <summary>
        /// When sending a partial update, leave this false to keep ProjectForecastStartDate out of
        /// the XML entirely. Setting it true with a null value sends an explicit nil instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectForecastStartDateSpecified {
            get {
                return this.projectForecastStartDateFieldSpecified;
            }
            set {
                this.projectForecastStartDateFieldSpecified = value;
                this.RaisePropertyChanged("ProjectForecastStartDateSpecified");
            }
        }
        
        /// <summary>
        /// Like the other non-nullable members, this value is written at position 115 only while
        /// ProjectScheduleTypeSpecified is true. Whatever default the field holds otherwise is not
        /// sent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=115)]
        public ProjectProjectScheduleType ProjectScheduleType {
            get {
                return this.projectScheduleTypeField;
            }
            set {
                this.projectScheduleTypeField = value;
                this.RaisePropertyChanged("ProjectScheduleType");
            }
        }
        
        /// <summary>
        /// Deserialization sets this true whenever a ProjectScheduleType element is read, so after
        /// a read it reports whether the value came from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectScheduleTypeSpecified {
            get {
                return this.projectScheduleTypeFieldSpecified;
            }
            set {
                this.projectScheduleTypeFieldSpecified = value;
                this.RaisePropertyChanged("ProjectScheduleTypeSpecified");
            }
        }
        
        /// <summary>
        /// PropertyType follows the same pattern: the value is written at position 116, and
        /// PropertyTypeSpecified, not the value, decides whether the element appears.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=116)]
        public ProjectPropertyType PropertyType {
            get {
                return this.propertyTypeField;
            }
            set {
                this.propertyTypeField = value;
                this.RaisePropertyChanged("PropertyType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PropertyTypeSpecified {
            get {
                return this.propertyTypeFieldSpecified;
            }
            set {
                this.propertyTypeFieldSpecified = value;
                this.RaisePropertyChanged("PropertyTypeSpecified");
            }
        }
        
        /// <summary>
        /// ProposedBudget is a nullable double. A budget of 0 is a real value, distinct from null,
        /// and both are distinct from the element being omitted when ProposedBudgetSpecified is
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=117)]
        public System.Nullable<double> ProposedBudget {
            get {
                return this.proposedBudgetField;
            }
            set {
                this.proposedBudgetField = value;
                this.RaisePropertyChanged("ProposedBudget");
            }
        }
        
        /// <summary>
        /// Each Specified setter raises its own notification, so setting a value and its flag
        /// together raises two PropertyChanged events, one for each name.
        /// </summary>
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
        
        /// <summary>
        /// A plain int defaults to 0. With PublicationPrioritySpecified true, that 0 is written
        /// out, so a 0 read back alone does not show whether a priority was ever chosen.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=118)]
        public int PublicationPriority {
            get {
                return this.publicationPriorityField;
            }
            set {
                this.publicationPriorityField = value;
                this.RaisePropertyChanged("PublicationPriority");
            }
        }
        
        /// <summary>
        /// Check this flag before treating PublicationPriority as meaningful. After a read that
        /// lacked the element, it stays at whatever it held before deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublicationPrioritySpecified {
            get {
                return this.publicationPriorityFieldSpecified;
            }
            set {
                this.publicationPriorityFieldSpecified = value;
                this.RaisePropertyChanged("PublicationPrioritySpecified");
            }
        }
        
        /// <summary>
        /// PublishLevel is written at position 119, between PublicationPriority and
        /// RelationshipLagCalendar. Order values set the element sequence, not the declaration
        /// order in this file.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=119)]
        public ProjectPublishLevel PublishLevel {
            get {
                return this.publishLevelField;
            }
            set {
                this.publishLevelField = value;
                this.RaisePropertyChanged("PublishLevel");
            }
        }
        
        /// <summary>
        /// Leave this false when PublishLevel should not be sent. The setter on PublishLevel does
        /// not switch it on.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublishLevelSpecified {
            get {
                return this.publishLevelFieldSpecified;
            }
            set {
                this.publishLevelFieldSpecified = value;
                this.RaisePropertyChanged("PublishLevelSpecified");
            }
        }
        
        /// <summary>
        /// RelationshipLagCalendar is non-nullable and has no IsNullable setting, so it never
        /// produces an xsi:nil element. It is either written with its value or omitted through its
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=120)]
        public ProjectRelationshipLagCalendar RelationshipLagCalendar {
            get {
                return this.relationshipLagCalendarField;
            }
            set {
                this.relationshipLagCalendarField = value;
                this.RaisePropertyChanged("RelationshipLagCalendar");
            }
        }
        
        /// <summary>
        /// This flag is set true by XmlSerializer when RelationshipLagCalendar is read. Resetting
        /// it to false afterwards excludes the element from the next write without changing the
        /// stored value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RelationshipLagCalendarSpecified {
            get {
                return this.relationshipLagCalendarFieldSpecified;
            }
            set {
                this.relationshipLagCalendarFieldSpecified = value;
                this.RaisePropertyChanged("RelationshipLagCalendarSpecified");
            }
        }
        
        /// <summary>
        /// The stored value survives while the flag is false. Turning
        /// ResetPlannedToRemainingFlagSpecified back on later writes whatever was last assigned
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=121)]
        public bool ResetPlannedToRemainingFlag {
            get {
                return this.resetPlannedToRemainingFlagField;
            }
            set {
                this.resetPlannedToRemainingFlagField = value;
                this.RaisePropertyChanged("ResetPlannedToRemainingFlag");
            }
        }
        
        /// <summary>
        /// The flag and the bool it governs can change independently. If a UI binds both, it sees
        /// separate PropertyChanged events for each.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResetPlannedToRemainingFlagSpecified {
            get {
                return this.resetPlannedToRemainingFlagFieldSpecified;
            }
            set {
                this.resetPlannedToRemainingFlagFieldSpecified = value;
                this.RaisePropertyChanged("ResetPlannedToRemainingFlagSpecified");
            }
        }
        
        /// <summary>
        /// This is the first of several plain bool permission-style members, Order 122 through 127.
        /// Each is paired with a Specified flag so that false and absent stay distinguishable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=122)]
        public bool ResourceCanBeAssignedToSameActivityMoreThanOnce {
            get {
                return this.resourceCanBeAssignedToSameActivityMoreThanOnceField;
            }
            set {
                this.resourceCanBeAssignedToSameActivityMoreThanOnceField = value;
                this.RaisePropertyChanged("ResourceCanBeAssignedToSameActivityMoreThanOnce");
            }
        }
        
        /// <summary>
        /// Once this flag is true, ResourceCanBeAssignedToSameActivityMoreThanOnce is written on
        /// output even if it was never assigned and still holds false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourceCanBeAssignedToSameActivityMoreThanOnceSpecified {
            get {
                return this.resourceCanBeAssignedToSameActivityMoreThanOnceFieldSpecified;
            }
            set {
                this.resourceCanBeAssignedToSameActivityMoreThanOnceFieldSpecified = value;
                this.RaisePropertyChanged("ResourceCanBeAssignedToSameActivityMoreThanOnceSpecified");
            }
        }
        
        /// <summary>
        /// The setter only stores and notifies. Nothing here checks this flag against
        /// ResourcesCanAssignThemselvesToActivitiesOutsideOBSAccess, so any combination of the two
        /// can be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=123)]
        public bool ResourcesCanAssignThemselvesToActivities {
            get {
                return this.resourcesCanAssignThemselvesToActivitiesField;
            }
            set {
                this.resourcesCanAssignThemselvesToActivitiesField = value;
                this.RaisePropertyChanged("ResourcesCanAssignThemselvesToActivities");
            }
        }
        
        /// <summary>
        /// This flag is set by the serializer on read and by callers before a write. Leaving it
        /// true from an earlier read sends the value back on the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourcesCanAssignThemselvesToActivitiesSpecified {
            get {
                return this.resourcesCanAssignThemselvesToActivitiesFieldSpecified;
            }
            set {
                this.resourcesCanAssignThemselvesToActivitiesFieldSpecified = value;
                this.RaisePropertyChanged("ResourcesCanAssignThemselvesToActivitiesSpecified");
            }
        }
        
        /// <summary>
        /// Order 124 places this element right after ResourcesCanAssignThemselvesToActivities in
        /// the XML, regardless of where either property sits in source.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=124)]
        public bool ResourcesCanAssignThemselvesToActivitiesOutsideOBSAccess {
            get {
                return this.resourcesCanAssignThemselvesToActivitiesOutsideOBSAccessField;
            }
            set {
                this.resourcesCanAssignThemselvesToActivitiesOutsideOBSAccessField = value;
                this.RaisePropertyChanged("ResourcesCanAssignThemselvesToActivitiesOutsideOBSAccess");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourcesCanAssignThemselvesToActivitiesOutsideOBSAccessSpecified {
            get {
                return this.resourcesCanAssignThemselvesToActivitiesOutsideOBSAccessFieldSpecified;
            }
            set {
                this.resourcesCanAssignThemselvesToActivitiesOutsideOBSAccessFieldSpecified = value;
                this.RaisePropertyChanged("ResourcesCanAssignThemselvesToActivitiesOutsideOBSAccessSpecified");
            }
        }
        
        /// <summary>
        /// This bool is written as true or false when its flag is set. Because it is not nullable,
        /// it cannot be cleared to an empty value, only omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=125)]
        public bool ResourcesCanEditAssignmentPercentComplete {
            get {
                return this.resourcesCanEditAssignmentPercentCompleteField;
            }
            set {
                this.resourcesCanEditAssignmentPercentCompleteField = value;
                this.RaisePropertyChanged("ResourcesCanEditAssignmentPercentComplete");
            }
        }
        
        /// <summary>
        /// Clearing this flag is the only way to keep ResourcesCanEditAssignmentPercentComplete out
        /// of a write, because the bool itself has no "unset" state.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourcesCanEditAssignmentPercentCompleteSpecified {
            get {
                return this.resourcesCanEditAssignmentPercentCompleteFieldSpecified;
            }
            set {
                this.resourcesCanEditAssignmentPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("ResourcesCanEditAssignmentPercentCompleteSpecified");
            }
        }
        
        /// <summary>
        /// Same shape as the neighbouring bools: the setter stores the value, announces the name
        /// ResourcesCanMarkAssignmentAsCompleted, and leaves the Specified flag alone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=126)]
        public bool ResourcesCanMarkAssignmentAsCompleted {
            get {
                return this.resourcesCanMarkAssignmentAsCompletedField;
            }
            set {
                this.resourcesCanMarkAssignmentAsCompletedField = value;
                this.RaisePropertyChanged("ResourcesCanMarkAssignmentAsCompleted");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourcesCanMarkAssignmentAsCompletedSpecified {
            get {
                return this.resourcesCanMarkAssignmentAsCompletedFieldSpecified;
            }
            set {
                this.resourcesCanMarkAssignmentAsCompletedFieldSpecified = value;
                this.RaisePropertyChanged("ResourcesCanMarkAssignmentAsCompletedSpecified");
            }
        }
        
        /// <summary>
        /// The last bool in the 122 to 127 run. The next element in sequence is ReturnOnInvestment,
        /// at Order 128.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=127)]
        public bool ResourcesCanViewInactiveActivities {
            get {
                return this.resourcesCanViewInactiveActivitiesField;
            }
            set {
                this.resourcesCanViewInactiveActivitiesField = value;
                this.RaisePropertyChanged("ResourcesCanViewInactiveActivities");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourcesCanViewInactiveActivitiesSpecified {
            get {
                return this.resourcesCanViewInactiveActivitiesFieldSpecified;
            }
            set {
                this.resourcesCanViewInactiveActivitiesFieldSpecified = value;
                this.RaisePropertyChanged("ResourcesCanViewInactiveActivitiesSpecified");
            }
        }
        
        /// <summary>
        /// ReturnOnInvestment is a nullable double. For example, 0.15 with the flag true is written
        /// as 0.15, null with the flag true as an xsi:nil element, and anything with the flag false
        /// is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=128)]
        public System.Nullable<double> ReturnOnInvestment {
            get {
                return this.returnOnInvestmentField;
            }
            set {
                this.returnOnInvestmentField = value;
                this.RaisePropertyChanged("ReturnOnInvestment");
            }
        }
        
        /// <summary>
        /// After deserialization, a true flag with a null ReturnOnInvestment means the source sent
        /// an explicit nil, not that the element was missing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnOnInvestmentSpecified {
            get {
                return this.returnOnInvestmentFieldSpecified;
            }
            set {
                this.returnOnInvestmentFieldSpecified = value;
                this.RaisePropertyChanged("ReturnOnInvestmentSpecified");
            }
        }
        
        /// <summary>
        /// RiskExposure follows the nullable-double pattern: IsNullable allows nil on output, and
        /// RiskExposureSpecified controls whether the element exists at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=129)]
        public System.Nullable<double> RiskExposure {
            get {
                return this.riskExposureField;
            }
            set {
                this.riskExposureField = value;
                this.RaisePropertyChanged("RiskExposure");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiskExposureSpecified {
            get {
                return this.riskExposureFieldSpecified;
            }
            set {
                this.riskExposureFieldSpecified = value;
                this.RaisePropertyChanged("RiskExposureSpecified");
            }
        }
        
        /// <summary>
        /// RiskLevel is written at Order 130, after RiskExposure, and only while RiskLevelSpecified
        /// is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=130)]
        public ProjectRiskLevel RiskLevel {
            get {
                return this.riskLevelField;
            }
            set {
                this.riskLevelField = value;
                this.RaisePropertyChanged("RiskLevel");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiskLevelSpecified {
            get {
                return this.riskLevelFieldSpecified;
            }
            set {
                this.riskLevelFieldSpecified = value;
                this.RaisePropertyChanged("RiskLevelSpecified");
            }
        }
        
        /// <summary>
        /// String members have no Specified companion. XmlSerializer leaves out the element when
        /// the reference is null, and because IsNullable is not set, it writes no xsi:nil form. An
        /// empty string still produces an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=131)]
        public string RiskMatrixName {
            get {
                return this.riskMatrixNameField;
            }
            set {
                this.riskMatrixNameField = value;
                this.RaisePropertyChanged("RiskMatrixName");
            }
        }
        
        /// <summary>
        /// RiskMatrixObjectId is nullable and has its own flag, unlike RiskMatrixName above. The
        /// name and the id can be sent or withheld independently of each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=132)]
        public System.Nullable<int> RiskMatrixObjectId {
            get {
                return this.riskMatrixObjectIdField;
            }
            set {
                this.riskMatrixObjectIdField = value;
                this.RaisePropertyChanged("RiskMatrixObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiskMatrixObjectIdSpecified {
            get {
                return this.riskMatrixObjectIdFieldSpecified;
            }
            set {
                this.riskMatrixObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("RiskMatrixObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// A nullable int. A score of 0 is written as 0 and is not the same as null, which is
        /// written as nil when RiskScoreSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=133)]
        public System.Nullable<int> RiskScore {
            get {
                return this.riskScoreField;
            }
            set {
                this.riskScoreField = value;
                this.RaisePropertyChanged("RiskScore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RiskScoreSpecified {
            get {
                return this.riskScoreFieldSpecified;
            }
            set {
                this.riskScoreFieldSpecified = value;
                this.RaisePropertyChanged("RiskScoreSpecified");
            }
        }
        
        /// <summary>
        /// Written at Order 134, only while ScheduleWBSHierarchyTypeSpecified is true. The stored
        /// value stays unchanged while the flag is off.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=134)]
        public ProjectScheduleWBSHierarchyType ScheduleWBSHierarchyType {
            get {
                return this.scheduleWBSHierarchyTypeField;
            }
            set {
                this.scheduleWBSHierarchyTypeField = value;
                this.RaisePropertyChanged("ScheduleWBSHierarchyType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleWBSHierarchyTypeSpecified {
            get {
                return this.scheduleWBSHierarchyTypeFieldSpecified;
            }
            set {
                this.scheduleWBSHierarchyTypeFieldSpecified = value;
                this.RaisePropertyChanged("ScheduleWBSHierarchyTypeSpecified");
            }
        }
        
        /// <summary>
        /// ScheduledFinishDate is nullable and marked IsNullable. Like PlannedStartDate, its
        /// written form depends on the DateTime's Kind when it is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=135)]
        public System.Nullable<System.DateTime> ScheduledFinishDate {
            get {
                return this.scheduledFinishDateField;
            }
            set {
                this.scheduledFinishDateField = value;
                this.RaisePropertyChanged("ScheduledFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledFinishDateSpecified {
            get {
                return this.scheduledFinishDateFieldSpecified;
            }
            set {
                this.scheduledFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("ScheduledFinishDateSpecified");
            }
        }
        
        /// <summary>
        /// SourceProjectObjectId uses the same three-way scheme: a number such as 4521, nil, or
        /// omitted, chosen by the value together with SourceProjectObjectIdSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=136)]
        public System.Nullable<int> SourceProjectObjectId {
            get {
                return this.sourceProjectObjectIdField;
            }
            set {
                this.sourceProjectObjectIdField = value;
                this.RaisePropertyChanged("SourceProjectObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SourceProjectObjectIdSpecified {
            get {
                return this.sourceProjectObjectIdFieldSpecified;
            }
            set {
                this.sourceProjectObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("SourceProjectObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// StartDate is separate from PlannedStartDate and ProjectForecastStartDate, and each has
        /// its own flag. Setting one never touches the others.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=137)]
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
        
        /// <summary>
        /// Although its type is nullable bool, this member still has both IsNullable and a flag. It
        /// can be written as true, as false, as nil when null with the flag true, or omitted when
        /// the flag is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=138)]
        public System.Nullable<bool> StartToStartLagCalculationType {
            get {
                return this.startToStartLagCalculationTypeField;
            }
            set {
                this.startToStartLagCalculationTypeField = value;
                this.RaisePropertyChanged("StartToStartLagCalculationType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartToStartLagCalculationTypeSpecified {
            get {
                return this.startToStartLagCalculationTypeFieldSpecified;
            }
            set {
                this.startToStartLagCalculationTypeFieldSpecified = value;
                this.RaisePropertyChanged("StartToStartLagCalculationTypeSpecified");
            }
        }
        
        /// <summary>
        /// Status is written at Order 139 while StatusSpecified is true. Reading a Status element
        /// turns that flag on.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=139)]
        public ProjectStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }
        
        /// <summary>
        /// A plain string with no flag, like RiskMatrixName. Assigning null removes the element
        /// from output, and assigning an empty string writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=140)]
        public string StatusReviewerName {
            get {
                return this.statusReviewerNameField;
            }
            set {
                this.statusReviewerNameField = value;
                this.RaisePropertyChanged("StatusReviewerName");
            }
        }
        
        /// <summary>
        /// StatusReviewerObjectId pairs with StatusReviewerName in meaning only. Nothing here keeps
        /// the two consistent, so each is written from its own state.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=141)]
        public System.Nullable<int> StatusReviewerObjectId {
            get {
                return this.statusReviewerObjectIdField;
            }
            set {
                this.statusReviewerObjectIdField = value;
                this.RaisePropertyChanged("StatusReviewerObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusReviewerObjectIdSpecified {
            get {
                return this.statusReviewerObjectIdFieldSpecified;
            }
            set {
                this.statusReviewerObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("StatusReviewerObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// StrategicPriority is nullable, unlike PublicationPriority. An unset priority can
        /// therefore be sent as nil instead of as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=142)]
        public System.Nullable<int> StrategicPriority {
            get {
                return this.strategicPriorityField;
            }
            set {
                this.strategicPriorityField = value;
                this.RaisePropertyChanged("StrategicPriority");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrategicPrioritySpecified {
            get {
                return this.strategicPriorityFieldSpecified;
            }
            set {
                this.strategicPriorityFieldSpecified = value;
                this.RaisePropertyChanged("StrategicPrioritySpecified");
            }
        }
        
        /// <summary>
        /// A plain bool with a flag. SummarizeResourcesRolesByWBSSpecified must be true for either
        /// true or false to reach the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=143)]
        public bool SummarizeResourcesRolesByWBS {
            get {
                return this.summarizeResourcesRolesByWBSField;
            }
            set {
                this.summarizeResourcesRolesByWBSField = value;
                this.RaisePropertyChanged("SummarizeResourcesRolesByWBS");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarizeResourcesRolesByWBSSpecified {
            get {
                return this.summarizeResourcesRolesByWBSFieldSpecified;
            }
            set {
                this.summarizeResourcesRolesByWBSFieldSpecified = value;
                this.RaisePropertyChanged("SummarizeResourcesRolesByWBSSpecified");
            }
        }
        
        /// <summary>
        /// SummarizeToWBSLevel is a nullable int. A level such as 3 is written as 3, while null
        /// with the flag true is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=144)]
        public System.Nullable<int> SummarizeToWBSLevel {
            get {
                return this.summarizeToWBSLevelField;
            }
            set {
                this.summarizeToWBSLevelField = value;
                this.RaisePropertyChanged("SummarizeToWBSLevel");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarizeToWBSLevelSpecified {
            get {
                return this.summarizeToWBSLevelFieldSpecified;
            }
            set {
                this.summarizeToWBSLevelFieldSpecified = value;
                this.RaisePropertyChanged("SummarizeToWBSLevelSpecified");
            }
        }
        
        /// <summary>
        /// SummarizedDataDate starts the Summary-related members that run through Order 158. Every
        /// one of them uses the nullable-plus-flag scheme.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=145)]
        public System.Nullable<System.DateTime> SummarizedDataDate {
            get {
                return this.summarizedDataDateField;
            }
            set {
                this.summarizedDataDateField = value;
                this.RaisePropertyChanged("SummarizedDataDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummarizedDataDateSpecified {
            get {
                return this.summarizedDataDateFieldSpecified;
            }
            set {
                this.summarizedDataDateFieldSpecified = value;
                this.RaisePropertyChanged("SummarizedDataDateSpecified");
            }
        }
        
        /// <summary>
        /// The Summary values are read from the XML into these fields as they arrive. The setters
        /// do no computation, so nothing here derives them from other members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=146)]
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
        
        /// <summary>
        /// Same pattern as SummaryAccountingVarianceByCost, but a separate field and flag. Reading
        /// one variance does not mark the other as specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=147)]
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
        
        /// <summary>
        /// SummaryActivityCount is a nullable int. A count of 0 is a real value written as 0,
        /// distinct from null or an omitted element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=148)]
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
        
        /// <summary>
        /// SummaryActualDuration is a nullable double. A fractional value such as 2.5 is kept as is
        /// and written culture-invariantly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=149)]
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
        
        /// <summary>
        /// The cost members from here on each have their own flag. Sending only
        /// SummaryActualExpenseCost means setting just its flag true and leaving the others false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=150)]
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
        
        /// <summary>
        /// A nullable date in the Summary run. Its Kind determines whether a Z or an offset is
        /// written, the same as for the other DateTime members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=151)]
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
        
        /// <summary>
        /// SummaryActualLaborCost and SummaryActualLaborUnits at Order 153 are independent.
        /// Assigning one raises no notification for the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=152)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=153)]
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
        
        /// <summary>
        /// Written at Order 154 only while SummaryActualMaterialCostSpecified is true. A null value
        /// with the flag true produces nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=154)]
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
        
        /// <summary>
        /// SummaryActualNonLaborCost follows the nullable-double pattern, and its flag is set on
        /// read whenever the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=155)]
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
        
        /// <summary>
        /// SummaryActualNonLaborUnits is a quantity rather than a cost, but it is stored and
        /// serialized exactly like the cost members around it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=156)]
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
        
        /// <summary>
        /// SummaryActualStartDate pairs in meaning with SummaryActualFinishDate at Order 151.
        /// Nothing here checks that the start falls before the finish.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=157)]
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
        
        /// <summary>
        /// Order 158 is the highest number used in this block. Any new serialized member of Project
        /// also needs its own Order, because XmlSerializer rejects a type where some elements have
        /// Order and others do not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=158)]
        public System.Nullable<double> SummaryActualThisPeriodCost {
            get {
                return this.summaryActualThisPeriodCostField;
            }
            set {
                // As in every setter here, the field is stored before the notification is raised,
                // so a handler that reads SummaryActualThisPeriodCost already sees the new value.
                this.summaryActualThisPeriodCostField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodCost");
            }
        }
    }
}
