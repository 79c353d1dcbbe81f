/*
 * Part of the Project class: a run of XML-serialized properties, each a thin accessor over a
 * private field whose setter stores the value and then calls RaisePropertyChanged with the
 * property's own name, so INotifyPropertyChanged listeners hear of every assignment, even one that
 * repeats the current value. The XmlElement Order values here run from 54 to 109 without a gap and
 * follow the ordinal, case-sensitive order of the property names, fixing the sequence in which
 * XmlSerializer writes the elements. Every value-typed member except ParentEPSObjectId is paired
 * with an XmlIgnore'd bool ending in Specified; XmlSerializer reads that flag to decide whether to
 * emit the element, and sets it when the element turns up on input. Assigning a value never raises
 * its flag, so code building XML must set both.
 */
namespace BrateTro.p6ws.projects {
    using System.Xml.Serialization;
    
    
    public partial class Project : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// XmlSerializer pairs this flag by name with the EtlInterval member: while it is false the
        /// EtlInterval element is left out of the output, and when deserializing the serializer
        /// sets it to true once that element has been read. XmlIgnore keeps the flag itself out of
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EtlIntervalSpecified {
            get {
                return this.etlIntervalFieldSpecified;
            }
            // The setter changes only the flag, never the interval it guards, and notifies under
            // the flag's own name, so bindings on the value and on the flag update separately.
            set {
                this.etlIntervalFieldSpecified = value;
                this.RaisePropertyChanged("EtlIntervalSpecified");
            }
        }
        
        /// <summary>
        /// Nullable date with IsNullable=true: with FinishDateSpecified true and the value null,
        /// XmlSerializer writes the element marked xsi:nil instead of dropping it; with the flag
        /// false nothing is written whatever the value holds. Order=54 makes it the first element
        /// written in this run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=54)]
        public System.Nullable<System.DateTime> FinishDate {
            get {
                return this.finishDateField;
            }
            set {
                // The field is written before the notification call, so anything that call
                // triggers and that reads FinishDate back gets the new date rather than the old
                // one.
                this.finishDateField = value;
                this.RaisePropertyChanged("FinishDate");
            }
        }
        
        /// <summary>
        /// Example: assigning FinishDate a date while this flag stays false yields XML with no
        /// FinishDate element, so the date is lost on a round trip. After deserializing, true here
        /// separates an explicit nil element from a missing one, since both leave FinishDate null.
        /// </summary>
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
        
