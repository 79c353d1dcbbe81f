/*
 * Holds part of a project's settings as properties that can be serialized to XML and that report
 * their own changes. Each setter stores the value in its backing field and then passes the
 * property's own name to RaisePropertyChanged. The XmlElement Order values, from 0 to 53 here, fix
 * the sequence in which XmlSerializer writes the elements and expects to read them. Every
 * Nullable, bool, DateTime and Project-prefixed member before EtlInterval has an XmlIgnore bool
 * companion with a Specified suffix. Under the serializer's convention, that companion decides
 * whether the element is written, and it is set to true when the element is read in. The string
 * members have no companion, so null is what leaves them out.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace BrateTro.p6ws.projects
{
    public partial class Project : object, INotifyPropertyChanged
    {
        /// <summary>
        /// Order=0 makes this the first element in the sequence. The type is not nullable, so a
        /// freshly created object already holds the type's default value. Only
        /// ActivityDefaultActivityTypeSpecified tells a caller whether that value was actually
        /// chosen or received.
        /// </summary>
        [XmlElementAttribute(Order=0)]
        public ProjectActivityDefaultActivityType ActivityDefaultActivityType
        {
            get
            {
                return this.activityDefaultActivityTypeField;
            }
            set
            {
                // The field is written before the notification so that a handler responding to the
                // name reads the new value back through the getter. There is no equality check, so
                // assigning the value it already holds still raises a notification.
                this.activityDefaultActivityTypeField = value;
                this.RaisePropertyChanged("ActivityDefaultActivityType");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this public bool from being written as an element of its own. The
        /// serializer instead consults it, through the Specified naming convention, to decide
        /// whether ActivityDefaultActivityType is written, and sets it to true when that element is
        /// read. Assigning ActivityDefaultActivityType alone leaves this false, so the value stays
        /// in memory but is dropped from the output.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityDefaultActivityTypeSpecified
        {
            get
            {
                return this.activityDefaultActivityTypeFieldSpecified;
            }
            set
            {
                this.activityDefaultActivityTypeFieldSpecified = value;
                // The flag raises its own name, separate from the value's. A caller that sets both
                // the value and the flag therefore produces two notifications, one for each name.
                this.RaisePropertyChanged("ActivityDefaultActivityTypeSpecified");
            }
        }
        
        /// <summary>
        /// Strings carry no Specified companion. XmlSerializer omits the element while the
        /// reference is null and writes it otherwise. There is no IsNullable here, so a null name
        /// never becomes an xsi:nil element; it simply disappears from the output.
        /// </summary>
        [XmlElementAttribute(Order=1)]
        public string ActivityDefaultCalendarName
        {
            get
            {
                return this.activityDefaultCalendarNameField;
            }
            set
            {
                this.activityDefaultCalendarNameField = value;
                this.RaisePropertyChanged("ActivityDefaultCalendarName");
            }
        }
        
        /// <summary>
        /// IsNullable=true together with the companion flag gives three outgoing forms. With the
        /// flag false, no element is written. With the flag true and the value null, an empty
        /// element carrying xsi:nil="true" is written. With the flag true and the value 42, the
        /// element is written with the text 42.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=2)]
        public Nullable<int> ActivityDefaultCalendarObjectId
        {
            get
            {
                return this.activityDefaultCalendarObjectIdField;
            }
            set
            {
                this.activityDefaultCalendarObjectIdField = value;
                this.RaisePropertyChanged("ActivityDefaultCalendarObjectId");
            }
        }
        
        /// <summary>
        /// When an xsi:nil element is read in, the value is left null and this flag is still set to
        /// true. That lets a caller tell an element explicitly sent as nil apart from one that was
        /// absent, where the flag stays false.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityDefaultCalendarObjectIdSpecified
        {
            get
            {
                return this.activityDefaultCalendarObjectIdFieldSpecified;
            }
            set
            {
                this.activityDefaultCalendarObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ActivityDefaultCalendarObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// The cost account id follows the same three-way rule as the calendar id. If a caller
        /// clears the id to null but leaves ActivityDefaultCostAccountObjectIdSpecified true, the
        /// output carries an explicit nil element rather than omitting it.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=3)]
        public Nullable<int> ActivityDefaultCostAccountObjectId
        {
            get
            {
                return this.activityDefaultCostAccountObjectIdField;
            }
            set
            {
                this.activityDefaultCostAccountObjectIdField = value;
                this.RaisePropertyChanged("ActivityDefaultCostAccountObjectId");
            }
        }
        
        /// <summary>
        /// The value and this flag are separate fields. Setting the value to null does not clear
        /// the flag, and clearing the flag does not discard the stored value. A later assignment of
        /// true therefore resumes writing whatever value was last assigned.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityDefaultCostAccountObjectIdSpecified
        {
            get
            {
                return this.activityDefaultCostAccountObjectIdFieldSpecified;
            }
            set
            {
                this.activityDefaultCostAccountObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ActivityDefaultCostAccountObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// Order=4 places this element after ActivityDefaultCostAccountObjectId and before
        /// ActivityDefaultPercentCompleteType. Reading uses the same positions as writing, so
        /// changing one Order value moves the element for both directions at once.
        /// </summary>
        [XmlElementAttribute(Order=4)]
        public ProjectActivityDefaultDurationType ActivityDefaultDurationType
        {
            get
            {
                return this.activityDefaultDurationTypeField;
            }
            set
            {
                this.activityDefaultDurationTypeField = value;
                this.RaisePropertyChanged("ActivityDefaultDurationType");
            }
        }
        
        /// <summary>
        /// The duration type is written only while this is true. An object built in code with only
        /// ActivityDefaultDurationType assigned sends no duration type at all.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityDefaultDurationTypeSpecified
        {
            get
            {
                return this.activityDefaultDurationTypeFieldSpecified;
            }
            set
            {
                this.activityDefaultDurationTypeFieldSpecified = value;
                this.RaisePropertyChanged("ActivityDefaultDurationTypeSpecified");
            }
        }
        
        /// <summary>
        /// This type is not nullable, so there is no nil form. The element is either omitted, when
        /// ActivityDefaultPercentCompleteTypeSpecified is false, or written with the current value.
        /// </summary>
        [XmlElementAttribute(Order=5)]
        public ProjectActivityDefaultPercentCompleteType ActivityDefaultPercentCompleteType
        {
            get
            {
                return this.activityDefaultPercentCompleteTypeField;
            }
            set
            {
                this.activityDefaultPercentCompleteTypeField = value;
                this.RaisePropertyChanged("ActivityDefaultPercentCompleteType");
            }
        }
        
        /// <summary>
        /// Deserialization sets this to true only when the element is present, so a false here
        /// after reading means the incoming XML carried no percent complete type.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityDefaultPercentCompleteTypeSpecified
        {
            get
            {
                return this.activityDefaultPercentCompleteTypeFieldSpecified;
            }
            set
            {
                this.activityDefaultPercentCompleteTypeFieldSpecified = value;
                this.RaisePropertyChanged("ActivityDefaultPercentCompleteTypeSpecified");
            }
        }
        
        /// <summary>
        /// A double is written in invariant XML text form, independent of the machine's culture.
        /// For example, 12.5 goes out as 12.5 and never as 12,5. A null value with the flag set is
        /// written as xsi:nil.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=6)]
        public Nullable<double> ActivityDefaultPricePerUnit
        {
            get
            {
                return this.activityDefaultPricePerUnitField;
            }
            set
            {
                this.activityDefaultPricePerUnitField = value;
                this.RaisePropertyChanged("ActivityDefaultPricePerUnit");
            }
        }
        
        /// <summary>
        /// Guards ActivityDefaultPricePerUnit exactly as the other Specified flags guard their
        /// values. It is also the only signal that separates a price of 0 that was sent from one
        /// that was never set.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityDefaultPricePerUnitSpecified
        {
            get
            {
                return this.activityDefaultPricePerUnitFieldSpecified;
            }
            set
            {
                this.activityDefaultPricePerUnitFieldSpecified = value;
                this.RaisePropertyChanged("ActivityDefaultPricePerUnitSpecified");
            }
        }
        
        /// <summary>
        /// A plain bool has no unknown state, so the companion flag is the only way to send
        /// nothing. With the flag false, the element is omitted. With the flag true, a false value
        /// is written as false rather than being skipped.
        /// </summary>
        [XmlElementAttribute(Order=7)]
        public bool ActivityDefaultReviewRequired
        {
            get
            {
                return this.activityDefaultReviewRequiredField;
            }
            set
            {
                this.activityDefaultReviewRequiredField = value;
                this.RaisePropertyChanged("ActivityDefaultReviewRequired");
            }
        }
        
        /// <summary>
        /// After deserialization, a true flag with a false value means the XML explicitly said
        /// false. A false flag means the element was absent and the field holds the bool default.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityDefaultReviewRequiredSpecified
        {
            get
            {
                return this.activityDefaultReviewRequiredFieldSpecified;
            }
            set
            {
                this.activityDefaultReviewRequiredFieldSpecified = value;
                this.RaisePropertyChanged("ActivityDefaultReviewRequiredSpecified");
            }
        }
        
        /// <summary>
        /// Stored and sent as given. Nothing here checks it against ActivityIdPrefix,
        /// ActivityIdSuffix or ActivityIdIncrement.
        /// </summary>
        [XmlElementAttribute(Order=8)]
        public bool ActivityIdBasedOnSelectedActivity
        {
            get
            {
                return this.activityIdBasedOnSelectedActivityField;
            }
            set
            {
                this.activityIdBasedOnSelectedActivityField = value;
                this.RaisePropertyChanged("ActivityIdBasedOnSelectedActivity");
            }
        }
        
        /// <summary>
        /// Must be set to true for ActivityIdBasedOnSelectedActivity to appear in the output, even
        /// when its value is true.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityIdBasedOnSelectedActivitySpecified
        {
            get
            {
                return this.activityIdBasedOnSelectedActivityFieldSpecified;
            }
            set
            {
                this.activityIdBasedOnSelectedActivityFieldSpecified = value;
                this.RaisePropertyChanged("ActivityIdBasedOnSelectedActivitySpecified");
            }
        }
        
        /// <summary>
        /// Nullable&lt;int&gt; with IsNullable: an increment of 10 is written as 10, null with the
        /// flag set is written as nil, and the flag false omits the element. No range is checked,
        /// so zero or a negative number is stored and written unchanged.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=9)]
        public Nullable<int> ActivityIdIncrement
        {
            get
            {
                return this.activityIdIncrementField;
            }
            set
            {
                this.activityIdIncrementField = value;
                this.RaisePropertyChanged("ActivityIdIncrement");
            }
        }
        
        /// <summary>
        /// Independent of ActivityIdSuffixSpecified, so the increment and the suffix can each be
        /// sent without the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityIdIncrementSpecified
        {
            get
            {
                return this.activityIdIncrementFieldSpecified;
            }
            set
            {
                this.activityIdIncrementFieldSpecified = value;
                this.RaisePropertyChanged("ActivityIdIncrementSpecified");
            }
        }
        
        /// <summary>
        /// As a string with no companion flag, the prefix is omitted only when null. Any non-null
        /// value is written as the element's text.
        /// </summary>
        [XmlElementAttribute(Order=10)]
        public string ActivityIdPrefix
        {
            get
            {
                return this.activityIdPrefixField;
            }
            set
            {
                this.activityIdPrefixField = value;
                this.RaisePropertyChanged("ActivityIdPrefix");
            }
        }
        
        /// <summary>
        /// The suffix is an int, not text. It is written as a number in its own element after
        /// ActivityIdPrefix, following the Order sequence 10 then 11.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=11)]
        public Nullable<int> ActivityIdSuffix
        {
            get
            {
                return this.activityIdSuffixField;
            }
            set
            {
                this.activityIdSuffixField = value;
                this.RaisePropertyChanged("ActivityIdSuffix");
            }
        }
        
        /// <summary>
        /// Governs only ActivityIdSuffix. ActivityIdPrefix, being a string, is controlled by its
        /// own nullness instead.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityIdSuffixSpecified
        {
            get
            {
                return this.activityIdSuffixFieldSpecified;
            }
            set
            {
                this.activityIdSuffixFieldSpecified = value;
                this.RaisePropertyChanged("ActivityIdSuffixSpecified");
            }
        }
        
        /// <summary>
        /// This bool flag and its companion work the same way as the other plain bool members. Both
        /// fields start at false, so nothing about this setting is written until
        /// ActivityPercentCompleteBasedOnActivityStepsSpecified is set.
        /// </summary>
        [XmlElementAttribute(Order=12)]
        public bool ActivityPercentCompleteBasedOnActivitySteps
        {
            get
            {
                return this.activityPercentCompleteBasedOnActivityStepsField;
            }
            set
            {
                this.activityPercentCompleteBasedOnActivityStepsField = value;
                this.RaisePropertyChanged("ActivityPercentCompleteBasedOnActivitySteps");
            }
        }
        
        /// <summary>
        /// Being a separate notification, a listener watching only
        /// ActivityPercentCompleteBasedOnActivitySteps is not told when this flag alone changes.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ActivityPercentCompleteBasedOnActivityStepsSpecified
        {
            get
            {
                return this.activityPercentCompleteBasedOnActivityStepsFieldSpecified;
            }
            set
            {
                this.activityPercentCompleteBasedOnActivityStepsFieldSpecified = value;
                this.RaisePropertyChanged("ActivityPercentCompleteBasedOnActivityStepsSpecified");
            }
        }
        
        /// <summary>
        /// Order=13 places this between ActivityPercentCompleteBasedOnActivitySteps and AddedBy.
        /// The value is written only while AddActualToRemainingSpecified is true.
        /// </summary>
        [XmlElementAttribute(Order=13)]
        public bool AddActualToRemaining
        {
            get
            {
                return this.addActualToRemainingField;
            }
            set
            {
                this.addActualToRemainingField = value;
                this.RaisePropertyChanged("AddActualToRemaining");
            }
        }
        
        /// <summary>
        /// Toggled independently of AddActualToRemaining. Setting this true while the value is
        /// still at its default writes false.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool AddActualToRemainingSpecified
        {
            get
            {
                return this.addActualToRemainingFieldSpecified;
            }
            set
            {
                this.addActualToRemainingFieldSpecified = value;
                this.RaisePropertyChanged("AddActualToRemainingSpecified");
            }
        }
        
        /// <summary>
        /// A plain string without IsNullable. Null omits the element, and there is no way to send
        /// an explicit nil for it.
        /// </summary>
        [XmlElementAttribute(Order=14)]
        public string AddedBy
        {
            get
            {
                return this.addedByField;
            }
            set
            {
                this.addedByField = value;
                this.RaisePropertyChanged("AddedBy");
            }
        }
        
        /// <summary>
        /// Another plain bool. The default false is indistinguishable from a deliberate false
        /// unless AllowNegativeActualUnitsFlagSpecified is checked.
        /// </summary>
        [XmlElementAttribute(Order=15)]
        public bool AllowNegativeActualUnitsFlag
        {
            get
            {
                return this.allowNegativeActualUnitsFlagField;
            }
            set
            {
                this.allowNegativeActualUnitsFlagField = value;
                this.RaisePropertyChanged("AllowNegativeActualUnitsFlag");
            }
        }
        
        /// <summary>
        /// Set automatically when the element is read, so a round trip through XmlSerializer
        /// preserves which flags were present in the incoming document.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool AllowNegativeActualUnitsFlagSpecified
        {
            get
            {
                return this.allowNegativeActualUnitsFlagFieldSpecified;
            }
            set
            {
                this.allowNegativeActualUnitsFlagFieldSpecified = value;
                this.RaisePropertyChanged("AllowNegativeActualUnitsFlagSpecified");
            }
        }
        
        /// <summary>
        /// Written after AllowNegativeActualUnitsFlag because of Order=16. The element appears only
        /// when AllowStatusReviewSpecified is true.
        /// </summary>
        [XmlElementAttribute(Order=16)]
        public bool AllowStatusReview
        {
            get
            {
                return this.allowStatusReviewField;
            }
            set
            {
                this.allowStatusReviewField = value;
                this.RaisePropertyChanged("AllowStatusReview");
            }
        }
        
        /// <summary>
        /// Each assignment raises AllowStatusReviewSpecified by name, including assignments that
        /// repeat the current value.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool AllowStatusReviewSpecified
        {
            get
            {
                return this.allowStatusReviewFieldSpecified;
            }
            set
            {
                this.allowStatusReviewFieldSpecified = value;
                this.RaisePropertyChanged("AllowStatusReviewSpecified");
            }
        }
        
        /// <summary>
        /// No range check is applied, so a rate such as 0.05, 5 or a negative number is stored and
        /// written exactly as given. Null with the flag set is written as nil.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=17)]
        public Nullable<double> AnnualDiscountRate
        {
            get
            {
                return this.annualDiscountRateField;
            }
            set
            {
                this.annualDiscountRateField = value;
                this.RaisePropertyChanged("AnnualDiscountRate");
            }
        }
        
        /// <summary>
        /// Controls output of AnnualDiscountRate only. DiscountApplicationPeriod has its own
        /// companion and can be sent without the rate.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool AnnualDiscountRateSpecified
        {
            get
            {
                return this.annualDiscountRateFieldSpecified;
            }
            set
            {
                this.annualDiscountRateFieldSpecified = value;
                this.RaisePropertyChanged("AnnualDiscountRateSpecified");
            }
        }
        
        /// <summary>
        /// DateTime values are written as xs:dateTime text, and the value's Kind affects the
        /// suffix. A Utc value ends in Z, a Local value carries the local offset, and an
        /// Unspecified value carries neither. Callers that need a fixed meaning should set the Kind
        /// before assigning.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=18)]
        public Nullable<System.DateTime> AnticipatedFinishDate
        {
            get
            {
                return this.anticipatedFinishDateField;
            }
            set
            {
                this.anticipatedFinishDateField = value;
                this.RaisePropertyChanged("AnticipatedFinishDate");
            }
        }
        
        /// <summary>
        /// True after reading any AnticipatedFinishDate element, including a nil one, in which case
        /// the date itself stays null.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool AnticipatedFinishDateSpecified
        {
            get
            {
                return this.anticipatedFinishDateFieldSpecified;
            }
            set
            {
                this.anticipatedFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("AnticipatedFinishDateSpecified");
            }
        }
        
        /// <summary>
        /// Start and finish are separate properties. Nothing here checks that the start precedes
        /// the finish, so any pair of dates is stored and written as given.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=19)]
        public Nullable<System.DateTime> AnticipatedStartDate
        {
            get
            {
                return this.anticipatedStartDateField;
            }
            set
            {
                this.anticipatedStartDateField = value;
                this.RaisePropertyChanged("AnticipatedStartDate");
            }
        }
        
        /// <summary>
        /// AnticipatedStartDate and AnticipatedFinishDate need their flags set separately. Setting
        /// one flag does not bring the other date into the output.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool AnticipatedStartDateSpecified
        {
            get
            {
                return this.anticipatedStartDateFieldSpecified;
            }
            set
            {
                this.anticipatedStartDateFieldSpecified = value;
                this.RaisePropertyChanged("AnticipatedStartDateSpecified");
            }
        }
        
        /// <summary>
        /// A non-nullable bool written after AnticipatedStartDate according to Order=20. Its flag
        /// starts false, so a new object omits it.
        /// </summary>
        [XmlElementAttribute(Order=20)]
        public bool AssignmentDefaultDrivingFlag
        {
            get
            {
                return this.assignmentDefaultDrivingFlagField;
            }
            set
            {
                this.assignmentDefaultDrivingFlagField = value;
                this.RaisePropertyChanged("AssignmentDefaultDrivingFlag");
            }
        }
        
        /// <summary>
        /// Ignored as an element by XmlIgnore. Its only effect on the XML is whether
        /// AssignmentDefaultDrivingFlag is written.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool AssignmentDefaultDrivingFlagSpecified
        {
            get
            {
                return this.assignmentDefaultDrivingFlagFieldSpecified;
            }
            set
            {
                this.assignmentDefaultDrivingFlagFieldSpecified = value;
                this.RaisePropertyChanged("AssignmentDefaultDrivingFlagSpecified");
            }
        }
        
        /// <summary>
        /// The rate type is not nullable, so leaving it unset and sending its default look the same
        /// in memory. Only AssignmentDefaultRateTypeSpecified separates the two.
        /// </summary>
        [XmlElementAttribute(Order=21)]
        public ProjectAssignmentDefaultRateType AssignmentDefaultRateType
        {
            get
            {
                return this.assignmentDefaultRateTypeField;
            }
            set
            {
                this.assignmentDefaultRateTypeField = value;
                this.RaisePropertyChanged("AssignmentDefaultRateType");
            }
        }
        
        /// <summary>
        /// Set this to true after assigning AssignmentDefaultRateType, or the assigned rate type
        /// stays out of the serialized project.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool AssignmentDefaultRateTypeSpecified
        {
            get
            {
                return this.assignmentDefaultRateTypeFieldSpecified;
            }
            set
            {
                this.assignmentDefaultRateTypeFieldSpecified = value;
                this.RaisePropertyChanged("AssignmentDefaultRateTypeSpecified");
            }
        }
        
        /// <summary>
        /// A Nullable&lt;bool&gt; with IsNullable and a companion flag has four outgoing forms. The
        /// flag false omits the element. The flag true writes nil for null, and writes true or
        /// false for the other two values.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=22)]
        public Nullable<bool> CalculateFloatBasedOnFinishDate
        {
            get
            {
                return this.calculateFloatBasedOnFinishDateField;
            }
            set
            {
                this.calculateFloatBasedOnFinishDateField = value;
                this.RaisePropertyChanged("CalculateFloatBasedOnFinishDate");
            }
        }
        
        /// <summary>
        /// Paired with the three-state value above. A false here is the only way to leave the
        /// element out entirely, because a null value with the flag true still writes a nil
        /// element.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CalculateFloatBasedOnFinishDateSpecified
        {
            get
            {
                return this.calculateFloatBasedOnFinishDateFieldSpecified;
            }
            set
            {
                this.calculateFloatBasedOnFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("CalculateFloatBasedOnFinishDateSpecified");
            }
        }
        
        /// <summary>
        /// Same date handling as the anticipated dates: the text form depends on the DateTime Kind,
        /// and null with the flag set is written as nil.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=23)]
        public Nullable<System.DateTime> CheckOutDate
        {
            get
            {
                return this.checkOutDateField;
            }
            set
            {
                this.checkOutDateField = value;
                this.RaisePropertyChanged("CheckOutDate");
            }
        }
        
        /// <summary>
        /// Guards CheckOutDate only. Setting CheckOutStatus or CheckOutUserObjectId has no effect
        /// on this flag.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CheckOutDateSpecified
        {
            get
            {
                return this.checkOutDateFieldSpecified;
            }
            set
            {
                this.checkOutDateFieldSpecified = value;
                this.RaisePropertyChanged("CheckOutDateSpecified");
            }
        }
        
        /// <summary>
        /// The three check-out members are independent. Assigning a status changes neither the
        /// date, the user id, nor any of their Specified flags.
        /// </summary>
        [XmlElementAttribute(Order=24)]
        public bool CheckOutStatus
        {
            get
            {
                return this.checkOutStatusField;
            }
            set
            {
                this.checkOutStatusField = value;
                this.RaisePropertyChanged("CheckOutStatus");
            }
        }
        
        /// <summary>
        /// With this false, CheckOutStatus is omitted even when it is true, so a checked-out state
        /// set in code is not sent unless this flag is set as well.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CheckOutStatusSpecified
        {
            get
            {
                return this.checkOutStatusFieldSpecified;
            }
            set
            {
                this.checkOutStatusFieldSpecified = value;
                this.RaisePropertyChanged("CheckOutStatusSpecified");
            }
        }
        
        /// <summary>
        /// An id is written as an integer. Null with the flag true sends nil, which differs on the
        /// wire from omitting the element.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=25)]
        public Nullable<int> CheckOutUserObjectId
        {
            get
            {
                return this.checkOutUserObjectIdField;
            }
            set
            {
                this.checkOutUserObjectIdField = value;
                this.RaisePropertyChanged("CheckOutUserObjectId");
            }
        }
        
        /// <summary>
        /// Both flag and value must be set for a user id to be written. The setter of either one
        /// does not change the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CheckOutUserObjectIdSpecified
        {
            get
            {
                return this.checkOutUserObjectIdFieldSpecified;
            }
            set
            {
                this.checkOutUserObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("CheckOutUserObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// Order=26, between CheckOutUserObjectId and ContainsSummaryData. The value is not
        /// nullable and is written only while ComputeTotalFloatTypeSpecified is true.
        /// </summary>
        [XmlElementAttribute(Order=26)]
        public ProjectComputeTotalFloatType ComputeTotalFloatType
        {
            get
            {
                return this.computeTotalFloatTypeField;
            }
            set
            {
                this.computeTotalFloatTypeField = value;
                this.RaisePropertyChanged("ComputeTotalFloatType");
            }
        }
        
        /// <summary>
        /// Raised by name like every other flag here, so bindings keyed on
        /// ComputeTotalFloatTypeSpecified update when it changes.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ComputeTotalFloatTypeSpecified
        {
            get
            {
                return this.computeTotalFloatTypeFieldSpecified;
            }
            set
            {
                this.computeTotalFloatTypeFieldSpecified = value;
                this.RaisePropertyChanged("ComputeTotalFloatTypeSpecified");
            }
        }
        
        /// <summary>
        /// A plain bool set and sent like the others. Reading XML that lacks the element leaves
        /// both this value and its flag at false.
        /// </summary>
        [XmlElementAttribute(Order=27)]
        public bool ContainsSummaryData
        {
            get
            {
                return this.containsSummaryDataField;
            }
            set
            {
                this.containsSummaryDataField = value;
                this.RaisePropertyChanged("ContainsSummaryData");
            }
        }
        
        /// <summary>
        /// Distinguishes an explicit false for ContainsSummaryData from an absent element, which a
        /// bare bool cannot do.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool ContainsSummaryDataSpecified
        {
            get
            {
                return this.containsSummaryDataFieldSpecified;
            }
            set
            {
                this.containsSummaryDataFieldSpecified = value;
                this.RaisePropertyChanged("ContainsSummaryDataSpecified");
            }
        }
        
        /// <summary>
        /// No companion flag. Null omits the element, and any other string, including one of only
        /// whitespace, is written as the element's text.
        /// </summary>
        [XmlElementAttribute(Order=28)]
        public string ContractManagementGroupName
        {
            get
            {
                return this.contractManagementGroupNameField;
            }
            set
            {
                this.contractManagementGroupNameField = value;
                this.RaisePropertyChanged("ContractManagementGroupName");
            }
        }
        
        /// <summary>
        /// Follows ContractManagementGroupName at Order=29. The two names are independent, and
        /// either can be null while the other is written.
        /// </summary>
        [XmlElementAttribute(Order=29)]
        public string ContractManagementProjectName
        {
            get
            {
                return this.contractManagementProjectNameField;
            }
            set
            {
                this.contractManagementProjectNameField = value;
                this.RaisePropertyChanged("ContractManagementProjectName");
            }
        }
        
        /// <summary>
        /// Order=30 follows the two contract management names. The value is written only when
        /// CostQuantityRecalculateFlagSpecified is true.
        /// </summary>
        [XmlElementAttribute(Order=30)]
        public bool CostQuantityRecalculateFlag
        {
            get
            {
                return this.costQuantityRecalculateFlagField;
            }
            set
            {
                this.costQuantityRecalculateFlagField = value;
                this.RaisePropertyChanged("CostQuantityRecalculateFlag");
            }
        }
        
        /// <summary>
        /// As with every flag here, reading the element sets this to true automatically; writing
        /// requires a caller to set it.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CostQuantityRecalculateFlagSpecified
        {
            get
            {
                return this.costQuantityRecalculateFlagFieldSpecified;
            }
            set
            {
                this.costQuantityRecalculateFlagFieldSpecified = value;
                this.RaisePropertyChanged("CostQuantityRecalculateFlagSpecified");
            }
        }
        
        /// <summary>
        /// A nullable date written in the same xs:dateTime form as the other dates. Any date
        /// assigned here, past or future, is kept and sent unchanged.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=31)]
        public Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this.createDateField;
            }
            set
            {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        /// <summary>
        /// Both the date and this flag start unset, so a project created in code sends no
        /// CreateDate until both are assigned.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CreateDateSpecified
        {
            get
            {
                return this.createDateFieldSpecified;
            }
            set
            {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        /// <summary>
        /// A string left null is omitted from the XML. There is no explicit nil form for it, unlike
        /// the nullable numeric members.
        /// </summary>
        [XmlElementAttribute(Order=32)]
        public string CreateUser
        {
            get
            {
                return this.createUserField;
            }
            set
            {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        /// <summary>
        /// Nullable&lt;double&gt; with IsNullable. A limit of 2.5 is written as 2.5, and no
        /// relation to CriticalActivityFloatThreshold is enforced here.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=33)]
        public Nullable<double> CriticalActivityFloatLimit
        {
            get
            {
                return this.criticalActivityFloatLimitField;
            }
            set
            {
                this.criticalActivityFloatLimitField = value;
                this.RaisePropertyChanged("CriticalActivityFloatLimit");
            }
        }
        
        /// <summary>
        /// Independent of CriticalActivityFloatThresholdSpecified, so the limit can be sent without
        /// the threshold and the reverse.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CriticalActivityFloatLimitSpecified
        {
            get
            {
                return this.criticalActivityFloatLimitFieldSpecified;
            }
            set
            {
                this.criticalActivityFloatLimitFieldSpecified = value;
                this.RaisePropertyChanged("CriticalActivityFloatLimitSpecified");
            }
        }
        
        /// <summary>
        /// Stored as given. A negative or zero threshold passes through the setter unchanged.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=34)]
        public Nullable<double> CriticalActivityFloatThreshold
        {
            get
            {
                return this.criticalActivityFloatThresholdField;
            }
            set
            {
                this.criticalActivityFloatThresholdField = value;
                this.RaisePropertyChanged("CriticalActivityFloatThreshold");
            }
        }
        
        /// <summary>
        /// Applies only to CriticalActivityFloatThreshold. CriticalFloatThreshold has its own flag
        /// further down.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CriticalActivityFloatThresholdSpecified
        {
            get
            {
                return this.criticalActivityFloatThresholdFieldSpecified;
            }
            set
            {
                this.criticalActivityFloatThresholdFieldSpecified = value;
                this.RaisePropertyChanged("CriticalActivityFloatThresholdSpecified");
            }
        }
        
        /// <summary>
        /// This type is not nullable, so the element is written or omitted only as
        /// CriticalActivityPathTypeSpecified dictates. It has no nil form.
        /// </summary>
        [XmlElementAttribute(Order=35)]
        public ProjectCriticalActivityPathType CriticalActivityPathType
        {
            get
            {
                return this.criticalActivityPathTypeField;
            }
            set
            {
                this.criticalActivityPathTypeField = value;
                this.RaisePropertyChanged("CriticalActivityPathType");
            }
        }
        
        /// <summary>
        /// Set to true during deserialization when the path type element is present, mirroring the
        /// other flags.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CriticalActivityPathTypeSpecified
        {
            get
            {
                return this.criticalActivityPathTypeFieldSpecified;
            }
            set
            {
                this.criticalActivityPathTypeFieldSpecified = value;
                this.RaisePropertyChanged("CriticalActivityPathTypeSpecified");
            }
        }
        
        /// <summary>
        /// A separate member from CriticalActivityFloatThreshold, with its own Order, its own flag
        /// and its own notification name. Changing one never alters the other.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=36)]
        public Nullable<double> CriticalFloatThreshold
        {
            get
            {
                return this.criticalFloatThresholdField;
            }
            set
            {
                this.criticalFloatThresholdField = value;
                this.RaisePropertyChanged("CriticalFloatThreshold");
            }
        }
        
        /// <summary>
        /// Without this set to true, CriticalFloatThreshold is left out of the output even when it
        /// holds a value.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CriticalFloatThresholdSpecified
        {
            get
            {
                return this.criticalFloatThresholdFieldSpecified;
            }
            set
            {
                this.criticalFloatThresholdFieldSpecified = value;
                this.RaisePropertyChanged("CriticalFloatThresholdSpecified");
            }
        }
        
        /// <summary>
        /// An object id written as an integer. Null with the flag true sends an explicit nil rather
        /// than dropping the element.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=37)]
        public Nullable<int> CurrentBaselineProjectObjectId
        {
            get
            {
                return this.currentBaselineProjectObjectIdField;
            }
            set
            {
                this.currentBaselineProjectObjectIdField = value;
                this.RaisePropertyChanged("CurrentBaselineProjectObjectId");
            }
        }
        
        /// <summary>
        /// The id and this flag are set by separate calls. Clearing the id to null while this
        /// remains true keeps the element in the output as nil.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CurrentBaselineProjectObjectIdSpecified
        {
            get
            {
                return this.currentBaselineProjectObjectIdFieldSpecified;
            }
            set
            {
                this.currentBaselineProjectObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("CurrentBaselineProjectObjectIdSpecified");
            }
        }
        
        /// <summary>
        /// A double written in invariant form. Nothing here relates it to CurrentVariance or
        /// DistributedCurrentBudget, and each is stored exactly as assigned.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=38)]
        public Nullable<double> CurrentBudget
        {
            get
            {
                return this.currentBudgetField;
            }
            set
            {
                this.currentBudgetField = value;
                this.RaisePropertyChanged("CurrentBudget");
            }
        }
        
        /// <summary>
        /// Only affects CurrentBudget. The related budget figures have their own flags.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CurrentBudgetSpecified
        {
            get
            {
                return this.currentBudgetFieldSpecified;
            }
            set
            {
                this.currentBudgetFieldSpecified = value;
                this.RaisePropertyChanged("CurrentBudgetSpecified");
            }
        }
        
        /// <summary>
        /// A nullable double with the usual three outgoing forms: omitted, nil, or a number such as
        /// -150.75 written in invariant text.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=39)]
        public Nullable<double> CurrentVariance
        {
            get
            {
                return this.currentVarianceField;
            }
            set
            {
                this.currentVarianceField = value;
                this.RaisePropertyChanged("CurrentVariance");
            }
        }
        
        /// <summary>
        /// Follows the standard pattern: false omits CurrentVariance, and true writes its value or
        /// nil.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CurrentVarianceSpecified
        {
            get
            {
                return this.currentVarianceFieldSpecified;
            }
            set
            {
                this.currentVarianceFieldSpecified = value;
                this.RaisePropertyChanged("CurrentVarianceSpecified");
            }
        }
        
        /// <summary>
        /// Nullable date at Order=40. Its text form depends on the DateTime Kind, as with the other
        /// dates.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=40)]
        public Nullable<System.DateTime> DataDate
        {
            get
            {
                return this.dataDateField;
            }
            set
            {
                this.dataDateField = value;
                this.RaisePropertyChanged("DataDate");
            }
        }
        
        /// <summary>
        /// Reading an explicit nil sets this to true with DataDate left null, so callers checking
        /// for a received date should test the value as well as the flag.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool DataDateSpecified
        {
            get
            {
                return this.dataDateFieldSpecified;
            }
            set
            {
                this.dataDateFieldSpecified = value;
                this.RaisePropertyChanged("DataDateSpecified");
            }
        }
        
        /// <summary>
        /// This DateTime has no null state, unlike the dates above. An unassigned field holds
        /// DateTime.MinValue, which is written as a real date if DateAddedSpecified is true, so the
        /// flag is what keeps an unset date out of the XML.
        /// </summary>
        [XmlElementAttribute(Order=41)]
        public System.DateTime DateAdded
        {
            get
            {
                return this.dateAddedField;
            }
            set
            {
                this.dateAddedField = value;
                this.RaisePropertyChanged("DateAdded");
            }
        }
        
        /// <summary>
        /// The only guard against sending DateTime.MinValue for an unassigned DateAdded. Leave it
        /// false until a real date is stored.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool DateAddedSpecified
        {
            get
            {
                return this.dateAddedFieldSpecified;
            }
            set
            {
                this.dateAddedFieldSpecified = value;
                this.RaisePropertyChanged("DateAddedSpecified");
            }
        }
        
        /// <summary>
        /// A non-nullable value at Order=42, written only while DefaultPriceTimeUnitsSpecified is
        /// true. It has no nil form.
        /// </summary>
        [XmlElementAttribute(Order=42)]
        public ProjectDefaultPriceTimeUnits DefaultPriceTimeUnits
        {
            get
            {
                return this.defaultPriceTimeUnitsField;
            }
            set
            {
                this.defaultPriceTimeUnitsField = value;
                this.RaisePropertyChanged("DefaultPriceTimeUnits");
            }
        }
        
        /// <summary>
        /// Independent of ActivityDefaultPricePerUnitSpecified. The price and its time units can be
        /// sent separately.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool DefaultPriceTimeUnitsSpecified
        {
            get
            {
                return this.defaultPriceTimeUnitsFieldSpecified;
            }
            set
            {
                this.defaultPriceTimeUnitsFieldSpecified = value;
                this.RaisePropertyChanged("DefaultPriceTimeUnitsSpecified");
            }
        }
        
        /// <summary>
        /// A string at Order=43 that is omitted when null. This is the only free-text description
        /// member in this part of the class.
        /// </summary>
        [XmlElementAttribute(Order=43)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <summary>
        /// Written after Description. The value is not nullable, so its presence in the XML depends
        /// entirely on DiscountApplicationPeriodSpecified.
        /// </summary>
        [XmlElementAttribute(Order=44)]
        public ProjectDiscountApplicationPeriod DiscountApplicationPeriod
        {
            get
            {
                return this.discountApplicationPeriodField;
            }
            set
            {
                this.discountApplicationPeriodField = value;
                this.RaisePropertyChanged("DiscountApplicationPeriod");
            }
        }
        
        /// <summary>
        /// Independent of AnnualDiscountRateSpecified. Setting one flag does not bring the other
        /// discount member into the output.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool DiscountApplicationPeriodSpecified
        {
            get
            {
                return this.discountApplicationPeriodFieldSpecified;
            }
            set
            {
                this.discountApplicationPeriodFieldSpecified = value;
                this.RaisePropertyChanged("DiscountApplicationPeriodSpecified");
            }
        }
        
        /// <summary>
        /// A nullable double with IsNullable. Any value, including one larger than CurrentBudget,
        /// is stored and written unchanged.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=45)]
        public Nullable<double> DistributedCurrentBudget
        {
            get
            {
                return this.distributedCurrentBudgetField;
            }
            set
            {
                this.distributedCurrentBudgetField = value;
                this.RaisePropertyChanged("DistributedCurrentBudget");
            }
        }
        
        /// <summary>
        /// Both this flag and DistributedCurrentBudget must be set for the element to appear.
        /// Either one alone is not enough.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool DistributedCurrentBudgetSpecified
        {
            get
            {
                return this.distributedCurrentBudgetFieldSpecified;
            }
            set
            {
                this.distributedCurrentBudgetFieldSpecified = value;
                this.RaisePropertyChanged("DistributedCurrentBudgetSpecified");
            }
        }
        
        /// <summary>
        /// A non-nullable value at Order=46, followed by EarnedValueETCComputeType. Each has its
        /// own companion flag.
        /// </summary>
        [XmlElementAttribute(Order=46)]
        public ProjectEarnedValueComputeType EarnedValueComputeType
        {
            get
            {
                return this.earnedValueComputeTypeField;
            }
            set
            {
                this.earnedValueComputeTypeField = value;
                this.RaisePropertyChanged("EarnedValueComputeType");
            }
        }
        
        /// <summary>
        /// Governs only EarnedValueComputeType. A caller setting several earned value members must
        /// set each member's flag.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool EarnedValueComputeTypeSpecified
        {
            get
            {
                return this.earnedValueComputeTypeFieldSpecified;
            }
            set
            {
                this.earnedValueComputeTypeFieldSpecified = value;
                this.RaisePropertyChanged("EarnedValueComputeTypeSpecified");
            }
        }
        
        /// <summary>
        /// A non-nullable value. Omitted unless EarnedValueETCComputeTypeSpecified is true, with no
        /// nil form.
        /// </summary>
        [XmlElementAttribute(Order=47)]
        public ProjectEarnedValueETCComputeType EarnedValueETCComputeType
        {
            get
            {
                return this.earnedValueETCComputeTypeField;
            }
            set
            {
                this.earnedValueETCComputeTypeField = value;
                this.RaisePropertyChanged("EarnedValueETCComputeType");
            }
        }
        
        /// <summary>
        /// Set automatically on reading, so after a round trip it reflects whether the incoming XML
        /// contained EarnedValueETCComputeType.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool EarnedValueETCComputeTypeSpecified
        {
            get
            {
                return this.earnedValueETCComputeTypeFieldSpecified;
            }
            set
            {
                this.earnedValueETCComputeTypeFieldSpecified = value;
                this.RaisePropertyChanged("EarnedValueETCComputeTypeSpecified");
            }
        }
        
        /// <summary>
        /// A nullable double. It is stored and sent independently of EarnedValueETCComputeType,
        /// with no check that the two are consistent.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=48)]
        public Nullable<double> EarnedValueETCUserValue
        {
            get
            {
                return this.earnedValueETCUserValueField;
            }
            set
            {
                this.earnedValueETCUserValueField = value;
                this.RaisePropertyChanged("EarnedValueETCUserValue");
            }
        }
        
        /// <summary>
        /// Standard guard: false omits EarnedValueETCUserValue, and true writes its number or nil.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool EarnedValueETCUserValueSpecified
        {
            get
            {
                return this.earnedValueETCUserValueFieldSpecified;
            }
            set
            {
                this.earnedValueETCUserValueFieldSpecified = value;
                this.RaisePropertyChanged("EarnedValueETCUserValueSpecified");
            }
        }
        
        /// <summary>
        /// No scaling or range check is applied, so 0.4 and 40 are each written exactly as
        /// assigned.
        /// </summary>
        [XmlElementAttribute(IsNullable=true, Order=49)]
        public Nullable<double> EarnedValueUserPercent
        {
            get
            {
                return this.earnedValueUserPercentField;
            }
            set
            {
                this.earnedValueUserPercentField = value;
                this.RaisePropertyChanged("EarnedValueUserPercent");
            }
        }
        
        /// <summary>
        /// Controls whether EarnedValueUserPercent is written. Clearing it leaves the stored
        /// percent in place.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool EarnedValueUserPercentSpecified
        {
            get
            {
                return this.earnedValueUserPercentFieldSpecified;
            }
            set
            {
                this.earnedValueUserPercentFieldSpecified = value;
                this.RaisePropertyChanged("EarnedValueUserPercentSpecified");
            }
        }
        
        /// <summary>
        /// A plain bool at Order=50. As with the other bools, false and absent can be told apart
        /// only through EnablePrimeSycFlagSpecified.
        /// </summary>
        [XmlElementAttribute(Order=50)]
        public bool EnablePrimeSycFlag
        {
            get
            {
                return this.enablePrimeSycFlagField;
            }
            set
            {
                this.enablePrimeSycFlagField = value;
                this.RaisePropertyChanged("EnablePrimeSycFlag");
            }
        }
        
        /// <summary>
        /// Raised under its own name, so a listener for EnablePrimeSycFlag is not told when only
        /// this flag changes.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool EnablePrimeSycFlagSpecified
        {
            get
            {
                return this.enablePrimeSycFlagFieldSpecified;
            }
            set
            {
                this.enablePrimeSycFlagFieldSpecified = value;
                this.RaisePropertyChanged("EnablePrimeSycFlagSpecified");
            }
        }
        
        /// <summary>
        /// A plain bool written between EnablePrimeSycFlag and EnableSummarization. It is written
        /// only while EnablePublicationSpecified is true.
        /// </summary>
        [XmlElementAttribute(Order=51)]
        public bool EnablePublication
        {
            get
            {
                return this.enablePublicationField;
            }
            set
            {
                this.enablePublicationField = value;
                this.RaisePropertyChanged("EnablePublication");
            }
        }
        
        /// <summary>
        /// Starts false, so a project built in code omits EnablePublication until this is set.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool EnablePublicationSpecified
        {
            get
            {
                return this.enablePublicationFieldSpecified;
            }
            set
            {
                this.enablePublicationFieldSpecified = value;
                this.RaisePropertyChanged("EnablePublicationSpecified");
            }
        }
        
        /// <summary>
        /// Order=52, the last of the bool settings in this part. It follows the same
        /// value-plus-flag rule as the others.
        /// </summary>
        [XmlElementAttribute(Order=52)]
        public bool EnableSummarization
        {
            get
            {
                return this.enableSummarizationField;
            }
            set
            {
                this.enableSummarizationField = value;
                this.RaisePropertyChanged("EnableSummarization");
            }
        }
        
        /// <summary>
        /// Reading XML that contains EnableSummarization sets this to true whether the value read
        /// is true or false.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool EnableSummarizationSpecified
        {
            get
            {
                return this.enableSummarizationFieldSpecified;
            }
            set
            {
                this.enableSummarizationFieldSpecified = value;
                this.RaisePropertyChanged("EnableSummarizationSpecified");
            }
        }
        
        /// <summary>
        /// Order=53 is the highest position among the members here, so this element comes after
        /// EnableSummarization. No companion flag accompanies it in this part of the class.
        /// </summary>
        [XmlElementAttribute(Order=53)]
        public ProjectEtlInterval EtlInterval
        {
            get
            {
                return this.etlIntervalField;
            }
            set
            {
                this.etlIntervalField = value;
                // Raises EtlInterval after the field is stored, the same store-then-notify order
                // as every other setter here.
                this.RaisePropertyChanged("EtlInterval");
            }
        }
    }
}
