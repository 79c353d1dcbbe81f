/*
 * Part of the partial Project data class that XmlSerializer reads and writes: nullable summary
 * costs, units, durations, counts, dates, percents and indexes at element Order 159 to 201, most
 * of them paired with an XmlIgnore'd Specified flag. Each setter stores into its backing field and
 * then calls RaisePropertyChanged with the property's own name, so INotifyPropertyChanged
 * listeners hear of every assignment, changed or not. A value and its flag are set independently:
 * the serializer writes an element only while its flag is true, and sets the flag when it reads
 * the element.
 */
namespace BrateTro.p6ws.projects
{
    public partial class Project : object, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Switch for the SummaryActualThisPeriodCost element, which XmlSerializer matches by name:
        /// while false the element is left out, and reading a document that has the element sets
        /// this to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodCostSpecified
        {
            get
            {
                return this.summaryActualThisPeriodCostFieldSpecified;
            }
            set
            {
                this.summaryActualThisPeriodCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodCostSpecified");
            }
        }

        /// <summary>
        /// Order 159 fixes where this element sits among its siblings; with the flag true and
        /// 1250.5 stored, an element holding 1250.5 is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 159)]
        public System.Nullable<double> SummaryActualThisPeriodLaborCost
        {
            get
            {
                return this.summaryActualThisPeriodLaborCostField;
            }
            set
            {
                this.summaryActualThisPeriodLaborCostField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodLaborCost");
            }
        }

        /// <summary>
        /// Assigning SummaryActualThisPeriodLaborCost leaves this flag alone, so code that fills
        /// the value for sending must also set this to true, or the value is dropped from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodLaborCostSpecified
        {
            get
            {
                return this.summaryActualThisPeriodLaborCostFieldSpecified;
            }
            set
            {
                this.summaryActualThisPeriodLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodLaborCostSpecified");
            }
        }

        /// <summary>
        /// IsNullable=true: with the flag true and the value null, the element is still written,
        /// empty and marked xsi:nil, and it reads back as null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 160)]
        public System.Nullable<double> SummaryActualThisPeriodLaborUnits
        {
            get
            {
                return this.summaryActualThisPeriodLaborUnitsField;
            }
            set
            {
                this.summaryActualThisPeriodLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodLaborUnits");
            }
        }