        /// <summary>
        /// A plain int rather than a Nullable, so it can never be null; the Specified flag below,
        /// not the number, decides whether the element appears, and an unassigned month is not
        /// written unless that flag is raised.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public int FiscalYearStartMonth {
            get {
                return this.fiscalYearStartMonthField;
            }
            set {
                // No range check is made: any int, 0 or 13 included, is stored and announced
                // exactly as given.
                this.fiscalYearStartMonthField = value;
                this.RaisePropertyChanged("FiscalYearStartMonth");
            }
        }
        
        /// <summary>
        /// When the input has no FiscalYearStartMonth element this stays false and the int keeps
        /// whatever value the object was built with, so read the flag before trusting the month.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiscalYearStartMonthSpecified {
            get {
                return this.fiscalYearStartMonthFieldSpecified;
            }
            set {
                this.fiscalYearStartMonthFieldSpecified = value;
                this.RaisePropertyChanged("FiscalYearStartMonthSpecified");
            }
        }
        
        /// <summary>
        /// Same nil-or-omit rules as FinishDate. Order=56 puts it after FiscalYearStartMonth and
        /// before ForecastStartDate, so forecast finish precedes forecast start in the written XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=56)]
        public System.Nullable<System.DateTime> ForecastFinishDate {
            get {
                return this.forecastFinishDateField;
            }
            set {
                // Assigning null here does not lower ForecastFinishDateSpecified; with that flag
                // still true the next serialization emits an xsi:nil element.
                this.forecastFinishDateField = value;
                this.RaisePropertyChanged("ForecastFinishDate");
            }
        }
        
        /// <summary>
        /// Code filling ForecastFinishDate for output must set this true itself; the serializer
        /// raises it only while reading XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForecastFinishDateSpecified {
            get {
                return this.forecastFinishDateFieldSpecified;
            }
            set {
                this.forecastFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("ForecastFinishDateSpecified");
            }
        }
        
        /// <summary>
        /// Order=57 follows the name order of this run rather than any start-then-finish pairing,
        /// so a new element placed here must take the Order matching its name's position and shift
        /// the ones after it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=57)]
        public System.Nullable<System.DateTime> ForecastStartDate {
            get {
                return this.forecastStartDateField;
            }
            set {
                this.forecastStartDateField = value;
                this.RaisePropertyChanged("ForecastStartDate");
            }
        }
        
        /// <summary>
        /// Governs whether ForecastStartDate is emitted, exactly as ForecastFinishDateSpecified
        /// does for the finish date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForecastStartDateSpecified {
            get {
                return this.forecastStartDateFieldSpecified;
            }
            set {
                this.forecastStartDateFieldSpecified = value;
                this.RaisePropertyChanged("ForecastStartDateSpecified");
            }
        }
        
        /// <summary>
        /// Strings carry no Specified flag: because the attribute leaves IsNullable false, a null
        /// reference is simply omitted while any non-null text is written. Order=58.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                // No format check is made, so text of any shape is stored and serialized as given.
                this.gUIDField = value;
                this.RaisePropertyChanged("GUID");
            }
        }
        
        /// <summary>
        /// Nullable bool with IsNullable=true gives three written states once
        /// HasFutureBucketDataSpecified is true: true, false, or an xsi:nil element for null; with
        /// the flag false the element is absent altogether.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=59)]
        public System.Nullable<bool> HasFutureBucketData {
            get {
                return this.hasFutureBucketDataField;
            }
            set {
                this.hasFutureBucketDataField = value;
                this.RaisePropertyChanged("HasFutureBucketData");
            }
        }
        
        /// <summary>
        /// Keeps a false HasFutureBucketData from being written merely because it was left
        /// unassigned, as long as the flag stays false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasFutureBucketDataSpecified {
            get {
                return this.hasFutureBucketDataFieldSpecified;
            }
            set {
                this.hasFutureBucketDataFieldSpecified = value;
                this.RaisePropertyChanged("HasFutureBucketDataSpecified");
            }
        }
        
        /// <summary>
        /// Not declared Nullable and guarded by HistoryIntervalSpecified, so an unassigned value
        /// reaches the XML only if that flag is set. Order=60.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public ProjectHistoryInterval HistoryInterval {
            get {
                return this.historyIntervalField;
            }
            set {
                this.historyIntervalField = value;
                this.RaisePropertyChanged("HistoryInterval");
            }
        }
        
        /// <summary>
        /// Set to true by the serializer when a HistoryInterval element is read; a false value
        /// after reading means the input lacked the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HistoryIntervalSpecified {
            get {
                return this.historyIntervalFieldSpecified;
            }
            set {
                this.historyIntervalFieldSpecified = value;
                this.RaisePropertyChanged("HistoryIntervalSpecified");
            }
        }
        
        /// <summary>
        /// Follows the same pattern as HistoryInterval, one Order step later at 61.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public ProjectHistoryLevel HistoryLevel {
            get {
                return this.historyLevelField;
            }
            set {
                this.historyLevelField = value;
                this.RaisePropertyChanged("HistoryLevel");
            }
        }
        
        /// <summary>
        /// Flag for HistoryLevel; as with every flag here, assigning the level does not raise it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HistoryLevelSpecified {
            get {
                return this.historyLevelFieldSpecified;
            }
            set {
                this.historyLevelFieldSpecified = value;
                this.RaisePropertyChanged("HistoryLevelSpecified");
            }
        }
        
        /// <summary>
        /// String Id at Order=62, written between HistoryLevel and IgnoreOtherProjectRelationships;
        /// a null Id is left out rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                // Notification uses the literal "Id", so renaming the property means changing this
                // string too, or listeners watching the new name will not hear changes.
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <summary>
        /// Nullable bool with IsNullable=true at Order=63; null with its flag raised is written as
        /// an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public System.Nullable<bool> IgnoreOtherProjectRelationships {
            get {
                return this.ignoreOtherProjectRelationshipsField;
            }
            set {
                this.ignoreOtherProjectRelationshipsField = value;
                this.RaisePropertyChanged("IgnoreOtherProjectRelationships");
            }
        }
        
        /// <summary>
        /// Only when this is true does IgnoreOtherProjectRelationships reach the XML, whatever its
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IgnoreOtherProjectRelationshipsSpecified {
            get {
                return this.ignoreOtherProjectRelationshipsFieldSpecified;
            }
            set {
                this.ignoreOtherProjectRelationshipsFieldSpecified = value;
                this.RaisePropertyChanged("IgnoreOtherProjectRelationshipsSpecified");
            }
        }
        
        /// <summary>
        /// Nullable double at Order=64: the value is stored unrounded and unchecked, so NaN or a
        /// negative count passes through to the serializer unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=64)]
        public System.Nullable<double> IndependentETCLaborUnits {
            get {
                return this.independentETCLaborUnitsField;
            }
            set {
                this.independentETCLaborUnitsField = value;
                this.RaisePropertyChanged("IndependentETCLaborUnits");
            }
        }
        
        /// <summary>
        /// Flag for IndependentETCLaborUnits; set it when assigning the units if they should be
        /// written.
        /// </summary>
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
        
        /// <summary>
        /// Nullable double at Order=65, immediately after IndependentETCLaborUnits; null with its
        /// flag true is written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=65)]
        public System.Nullable<double> IndependentETCTotalCost {
            get {
                return this.independentETCTotalCostField;
            }
            set {
                this.independentETCTotalCostField = value;
                this.RaisePropertyChanged("IndependentETCTotalCost");
            }
        }
        
        /// <summary>
        /// Leaving this false drops IndependentETCTotalCost from output even when a cost has been
        /// assigned.
        /// </summary>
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
        
        /// <summary>
        /// Non-Nullable member guarded by IntegratedTypeSpecified; Order=66 puts it between
        /// IndependentETCTotalCost and IsTemplate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public ProjectIntegratedType IntegratedType {
            get {
                return this.integratedTypeField;
            }
            set {
                this.integratedTypeField = value;
                this.RaisePropertyChanged("IntegratedType");
            }
        }
        
        /// <summary>
        /// Raised by the serializer when an IntegratedType element is read; code producing XML must
        /// raise it by hand.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IntegratedTypeSpecified {
            get {
                return this.integratedTypeFieldSpecified;
            }
            set {
                this.integratedTypeFieldSpecified = value;
                this.RaisePropertyChanged("IntegratedTypeSpecified");
            }
        }
        
        /// <summary>
        /// Plain bool at Order=67: an unassigned false is indistinguishable from a deliberate
        /// false, so IsTemplateSpecified is what tells the serializer whether to write it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public bool IsTemplate {
            get {
                return this.isTemplateField;
            }
            set {
                this.isTemplateField = value;
                this.RaisePropertyChanged("IsTemplate");
            }
        }
        
        /// <summary>
        /// Example: IsTemplate = true with this flag still false writes no IsTemplate element at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTemplateSpecified {
            get {
                return this.isTemplateFieldSpecified;
            }
            set {
                this.isTemplateFieldSpecified = value;
                this.RaisePropertyChanged("IsTemplateSpecified");
            }
        }
        
        /// <summary>
        /// Nullable date at Order=68, the first of the Last… dates; they share the nil-or-omit
        /// rules of FinishDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public System.Nullable<System.DateTime> LastApplyActualsDate {
            get {
                return this.lastApplyActualsDateField;
            }
            set {
                this.lastApplyActualsDateField = value;
                this.RaisePropertyChanged("LastApplyActualsDate");
            }
        }
        
        /// <summary>
        /// Flag for LastApplyActualsDate, raised by the serializer on read and needed for it to be
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastApplyActualsDateSpecified {
            get {
                return this.lastApplyActualsDateFieldSpecified;
            }
            set {
                this.lastApplyActualsDateFieldSpecified = value;
                this.RaisePropertyChanged("LastApplyActualsDateSpecified");
            }
        }
        
        /// <summary>
        /// Nullable int at Order=69; the number is stored as given, with no lookup made against any
        /// financial period here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public System.Nullable<int> LastFinancialPeriodObjectId {
            get {
                return this.lastFinancialPeriodObjectIdField;
            }
            set {
                this.lastFinancialPeriodObjectIdField = value;
                this.RaisePropertyChanged("LastFinancialPeriodObjectId");
            }
        }
        
        /// <summary>
        /// Guards LastFinancialPeriodObjectId: false keeps the element out of the output even when
        /// an id is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastFinancialPeriodObjectIdSpecified {
            get {
                return this.lastFinancialPeriodObjectIdFieldSpecified;
            }
            set {
                this.lastFinancialPeriodObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("LastFinancialPeriodObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// Nullable date at Order=70; the DateTime is stored exactly as assigned, Kind included,
        /// with no conversion in the setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public System.Nullable<System.DateTime> LastLevelDate {
            get {
                return this.lastLevelDateField;
            }
            set {
                this.lastLevelDateField = value;
                this.RaisePropertyChanged("LastLevelDate");
            }
        }
        
        /// <summary>
        /// Flag for LastLevelDate; while it is false the date is not serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastLevelDateSpecified {
            get {
                return this.lastLevelDateFieldSpecified;
            }
            set {
                this.lastLevelDateFieldSpecified = value;
                this.RaisePropertyChanged("LastLevelDateSpecified");
            }
        }
        
        /// <summary>
        /// Nullable date at Order=71, written between LastLevelDate and LastScheduleDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=71)]
        public System.Nullable<System.DateTime> LastPublishedOn {
            get {
                return this.lastPublishedOnField;
            }
            set {
                this.lastPublishedOnField = value;
                this.RaisePropertyChanged("LastPublishedOn");
            }
        }
        
        /// <summary>
        /// Must be raised alongside LastPublishedOn for the date to round-trip.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastPublishedOnSpecified {
            get {
                return this.lastPublishedOnFieldSpecified;
            }
            set {
                this.lastPublishedOnFieldSpecified = value;
                this.RaisePropertyChanged("LastPublishedOnSpecified");
            }
        }
        
        /// <summary>
        /// Nullable date at Order=72, mapped like the other Last… dates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public System.Nullable<System.DateTime> LastScheduleDate {
            get {
                return this.lastScheduleDateField;
            }
            set {
                this.lastScheduleDateField = value;
                this.RaisePropertyChanged("LastScheduleDate");
            }
        }
        
        /// <summary>
        /// Flag for LastScheduleDate; true with a null date writes an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastScheduleDateSpecified {
            get {
                return this.lastScheduleDateFieldSpecified;
            }
            set {
                this.lastScheduleDateFieldSpecified = value;
                this.RaisePropertyChanged("LastScheduleDateSpecified");
            }
        }
        
        /// <summary>
        /// Nullable date at Order=73; assigning null clears the value but leaves
        /// LastSummarizedDateSpecified as it was.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=73)]
        public System.Nullable<System.DateTime> LastSummarizedDate {
            get {
                return this.lastSummarizedDateField;
            }
            set {
                this.lastSummarizedDateField = value;
                this.RaisePropertyChanged("LastSummarizedDate");
            }
        }
        
        /// <summary>
        /// Controls emission of LastSummarizedDate.
        /// </summary>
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
        
        /// <summary>
        /// Nullable date at Order=74, the last of the dates in this Last… run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public System.Nullable<System.DateTime> LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
                this.RaisePropertyChanged("LastUpdateDate");
            }
        }
        
        /// <summary>
        /// Flag for LastUpdateDate; the serializer sets it only while reading, so writers set it
        /// themselves.
        /// </summary>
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
        
        /// <summary>
        /// String at Order=75 with no flag: null is omitted, any other text is written. It falls
        /// after LastUpdateDate because "Date" sorts before "User".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string LastUpdateUser {
            get {
                return this.lastUpdateUserField;
            }
            set {
                this.lastUpdateUserField = value;
                this.RaisePropertyChanged("LastUpdateUser");
            }
        }
        
        /// <summary>
        /// Nullable double at Order=76; no range check is made, so a value such as 200 is stored
        /// and serialized unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public System.Nullable<double> Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        /// <summary>
        /// Flag for Latitude, independent of LongitudeSpecified; either coordinate can be written
        /// without the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
                this.RaisePropertyChanged("LatitudeSpecified");
            }
        }
        
        /// <summary>
        /// Nullable bool at Order=77, first of the Level… settings, all of which follow the same
        /// nil-or-omit pattern.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public System.Nullable<bool> LevelAllResources {
            get {
                return this.levelAllResourcesField;
            }
            set {
                this.levelAllResourcesField = value;
                this.RaisePropertyChanged("LevelAllResources");
            }
        }
        
        /// <summary>
        /// Leaving this false omits LevelAllResources from output even when it has been set to true
        /// or false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelAllResourcesSpecified {
            get {
                return this.levelAllResourcesFieldSpecified;
            }
            set {
                this.levelAllResourcesFieldSpecified = value;
                this.RaisePropertyChanged("LevelAllResourcesSpecified");
            }
        }
        
        /// <summary>
        /// Nullable bool at Order=78.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
        public System.Nullable<bool> LevelDateFlag {
            get {
                return this.levelDateFlagField;
            }
            set {
                this.levelDateFlagField = value;
                this.RaisePropertyChanged("LevelDateFlag");
            }
        }
        
        /// <summary>
        /// Flag for LevelDateFlag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelDateFlagSpecified {
            get {
                return this.levelDateFlagFieldSpecified;
            }
            set {
                this.levelDateFlagFieldSpecified = value;
                this.RaisePropertyChanged("LevelDateFlagSpecified");
            }
        }
        
        /// <summary>
        /// Nullable int at Order=79; zero and negative counts are accepted as given, since the
        /// setter does no validation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=79)]
        public System.Nullable<int> LevelFloatThresholdCount {
            get {
                return this.levelFloatThresholdCountField;
            }
            set {
                this.levelFloatThresholdCountField = value;
                this.RaisePropertyChanged("LevelFloatThresholdCount");
            }
        }
        
        /// <summary>
        /// Controls whether LevelFloatThresholdCount is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelFloatThresholdCountSpecified {
            get {
                return this.levelFloatThresholdCountFieldSpecified;
            }
            set {
                this.levelFloatThresholdCountFieldSpecified = value;
                this.RaisePropertyChanged("LevelFloatThresholdCountSpecified");
            }
        }
        
        /// <summary>
        /// Nullable bool at Order=80; its name sorts before LevelOuterAssignPriority, hence the
        /// lower Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public System.Nullable<bool> LevelOuterAssign {
            get {
                return this.levelOuterAssignField;
            }
            set {
                this.levelOuterAssignField = value;
                this.RaisePropertyChanged("LevelOuterAssign");
            }
        }
        
        /// <summary>
        /// Flag for LevelOuterAssign, unrelated to the flag for the priority below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelOuterAssignSpecified {
            get {
                return this.levelOuterAssignFieldSpecified;
            }
            set {
                this.levelOuterAssignFieldSpecified = value;
                this.RaisePropertyChanged("LevelOuterAssignSpecified");
            }
        }
        
        /// <summary>
        /// Nullable int at Order=81, stored without any range check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=81)]
        public System.Nullable<int> LevelOuterAssignPriority {
            get {
                return this.levelOuterAssignPriorityField;
            }
            set {
                this.levelOuterAssignPriorityField = value;
                this.RaisePropertyChanged("LevelOuterAssignPriority");
            }
        }
        
        /// <summary>
        /// Flag for LevelOuterAssignPriority.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelOuterAssignPrioritySpecified {
            get {
                return this.levelOuterAssignPriorityFieldSpecified;
            }
            set {
                this.levelOuterAssignPriorityFieldSpecified = value;
                this.RaisePropertyChanged("LevelOuterAssignPrioritySpecified");
            }
        }
        
        /// <summary>
        /// Nullable double at Order=82; the percent is stored as given, so 150 and 1.5 are both
        /// accepted and kept as distinct values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        public System.Nullable<double> LevelOverAllocationPercent {
            get {
                return this.levelOverAllocationPercentField;
            }
            set {
                this.levelOverAllocationPercentField = value;
                this.RaisePropertyChanged("LevelOverAllocationPercent");
            }
        }
        
        /// <summary>
        /// Guards LevelOverAllocationPercent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelOverAllocationPercentSpecified {
            get {
                return this.levelOverAllocationPercentFieldSpecified;
            }
            set {
                this.levelOverAllocationPercentFieldSpecified = value;
                this.RaisePropertyChanged("LevelOverAllocationPercentSpecified");
            }
        }
        
        /// <summary>
        /// String at Order=83 with no flag; the list text is stored whole and not parsed or split
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public string LevelPriorityList {
            get {
                return this.levelPriorityListField;
            }
            set {
                // Any text, including null, is accepted; null simply omits the element on the next
                // serialization.
                this.levelPriorityListField = value;
                this.RaisePropertyChanged("LevelPriorityList");
            }
        }
        
        /// <summary>
        /// String at Order=84, written after LevelPriorityList and subject to the same null-omitted
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public string LevelResourceList {
            get {
                return this.levelResourceListField;
            }
            set {
                this.levelResourceListField = value;
                this.RaisePropertyChanged("LevelResourceList");
            }
        }
        
        /// <summary>
        /// Nullable bool at Order=85; "LevelWithinFloat" precedes "LevelingPriority" because the
        /// ordinal order places 'W' before 'i'.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        public System.Nullable<bool> LevelWithinFloat {
            get {
                return this.levelWithinFloatField;
            }
            set {
                this.levelWithinFloatField = value;
                this.RaisePropertyChanged("LevelWithinFloat");
            }
        }
        
        /// <summary>
        /// Flag for LevelWithinFloat.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelWithinFloatSpecified {
            get {
                return this.levelWithinFloatFieldSpecified;
            }
            set {
                this.levelWithinFloatFieldSpecified = value;
                this.RaisePropertyChanged("LevelWithinFloatSpecified");
            }
        }
        
        /// <summary>
        /// Plain int at Order=86; its default cannot be told apart from an assigned value, so
        /// LevelingPrioritySpecified decides whether it is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public int LevelingPriority {
            get {
                return this.levelingPriorityField;
            }
            set {
                this.levelingPriorityField = value;
                this.RaisePropertyChanged("LevelingPriority");
            }
        }
        
        /// <summary>
        /// Raised by the serializer on read; writers must set it to emit LevelingPriority.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelingPrioritySpecified {
            get {
                return this.levelingPriorityFieldSpecified;
            }
            set {
                this.levelingPriorityFieldSpecified = value;
                this.RaisePropertyChanged("LevelingPrioritySpecified");
            }
        }
        
        /// <summary>
        /// Nullable bool at Order=87, the first of the multiple-float-path settings whose names
        /// sort after the Level… run.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
        public System.Nullable<bool> LimitMultipleFloatPaths {
            get {
                return this.limitMultipleFloatPathsField;
            }
            set {
                this.limitMultipleFloatPathsField = value;
                this.RaisePropertyChanged("LimitMultipleFloatPaths");
            }
        }
        
        /// <summary>
        /// Flag for LimitMultipleFloatPaths.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LimitMultipleFloatPathsSpecified {
            get {
                return this.limitMultipleFloatPathsFieldSpecified;
            }
            set {
                this.limitMultipleFloatPathsFieldSpecified = value;
                this.RaisePropertyChanged("LimitMultipleFloatPathsSpecified");
            }
        }
        
        /// <summary>
        /// Plain bool at Order=88; like IsTemplate, it reaches the XML only through its Specified
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public bool LinkActualToActualThisPeriod {
            get {
                return this.linkActualToActualThisPeriodField;
            }
            set {
                this.linkActualToActualThisPeriodField = value;
                this.RaisePropertyChanged("LinkActualToActualThisPeriod");
            }
        }
        
        /// <summary>
        /// Example: a true value with this flag false produces no LinkActualToActualThisPeriod
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkActualToActualThisPeriodSpecified {
            get {
                return this.linkActualToActualThisPeriodFieldSpecified;
            }
            set {
                this.linkActualToActualThisPeriodFieldSpecified = value;
                this.RaisePropertyChanged("LinkActualToActualThisPeriodSpecified");
            }
        }
        
        /// <summary>
        /// Plain bool at Order=89, guarded by its own flag below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
        public bool LinkPercentCompleteWithActual {
            get {
                return this.linkPercentCompleteWithActualField;
            }
            set {
                this.linkPercentCompleteWithActualField = value;
                this.RaisePropertyChanged("LinkPercentCompleteWithActual");
            }
        }
        
        /// <summary>
        /// Flag for LinkPercentCompleteWithActual.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkPercentCompleteWithActualSpecified {
            get {
                return this.linkPercentCompleteWithActualFieldSpecified;
            }
            set {
                this.linkPercentCompleteWithActualFieldSpecified = value;
                this.RaisePropertyChanged("LinkPercentCompleteWithActualSpecified");
            }
        }
        
        /// <summary>
        /// Plain bool at Order=90, the last of the three Link… flags.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public bool LinkPlannedAndAtCompletionFlag {
            get {
                return this.linkPlannedAndAtCompletionFlagField;
            }
            set {
                this.linkPlannedAndAtCompletionFlagField = value;
                this.RaisePropertyChanged("LinkPlannedAndAtCompletionFlag");
            }
        }
        
        /// <summary>
        /// Flag for LinkPlannedAndAtCompletionFlag; as for every flag here, assigning the value
        /// leaves it untouched.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LinkPlannedAndAtCompletionFlagSpecified {
            get {
                return this.linkPlannedAndAtCompletionFlagFieldSpecified;
            }
            set {
                this.linkPlannedAndAtCompletionFlagFieldSpecified = value;
                this.RaisePropertyChanged("LinkPlannedAndAtCompletionFlagSpecified");
            }
        }
        
        /// <summary>
        /// String at Order=91; its name and the id below are separate properties, and setting one
        /// never updates the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public string LocationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
                this.RaisePropertyChanged("LocationName");
            }
        }
        
        /// <summary>
        /// Nullable int at Order=92, written after LocationName.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
        public System.Nullable<int> LocationObjectId {
            get {
                return this.locationObjectIdField;
            }
            set {
                this.locationObjectIdField = value;
                this.RaisePropertyChanged("LocationObjectId");
            }
        }
        
        /// <summary>
        /// Flag for LocationObjectId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocationObjectIdSpecified {
            get {
                return this.locationObjectIdFieldSpecified;
            }
            set {
                this.locationObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("LocationObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// Nullable double at Order=93; no range check, so out-of-range longitudes are stored as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=93)]
        public System.Nullable<double> Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        /// <summary>
        /// Flag for Longitude.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LongitudeSpecified {
            get {
                return this.longitudeFieldSpecified;
            }
            set {
                this.longitudeFieldSpecified = value;
                this.RaisePropertyChanged("LongitudeSpecified");
            }
        }
        
        /// <summary>
        /// Nullable bool at Order=94.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
        public System.Nullable<bool> MakeOpenEndedActivitiesCritical {
            get {
                return this.makeOpenEndedActivitiesCriticalField;
            }
            set {
                this.makeOpenEndedActivitiesCriticalField = value;
                this.RaisePropertyChanged("MakeOpenEndedActivitiesCritical");
            }
        }
        
        /// <summary>
        /// Flag for MakeOpenEndedActivitiesCritical.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MakeOpenEndedActivitiesCriticalSpecified {
            get {
                return this.makeOpenEndedActivitiesCriticalFieldSpecified;
            }
            set {
                this.makeOpenEndedActivitiesCriticalFieldSpecified = value;
                this.RaisePropertyChanged("MakeOpenEndedActivitiesCriticalSpecified");
            }
        }
        
        /// <summary>
        /// Nullable int at Order=95; the setter accepts zero or negative maximums without
        /// complaint.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=95)]
        public System.Nullable<int> MaximumMultipleFloatPaths {
            get {
                return this.maximumMultipleFloatPathsField;
            }
            set {
                this.maximumMultipleFloatPathsField = value;
                this.RaisePropertyChanged("MaximumMultipleFloatPaths");
            }
        }
        
        /// <summary>
        /// Flag for MaximumMultipleFloatPaths.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumMultipleFloatPathsSpecified {
            get {
                return this.maximumMultipleFloatPathsFieldSpecified;
            }
            set {
                this.maximumMultipleFloatPathsFieldSpecified = value;
                this.RaisePropertyChanged("MaximumMultipleFloatPathsSpecified");
            }
        }
        
        /// <summary>
        /// Nullable bool at Order=96; setting it does not touch the related
        /// MaximumMultipleFloatPaths or ending-activity values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=96)]
        public System.Nullable<bool> MultipleFloatPathsEnabled {
            get {
                return this.multipleFloatPathsEnabledField;
            }
            set {
                this.multipleFloatPathsEnabledField = value;
                this.RaisePropertyChanged("MultipleFloatPathsEnabled");
            }
        }
        
        /// <summary>
        /// Flag for MultipleFloatPathsEnabled.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipleFloatPathsEnabledSpecified {
            get {
                return this.multipleFloatPathsEnabledFieldSpecified;
            }
            set {
                this.multipleFloatPathsEnabledFieldSpecified = value;
                this.RaisePropertyChanged("MultipleFloatPathsEnabledSpecified");
            }
        }
        
        /// <summary>
        /// Nullable int at Order=97; the id is stored without checking that it refers to anything.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=97)]
        public System.Nullable<int> MultipleFloatPathsEndingActivityObjectId {
            get {
                return this.multipleFloatPathsEndingActivityObjectIdField;
            }
            set {
                this.multipleFloatPathsEndingActivityObjectIdField = value;
                this.RaisePropertyChanged("MultipleFloatPathsEndingActivityObjectId");
            }
        }
        
        /// <summary>
        /// Flag for MultipleFloatPathsEndingActivityObjectId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipleFloatPathsEndingActivityObjectIdSpecified {
            get {
                return this.multipleFloatPathsEndingActivityObjectIdFieldSpecified;
            }
            set {
                this.multipleFloatPathsEndingActivityObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("MultipleFloatPathsEndingActivityObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// Nullable bool at Order=98, last of the MultipleFloatPaths… group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=98)]
        public System.Nullable<bool> MultipleFloatPathsUseTotalFloat {
            get {
                return this.multipleFloatPathsUseTotalFloatField;
            }
            set {
                this.multipleFloatPathsUseTotalFloatField = value;
                this.RaisePropertyChanged("MultipleFloatPathsUseTotalFloat");
            }
        }
        
        /// <summary>
        /// Flag for MultipleFloatPathsUseTotalFloat.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MultipleFloatPathsUseTotalFloatSpecified {
            get {
                return this.multipleFloatPathsUseTotalFloatFieldSpecified;
            }
            set {
                this.multipleFloatPathsUseTotalFloatFieldSpecified = value;
                this.RaisePropertyChanged("MultipleFloatPathsUseTotalFloatSpecified");
            }
        }
        
        /// <summary>
        /// Nullable date at Order=99; "MustFinishByDate" follows the MultipleFloatPaths… names
        /// because 'l' sorts before 's'.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        public System.Nullable<System.DateTime> MustFinishByDate {
            get {
                return this.mustFinishByDateField;
            }
            set {
                this.mustFinishByDateField = value;
                this.RaisePropertyChanged("MustFinishByDate");
            }
        }
        
        /// <summary>
        /// Flag for MustFinishByDate; true with a null date writes xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MustFinishByDateSpecified {
            get {
                return this.mustFinishByDateFieldSpecified;
            }
            set {
                this.mustFinishByDateFieldSpecified = value;
                this.RaisePropertyChanged("MustFinishByDateSpecified");
            }
        }
        
        /// <summary>
        /// String at Order=100 with no flag; a null Name is omitted from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        /// <summary>
        /// Nullable double at Order=101; the stored figure is not recomputed here from any other
        /// property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=101)]
        public System.Nullable<double> NetPresentValue {
            get {
                return this.netPresentValueField;
            }
            set {
                this.netPresentValueField = value;
                this.RaisePropertyChanged("NetPresentValue");
            }
        }
        
        /// <summary>
        /// Flag for NetPresentValue.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetPresentValueSpecified {
            get {
                return this.netPresentValueFieldSpecified;
            }
            set {
                this.netPresentValueFieldSpecified = value;
                this.RaisePropertyChanged("NetPresentValueSpecified");
            }
        }
        
        /// <summary>
        /// String at Order=102; "OBSName" sorts before "ObjectId" because the ordinal order places
        /// 'B' before 'b', which is why it precedes OBSObjectId and ObjectId.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public string OBSName {
            get {
                return this.oBSNameField;
            }
            set {
                this.oBSNameField = value;
                this.RaisePropertyChanged("OBSName");
            }
        }
        
        /// <summary>
        /// Plain int at Order=103; its own Specified flag governs emission, independent of OBSName.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public int OBSObjectId {
            get {
                return this.oBSObjectIdField;
            }
            set {
                this.oBSObjectIdField = value;
                this.RaisePropertyChanged("OBSObjectId");
            }
        }
        
        /// <summary>
        /// Flag for OBSObjectId.
        /// </summary>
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
        
        /// <summary>
        /// Plain int at Order=104; even this id is left out of the XML unless ObjectIdSpecified is
        /// raised.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }
        
        /// <summary>
        /// Example: ObjectId = 42 with this flag still false serializes with no ObjectId element.
        /// </summary>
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
        
        /// <summary>
        /// Nullable double at Order=105.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=105)]
        public System.Nullable<double> OriginalBudget {
            get {
                return this.originalBudgetField;
            }
            set {
                this.originalBudgetField = value;
                this.RaisePropertyChanged("OriginalBudget");
            }
        }
        
        /// <summary>
        /// Flag for OriginalBudget.
        /// </summary>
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
        
        /// <summary>
        /// Non-Nullable member at Order=106, guarded by its Specified flag like IntegratedType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public ProjectOutOfSequenceScheduleType OutOfSequenceScheduleType {
            get {
                return this.outOfSequenceScheduleTypeField;
            }
            set {
                this.outOfSequenceScheduleTypeField = value;
                this.RaisePropertyChanged("OutOfSequenceScheduleType");
            }
        }
        
        /// <summary>
        /// Flag for OutOfSequenceScheduleType.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutOfSequenceScheduleTypeSpecified {
            get {
                return this.outOfSequenceScheduleTypeFieldSpecified;
            }
            set {
                this.outOfSequenceScheduleTypeFieldSpecified = value;
                this.RaisePropertyChanged("OutOfSequenceScheduleTypeSpecified");
            }
        }
        
        /// <summary>
        /// Nullable int at Order=107, stored without range checking.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=107)]
        public System.Nullable<int> OverallProjectScore {
            get {
                return this.overallProjectScoreField;
            }
            set {
                this.overallProjectScoreField = value;
                this.RaisePropertyChanged("OverallProjectScore");
            }
        }
        
        /// <summary>
        /// Flag for OverallProjectScore.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverallProjectScoreSpecified {
            get {
                return this.overallProjectScoreFieldSpecified;
            }
            set {
                this.overallProjectScoreFieldSpecified = value;
                this.RaisePropertyChanged("OverallProjectScoreSpecified");
            }
        }
        
        /// <summary>
        /// Nullable int at Order=108; the setter does not verify that the id names any resource.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=108)]
        public System.Nullable<int> OwnerResourceObjectId {
            get {
                return this.ownerResourceObjectIdField;
            }
            set {
                this.ownerResourceObjectIdField = value;
                this.RaisePropertyChanged("OwnerResourceObjectId");
            }
        }
        
        /// <summary>
        /// Flag for OwnerResourceObjectId.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerResourceObjectIdSpecified {
            get {
                return this.ownerResourceObjectIdFieldSpecified;
            }
            set {
                this.ownerResourceObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("OwnerResourceObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// Last element here at Order=109. Unlike every other int in this run it has no Specified
        /// flag, so this property offers no way to omit its element, and a Project whose
        /// ParentEPSObjectId was never assigned is written with its default value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=109)]
        public int ParentEPSObjectId {
            get {
                return this.parentEPSObjectIdField;
            }
            set {
                // Stored and announced like the others; no check ties the id to an existing
                // parent.
                this.parentEPSObjectIdField = value;
                this.RaisePropertyChanged("ParentEPSObjectId");
            }
        }
    }
}
