/*
 * Holds a block of project summary metrics (durations, costs, labor and non-labor units, earned
 * value, estimates, variances, activity counts and planned or progress dates) as XML-serializable
 * properties that also raise change notifications. Each value property is paired with a Boolean
 * flag whose name ends in Specified and which carries XmlIgnore. XmlSerializer matches each flag
 * to its element by name and writes or omits that element based on the flag. Each setter stores
 * into a backing field and then calls RaisePropertyChanged with the property's own name, so
 * serialization and data binding share the same state. Element order comes from the Order values
 * 202 to 244.
 */
namespace BrateTro.p6ws.projects {
    
    public partial class Project : object, System.ComponentModel.INotifyPropertyChanged {

        /// <summary>
        /// XmlIgnore keeps this flag itself out of the XML. XmlSerializer finds it by the naming
        /// pattern and uses it to decide whether an element named SummaryDurationPercentComplete is
        /// written. Renaming either side breaks that pairing silently rather than at compile time.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryDurationPercentCompleteSpecified {
            get {
                return this.summaryDurationPercentCompleteFieldSpecified;
            }
            set {
                // The field is assigned before the notification goes out. Any PropertyChanged
                // handler that reads the property back therefore sees the new flag value, not the
                // old one.
                this.summaryDurationPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryDurationPercentCompleteSpecified");
            }
        }
        
        /// <summary>
        /// IsNullable=true means a null value is still written when the flag is set, as an empty
        /// element marked xsi:nil="true". For example, null with
        /// SummaryDurationPercentOfPlannedSpecified true gives a nil element. The value 40 with the
        /// flag true gives the text 40. With the flag false, nothing is written whatever the value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=202)]
        public System.Nullable<double> SummaryDurationPercentOfPlanned {
            get {
                return this.summaryDurationPercentOfPlannedField;
            }
            set {
                // Assigning a value does not set SummaryDurationPercentOfPlannedSpecified. Setting
                // 87.5 while the flag is still false leaves the element out of the serialized
                // output, so callers building a request must set both.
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
                // The flag raises its own notification under its own name, separate from the
                // value's. A listener that watches only SummaryDurationPercentOfPlanned does not
                // learn when the element is switched on or off for serialization.
                this.summaryDurationPercentOfPlannedFieldSpecified = value;
                this.RaisePropertyChanged("SummaryDurationPercentOfPlannedSpecified");
            }
        }
        
        /// <summary>
        /// Order fixes this element's position within the XML sequence, here 203, directly after
        /// 202 and before 204. XmlSerializer rejects a type that gives Order to some element
        /// members and not others. A new element therefore needs an Order value that fits the
        /// sequence expected by the other side.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=203)]
        public System.Nullable<double> SummaryDurationVariance {
            get {
                return this.summaryDurationVarianceField;
            }
            set {
                // There is no equality check before notifying. Assigning the same variance twice,
                // say -3.0 then -3.0 again, raises two PropertyChanged events with identical
                // state.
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
                // On deserialization XmlSerializer assigns the flag through this setter when the
                // element appears in the input. Reading a document therefore also raises a
                // SummaryDurationVarianceSpecified notification for each element present.
                this.summaryDurationVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryDurationVarianceSpecified");
            }
        }
        
