/*
 * Exposes part of Project's state as public properties that XmlSerializer maps, in ascending
 * Order, to child elements, and announces every assignment through INotifyPropertyChanged. Each
 * setter writes its backing field first and then passes its own property name to
 * RaisePropertyChanged, which forwards the name to any attached PropertyChanged handlers. Most
 * value properties have an XmlIgnore'd companion named with a Specified suffix. XmlSerializer
 * reads that flag to decide whether the element is written, and sets it when the element is read.
 * No setter changes its companion, so code that fills a Project for output must assign the value
 * and set the flag to true as two separate steps.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BrateTro.p6ws.projects { 
    public partial class Project : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Order 245 fixes where this element appears among the class's elements, because
        /// XmlSerializer writes elements sorted by Order; a new element needs a distinct Order
        /// placed where it should appear. IsNullable=true lets a null value travel as an element
        /// marked xsi:nil="true" instead of being dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=245)]
        public System.Nullable<System.DateTime> SummaryRemainingFinishDate {
            get {
                // Returns the stored value without consulting SummaryRemainingFinishDateSpecified,
                // so a reader of this property can see a date even when the flag says the element
                // will not be written.
                return this.summaryRemainingFinishDateField;
            }
            set {
                // Assigning before raising the event means a handler that reads
                // SummaryRemainingFinishDate back inside PropertyChanged sees the new value rather
                // than the old one.
                this.summaryRemainingFinishDateField = value;
                // The name is passed as a literal string, so renaming the property without editing
                // this text leaves listeners matching on the old name. No comparison with the
                // previous value is made, so assigning the same date twice raises the event twice.
                this.RaisePropertyChanged("SummaryRemainingFinishDate");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself from becoming an element. XmlSerializer links it to
        /// SummaryRemainingFinishDate only through the name with Specified appended, so the two
        /// names must always change together.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryRemainingFinishDateSpecified {
            get {
                return this.summaryRemainingFinishDateFieldSpecified;
            }
            set {
                // When this is false, XmlSerializer omits the SummaryRemainingFinishDate element
                // even if the field holds a date. When reading, the serializer sets it to true for
                // an element it finds and leaves it untouched otherwise.
                this.summaryRemainingFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryRemainingFinishDateSpecified");
            }
        }
        
        /// <summary>
        /// With IsNullable=true and its Specified flag this property has three outcomes on output:
        /// flag false writes nothing; flag true with null writes an empty element carrying
        /// xsi:nil="true"; flag true with 1250.5 writes an element whose text is 1250.5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=246)]
        public System.Nullable<double> SummaryRemainingLaborCost {
            get {
                return this.summaryRemainingLaborCostField;
            }
            set {
                // Only the field changes here. SummaryRemainingLaborCostSpecified keeps whatever
                // value it had, so setting a cost does not by itself make it appear in the XML.
                this.summaryRemainingLaborCostField = value;
                this.RaisePropertyChanged("SummaryRemainingLaborCost");
            }
        }
        
        /// <summary>
        /// Setting this to false is how a caller drops the element from output while keeping the
        /// stored number available in memory.
        /// </summary>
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
        
        /// <summary>
        /// XmlSerializer writes doubles in culture-invariant form, so 12.5 appears as 12.5 whatever
        /// the machine's locale; NaN is written as NaN and infinities as INF and -INF.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=247)]
        public System.Nullable<double> SummaryRemainingLaborUnits {
            get {
                return this.summaryRemainingLaborUnitsField;
            }
            set {
                // The setter accepts any double, including negative values and NaN; no range is
                // enforced at this level.
                this.summaryRemainingLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryRemainingLaborUnits");
            }
        }
        
        /// <summary>
        /// After deserialization this flag tells whether SummaryRemainingLaborUnits came from the
        /// XML: false means the element was absent and the property still holds whatever it held
        /// before reading.
        /// </summary>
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
        
        /// <summary>
        /// The value, its nil handling and its presence flag are independent here, and the written
        /// XML depends on all three together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=248)]
        public System.Nullable<double> SummaryRemainingMaterialCost {
            get {
                return this.summaryRemainingMaterialCostField;
            }
            set {
                // Every assignment, including one XmlSerializer makes while reading a document,
                // passes through this setter and raises PropertyChanged for the value; the
                // serializer's flag update raises a second event through the Specified setter.
                this.summaryRemainingMaterialCostField = value;
                this.RaisePropertyChanged("SummaryRemainingMaterialCost");
            }
        }
        
        /// <summary>
        /// The serializer consults this flag at write time, so toggling it between two Serialize
        /// calls changes the output without touching the cost value.
        /// </summary>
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
        
        /// <summary>
        /// Order 249 sits between 248 and 250; swapping two Order values swaps the positions of
        /// those elements in the produced XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=249)]
        public System.Nullable<double> SummaryRemainingNonLaborCost {
            get {
                return this.summaryRemainingNonLaborCostField;
            }
            set {
                // Handlers run synchronously inside this setter on the caller's thread, so a slow
                // handler delays every assignment, including those made during deserialization.
                this.summaryRemainingNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryRemainingNonLaborCost");
            }
        }
        
        /// <summary>
        /// A true flag paired with a null SummaryRemainingNonLaborCost writes a nil element rather
        /// than nothing, which a consumer of the XML can tell apart from an absent element.
        /// </summary>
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
        
        /// <summary>
        /// Like the other nullable doubles, a value of zero is a real value here: with the flag
        /// true, 0 is written as 0, distinct from both nil and omission.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=250)]
        public System.Nullable<double> SummaryRemainingNonLaborUnits {
            get {
                return this.summaryRemainingNonLaborUnitsField;
            }
            set {
                // If a handler throws, the field already holds the new value when the exception
                // leaves the setter, so the object is updated even though the caller sees a
                // failure.
                this.summaryRemainingNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryRemainingNonLaborUnits");
            }
        }
        
        /// <summary>
        /// The event is raised even when the flag is set to the value it already has, so a
        /// PropertyChanged for this name does not prove the state flipped.
        /// </summary>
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
        
        /// <summary>
        /// DateTime values are written in xs:dateTime form, and the value's Kind decides the time
        /// zone suffix: a Utc value ends in Z, a Local value carries the machine's offset, and an
        /// Unspecified value carries none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=251)]
        public System.Nullable<System.DateTime> SummaryRemainingStartDate {
            get {
                return this.summaryRemainingStartDateField;
            }
            set {
                // No Kind conversion happens on assignment; the date is stored exactly as given,
                // so the XML reflects whatever Kind the caller supplied.
                this.summaryRemainingStartDateField = value;
                this.RaisePropertyChanged("SummaryRemainingStartDate");
            }
        }
        
        /// <summary>
        /// The start and finish date flags are separate; setting this one true does not cause
        /// SummaryRemainingFinishDate to be written.
        /// </summary>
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
        
        /// <summary>
        /// Nothing here derives this total from the remaining labor, material or nonlabor costs
        /// above; each is stored and written exactly as assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=252)]
        public System.Nullable<double> SummaryRemainingTotalCost {
            get {
                return this.summaryRemainingTotalCostField;
            }
            set {
                this.summaryRemainingTotalCostField = value;
                this.RaisePropertyChanged("SummaryRemainingTotalCost");
            }
        }
        
        /// <summary>
        /// Each Specified flag covers only its own element, so a caller writing a consistent set of
        /// totals must raise every flag involved.
        /// </summary>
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
        
        /// <summary>
        /// The stored double is written without rounding or scaling, so whatever scale the caller
        /// uses, for example 0.75 or 75, goes into the XML unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=253)]
        public System.Nullable<double> SummarySchedulePercentComplete {
            get {
                return this.summarySchedulePercentCompleteField;
            }
            set {
                // Setting a value here leaves SummarySchedulePercentCompleteSpecified as it was;
                // both must be assigned for 0.75 to reach the output.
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
        
        /// <summary>
        /// Order 254 places this element directly after SummarySchedulePercentComplete at 253; the
        /// two are otherwise unrelated in code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=254)]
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
        
        /// <summary>
        /// As with the other nullable doubles, setting null with the flag true writes a nil
        /// element; setting null with the flag false writes nothing at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=255)]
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
        
        /// <summary>
        /// Deserializing an element marked xsi:nil gives this property null, which differs from an
        /// element that was never present only through the Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=256)]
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
        
        /// <summary>
        /// Negative values pass through unchanged; -300 is stored and written as -300.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=257)]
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
        
        /// <summary>
        /// The getter and setter perform no unit conversion, so the number is read and written in
        /// whatever units the document uses.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=258)]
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
        
        /// <summary>
        /// Order 259 begins a run of three related elements, 259 to 261, whose relative order in
        /// the XML follows these numbers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=259)]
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
        
        /// <summary>
        /// Each of these values is stored independently; nothing in this class recalculates one
        /// from another when a neighbour changes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=260)]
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
        
        /// <summary>
        /// Order 261 ends the run begun at 259; adding an element between them would need
        /// renumbering, because Order values must not collide.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=261)]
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
        
        /// <summary>
        /// Although a start date exists above as a DateTime, this variance is a plain double; no
        /// date arithmetic links the two in this code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=262)]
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
        
        /// <summary>
        /// A division-style index stored as a double may legitimately hold NaN or infinity if the
        /// source produced one; XmlSerializer writes them as NaN or INF.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=263)]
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
        
        /// <summary>
        /// Zero, negative and positive values are all written verbatim when the flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=264)]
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
        
        /// <summary>
        /// Stored and written as a double, so fractional values such as 2.5 survive the round trip
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=265)]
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
        
        /// <summary>
        /// Same presence rules as the other nullable doubles: reading sets the flag, writing
        /// consults it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=266)]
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
        
        /// <summary>
        /// Order 267 is the last of the numeric summary run before the boolean flag at 268.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=267)]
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
        
        /// <summary>
        /// A nullable bool with IsNullable and a Specified flag has four possible outputs: nothing,
        /// a nil element, true, or false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=268)]
        public System.Nullable<bool> SyncWbsHierarchyFlag {
            get {
                return this.syncWbsHierarchyFlagField;
            }
            set {
                // As elsewhere, the setter stores null, true or false as given and raises the
                // event regardless of the previous value.
                this.syncWbsHierarchyFlagField = value;
                this.RaisePropertyChanged("SyncWbsHierarchyFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SyncWbsHierarchyFlagSpecified {
            get {
                return this.syncWbsHierarchyFlagFieldSpecified;
            }
            set {
                this.syncWbsHierarchyFlagFieldSpecified = value;
                this.RaisePropertyChanged("SyncWbsHierarchyFlagSpecified");
            }
        }
        
        /// <summary>
        /// A string has no Specified companion and no IsNullable: null omits the element on output,
        /// an empty string writes an empty element, and reading an empty element yields an empty
        /// string rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=269)]
        public string TeamMemberActivityFields {
            get {
                return this.teamMemberActivityFieldsField;
            }
            set {
                this.teamMemberActivityFieldsField = value;
                this.RaisePropertyChanged("TeamMemberActivityFields");
            }
        }
        
        /// <summary>
        /// Unlike the Nullable&lt;bool&gt; flags above, this is a plain bool and can never be null;
        /// its Specified companion is the only way to tell a written false from no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=270)]
        public bool TeamMemberAddNewActualUnits {
            get {
                return this.teamMemberAddNewActualUnitsField;
            }
            set {
                this.teamMemberAddNewActualUnitsField = value;
                this.RaisePropertyChanged("TeamMemberAddNewActualUnits");
            }
        }
        
        /// <summary>
        /// When the element is missing on read, TeamMemberAddNewActualUnits keeps its current value
        /// and this stays as it was, so false here means no value arrived, not that the setting is
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TeamMemberAddNewActualUnitsSpecified {
            get {
                return this.teamMemberAddNewActualUnitsFieldSpecified;
            }
            set {
                this.teamMemberAddNewActualUnitsFieldSpecified = value;
                this.RaisePropertyChanged("TeamMemberAddNewActualUnitsSpecified");
            }
        }
        
        /// <summary>
        /// The string is stored as given; no check limits it to particular values, so any text,
        /// including whitespace, is written verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=271)]
        public string TeamMemberAssignmentOption {
            get {
                return this.teamMemberAssignmentOptionField;
            }
            set {
                this.teamMemberAssignmentOptionField = value;
                this.RaisePropertyChanged("TeamMemberAssignmentOption");
            }
        }
        
        /// <summary>
        /// With its flag false, a true value here is not written, and a reader of the XML sees no
        /// element for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=272)]
        public bool TeamMemberCanStatusOtherResources {
            get {
                return this.teamMemberCanStatusOtherResourcesField;
            }
            set {
                this.teamMemberCanStatusOtherResourcesField = value;
                this.RaisePropertyChanged("TeamMemberCanStatusOtherResources");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TeamMemberCanStatusOtherResourcesSpecified {
            get {
                return this.teamMemberCanStatusOtherResourcesFieldSpecified;
            }
            set {
                this.teamMemberCanStatusOtherResourcesFieldSpecified = value;
                this.RaisePropertyChanged("TeamMemberCanStatusOtherResourcesSpecified");
            }
        }
        
        /// <summary>
        /// Plain bool with a Specified companion; the pair must be set together for true or false
        /// to appear in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=273)]
        public bool TeamMemberCanUpdateNotebooks {
            get {
                return this.teamMemberCanUpdateNotebooksField;
            }
            set {
                this.teamMemberCanUpdateNotebooksField = value;
                this.RaisePropertyChanged("TeamMemberCanUpdateNotebooks");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TeamMemberCanUpdateNotebooksSpecified {
            get {
                return this.teamMemberCanUpdateNotebooksFieldSpecified;
            }
            set {
                this.teamMemberCanUpdateNotebooksFieldSpecified = value;
                this.RaisePropertyChanged("TeamMemberCanUpdateNotebooksSpecified");
            }
        }
        
        /// <summary>
        /// Assigning false still raises PropertyChanged and, with the flag true, still writes an
        /// element containing false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=274)]
        public bool TeamMemberDisplayPlannedUnits {
            get {
                return this.teamMemberDisplayPlannedUnitsField;
            }
            set {
                this.teamMemberDisplayPlannedUnitsField = value;
                this.RaisePropertyChanged("TeamMemberDisplayPlannedUnits");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TeamMemberDisplayPlannedUnitsSpecified {
            get {
                return this.teamMemberDisplayPlannedUnitsFieldSpecified;
            }
            set {
                this.teamMemberDisplayPlannedUnitsFieldSpecified = value;
                this.RaisePropertyChanged("TeamMemberDisplayPlannedUnitsSpecified");
            }
        }
        
        /// <summary>
        /// Order 275 keeps this element ahead of TeamMemberResourceAssignmentFields at 276.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=275)]
        public bool TeamMemberIncludePrimaryResources {
            get {
                return this.teamMemberIncludePrimaryResourcesField;
            }
            set {
                this.teamMemberIncludePrimaryResourcesField = value;
                this.RaisePropertyChanged("TeamMemberIncludePrimaryResources");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TeamMemberIncludePrimaryResourcesSpecified {
            get {
                return this.teamMemberIncludePrimaryResourcesFieldSpecified;
            }
            set {
                this.teamMemberIncludePrimaryResourcesFieldSpecified = value;
                this.RaisePropertyChanged("TeamMemberIncludePrimaryResourcesSpecified");
            }
        }
        
        /// <summary>
        /// Null and empty string behave differently on output: null drops the element, an empty
        /// string writes it empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=276)]
        public string TeamMemberResourceAssignmentFields {
            get {
                return this.teamMemberResourceAssignmentFieldsField;
            }
            set {
                this.teamMemberResourceAssignmentFieldsField = value;
                this.RaisePropertyChanged("TeamMemberResourceAssignmentFields");
            }
        }
        
        /// <summary>
        /// The deserializer sets this property and its Specified flag through their setters,
        /// producing one event for each.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=277)]
        public bool TeamMemberStepsAddDeletable {
            get {
                return this.teamMemberStepsAddDeletableField;
            }
            set {
                this.teamMemberStepsAddDeletableField = value;
                this.RaisePropertyChanged("TeamMemberStepsAddDeletable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TeamMemberStepsAddDeletableSpecified {
            get {
                return this.teamMemberStepsAddDeletableFieldSpecified;
            }
            set {
                this.teamMemberStepsAddDeletableFieldSpecified = value;
                this.RaisePropertyChanged("TeamMemberStepsAddDeletableSpecified");
            }
        }
        
        /// <summary>
        /// No parsing is done on this string; any structure inside the text is left for callers to
        /// interpret.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=278)]
        public string TeamMemberViewableFields {
            get {
                return this.teamMemberViewableFieldsField;
            }
            set {
                this.teamMemberViewableFieldsField = value;
                this.RaisePropertyChanged("TeamMemberViewableFields");
            }
        }
        
        /// <summary>
        /// Order 279 starts a group of plan, tally and funding values that are stored side by side
        /// but never combined here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=279)]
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
        
        /// <summary>
        /// Nothing keeps this tally in step with TotalBenefitPlan; each is assigned and written on
        /// its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=280)]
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
        
        /// <summary>
        /// A null with the flag true writes xsi:nil="true"; a 0 with the flag true writes 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=281)]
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
        
        /// <summary>
        /// The value is written with invariant formatting, so a decimal point always appears as a
        /// period in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=282)]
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
        
        /// <summary>
        /// The setter neither rounds nor validates, so 1000.005 is stored and written as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=283)]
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
        
        /// <summary>
        /// Negative budgets are accepted and written unchanged, since no range is enforced at this
        /// level.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=284)]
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
        
        /// <summary>
        /// Order 285 precedes the boolean flag at 286.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=285)]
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
        
        /// <summary>
        /// Like SyncWbsHierarchyFlag, this nullable bool can be written as absent, nil, true or
        /// false depending on its value and Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=286)]
        public System.Nullable<bool> UnifierCBSTasksOnlyFlag {
            get {
                return this.unifierCBSTasksOnlyFlagField;
            }
            set {
                this.unifierCBSTasksOnlyFlagField = value;
                this.RaisePropertyChanged("UnifierCBSTasksOnlyFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnifierCBSTasksOnlyFlagSpecified {
            get {
                return this.unifierCBSTasksOnlyFlagFieldSpecified;
            }
            set {
                this.unifierCBSTasksOnlyFlagFieldSpecified = value;
                this.RaisePropertyChanged("UnifierCBSTasksOnlyFlagSpecified");
            }
        }
        
        /// <summary>
        /// This string and the other strings up to 292 have no Specified companion, so their
        /// presence in the XML depends only on whether they are null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=287)]
        public string UnifierDataMappingName {
            get {
                return this.unifierDataMappingNameField;
            }
            set {
                this.unifierDataMappingNameField = value;
                this.RaisePropertyChanged("UnifierDataMappingName");
            }
        }
        
        /// <summary>
        /// Storing true here has no effect inside this class beyond the assignment and the event.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=288)]
        public System.Nullable<bool> UnifierDeleteActivitiesFlag {
            get {
                return this.unifierDeleteActivitiesFlagField;
            }
            set {
                this.unifierDeleteActivitiesFlagField = value;
                this.RaisePropertyChanged("UnifierDeleteActivitiesFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnifierDeleteActivitiesFlagSpecified {
            get {
                return this.unifierDeleteActivitiesFlagFieldSpecified;
            }
            set {
                this.unifierDeleteActivitiesFlagFieldSpecified = value;
                this.RaisePropertyChanged("UnifierDeleteActivitiesFlagSpecified");
            }
        }
        
        /// <summary>
        /// The flag is read back unchanged: a null assigned here is returned as null by the getter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=289)]
        public System.Nullable<bool> UnifierEnabledFlag {
            get {
                return this.unifierEnabledFlagField;
            }
            set {
                this.unifierEnabledFlagField = value;
                this.RaisePropertyChanged("UnifierEnabledFlag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnifierEnabledFlagSpecified {
            get {
                return this.unifierEnabledFlagFieldSpecified;
            }
            set {
                this.unifierEnabledFlagFieldSpecified = value;
                this.RaisePropertyChanged("UnifierEnabledFlagSpecified");
            }
        }
        
        /// <summary>
        /// Stored verbatim; the XML will contain exactly this text, with characters such as &lt;
        /// and &amp; escaped by the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=290)]
        public string UnifierProjectName {
            get {
                return this.unifierProjectNameField;
            }
            set {
                this.unifierProjectNameField = value;
                this.RaisePropertyChanged("UnifierProjectName");
            }
        }
        
        /// <summary>
        /// Held as a string, so leading zeros in a value such as 00123 are preserved through
        /// serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=291)]
        public string UnifierProjectNumber {
            get {
                return this.unifierProjectNumberField;
            }
            set {
                this.unifierProjectNumberField = value;
                this.RaisePropertyChanged("UnifierProjectNumber");
            }
        }
        
        /// <summary>
        /// A null here omits the element; an empty string writes an empty element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=292)]
        public string UnifierScheduleSheetName {
            get {
                return this.unifierScheduleSheetNameField;
            }
            set {
                this.unifierScheduleSheetNameField = value;
                this.RaisePropertyChanged("UnifierScheduleSheetName");
            }
        }
        
        /// <summary>
        /// Order 293 is the highest in this run, so this element is written after every other
        /// element with a lower Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=293)]
        public System.Nullable<bool> UseExpectedFinishDates {
            get {
                return this.useExpectedFinishDatesField;
            }
            set {
                this.useExpectedFinishDatesField = value;
                this.RaisePropertyChanged("UseExpectedFinishDates");
            }
        }
        
        /// <summary>
        /// As with the other flags, reading a document sets this to true only when a
        /// UseExpectedFinishDates element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseExpectedFinishDatesSpecified {
            get {
                return this.useExpectedFinishDatesFieldSpecified;
            }
            set {
                this.useExpectedFinishDatesFieldSpecified = value;
                this.RaisePropertyChanged("UseExpectedFinishDatesSpecified");
            }
        }
        
        /// <summary>
        /// Any number of handlers may attach; when none are attached the delegate is null and
        /// RaisePropertyChanged does nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so derived types can raise notifications by name. The name is taken as given
        /// and is not checked against the class's properties.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local before the null test means a handler detached on
            // another thread between the test and the call cannot turn the call into a null
            // invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers receive this instance as sender and a fresh PropertyChangedEventArgs on
                // each call. They run in subscription order, and one that throws stops the
                // handlers after it from running.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