        /// <summary>
        /// The string given to RaisePropertyChanged must match the property name exactly; listeners
        /// that filter by name miss the change if only one side is renamed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodLaborUnitsSpecified
        {
            get
            {
                return this.summaryActualThisPeriodLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryActualThisPeriodLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Numeric text in a document that isn't a valid xs:double makes deserialization throw
        /// rather than leave this value null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 161)]
        public System.Nullable<double> SummaryActualThisPeriodMaterialCost
        {
            get
            {
                return this.summaryActualThisPeriodMaterialCostField;
            }
            set
            {
                this.summaryActualThisPeriodMaterialCostField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodMaterialCost");
            }
        }

        /// <summary>
        /// Setting the flag raises its own notification, separate from the value's, so a listener
        /// that watches only SummaryActualThisPeriodMaterialCost won't see flag changes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodMaterialCostSpecified
        {
            get
            {
                return this.summaryActualThisPeriodMaterialCostFieldSpecified;
            }
            set
            {
                this.summaryActualThisPeriodMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodMaterialCostSpecified");
            }
        }

        /// <summary>
        /// Three outcomes when sending: flag false writes nothing, flag true with a number writes
        /// that number, and flag true with null writes a nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 162)]
        public System.Nullable<double> SummaryActualThisPeriodNonLaborCost
        {
            get
            {
                return this.summaryActualThisPeriodNonLaborCostField;
            }
            set
            {
                this.summaryActualThisPeriodNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodNonLaborCost");
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself from becoming an element; the serializer uses it only as
        /// the switch for SummaryActualThisPeriodNonLaborCost.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodNonLaborCostSpecified
        {
            get
            {
                return this.summaryActualThisPeriodNonLaborCostFieldSpecified;
            }
            set
            {
                this.summaryActualThisPeriodNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodNonLaborCostSpecified");
            }
        }

        /// <summary>
        /// Units follow the same pattern as costs: 40 with the flag true is written as 40, and 40
        /// with the flag false writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 163)]
        public System.Nullable<double> SummaryActualThisPeriodNonLaborUnits
        {
            get
            {
                return this.summaryActualThisPeriodNonLaborUnitsField;
            }
            set
            {
                this.summaryActualThisPeriodNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodNonLaborUnits");
            }
        }

        /// <summary>
        /// There is no unchanged-value check, so writing true over true still raises
        /// PropertyChanged for this flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualThisPeriodNonLaborUnitsSpecified
        {
            get
            {
                return this.summaryActualThisPeriodNonLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryActualThisPeriodNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualThisPeriodNonLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// With several values set, the elements come out in Order sequence, 164 after 163, not in
        /// the order the setters were called.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 164)]
        public System.Nullable<double> SummaryActualTotalCost
        {
            get
            {
                return this.summaryActualTotalCostField;
            }
            set
            {
                this.summaryActualTotalCostField = value;
                this.RaisePropertyChanged("SummaryActualTotalCost");
            }
        }

        /// <summary>
        /// After deserializing, false here means the SummaryActualTotalCost element was absent from
        /// the document; the serializer sets the flag through this setter, so reading also raises
        /// the notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualTotalCostSpecified
        {
            get
            {
                return this.summaryActualTotalCostFieldSpecified;
            }
            set
            {
                this.summaryActualTotalCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualTotalCostSpecified");
            }
        }

        /// <summary>
        /// Numbers are written through XmlConvert with invariant formatting, so 1234.5 stays 1234.5
        /// whatever the UI culture is.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 165)]
        public System.Nullable<double> SummaryActualValueByCost
        {
            get
            {
                return this.summaryActualValueByCostField;
            }
            set
            {
                this.summaryActualValueByCostField = value;
                this.RaisePropertyChanged("SummaryActualValueByCost");
            }
        }

        /// <summary>
        /// XmlSerializer links this flag to SummaryActualValueByCost by name, so renaming either
        /// one without the other silently breaks the link.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualValueByCostSpecified
        {
            get
            {
                return this.summaryActualValueByCostFieldSpecified;
            }
            set
            {
                this.summaryActualValueByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualValueByCostSpecified");
            }
        }

        /// <summary>
        /// A NaN or infinite double is written as NaN, INF or -INF text, which the same serializer
        /// reads back into this property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 166)]
        public System.Nullable<double> SummaryActualValueByLaborUnits
        {
            get
            {
                return this.summaryActualValueByLaborUnitsField;
            }
            set
            {
                this.summaryActualValueByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryActualValueByLaborUnits");
            }
        }

        /// <summary>
        /// The field is stored before the event fires, so a handler that reads the flag during the
        /// notification sees the new value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryActualValueByLaborUnitsSpecified
        {
            get
            {
                return this.summaryActualValueByLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryActualValueByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryActualValueByLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// The duration is kept as a double and written exactly as stored, with no unit conversion
        /// in this code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 167)]
        public System.Nullable<double> SummaryAtCompletionDuration
        {
            get
            {
                return this.summaryAtCompletionDurationField;
            }
            set
            {
                this.summaryAtCompletionDurationField = value;
                this.RaisePropertyChanged("SummaryAtCompletionDuration");
            }
        }

        /// <summary>
        /// Set this to true when sending SummaryAtCompletionDuration; a duration of 80 with the
        /// flag left false reaches the service as no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionDurationSpecified
        {
            get
            {
                return this.summaryAtCompletionDurationFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionDurationSpecified");
            }
        }

        /// <summary>
        /// Null with the flag false and null with the flag true differ in the XML: no element at
        /// all versus an element marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 168)]
        public System.Nullable<double> SummaryAtCompletionExpenseCost
        {
            get
            {
                return this.summaryAtCompletionExpenseCostField;
            }
            set
            {
                this.summaryAtCompletionExpenseCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionExpenseCost");
            }
        }

        /// <summary>
        /// The notification name ends in Specified, so bindings to the value and bindings to its
        /// flag refresh independently.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionExpenseCostSpecified
        {
            get
            {
                return this.summaryAtCompletionExpenseCostFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionExpenseCostSpecified");
            }
        }

        /// <summary>
        /// Storing first and raising second means a handler that reads the property during the
        /// event sees the new amount, not the old one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 169)]
        public System.Nullable<double> SummaryAtCompletionLaborCost
        {
            get
            {
                return this.summaryAtCompletionLaborCostField;
            }
            set
            {
                this.summaryAtCompletionLaborCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionLaborCost");
            }
        }

        /// <summary>
        /// When a received document contains this element, the flag comes back true, so serializing
        /// that Project again writes the element again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionLaborCostSpecified
        {
            get
            {
                return this.summaryAtCompletionLaborCostFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionLaborCostSpecified");
            }
        }

        /// <summary>
        /// Element members here carry Order, so any new serialized member must carry one too, or
        /// XmlSerializer rejects the whole type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 170)]
        public System.Nullable<double> SummaryAtCompletionLaborUnits
        {
            get
            {
                return this.summaryAtCompletionLaborUnitsField;
            }
            set
            {
                this.summaryAtCompletionLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryAtCompletionLaborUnits");
            }
        }

        /// <summary>
        /// Flag for SummaryAtCompletionLaborUnits; the setter raises PropertyChanged even when the
        /// flag keeps its old value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionLaborUnitsSpecified
        {
            get
            {
                return this.summaryAtCompletionLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Order 171 puts this element right after the at-completion labor units when both are
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 171)]
        public System.Nullable<double> SummaryAtCompletionMaterialCost
        {
            get
            {
                return this.summaryAtCompletionMaterialCostField;
            }
            set
            {
                this.summaryAtCompletionMaterialCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionMaterialCost");
            }
        }

        /// <summary>
        /// Clearing this flag stops SummaryAtCompletionMaterialCost from being sent but keeps the
        /// stored amount, so setting the flag true again sends the same amount.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionMaterialCostSpecified
        {
            get
            {
                return this.summaryAtCompletionMaterialCostFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionMaterialCostSpecified");
            }
        }

        /// <summary>
        /// Stored as given, with no sign or range check: -15 is kept, notified and serialized as
        /// -15.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 172)]
        public System.Nullable<double> SummaryAtCompletionNonLaborCost
        {
            get
            {
                return this.summaryAtCompletionNonLaborCostField;
            }
            set
            {
                this.summaryAtCompletionNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionNonLaborCost");
            }
        }

        /// <summary>
        /// Like every flag here, it lives in its own backing field and is not derived from whether
        /// the value is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionNonLaborCostSpecified
        {
            get
            {
                return this.summaryAtCompletionNonLaborCostFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionNonLaborCostSpecified");
            }
        }

        /// <summary>
        /// Null means no figure, which differs from 0, and either one is sent while the flag is
        /// true: 0 as a number, null as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 173)]
        public System.Nullable<double> SummaryAtCompletionNonLaborUnits
        {
            get
            {
                return this.summaryAtCompletionNonLaborUnitsField;
            }
            set
            {
                this.summaryAtCompletionNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryAtCompletionNonLaborUnits");
            }
        }

        /// <summary>
        /// Flag for SummaryAtCompletionNonLaborUnits; leaving it false keeps the element out
        /// however the value is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionNonLaborUnitsSpecified
        {
            get
            {
                return this.summaryAtCompletionNonLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionNonLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Nothing here computes this from the labor, material and non-labor figures; it holds
        /// whatever total is assigned or read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 174)]
        public System.Nullable<double> SummaryAtCompletionTotalCost
        {
            get
            {
                return this.summaryAtCompletionTotalCostField;
            }
            set
            {
                this.summaryAtCompletionTotalCostField = value;
                this.RaisePropertyChanged("SummaryAtCompletionTotalCost");
            }
        }

        /// <summary>
        /// Deserializing a document that holds SummaryAtCompletionTotalCost sets this to true as
        /// the value is filled.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionTotalCostSpecified
        {
            get
            {
                return this.summaryAtCompletionTotalCostFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionTotalCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionTotalCostSpecified");
            }
        }

        /// <summary>
        /// A variance may be negative: -300 is written as -300 and read back unchanged, since
        /// nothing here clamps it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 175)]
        public System.Nullable<double> SummaryAtCompletionTotalCostVariance
        {
            get
            {
                return this.summaryAtCompletionTotalCostVarianceField;
            }
            set
            {
                this.summaryAtCompletionTotalCostVarianceField = value;
                this.RaisePropertyChanged("SummaryAtCompletionTotalCostVariance");
            }
        }

        /// <summary>
        /// This flag's notification uses the name SummaryAtCompletionTotalCostVarianceSpecified,
        /// matching the property name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryAtCompletionTotalCostVarianceSpecified
        {
            get
            {
                return this.summaryAtCompletionTotalCostVarianceFieldSpecified;
            }
            set
            {
                this.summaryAtCompletionTotalCostVarianceFieldSpecified = value;
                this.RaisePropertyChanged("SummaryAtCompletionTotalCostVarianceSpecified");
            }
        }

        /// <summary>
        /// A count held as a nullable int: document text such as 2.5, or a number beyond int range,
        /// makes deserialization fail instead of rounding.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 176)]
        public System.Nullable<int> SummaryBaselineCompletedActivityCount
        {
            get
            {
                return this.summaryBaselineCompletedActivityCountField;
            }
            set
            {
                this.summaryBaselineCompletedActivityCountField = value;
                this.RaisePropertyChanged("SummaryBaselineCompletedActivityCount");
            }
        }

        /// <summary>
        /// Flag for the baseline completed count; while false, even a count of 0 stays out of the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineCompletedActivityCountSpecified
        {
            get
            {
                return this.summaryBaselineCompletedActivityCountFieldSpecified;
            }
            set
            {
                this.summaryBaselineCompletedActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineCompletedActivityCountSpecified");
            }
        }

        /// <summary>
        /// Baseline duration as a double at Order 177, passed unchanged between the document and
        /// listeners.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 177)]
        public System.Nullable<double> SummaryBaselineDuration
        {
            get
            {
                return this.summaryBaselineDurationField;
            }
            set
            {
                this.summaryBaselineDurationField = value;
                this.RaisePropertyChanged("SummaryBaselineDuration");
            }
        }

        /// <summary>
        /// Setting this to true while SummaryBaselineDuration is null sends an xsi:nil element for
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineDurationSpecified
        {
            get
            {
                return this.summaryBaselineDurationFieldSpecified;
            }
            set
            {
                this.summaryBaselineDurationFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineDurationSpecified");
            }
        }

        /// <summary>
        /// Expense cost at Order 178; the setter assigns the field and then notifies, the same two
        /// steps as every setter here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 178)]
        public System.Nullable<double> SummaryBaselineExpenseCost
        {
            get
            {
                return this.summaryBaselineExpenseCostField;
            }
            set
            {
                this.summaryBaselineExpenseCostField = value;
                this.RaisePropertyChanged("SummaryBaselineExpenseCost");
            }
        }

        /// <summary>
        /// The flag only governs writing and records presence on reading; the
        /// SummaryBaselineExpenseCost getter returns the stored value whatever the flag says.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineExpenseCostSpecified
        {
            get
            {
                return this.summaryBaselineExpenseCostFieldSpecified;
            }
            set
            {
                this.summaryBaselineExpenseCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineExpenseCostSpecified");
            }
        }

        /// <summary>
        /// A nullable date at Order 179, written in xs:dateTime form; whether an offset or Z is
        /// included follows the value's DateTimeKind.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 179)]
        public System.Nullable<System.DateTime> SummaryBaselineFinishDate
        {
            get
            {
                return this.summaryBaselineFinishDateField;
            }
            set
            {
                this.summaryBaselineFinishDateField = value;
                this.RaisePropertyChanged("SummaryBaselineFinishDate");
            }
        }

        /// <summary>
        /// Flag for the baseline finish date; a date stored while the flag is false stays in memory
        /// but is not sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineFinishDateSpecified
        {
            get
            {
                return this.summaryBaselineFinishDateFieldSpecified;
            }
            set
            {
                this.summaryBaselineFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineFinishDateSpecified");
            }
        }

        /// <summary>
        /// Another int count: 0 and null are distinct, and with the flag true, null goes out as a
        /// nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 180)]
        public System.Nullable<int> SummaryBaselineInProgressActivityCount
        {
            get
            {
                return this.summaryBaselineInProgressActivityCountField;
            }
            set
            {
                this.summaryBaselineInProgressActivityCountField = value;
                this.RaisePropertyChanged("SummaryBaselineInProgressActivityCount");
            }
        }

        /// <summary>
        /// Flag for SummaryBaselineInProgressActivityCount, raising its own PropertyChanged after
        /// the store.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineInProgressActivityCountSpecified
        {
            get
            {
                return this.summaryBaselineInProgressActivityCountFieldSpecified;
            }
            set
            {
                this.summaryBaselineInProgressActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineInProgressActivityCountSpecified");
            }
        }

        /// <summary>
        /// Baseline labor cost at Order 181, numbered right after the in-progress count, so it
        /// follows that element when both are written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 181)]
        public System.Nullable<double> SummaryBaselineLaborCost
        {
            get
            {
                return this.summaryBaselineLaborCostField;
            }
            set
            {
                this.summaryBaselineLaborCostField = value;
                this.RaisePropertyChanged("SummaryBaselineLaborCost");
            }
        }

        /// <summary>
        /// Must be true for SummaryBaselineLaborCost to be sent; the serializer sets it when it
        /// reads the element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineLaborCostSpecified
        {
            get
            {
                return this.summaryBaselineLaborCostFieldSpecified;
            }
            set
            {
                this.summaryBaselineLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineLaborCostSpecified");
            }
        }

        /// <summary>
        /// Labor units at Order 182; invariant formatting means 7.5 is written with a period
        /// regardless of culture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 182)]
        public System.Nullable<double> SummaryBaselineLaborUnits
        {
            get
            {
                return this.summaryBaselineLaborUnitsField;
            }
            set
            {
                this.summaryBaselineLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryBaselineLaborUnits");
            }
        }

        /// <summary>
        /// Flag for SummaryBaselineLaborUnits; renaming its notification string without renaming
        /// the property breaks listeners keyed on the name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineLaborUnitsSpecified
        {
            get
            {
                return this.summaryBaselineLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryBaselineLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Material cost at Order 183; assigning the same value again still raises PropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 183)]
        public System.Nullable<double> SummaryBaselineMaterialCost
        {
            get
            {
                return this.summaryBaselineMaterialCostField;
            }
            set
            {
                this.summaryBaselineMaterialCostField = value;
                this.RaisePropertyChanged("SummaryBaselineMaterialCost");
            }
        }

        /// <summary>
        /// False keeps SummaryBaselineMaterialCost out of outgoing XML while leaving the value in
        /// memory and its bindings untouched.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineMaterialCostSpecified
        {
            get
            {
                return this.summaryBaselineMaterialCostFieldSpecified;
            }
            set
            {
                this.summaryBaselineMaterialCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineMaterialCostSpecified");
            }
        }

        /// <summary>
        /// Non-labor cost at Order 184; IsNullable allows a nil element when the flag is true and
        /// the value null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 184)]
        public System.Nullable<double> SummaryBaselineNonLaborCost
        {
            get
            {
                return this.summaryBaselineNonLaborCostField;
            }
            set
            {
                this.summaryBaselineNonLaborCostField = value;
                this.RaisePropertyChanged("SummaryBaselineNonLaborCost");
            }
        }

        /// <summary>
        /// Flag for SummaryBaselineNonLaborCost, set by the serializer on reading and by callers
        /// before sending.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineNonLaborCostSpecified
        {
            get
            {
                return this.summaryBaselineNonLaborCostFieldSpecified;
            }
            set
            {
                this.summaryBaselineNonLaborCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineNonLaborCostSpecified");
            }
        }

        /// <summary>
        /// Non-labor units at Order 185: 12 stored with the flag true writes an element holding 12.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 185)]
        public System.Nullable<double> SummaryBaselineNonLaborUnits
        {
            get
            {
                return this.summaryBaselineNonLaborUnitsField;
            }
            set
            {
                this.summaryBaselineNonLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryBaselineNonLaborUnits");
            }
        }

        /// <summary>
        /// Flag for SummaryBaselineNonLaborUnits, kept out of the XML itself by XmlIgnore.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineNonLaborUnitsSpecified
        {
            get
            {
                return this.summaryBaselineNonLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryBaselineNonLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineNonLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Not-started count at Order 186; because it is an int, a fractional value in the document
        /// makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 186)]
        public System.Nullable<int> SummaryBaselineNotStartedActivityCount
        {
            get
            {
                return this.summaryBaselineNotStartedActivityCountField;
            }
            set
            {
                this.summaryBaselineNotStartedActivityCountField = value;
                this.RaisePropertyChanged("SummaryBaselineNotStartedActivityCount");
            }
        }
        
        /// <summary>
        /// Flag for SummaryBaselineNotStartedActivityCount; false after reading means the element
        /// wasn't in the document.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineNotStartedActivityCountSpecified
        {
            get
            {
                return this.summaryBaselineNotStartedActivityCountFieldSpecified;
            }
            set
            {
                this.summaryBaselineNotStartedActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineNotStartedActivityCountSpecified");
            }
        }

        /// <summary>
        /// Start date at Order 187; on reading, text that ends in Z yields a DateTime whose Kind is
        /// Utc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 187)]
        public System.Nullable<System.DateTime> SummaryBaselineStartDate
        {
            get
            {
                return this.summaryBaselineStartDateField;
            }
            set
            {
                this.summaryBaselineStartDateField = value;
                this.RaisePropertyChanged("SummaryBaselineStartDate");
            }
        }

        /// <summary>
        /// Flag for SummaryBaselineStartDate; a null date with this flag true is sent as xsi:nil
        /// rather than left out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineStartDateSpecified
        {
            get
            {
                return this.summaryBaselineStartDateFieldSpecified;
            }
            set
            {
                this.summaryBaselineStartDateFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineStartDateSpecified");
            }
        }

        /// <summary>
        /// Total cost at Order 188, stored as assigned and not derived from the baseline cost
        /// parts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 188)]
        public System.Nullable<double> SummaryBaselineTotalCost
        {
            get
            {
                return this.summaryBaselineTotalCostField;
            }
            set
            {
                this.summaryBaselineTotalCostField = value;
                this.RaisePropertyChanged("SummaryBaselineTotalCost");
            }
        }

        /// <summary>
        /// Flag for SummaryBaselineTotalCost; each set raises PropertyChanged, even when the value
        /// is unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBaselineTotalCostSpecified
        {
            get
            {
                return this.summaryBaselineTotalCostFieldSpecified;
            }
            set
            {
                this.summaryBaselineTotalCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBaselineTotalCostSpecified");
            }
        }

        /// <summary>
        /// Budget figure at Order 189; invalid numeric text in a document makes deserialization
        /// throw.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 189)]
        public System.Nullable<double> SummaryBudgetAtCompletionByCost
        {
            get
            {
                return this.summaryBudgetAtCompletionByCostField;
            }
            set
            {
                this.summaryBudgetAtCompletionByCostField = value;
                this.RaisePropertyChanged("SummaryBudgetAtCompletionByCost");
            }
        }

        /// <summary>
        /// Flag for SummaryBudgetAtCompletionByCost; code that sends the value must set this to
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBudgetAtCompletionByCostSpecified
        {
            get
            {
                return this.summaryBudgetAtCompletionByCostFieldSpecified;
            }
            set
            {
                this.summaryBudgetAtCompletionByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBudgetAtCompletionByCostSpecified");
            }
        }

        /// <summary>
        /// Labor-unit budget at Order 190, a nullable double passed through as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 190)]
        public System.Nullable<double> SummaryBudgetAtCompletionByLaborUnits
        {
            get
            {
                return this.summaryBudgetAtCompletionByLaborUnitsField;
            }
            set
            {
                this.summaryBudgetAtCompletionByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryBudgetAtCompletionByLaborUnits");
            }
        }

        /// <summary>
        /// Flag for SummaryBudgetAtCompletionByLaborUnits, matched to its value by the name before
        /// the Specified suffix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryBudgetAtCompletionByLaborUnitsSpecified
        {
            get
            {
                return this.summaryBudgetAtCompletionByLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryBudgetAtCompletionByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryBudgetAtCompletionByLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Completed count at Order 191; null and 0 are distinct, and either one is sent only while
        /// the flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 191)]
        public System.Nullable<int> SummaryCompletedActivityCount
        {
            get
            {
                return this.summaryCompletedActivityCountField;
            }
            set
            {
                this.summaryCompletedActivityCountField = value;
                this.RaisePropertyChanged("SummaryCompletedActivityCount");
            }
        }
        
        /// <summary>
        /// Flag for SummaryCompletedActivityCount, raised under its own name, so bindings on the
        /// count don't refresh when only the flag changes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCompletedActivityCountSpecified
        {
            get
            {
                return this.summaryCompletedActivityCountFieldSpecified;
            }
            set
            {
                this.summaryCompletedActivityCountFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCompletedActivityCountSpecified");
            }
        }

        /// <summary>
        /// No range check: a percent such as 150 or -5 is stored, notified and serialized as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 192)]
        public System.Nullable<double> SummaryCostPercentComplete
        {
            get
            {
                return this.summaryCostPercentCompleteField;
            }
            set
            {
                this.summaryCostPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryCostPercentComplete");
            }
        }

        /// <summary>
        /// Flag for SummaryCostPercentComplete; the getter just returns the backing field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostPercentCompleteSpecified
        {
            get
            {
                return this.summaryCostPercentCompleteFieldSpecified;
            }
            set
            {
                this.summaryCostPercentCompleteFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostPercentCompleteSpecified");
            }
        }

        /// <summary>
        /// Order 193; like the other percent and index figures, a plain double with no rounding in
        /// this code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 193)]
        public System.Nullable<double> SummaryCostPercentOfPlanned
        {
            get
            {
                return this.summaryCostPercentOfPlannedField;
            }
            set
            {
                this.summaryCostPercentOfPlannedField = value;
                this.RaisePropertyChanged("SummaryCostPercentOfPlanned");
            }
        }

        /// <summary>
        /// Flag for SummaryCostPercentOfPlanned; false leaves the element out entirely rather than
        /// sending nil.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostPercentOfPlannedSpecified
        {
            get
            {
                return this.summaryCostPercentOfPlannedFieldSpecified;
            }
            set
            {
                this.summaryCostPercentOfPlannedFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostPercentOfPlannedSpecified");
            }
        }

        /// <summary>
        /// Index at Order 194; a NaN stored here is written as NaN text and read back as NaN.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 194)]
        public System.Nullable<double> SummaryCostPerformanceIndexByCost
        {
            get
            {
                return this.summaryCostPerformanceIndexByCostField;
            }
            set
            {
                this.summaryCostPerformanceIndexByCostField = value;
                this.RaisePropertyChanged("SummaryCostPerformanceIndexByCost");
            }
        }

        /// <summary>
        /// Flag for SummaryCostPerformanceIndexByCost; setting it raises a notification whose name
        /// carries the Specified suffix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostPerformanceIndexByCostSpecified
        {
            get
            {
                return this.summaryCostPerformanceIndexByCostFieldSpecified;
            }
            set
            {
                this.summaryCostPerformanceIndexByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostPerformanceIndexByCostSpecified");
            }
        }

        /// <summary>
        /// Labor-unit index at Order 195, kept in its own field apart from the by-cost index before
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 195)]
        public System.Nullable<double> SummaryCostPerformanceIndexByLaborUnits
        {
            get
            {
                return this.summaryCostPerformanceIndexByLaborUnitsField;
            }
            set
            {
                this.summaryCostPerformanceIndexByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryCostPerformanceIndexByLaborUnits");
            }
        }

        /// <summary>
        /// Flag for SummaryCostPerformanceIndexByLaborUnits; it must be true for the value to be
        /// sent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostPerformanceIndexByLaborUnitsSpecified
        {
            get
            {
                return this.summaryCostPerformanceIndexByLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryCostPerformanceIndexByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostPerformanceIndexByLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Variance at Order 196; negative values pass through unchanged in both directions.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 196)]
        public System.Nullable<double> SummaryCostVarianceByCost
        {
            get
            {
                return this.summaryCostVarianceByCostField;
            }
            set
            {
                this.summaryCostVarianceByCostField = value;
                this.RaisePropertyChanged("SummaryCostVarianceByCost");
            }
        }

        /// <summary>
        /// Flag for SummaryCostVarianceByCost: true with null sends nil, and false sends nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceByCostSpecified
        {
            get
            {
                return this.summaryCostVarianceByCostFieldSpecified;
            }
            set
            {
                this.summaryCostVarianceByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceByCostSpecified");
            }
        }

        /// <summary>
        /// Order 197; each setter call raises one PropertyChanged, so filling many properties
        /// raises one event per property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 197)]
        public System.Nullable<double> SummaryCostVarianceByLaborUnits
        {
            get
            {
                return this.summaryCostVarianceByLaborUnitsField;
            }
            set
            {
                this.summaryCostVarianceByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryCostVarianceByLaborUnits");
            }
        }

        /// <summary>
        /// Flag for SummaryCostVarianceByLaborUnits, stored in its own field and not inferred from
        /// the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceByLaborUnitsSpecified
        {
            get
            {
                return this.summaryCostVarianceByLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryCostVarianceByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceByLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Order 198; stored and serialized as assigned, with invariant number formatting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 198)]
        public System.Nullable<double> SummaryCostVarianceIndex
        {
            get
            {
                return this.summaryCostVarianceIndexField;
            }
            set
            {
                this.summaryCostVarianceIndexField = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndex");
            }
        }

        /// <summary>
        /// Flag for SummaryCostVarianceIndex; after a read it is true only if the element was
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceIndexSpecified
        {
            get
            {
                return this.summaryCostVarianceIndexFieldSpecified;
            }
            set
            {
                this.summaryCostVarianceIndexFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexSpecified");
            }
        }

        /// <summary>
        /// Order 199; a separate member from SummaryCostVarianceIndex despite the shared prefix,
        /// with its own field and flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 199)]
        public System.Nullable<double> SummaryCostVarianceIndexByCost
        {
            get
            {
                return this.summaryCostVarianceIndexByCostField;
            }
            set
            {
                this.summaryCostVarianceIndexByCostField = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexByCost");
            }
        }

        /// <summary>
        /// Flag for SummaryCostVarianceIndexByCost, matched by name, so renaming either side breaks
        /// the pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceIndexByCostSpecified
        {
            get
            {
                return this.summaryCostVarianceIndexByCostFieldSpecified;
            }
            set
            {
                this.summaryCostVarianceIndexByCostFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexByCostSpecified");
            }
        }

        /// <summary>
        /// Order 200; assignments from code and from the deserializer both go through this setter
        /// and raise PropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 200)]
        public System.Nullable<double> SummaryCostVarianceIndexByLaborUnits
        {
            get
            {
                return this.summaryCostVarianceIndexByLaborUnitsField;
            }
            set
            {
                this.summaryCostVarianceIndexByLaborUnitsField = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexByLaborUnits");
            }
        }

        /// <summary>
        /// Flag for SummaryCostVarianceIndexByLaborUnits; the serializer sets it through this
        /// setter, so reading a document also raises its notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SummaryCostVarianceIndexByLaborUnitsSpecified
        {
            get
            {
                return this.summaryCostVarianceIndexByLaborUnitsFieldSpecified;
            }
            set
            {
                this.summaryCostVarianceIndexByLaborUnitsFieldSpecified = value;
                this.RaisePropertyChanged("SummaryCostVarianceIndexByLaborUnitsSpecified");
            }
        }

        /// <summary>
        /// Order 201 is the highest element number here; the value is a nullable double, stored and
        /// notified like the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 201)]
        public System.Nullable<double> SummaryDurationPercentComplete
        {
            get
            {
                return this.summaryDurationPercentCompleteField;
            }
            set
            {
                this.summaryDurationPercentCompleteField = value;
                this.RaisePropertyChanged("SummaryDurationPercentComplete");
            }
        }
    }
}