        /// <summary>
        /// Holds whatever number is assigned or read; nothing here computes earned value from other
        /// summary properties. For example, setting SummaryPlannedValueByCost leaves this value
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=204)]
        public System.Nullable<double> SummaryEarnedValueByCost {
            get {
                return this.summaryEarnedValueByCostField;
            }
            set {
                this.summaryEarnedValueByCostField = value;
                // The notification name is a string literal that must equal the property name
                // exactly. If the property is renamed and this string is not, listeners keyed on
                // the new name receive nothing.
                this.RaisePropertyChanged("SummaryEarnedValueByCost");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryEarnedValueByCostSpecified {
            get {
                return this.summaryEarnedValueByCostFieldSpecified;
            }
            // Clearing this flag before sending keeps the in-memory number but drops the element.
            // With 1200 stored and the flag false, the output has no SummaryEarnedValueByCost
            // element, and a reader of that output sees it as absent rather than null.
            set {
                this.summaryEarnedValueByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEarnedValueByCostSpecified");
            }
        }
        
        /// <summary>
        /// Stored as a plain double with no unit handling. Whatever labor-unit figure arrives in
        /// the XML is kept exactly as parsed, and the same number is written back.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=205)]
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
                // Like the other flags, this is only a serialization switch. It does not validate
                // or clear SummaryEarnedValueByLaborUnits when set to false.
                this.summaryEarnedValueByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEarnedValueByLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// Independent of the to-complete and planned figures in this class. Changing it does not
        /// recompute SummaryEstimateToCompleteByCost or any variance; each is set on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=206)]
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
                // After a round trip, this flag is true exactly when the input contained the
                // element, including a nil element. That lets a caller tell a missing estimate
                // from an explicit null.
                this.summaryEstimateAtCompletionByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionByCostSpecified");
            }
        }
        
        /// <summary>
        /// The labor-unit estimate has its own element and flag, separate from the cost-based
        /// estimate at Order 206. Setting one has no effect on the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=207)]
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
                // Setting the flag alone with a null value, and without touching
                // SummaryEstimateAtCompletionByLaborUnits, produces a nil element at position 207
                // because of IsNullable=true.
                this.summaryEstimateAtCompletionByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionByLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// No range check is applied. A high percent of 150 or -5 is stored and written exactly as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=208)]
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
                // The notification fires even when the flag is set to the value it already holds.
                this.summaryEstimateAtCompletionHighPercentByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionHighPercentByLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// Nothing enforces that this low value stays at or below the high value at Order 208. Low
        /// 90 with high 10 is accepted and serialized as two independent elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=209)]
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
                // Only this flag governs whether the low-percent element is written; the
                // high-percent flag has no influence on it.
                this.summaryEstimateAtCompletionLowPercentByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateAtCompletionLowPercentByLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// Estimate-to-complete by cost is stored verbatim. The setter does not derive it from the
        /// at-completion estimate and actual figures.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=210)]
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
                // A consumer that binds to both the value and its Specified flag receives two
                // separate events when a caller sets both, one for each assignment, in the
                // caller's order.
                this.summaryEstimateToCompleteByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateToCompleteByCostSpecified");
            }
        }
        
        /// <summary>
        /// Order 211 places this element immediately after the cost-based estimate to complete.
        /// Swapping the two Order values would swap their positions in the emitted XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=211)]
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
                // Like every flag here, it defaults to false for a new object. Such an object
                // serializes with none of these elements until flags are set.
                this.summaryEstimateToCompleteByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryEstimateToCompleteByLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// Percent-complete values are not clamped to 0 to 100; a stored 120 is written as 120.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=212)]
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
                // Turning this flag on without a value writes xsi:nil rather than omitting the
                // element, since the value property is declared nullable.
                this.summaryExpenseCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryExpenseCostPercentCompleteSpecified");
            }
        }
        
        /// <summary>
        /// Variance is held as a signed double. Negative numbers such as -250.75 pass through
        /// unchanged in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=213)]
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
                // Setting the flag triggers a property-changed event but has no effect on the
                // stored variance.
                this.summaryExpenseCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryExpenseCostVarianceSpecified");
            }
        }
        
        /// <summary>
        /// Held as a double, not a TimeSpan or DateTime, so the number is stored and written as a
        /// plain xs:double with no date conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=214)]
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
                // Whether SummaryFinishDateVariance is emitted depends only on this flag, not on
                // whether the double is null or zero. Zero with the flag true is written as 0.
                this.summaryFinishDateVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryFinishDateVarianceSpecified");
            }
        }
        
        /// <summary>
        /// This is an integer, unlike the surrounding double properties. Input text that does not
        /// parse as an int, such as 3.5, makes XmlSerializer fail the whole read with an exception
        /// rather than skipping the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=215)]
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
                // A count of 0 with the flag true is written as 0, which differs from leaving the
                // flag false and omitting the count.
                this.summaryInProgressActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryInProgressActivityCountSpecified");
            }
        }
        
        /// <summary>
        /// Labor cost percent complete is kept separately from the expense, material and non-labor
        /// percentages. No total or weighting across them is computed here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=216)]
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
                // Bindings wired to SummaryLaborCostPercentComplete are not told when this flag
                // changes, since it raises a separate name.
                this.summaryLaborCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryLaborCostPercentCompleteSpecified");
            }
        }
        
        /// <summary>
        /// Order 217 places this variance after labor cost percent complete at 216. The serializer
        /// writes and expects them in that sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=217)]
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
                // Deserialization sets this through the setter, so listeners already attached
                // before reading will observe the change.
                this.summaryLaborCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryLaborCostVarianceSpecified");
            }
        }
        
        /// <summary>
        /// Labor units percent complete is stored raw; 0.5 and 50 are both accepted, and the code
        /// does not interpret which scale is meant.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=218)]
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
                // Each flag toggles exactly one element; no shared flag switches a group of
                // summary elements at once.
                this.summaryLaborUnitsPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryLaborUnitsPercentCompleteSpecified");
            }
        }
        
        /// <summary>
        /// No link to SummaryPlannedLaborUnits or the percent-complete value exists in the setter;
        /// the variance is only what was assigned or read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=219)]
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
        
        /// <summary>
        /// Unlike every other element here, this attribute does not set IsNullable, so no xsi:nil
        /// form is produced for SummaryLevel. Whether the element is written at all is decided by
        /// SummaryLevelSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=220)]
        public ProjectSummaryLevel SummaryLevel {
            get {
                return this.summaryLevelField;
            }
            set {
                this.summaryLevelField = value;
                this.RaisePropertyChanged("SummaryLevel");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryLevelSpecified {
            get {
                return this.summaryLevelFieldSpecified;
            }
            set {
                // With the flag false, SummaryLevel is omitted even though its property type is
                // not wrapped in Nullable, so the stored level value is ignored on output.
                this.summaryLevelFieldSpecified = value;
                this.RaisePropertyChanged("SummaryLevelSpecified");
            }
        }
        
        /// <summary>
        /// Material cost percent complete sits at Order 221, right after SummaryLevel. A new
        /// element inserted between them would need its own position and possibly renumbering.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=221)]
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
                // Assigning false here does not reset SummaryMaterialCostPercentComplete, so
                // setting the flag back to true later writes the earlier value again.
                this.summaryMaterialCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryMaterialCostPercentCompleteSpecified");
            }
        }
        
        /// <summary>
        /// Material cost variance is held independently of planned material cost at Order 236;
        /// changing the planned figure leaves this untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=222)]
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
                // The change event carries only the name, not old or new values. Handlers must
                // read SummaryMaterialCostVarianceSpecified to learn its state.
                this.summaryMaterialCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryMaterialCostVarianceSpecified");
            }
        }
        
        /// <summary>
        /// Non-labor cost percent complete is not tied to the labor or material percentages; any
        /// combination of values is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=223)]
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
                // If the input omits this element, XmlSerializer leaves the flag at whatever it
                // already held, which is false for a freshly created object.
                this.summaryNonLaborCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNonLaborCostPercentCompleteSpecified");
            }
        }
        
        /// <summary>
        /// Null is a legal stored value. With the flag true, it serializes as a nil element rather
        /// than as 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=224)]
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
                // The notification name includes the Specified suffix, so it never collides with
                // the event raised for the non-labor cost variance value.
                this.summaryNonLaborCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNonLaborCostVarianceSpecified");
            }
        }
        
        /// <summary>
        /// Units percent complete for non-labor resources, stored exactly as given; the setter
        /// performs no division or rounding.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=225)]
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
                // Setting this flag true on an object whose value was never assigned emits an
                // explicit nil element at Order 225.
                this.summaryNonLaborUnitsPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNonLaborUnitsPercentCompleteSpecified");
            }
        }
        
        /// <summary>
        /// Order 226 is the last of the non-labor group; the not-started activity count follows at
        /// 227.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=226)]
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
                // As elsewhere, the flag's setter neither checks nor changes
                // SummaryNonLaborUnitsVariance.
                this.summaryNonLaborUnitsVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNonLaborUnitsVarianceSpecified");
            }
        }
        
        /// <summary>
        /// Nothing checks this count against SummaryInProgressActivityCount. For instance 5 not
        /// started and 200 in progress are stored as given, with no total enforced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=227)]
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
                // After deserializing input that contains the element, this flag is true and
                // SummaryNotStartedActivityCount holds the parsed integer.
                this.summaryNotStartedActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryNotStartedActivityCountSpecified");
            }
        }
        
        /// <summary>
        /// Performance percent complete by cost is kept apart from the labor-unit version at 229,
        /// and neither is derived from earned or planned values here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=228)]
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
                // Clearing the flag before a write leaves the cost-based performance percent out
                // of the XML while keeping it in memory.
                this.summaryPerformancePercentCompleteByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPerformancePercentCompleteByCostSpecified");
            }
        }
        
        /// <summary>
        /// No range or consistency rule links this labor-unit percentage to
        /// SummaryPerformancePercentCompleteByCost.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=229)]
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
                // Listeners are told through a separate event name ending in Specified, distinct
                // from the one raised for the value.
                this.summaryPerformancePercentCompleteByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPerformancePercentCompleteByLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// Planned cost is not summed from the planned expense, labor, material and non-labor costs
        /// that follow. Setting 1500 here while those total 900 stores both without complaint.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=230)]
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
                // With 1500 stored and this flag true, the output contains a SummaryPlannedCost
                // element with text 1500 at Order 230.
                this.summaryPlannedCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedCostSpecified");
            }
        }
        
        /// <summary>
        /// Planned duration is a double with no time unit attached; the number round-trips
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=231)]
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
                // A planned duration of 0 is only written when this flag is true; otherwise the
                // element is absent.
                this.summaryPlannedDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedDurationSpecified");
            }
        }
        
        /// <summary>
        /// Planned expense cost is independent of SummaryRemainingExpenseCost at 244; neither
        /// setter adjusts the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=232)]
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
                // As with all flags here, setting it to true twice raises two notifications.
                this.summaryPlannedExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedExpenseCostSpecified");
            }
        }
        
        /// <summary>
        /// Stored as a nullable DateTime and written in xs:dateTime text form. XmlSerializer
        /// reflects the DateTime Kind in the output, so Utc, Local and Unspecified values of the
        /// same clock time produce different text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=233)]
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
                // A finish date set without this flag is dropped from the XML; only the flag
                // decides emission.
                this.summaryPlannedFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedFinishDateSpecified");
            }
        }
        
        /// <summary>
        /// Planned labor cost stands alone; the planned labor units at 235 are not used to compute
        /// or check it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=234)]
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
                // Each flag changes only its own backing field and raises only its own event;
                // setting this one touches no other property.
                this.summaryPlannedLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedLaborCostSpecified");
            }
        }
        
        /// <summary>
        /// Planned labor units accept any double, including negatives, without validation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=235)]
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
                // If the XML contains a nil SummaryPlannedLaborUnits element, the value reads back
                // as null while this flag is true.
                this.summaryPlannedLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// Planned material cost is not part of any computed total in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=236)]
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
                // The event is raised after the field is written, as in every setter in this
                // class.
                this.summaryPlannedMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedMaterialCostSpecified");
            }
        }
        
        /// <summary>
        /// Planned non-labor cost, Order 237, is unrelated in code to the non-labor units at 238.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=237)]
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
                // Clearing this flag hides the element on output without clearing
                // SummaryPlannedNonLaborCost.
                this.summaryPlannedNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedNonLaborCostSpecified");
            }
        }
        
        /// <summary>
        /// Planned non-labor units are stored as given; no conversion between units and cost
        /// occurs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=238)]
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
                // Notification uses the literal SummaryPlannedNonLaborUnitsSpecified, so a rename
                // must update it too.
                this.summaryPlannedNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedNonLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// No check keeps this start date before SummaryPlannedFinishDate; a start later than the
        /// finish is stored and written as is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=239)]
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
                // A start date assigned without this flag stays in memory but is left out of the
                // XML.
                this.summaryPlannedStartDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedStartDateSpecified");
            }
        }
        
        /// <summary>
        /// Planned value by cost is not compared with earned value by cost at Order 204; any pair
        /// is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=240)]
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
                // When the input contains this element, reading sets the flag through this setter
                // and raises its event.
                this.summaryPlannedValueByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedValueByCostSpecified");
            }
        }
        
        /// <summary>
        /// The labor-unit planned value is separate from the cost-based one directly before it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=241)]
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
                // False by default, so a new object omits SummaryPlannedValueByLaborUnits until a
                // caller sets this flag.
                this.summaryPlannedValueByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryPlannedValueByLaborUnitsSpecified");
            }
        }
        
        /// <summary>
        /// Progress finish date uses the same nullable DateTime handling as the planned dates. Its
        /// Kind affects the written text, and nil is written for null when the flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=242)]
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
                // Only this flag decides whether the progress finish date is written.
                this.summaryProgressFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryProgressFinishDateSpecified");
            }
        }
        
        /// <summary>
        /// Remaining duration is not computed from the planned duration and percent complete; it is
        /// only what was assigned or read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=243)]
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
                // A remaining duration of 0 with the flag true is written as 0, which differs from
                // omitting it.
                this.summaryRemainingDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingDurationSpecified");
            }
        }
        
        /// <summary>
        /// Order 244 is the highest in this class, so SummaryRemainingExpenseCost is written last
        /// among these elements. An element added after it needs a larger Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=244)]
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
                // Like the other flags, this one is ignored by XmlSerializer as an element and
                // acts only as the emit switch for SummaryRemainingExpenseCost.
                this.summaryRemainingExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingExpenseCostSpecified");
            }
        }
    }
}
